namespace NigthNav.vista.subForms
{
    partial class FrmVistaLocalAdmin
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVistaLocalAdmin));
            this.LblNombre = new System.Windows.Forms.Label();
            this.LblUbi = new System.Windows.Forms.Label();
            this.PctUbi = new System.Windows.Forms.PictureBox();
            this.LblId = new System.Windows.Forms.Label();
            this.PctEstrella1 = new System.Windows.Forms.PictureBox();
            this.PctEstrellaNo5 = new System.Windows.Forms.PictureBox();
            this.PctEstrella2 = new System.Windows.Forms.PictureBox();
            this.PctEstrella3 = new System.Windows.Forms.PictureBox();
            this.PctEstrella4 = new System.Windows.Forms.PictureBox();
            this.LblAforo = new System.Windows.Forms.Label();
            this.LblEstiloMusica = new System.Windows.Forms.Label();
            this.PctEstrella5 = new System.Windows.Forms.PictureBox();
            this.PctEstrellaNo1 = new System.Windows.Forms.PictureBox();
            this.PctEstrellaNo2 = new System.Windows.Forms.PictureBox();
            this.PctEstrellaNo3 = new System.Windows.Forms.PictureBox();
            this.PctEstrellaNo4 = new System.Windows.Forms.PictureBox();
            this.PctEditar = new System.Windows.Forms.PictureBox();
            this.PctBorrar = new System.Windows.Forms.PictureBox();
            this.LblPrecio = new System.Windows.Forms.Label();
            this.PctInsertarEvento = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LblTipoLocal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PctUbi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctBorrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctInsertarEvento)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblNombre
            // 
            this.LblNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblNombre.Font = new System.Drawing.Font("Century Gothic", 19.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblNombre.Location = new System.Drawing.Point(0, 0);
            this.LblNombre.Name = "LblNombre";
            this.LblNombre.Size = new System.Drawing.Size(666, 64);
            this.LblNombre.TabIndex = 0;
            this.LblNombre.Text = "Nombre";
            this.LblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblUbi
            // 
            this.LblUbi.AutoEllipsis = true;
            this.LblUbi.Font = new System.Drawing.Font("Century Gothic", 11.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUbi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblUbi.Location = new System.Drawing.Point(63, 81);
            this.LblUbi.Name = "LblUbi";
            this.LblUbi.Size = new System.Drawing.Size(297, 98);
            this.LblUbi.TabIndex = 1;
            this.LblUbi.Text = "Ubicacion";
            // 
            // PctUbi
            // 
            this.PctUbi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctUbi.Image = ((System.Drawing.Image)(resources.GetObject("PctUbi.Image")));
            this.PctUbi.Location = new System.Drawing.Point(12, 70);
            this.PctUbi.Name = "PctUbi";
            this.PctUbi.Size = new System.Drawing.Size(41, 50);
            this.PctUbi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctUbi.TabIndex = 2;
            this.PctUbi.TabStop = false;
            this.PctUbi.Click += new System.EventHandler(this.PctUbi_Click);
            // 
            // LblId
            // 
            this.LblId.AutoSize = true;
            this.LblId.Font = new System.Drawing.Font("Century Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblId.Location = new System.Drawing.Point(12, 9);
            this.LblId.Name = "LblId";
            this.LblId.Size = new System.Drawing.Size(27, 21);
            this.LblId.TabIndex = 4;
            this.LblId.Text = "Id";
            // 
            // PctEstrella1
            // 
            this.PctEstrella1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella1.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrella1.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella1.Image")));
            this.PctEstrella1.Location = new System.Drawing.Point(16, 191);
            this.PctEstrella1.Name = "PctEstrella1";
            this.PctEstrella1.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella1.TabIndex = 14;
            this.PctEstrella1.TabStop = false;
            // 
            // PctEstrellaNo5
            // 
            this.PctEstrellaNo5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo5.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrellaNo5.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo5.Image")));
            this.PctEstrellaNo5.Location = new System.Drawing.Point(217, 191);
            this.PctEstrellaNo5.Name = "PctEstrellaNo5";
            this.PctEstrellaNo5.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo5.TabIndex = 15;
            this.PctEstrellaNo5.TabStop = false;
            // 
            // PctEstrella2
            // 
            this.PctEstrella2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella2.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrella2.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella2.Image")));
            this.PctEstrella2.Location = new System.Drawing.Point(67, 191);
            this.PctEstrella2.Name = "PctEstrella2";
            this.PctEstrella2.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella2.TabIndex = 16;
            this.PctEstrella2.TabStop = false;
            // 
            // PctEstrella3
            // 
            this.PctEstrella3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella3.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrella3.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella3.Image")));
            this.PctEstrella3.Location = new System.Drawing.Point(118, 191);
            this.PctEstrella3.Name = "PctEstrella3";
            this.PctEstrella3.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella3.TabIndex = 17;
            this.PctEstrella3.TabStop = false;
            // 
            // PctEstrella4
            // 
            this.PctEstrella4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella4.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrella4.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella4.Image")));
            this.PctEstrella4.Location = new System.Drawing.Point(166, 191);
            this.PctEstrella4.Name = "PctEstrella4";
            this.PctEstrella4.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella4.TabIndex = 18;
            this.PctEstrella4.TabStop = false;
            // 
            // LblAforo
            // 
            this.LblAforo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblAforo.AutoSize = true;
            this.LblAforo.Font = new System.Drawing.Font("Century Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAforo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblAforo.Location = new System.Drawing.Point(383, 119);
            this.LblAforo.Name = "LblAforo";
            this.LblAforo.Size = new System.Drawing.Size(147, 21);
            this.LblAforo.TabIndex = 21;
            this.LblAforo.Text = "Aforo máximo: x ";
            // 
            // LblEstiloMusica
            // 
            this.LblEstiloMusica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblEstiloMusica.AutoSize = true;
            this.LblEstiloMusica.Font = new System.Drawing.Font("Century Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblEstiloMusica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblEstiloMusica.Location = new System.Drawing.Point(383, 158);
            this.LblEstiloMusica.Name = "LblEstiloMusica";
            this.LblEstiloMusica.Size = new System.Drawing.Size(193, 21);
            this.LblEstiloMusica.TabIndex = 22;
            this.LblEstiloMusica.Text = "Estilo de música: estilo";
            // 
            // PctEstrella5
            // 
            this.PctEstrella5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella5.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrella5.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella5.Image")));
            this.PctEstrella5.Location = new System.Drawing.Point(217, 191);
            this.PctEstrella5.Name = "PctEstrella5";
            this.PctEstrella5.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella5.TabIndex = 23;
            this.PctEstrella5.TabStop = false;
            // 
            // PctEstrellaNo1
            // 
            this.PctEstrellaNo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo1.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrellaNo1.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo1.Image")));
            this.PctEstrellaNo1.Location = new System.Drawing.Point(16, 191);
            this.PctEstrellaNo1.Name = "PctEstrellaNo1";
            this.PctEstrellaNo1.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo1.TabIndex = 24;
            this.PctEstrellaNo1.TabStop = false;
            // 
            // PctEstrellaNo2
            // 
            this.PctEstrellaNo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo2.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrellaNo2.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo2.Image")));
            this.PctEstrellaNo2.Location = new System.Drawing.Point(67, 191);
            this.PctEstrellaNo2.Name = "PctEstrellaNo2";
            this.PctEstrellaNo2.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo2.TabIndex = 25;
            this.PctEstrellaNo2.TabStop = false;
            // 
            // PctEstrellaNo3
            // 
            this.PctEstrellaNo3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo3.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrellaNo3.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo3.Image")));
            this.PctEstrellaNo3.Location = new System.Drawing.Point(118, 191);
            this.PctEstrellaNo3.Name = "PctEstrellaNo3";
            this.PctEstrellaNo3.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo3.TabIndex = 26;
            this.PctEstrellaNo3.TabStop = false;
            // 
            // PctEstrellaNo4
            // 
            this.PctEstrellaNo4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo4.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctEstrellaNo4.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo4.Image")));
            this.PctEstrellaNo4.Location = new System.Drawing.Point(166, 191);
            this.PctEstrellaNo4.Name = "PctEstrellaNo4";
            this.PctEstrellaNo4.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo4.TabIndex = 27;
            this.PctEstrellaNo4.TabStop = false;
            // 
            // PctEditar
            // 
            this.PctEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PctEditar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctEditar.Image = ((System.Drawing.Image)(resources.GetObject("PctEditar.Image")));
            this.PctEditar.Location = new System.Drawing.Point(526, 279);
            this.PctEditar.Name = "PctEditar";
            this.PctEditar.Size = new System.Drawing.Size(40, 34);
            this.PctEditar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEditar.TabIndex = 28;
            this.PctEditar.TabStop = false;
            this.toolTip1.SetToolTip(this.PctEditar, "Editar el local");
            this.PctEditar.Click += new System.EventHandler(this.PctEditar_Click);
            // 
            // PctBorrar
            // 
            this.PctBorrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PctBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctBorrar.Image = ((System.Drawing.Image)(resources.GetObject("PctBorrar.Image")));
            this.PctBorrar.Location = new System.Drawing.Point(580, 279);
            this.PctBorrar.Name = "PctBorrar";
            this.PctBorrar.Size = new System.Drawing.Size(40, 34);
            this.PctBorrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctBorrar.TabIndex = 29;
            this.PctBorrar.TabStop = false;
            this.toolTip1.SetToolTip(this.PctBorrar, "Eliminar el local");
            this.PctBorrar.Click += new System.EventHandler(this.PctBorrar_Click);
            // 
            // LblPrecio
            // 
            this.LblPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPrecio.AutoSize = true;
            this.LblPrecio.Font = new System.Drawing.Font("Century Gothic", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrecio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblPrecio.Location = new System.Drawing.Point(383, 202);
            this.LblPrecio.Name = "LblPrecio";
            this.LblPrecio.Size = new System.Drawing.Size(31, 21);
            this.LblPrecio.TabIndex = 19;
            this.LblPrecio.Text = "X€";
            // 
            // PctInsertarEvento
            // 
            this.PctInsertarEvento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PctInsertarEvento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctInsertarEvento.Image = ((System.Drawing.Image)(resources.GetObject("PctInsertarEvento.Image")));
            this.PctInsertarEvento.Location = new System.Drawing.Point(479, 283);
            this.PctInsertarEvento.Name = "PctInsertarEvento";
            this.PctInsertarEvento.Size = new System.Drawing.Size(30, 30);
            this.PctInsertarEvento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctInsertarEvento.TabIndex = 30;
            this.PctInsertarEvento.TabStop = false;
            this.toolTip1.SetToolTip(this.PctInsertarEvento, "Añadir un evento");
            this.PctInsertarEvento.Click += new System.EventHandler(this.PctInsertarEvento_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.LblNombre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(666, 64);
            this.panel1.TabIndex = 31;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(666, 20);
            this.panel2.TabIndex = 22;
            // 
            // LblTipoLocal
            // 
            this.LblTipoLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTipoLocal.AutoSize = true;
            this.LblTipoLocal.Font = new System.Drawing.Font("Century Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTipoLocal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblTipoLocal.Location = new System.Drawing.Point(383, 81);
            this.LblTipoLocal.Name = "LblTipoLocal";
            this.LblTipoLocal.Size = new System.Drawing.Size(89, 21);
            this.LblTipoLocal.TabIndex = 23;
            this.LblTipoLocal.Text = "Tipo local";
            this.LblTipoLocal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmVistaLocalAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 328);
            this.Controls.Add(this.LblTipoLocal);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PctInsertarEvento);
            this.Controls.Add(this.PctBorrar);
            this.Controls.Add(this.PctEditar);
            this.Controls.Add(this.PctEstrellaNo4);
            this.Controls.Add(this.PctEstrellaNo3);
            this.Controls.Add(this.PctEstrellaNo2);
            this.Controls.Add(this.PctEstrellaNo1);
            this.Controls.Add(this.PctEstrella5);
            this.Controls.Add(this.LblEstiloMusica);
            this.Controls.Add(this.LblAforo);
            this.Controls.Add(this.LblPrecio);
            this.Controls.Add(this.PctEstrella4);
            this.Controls.Add(this.PctEstrella3);
            this.Controls.Add(this.PctEstrella2);
            this.Controls.Add(this.PctEstrellaNo5);
            this.Controls.Add(this.PctEstrella1);
            this.Controls.Add(this.LblId);
            this.Controls.Add(this.PctUbi);
            this.Controls.Add(this.LblUbi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmVistaLocalAdmin";
            this.Text = "FrmVistaLocal";
            ((System.ComponentModel.ISupportInitialize)(this.PctUbi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctBorrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctInsertarEvento)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label LblNombre;
        private System.Windows.Forms.Label LblUbi;
        private System.Windows.Forms.PictureBox PctUbi;
        private System.Windows.Forms.Label LblId;
        private System.Windows.Forms.PictureBox PctEstrella1;
        private System.Windows.Forms.PictureBox PctEstrellaNo5;
        private System.Windows.Forms.PictureBox PctEstrella2;
        private System.Windows.Forms.PictureBox PctEstrella3;
        private System.Windows.Forms.PictureBox PctEstrella4;
        private System.Windows.Forms.Label LblAforo;
        private System.Windows.Forms.Label LblEstiloMusica;
        private System.Windows.Forms.PictureBox PctEstrella5;
        private System.Windows.Forms.PictureBox PctEstrellaNo1;
        private System.Windows.Forms.PictureBox PctEstrellaNo2;
        private System.Windows.Forms.PictureBox PctEstrellaNo3;
        private System.Windows.Forms.PictureBox PctEstrellaNo4;
        private System.Windows.Forms.PictureBox PctEditar;
        private System.Windows.Forms.PictureBox PctBorrar;
        private System.Windows.Forms.Label LblPrecio;
        private System.Windows.Forms.PictureBox PctInsertarEvento;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblTipoLocal;
        private System.Windows.Forms.Panel panel2;
    }
}
