namespace NigthNav.vista.subForms.vistas
{
    partial class FrmDatosLocal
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
            this.TxtNombre = new System.Windows.Forms.TextBox();
            this.LblUbi = new System.Windows.Forms.Label();
            this.TxtUbi = new System.Windows.Forms.TextBox();
            this.LblAforo = new System.Windows.Forms.Label();
            this.TxtAforo = new System.Windows.Forms.TextBox();
            this.LblPrecio = new System.Windows.Forms.Label();
            this.TxtPrecio = new System.Windows.Forms.TextBox();
            this.LblEstiloMusica = new System.Windows.Forms.Label();
            this.CmbEstiloMusica = new System.Windows.Forms.ComboBox();
            this.LblTipoLocal = new System.Windows.Forms.Label();
            this.CmbTipoLocal = new System.Windows.Forms.ComboBox();
            this.LblEnlace = new System.Windows.Forms.Label();
            this.TxtEnlace = new System.Windows.Forms.TextBox();
            this.BtnImagen = new System.Windows.Forms.Button();
            this.LblImagen = new System.Windows.Forms.Label();
            this.BtnGuardar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblNombre
            // 
            this.LblNombre.AutoSize = true;
            this.LblNombre.Location = new System.Drawing.Point(30, 23);
            this.LblNombre.Name = "LblNombre";
            this.LblNombre.Text = "Nombre";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Location = new System.Drawing.Point(180, 20);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Size = new System.Drawing.Size(300, 22);
            this.TxtNombre.TabIndex = 0;
            // 
            // LblUbi
            // 
            this.LblUbi.AutoSize = true;
            this.LblUbi.Location = new System.Drawing.Point(30, 63);
            this.LblUbi.Name = "LblUbi";
            this.LblUbi.Text = "Ubicación";
            // 
            // TxtUbi
            // 
            this.TxtUbi.Location = new System.Drawing.Point(180, 60);
            this.TxtUbi.Name = "TxtUbi";
            this.TxtUbi.Size = new System.Drawing.Size(300, 22);
            this.TxtUbi.TabIndex = 1;
            // 
            // LblAforo
            // 
            this.LblAforo.AutoSize = true;
            this.LblAforo.Location = new System.Drawing.Point(30, 103);
            this.LblAforo.Name = "LblAforo";
            this.LblAforo.Text = "Aforo";
            // 
            // TxtAforo
            // 
            this.TxtAforo.Location = new System.Drawing.Point(180, 100);
            this.TxtAforo.Name = "TxtAforo";
            this.TxtAforo.Size = new System.Drawing.Size(300, 22);
            this.TxtAforo.TabIndex = 2;
            // 
            // LblPrecio
            // 
            this.LblPrecio.AutoSize = true;
            this.LblPrecio.Location = new System.Drawing.Point(30, 143);
            this.LblPrecio.Name = "LblPrecio";
            this.LblPrecio.Text = "Precio";
            // 
            // TxtPrecio
            // 
            this.TxtPrecio.Location = new System.Drawing.Point(180, 140);
            this.TxtPrecio.Name = "TxtPrecio";
            this.TxtPrecio.Size = new System.Drawing.Size(300, 22);
            this.TxtPrecio.TabIndex = 3;
            // 
            // LblEstiloMusica
            // 
            this.LblEstiloMusica.AutoSize = true;
            this.LblEstiloMusica.Location = new System.Drawing.Point(30, 183);
            this.LblEstiloMusica.Name = "LblEstiloMusica";
            this.LblEstiloMusica.Text = "Estilo de música";
            // 
            // CmbEstiloMusica
            // 
            this.CmbEstiloMusica.DisplayMember = "Nombre";
            this.CmbEstiloMusica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbEstiloMusica.Location = new System.Drawing.Point(180, 180);
            this.CmbEstiloMusica.Name = "CmbEstiloMusica";
            this.CmbEstiloMusica.Size = new System.Drawing.Size(300, 22);
            this.CmbEstiloMusica.TabIndex = 4;
            // 
            // LblTipoLocal
            // 
            this.LblTipoLocal.AutoSize = true;
            this.LblTipoLocal.Location = new System.Drawing.Point(30, 223);
            this.LblTipoLocal.Name = "LblTipoLocal";
            this.LblTipoLocal.Text = "Tipo de local";
            // 
            // CmbTipoLocal
            // 
            this.CmbTipoLocal.DisplayMember = "Nombre";
            this.CmbTipoLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbTipoLocal.Location = new System.Drawing.Point(180, 220);
            this.CmbTipoLocal.Name = "CmbTipoLocal";
            this.CmbTipoLocal.Size = new System.Drawing.Size(300, 22);
            this.CmbTipoLocal.TabIndex = 5;
            // 
            // LblEnlace
            // 
            this.LblEnlace.AutoSize = true;
            this.LblEnlace.Location = new System.Drawing.Point(30, 263);
            this.LblEnlace.Name = "LblEnlace";
            this.LblEnlace.Text = "Enlace";
            // 
            // TxtEnlace
            // 
            this.TxtEnlace.Location = new System.Drawing.Point(180, 260);
            this.TxtEnlace.Name = "TxtEnlace";
            this.TxtEnlace.Size = new System.Drawing.Size(300, 22);
            this.TxtEnlace.TabIndex = 6;
            // 
            // BtnImagen
            // 
            this.BtnImagen.Location = new System.Drawing.Point(180, 300);
            this.BtnImagen.Name = "BtnImagen";
            this.BtnImagen.Size = new System.Drawing.Size(140, 30);
            this.BtnImagen.TabIndex = 7;
            this.BtnImagen.Text = "Elegir imagen";
            this.BtnImagen.Click += new System.EventHandler(this.BtnImagen_Click);
            // 
            // LblImagen
            // 
            this.LblImagen.AutoSize = true;
            this.LblImagen.Location = new System.Drawing.Point(330, 307);
            this.LblImagen.Name = "LblImagen";
            this.LblImagen.Text = "Sin imagen";
            // 
            // BtnGuardar
            // 
            this.BtnGuardar.Location = new System.Drawing.Point(340, 350);
            this.BtnGuardar.Name = "BtnGuardar";
            this.BtnGuardar.Size = new System.Drawing.Size(140, 35);
            this.BtnGuardar.TabIndex = 8;
            this.BtnGuardar.Text = "Solicitar local";
            this.BtnGuardar.Click += new System.EventHandler(this.BtnGuardar_Click);
            // 
            // FrmDatosLocal
            // 
            this.ClientSize = new System.Drawing.Size(900, 670);
            this.Controls.Add(this.LblNombre);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.LblUbi);
            this.Controls.Add(this.TxtUbi);
            this.Controls.Add(this.LblAforo);
            this.Controls.Add(this.TxtAforo);
            this.Controls.Add(this.LblPrecio);
            this.Controls.Add(this.TxtPrecio);
            this.Controls.Add(this.LblEstiloMusica);
            this.Controls.Add(this.CmbEstiloMusica);
            this.Controls.Add(this.LblTipoLocal);
            this.Controls.Add(this.CmbTipoLocal);
            this.Controls.Add(this.LblEnlace);
            this.Controls.Add(this.TxtEnlace);
            this.Controls.Add(this.BtnImagen);
            this.Controls.Add(this.LblImagen);
            this.Controls.Add(this.BtnGuardar);
            this.Name = "FrmDatosLocal";
            this.Text = "Local";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblNombre;
        private System.Windows.Forms.TextBox TxtNombre;
        private System.Windows.Forms.Label LblUbi;
        private System.Windows.Forms.TextBox TxtUbi;
        private System.Windows.Forms.Label LblAforo;
        private System.Windows.Forms.TextBox TxtAforo;
        private System.Windows.Forms.Label LblPrecio;
        private System.Windows.Forms.TextBox TxtPrecio;
        private System.Windows.Forms.Label LblEstiloMusica;
        private System.Windows.Forms.ComboBox CmbEstiloMusica;
        private System.Windows.Forms.Label LblTipoLocal;
        private System.Windows.Forms.ComboBox CmbTipoLocal;
        private System.Windows.Forms.Label LblEnlace;
        private System.Windows.Forms.TextBox TxtEnlace;
        private System.Windows.Forms.Button BtnImagen;
        private System.Windows.Forms.Label LblImagen;
        private System.Windows.Forms.Button BtnGuardar;
    }
}
