namespace NigthNav.vista.subForms.vistas
{
    partial class FrmNuevoEvento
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
            this.LblLocal = new System.Windows.Forms.Label();
            this.LblNombre = new System.Windows.Forms.Label();
            this.TxtNombre = new System.Windows.Forms.TextBox();
            this.LblPrecio = new System.Windows.Forms.Label();
            this.NudPrecio = new System.Windows.Forms.NumericUpDown();
            this.LblFecha = new System.Windows.Forms.Label();
            this.DtpFecha = new System.Windows.Forms.DateTimePicker();
            this.LblHora = new System.Windows.Forms.Label();
            this.DtpHora = new System.Windows.Forms.DateTimePicker();
            this.BtnGuardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NudPrecio)).BeginInit();
            this.SuspendLayout();
            // 
            // LblLocal
            // 
            this.LblLocal.AutoSize = true;
            this.LblLocal.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.LblLocal.Location = new System.Drawing.Point(30, 20);
            this.LblLocal.Name = "LblLocal";
            // 
            // LblNombre
            // 
            this.LblNombre.AutoSize = true;
            this.LblNombre.Location = new System.Drawing.Point(30, 73);
            this.LblNombre.Name = "LblNombre";
            this.LblNombre.Text = "Nombre";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Location = new System.Drawing.Point(150, 70);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Size = new System.Drawing.Size(300, 22);
            this.TxtNombre.TabIndex = 0;
            // 
            // LblPrecio
            // 
            this.LblPrecio.AutoSize = true;
            this.LblPrecio.Location = new System.Drawing.Point(30, 113);
            this.LblPrecio.Name = "LblPrecio";
            this.LblPrecio.Text = "Precio";
            // 
            // NudPrecio
            // 
            this.NudPrecio.DecimalPlaces = 2;
            this.NudPrecio.Location = new System.Drawing.Point(150, 110);
            this.NudPrecio.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NudPrecio.Name = "NudPrecio";
            this.NudPrecio.Size = new System.Drawing.Size(120, 22);
            this.NudPrecio.TabIndex = 1;
            // 
            // LblFecha
            // 
            this.LblFecha.AutoSize = true;
            this.LblFecha.Location = new System.Drawing.Point(30, 153);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Text = "Fecha";
            // 
            // DtpFecha
            // 
            this.DtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtpFecha.Location = new System.Drawing.Point(150, 150);
            this.DtpFecha.Name = "DtpFecha";
            this.DtpFecha.Size = new System.Drawing.Size(150, 22);
            this.DtpFecha.TabIndex = 2;
            // 
            // LblHora
            // 
            this.LblHora.AutoSize = true;
            this.LblHora.Location = new System.Drawing.Point(30, 193);
            this.LblHora.Name = "LblHora";
            this.LblHora.Text = "Hora";
            // 
            // DtpHora
            // 
            this.DtpHora.CustomFormat = "HH:mm";
            this.DtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpHora.Location = new System.Drawing.Point(150, 190);
            this.DtpHora.Name = "DtpHora";
            this.DtpHora.ShowUpDown = true;
            this.DtpHora.Size = new System.Drawing.Size(100, 22);
            this.DtpHora.TabIndex = 3;
            // 
            // BtnGuardar
            // 
            this.BtnGuardar.Location = new System.Drawing.Point(330, 240);
            this.BtnGuardar.Name = "BtnGuardar";
            this.BtnGuardar.Size = new System.Drawing.Size(120, 35);
            this.BtnGuardar.TabIndex = 4;
            this.BtnGuardar.Text = "Añadir evento";
            this.BtnGuardar.Click += new System.EventHandler(this.BtnGuardar_Click);
            // 
            // FrmNuevoEvento
            // 
            this.ClientSize = new System.Drawing.Size(900, 670);
            this.Controls.Add(this.LblLocal);
            this.Controls.Add(this.LblNombre);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.LblPrecio);
            this.Controls.Add(this.NudPrecio);
            this.Controls.Add(this.LblFecha);
            this.Controls.Add(this.DtpFecha);
            this.Controls.Add(this.LblHora);
            this.Controls.Add(this.DtpHora);
            this.Controls.Add(this.BtnGuardar);
            this.Name = "FrmNuevoEvento";
            this.Text = "Nuevo evento";
            ((System.ComponentModel.ISupportInitialize)(this.NudPrecio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblLocal;
        private System.Windows.Forms.Label LblNombre;
        private System.Windows.Forms.TextBox TxtNombre;
        private System.Windows.Forms.Label LblPrecio;
        private System.Windows.Forms.NumericUpDown NudPrecio;
        private System.Windows.Forms.Label LblFecha;
        private System.Windows.Forms.DateTimePicker DtpFecha;
        private System.Windows.Forms.Label LblHora;
        private System.Windows.Forms.DateTimePicker DtpHora;
        private System.Windows.Forms.Button BtnGuardar;
    }
}
