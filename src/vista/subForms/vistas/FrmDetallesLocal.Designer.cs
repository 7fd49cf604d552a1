namespace NigthNav.vista.subForms.vistas
{
    partial class FrmDetallesLocal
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
            this.LblNombre = new System.Windows.Forms.Label();
            this.PctImagen = new System.Windows.Forms.PictureBox();
            this.LblDatos = new System.Windows.Forms.Label();
            this.LblEventos = new System.Windows.Forms.Label();
            this.LstEventos = new System.Windows.Forms.ListBox();
            this.LblReputacion = new System.Windows.Forms.Label();
            this.NudReputacion = new System.Windows.Forms.NumericUpDown();
            this.BtnValorar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PctImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudReputacion)).BeginInit();
            this.SuspendLayout();
            // 
            // LblNombre
            // 
            this.LblNombre.AutoSize = true;
            this.LblNombre.Font = new System.Drawing.Font("Century Gothic", 19.2F, System.Drawing.FontStyle.Bold);
            this.LblNombre.ForeColor = System.Drawing.Color.FromArgb(15, 0, 33);
            this.LblNombre.Location = new System.Drawing.Point(20, 15);
            this.LblNombre.Name = "LblNombre";
            // 
            // PctImagen
            // 
            this.PctImagen.Location = new System.Drawing.Point(20, 70);
            this.PctImagen.Name = "PctImagen";
            this.PctImagen.Size = new System.Drawing.Size(300, 200);
            this.PctImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctImagen.TabStop = false;
            // 
            // LblDatos
            // 
            this.LblDatos.Font = new System.Drawing.Font("Century Gothic", 10.2F);
            this.LblDatos.Location = new System.Drawing.Point(340, 70);
            this.LblDatos.Name = "LblDatos";
            this.LblDatos.Size = new System.Drawing.Size(520, 200);
            // 
            // LblEventos
            // 
            this.LblEventos.AutoSize = true;
            this.LblEventos.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.LblEventos.Location = new System.Drawing.Point(20, 290);
            this.LblEventos.Name = "LblEventos";
            this.LblEventos.Text = "Próximos eventos";
            // 
            // LstEventos
            // 
            this.LstEventos.Location = new System.Drawing.Point(20, 320);
            this.LstEventos.Name = "LstEventos";
            this.LstEventos.Size = new System.Drawing.Size(840, 200);
            // 
            // LblReputacion
            // 
            this.LblReputacion.AutoSize = true;
            this.LblReputacion.Location = new System.Drawing.Point(20, 545);
            this.LblReputacion.Name = "LblReputacion";
            this.LblReputacion.Text = "Tu valoración (1 a 5 estrellas)";
            // 
            // NudReputacion
            // 
            this.NudReputacion.Location = new System.Drawing.Point(250, 542);
            this.NudReputacion.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.NudReputacion.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NudReputacion.Name = "NudReputacion";
            this.NudReputacion.Size = new System.Drawing.Size(60, 22);
            this.NudReputacion.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // BtnValorar
            // 
            this.BtnValorar.Location = new System.Drawing.Point(330, 538);
            this.BtnValorar.Name = "BtnValorar";
            this.BtnValorar.Size = new System.Drawing.Size(120, 30);
            this.BtnValorar.Text = "Valorar";
            this.BtnValorar.Click += new System.EventHandler(this.BtnValorar_Click);
            // 
            // FrmDetallesLocal
            // 
            this.ClientSize = new System.Drawing.Size(900, 670);
            this.Controls.Add(this.LblNombre);
            this.Controls.Add(this.PctImagen);
            this.Controls.Add(this.LblDatos);
            this.Controls.Add(this.LblEventos);
            this.Controls.Add(this.LstEventos);
            this.Controls.Add(this.LblReputacion);
            this.Controls.Add(this.NudReputacion);
            this.Controls.Add(this.BtnValorar);
            this.Name = "FrmDetallesLocal";
            this.Text = "Local";
            ((System.ComponentModel.ISupportInitialize)(this.PctImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudReputacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblNombre;
        private System.Windows.Forms.PictureBox PctImagen;
        private System.Windows.Forms.Label LblDatos;
        private System.Windows.Forms.Label LblEventos;
        private System.Windows.Forms.ListBox LstEventos;
        private System.Windows.Forms.Label LblReputacion;
        private System.Windows.Forms.NumericUpDown NudReputacion;
        private System.Windows.Forms.Button BtnValorar;
    }
}
