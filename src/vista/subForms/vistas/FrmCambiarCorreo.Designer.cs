namespace NigthNav.vista.subForms.vistas
{
    partial class FrmCambiarCorreo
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
            this.LblActual = new System.Windows.Forms.Label();
            this.LblCorreo = new System.Windows.Forms.Label();
            this.TxtCorreo = new System.Windows.Forms.TextBox();
            this.BtnEnviarCodigo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblActual
            // 
            this.LblActual.AutoSize = true;
            this.LblActual.Location = new System.Drawing.Point(30, 25);
            this.LblActual.Name = "LblActual";
            // 
            // LblCorreo
            // 
            this.LblCorreo.AutoSize = true;
            this.LblCorreo.Location = new System.Drawing.Point(30, 63);
            this.LblCorreo.Name = "LblCorreo";
            this.LblCorreo.Text = "Nuevo correo";
            // 
            // TxtCorreo
            // 
            this.TxtCorreo.Location = new System.Drawing.Point(150, 60);
            this.TxtCorreo.Name = "TxtCorreo";
            this.TxtCorreo.Size = new System.Drawing.Size(300, 22);
            this.TxtCorreo.TabIndex = 0;
            // 
            // BtnEnviarCodigo
            // 
            this.BtnEnviarCodigo.Location = new System.Drawing.Point(310, 100);
            this.BtnEnviarCodigo.Name = "BtnEnviarCodigo";
            this.BtnEnviarCodigo.Size = new System.Drawing.Size(140, 35);
            this.BtnEnviarCodigo.TabIndex = 1;
            this.BtnEnviarCodigo.Text = "Enviar código";
            this.BtnEnviarCodigo.Click += new System.EventHandler(this.BtnEnviarCodigo_Click);
            // 
            // FrmCambiarCorreo
            // 
            this.ClientSize = new System.Drawing.Size(900, 670);
            this.Controls.Add(this.LblActual);
            this.Controls.Add(this.LblCorreo);
            this.Controls.Add(this.TxtCorreo);
            this.Controls.Add(this.BtnEnviarCodigo);
            this.Name = "FrmCambiarCorreo";
            this.Text = "Cambiar correo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblActual;
        private System.Windows.Forms.Label LblCorreo;
        private System.Windows.Forms.TextBox TxtCorreo;
        private System.Windows.Forms.Button BtnEnviarCodigo;
    }
}
