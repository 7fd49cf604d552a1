namespace NigthNav.vista.subForms.ventanasEmergentes
{
    partial class FrmErrorInternet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LblMensaje = new System.Windows.Forms.Label();
            this.BtnAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblMensaje
            // 
            this.LblMensaje.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.LblMensaje.Location = new System.Drawing.Point(12, 15);
            this.LblMensaje.Name = "LblMensaje";
            this.LblMensaje.Size = new System.Drawing.Size(360, 50);
            this.LblMensaje.TabIndex = 0;
            this.LblMensaje.Text = "No se ha podido enviar el correo: comprueba tu conexión a Internet.";
            // 
            // BtnAceptar
            // 
            this.BtnAceptar.Location = new System.Drawing.Point(272, 75);
            this.BtnAceptar.Name = "BtnAceptar";
            this.BtnAceptar.Size = new System.Drawing.Size(100, 30);
            this.BtnAceptar.TabIndex = 1;
            this.BtnAceptar.Text = "Aceptar";
            this.BtnAceptar.Click += new System.EventHandler(this.BtnAceptar_Click);
            // 
            // FrmErrorInternet
            // 
            this.AcceptButton = this.BtnAceptar;
            this.ClientSize = new System.Drawing.Size(384, 117);
            this.Controls.Add(this.BtnAceptar);
            this.Controls.Add(this.LblMensaje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmErrorInternet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Error de conexión";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LblMensaje;
        private System.Windows.Forms.Button BtnAceptar;
    }
}
