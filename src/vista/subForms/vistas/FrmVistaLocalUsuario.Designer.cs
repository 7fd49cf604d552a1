namespace NigthNav.vista.subForms.vistas
{
    partial class FrmVistaLocalUsuario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVistaLocalUsuario));
            this.LblId = new System.Windows.Forms.Label();
            this.PctUbi = new System.Windows.Forms.PictureBox();
            this.LblUbi = new System.Windows.Forms.Label();
            this.PctEstrellaNo4 = new System.Windows.Forms.PictureBox();
            this.PctEstrellaNo3 = new System.Windows.Forms.PictureBox();
            this.PctEstrellaNo2 = new System.Windows.Forms.PictureBox();
            this.PctEstrellaNo1 = new System.Windows.Forms.PictureBox();
            this.PctEstrella5 = new System.Windows.Forms.PictureBox();
            this.PctEstrella4 = new System.Windows.Forms.PictureBox();
            this.PctEstrella3 = new System.Windows.Forms.PictureBox();
            this.PctEstrella2 = new System.Windows.Forms.PictureBox();
            this.PctEstrellaNo5 = new System.Windows.Forms.PictureBox();
            this.PctEstrella1 = new System.Windows.Forms.PictureBox();
            this.LblPrecio = new System.Windows.Forms.Label();
            this.LblEstiloMusica = new System.Windows.Forms.Label();
            this.BtnInvisibleMasDetalles = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblNombre = new System.Windows.Forms.Label();
            this.LblTipoLocal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PctUbi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblId
            // 
            this.LblId.AutoSize = true;
            this.LblId.Font = new System.Drawing.Font("Century Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblId.Location = new System.Drawing.Point(12, 9);
            this.LblId.Name = "LblId";
            this.LblId.Size = new System.Drawing.Size(27, 21);
            this.LblId.TabIndex = 5;
            this.LblId.Text = "Id";
            // 
            // PctUbi
            // 
            this.PctUbi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PctUbi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctUbi.Image = ((System.Drawing.Image)(resources.GetObject("PctUbi.Image")));
            this.PctUbi.Location = new System.Drawing.Point(432, 81);
            this.PctUbi.Name = "PctUbi";
            this.PctUbi.Size = new System.Drawing.Size(41, 50);
            this.PctUbi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctUbi.TabIndex = 23;
            this.PctUbi.TabStop = false;
            this.PctUbi.Click += new System.EventHandler(this.PctUbi_Click);
            // 
            // LblUbi
            // 
            this.LblUbi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblUbi.AutoEllipsis = true;
            this.LblUbi.Font = new System.Drawing.Font("Century Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUbi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblUbi.Location = new System.Drawing.Point(479, 90);
            this.LblUbi.MaximumSize = new System.Drawing.Size(175, 163);
            this.LblUbi.Name = "LblUbi";
            this.LblUbi.Size = new System.Drawing.Size(175, 163);
            this.LblUbi.TabIndex = 22;
            this.LblUbi.Text = "Ubicacion";
            // 
            // PctEstrellaNo4
            // 
            this.PctEstrellaNo4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo4.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo4.Image")));
            this.PctEstrellaNo4.Location = new System.Drawing.Point(164, 273);
            this.PctEstrellaNo4.Name = "PctEstrellaNo4";
            this.PctEstrellaNo4.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo4.TabIndex = 37;
            this.PctEstrellaNo4.TabStop = false;
            // 
            // PctEstrellaNo3
            // 
            this.PctEstrellaNo3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo3.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo3.Image")));
            this.PctEstrellaNo3.Location = new System.Drawing.Point(116, 273);
            this.PctEstrellaNo3.Name = "PctEstrellaNo3";
            this.PctEstrellaNo3.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo3.TabIndex = 36;
            this.PctEstrellaNo3.TabStop = false;
            // 
            // PctEstrellaNo2
            // 
            this.PctEstrellaNo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo2.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo2.Image")));
            this.PctEstrellaNo2.Location = new System.Drawing.Point(65, 273);
            this.PctEstrellaNo2.Name = "PctEstrellaNo2";
            this.PctEstrellaNo2.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo2.TabIndex = 35;
            this.PctEstrellaNo2.TabStop = false;
            // 
            // PctEstrellaNo1
            // 
            this.PctEstrellaNo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo1.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo1.Image")));
            this.PctEstrellaNo1.Location = new System.Drawing.Point(14, 273);
            this.PctEstrellaNo1.Name = "PctEstrellaNo1";
            this.PctEstrellaNo1.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo1.TabIndex = 34;
            this.PctEstrellaNo1.TabStop = false;
            // 
            // PctEstrella5
            // 
            this.PctEstrella5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella5.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella5.Image")));
            this.PctEstrella5.Location = new System.Drawing.Point(215, 273);
            this.PctEstrella5.Name = "PctEstrella5";
            this.PctEstrella5.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella5.TabIndex = 33;
            this.PctEstrella5.TabStop = false;
            // 
            // PctEstrella4
            // 
            this.PctEstrella4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella4.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella4.Image")));
            this.PctEstrella4.Location = new System.Drawing.Point(164, 273);
            this.PctEstrella4.Name = "PctEstrella4";
            this.PctEstrella4.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella4.TabIndex = 32;
            this.PctEstrella4.TabStop = false;
            // 
            // PctEstrella3
            // 
            this.PctEstrella3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella3.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella3.Image")));
            this.PctEstrella3.Location = new System.Drawing.Point(116, 273);
            this.PctEstrella3.Name = "PctEstrella3";
            this.PctEstrella3.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella3.TabIndex = 31;
            this.PctEstrella3.TabStop = false;
            // 
            // PctEstrella2
            // 
            this.PctEstrella2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella2.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella2.Image")));
            this.PctEstrella2.Location = new System.Drawing.Point(65, 273);
            this.PctEstrella2.Name = "PctEstrella2";
            this.PctEstrella2.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella2.TabIndex = 30;
            this.PctEstrella2.TabStop = false;
            // 
            // PctEstrellaNo5
            // 
            this.PctEstrellaNo5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrellaNo5.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrellaNo5.Image")));
            this.PctEstrellaNo5.Location = new System.Drawing.Point(215, 273);
            this.PctEstrellaNo5.Name = "PctEstrellaNo5";
            this.PctEstrellaNo5.Size = new System.Drawing.Size(45, 43);
            this.PctEstrellaNo5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrellaNo5.TabIndex = 29;
            this.PctEstrellaNo5.TabStop = false;
            // 
            // PctEstrella1
            // 
            this.PctEstrella1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PctEstrella1.Image = ((System.Drawing.Image)(resources.GetObject("PctEstrella1.Image")));
            this.PctEstrella1.Location = new System.Drawing.Point(14, 273);
            this.PctEstrella1.Name = "PctEstrella1";
            this.PctEstrella1.Size = new System.Drawing.Size(45, 43);
            this.PctEstrella1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctEstrella1.TabIndex = 28;
            this.PctEstrella1.TabStop = false;
            // 
            // LblPrecio
            // 
            this.LblPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPrecio.AutoSize = true;
            this.LblPrecio.Font = new System.Drawing.Font("Century Gothic", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrecio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblPrecio.Location = new System.Drawing.Point(491, 273);
            this.LblPrecio.Name = "LblPrecio";
            this.LblPrecio.Size = new System.Drawing.Size(39, 27);
            this.LblPrecio.TabIndex = 38;
            this.LblPrecio.Text = "X€";
            // 
            // LblEstiloMusica
            // 
            this.LblEstiloMusica.AutoSize = true;
            this.LblEstiloMusica.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblEstiloMusica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblEstiloMusica.Location = new System.Drawing.Point(12, 143);
            this.LblEstiloMusica.Name = "LblEstiloMusica";
            this.LblEstiloMusica.Size = new System.Drawing.Size(59, 23);
            this.LblEstiloMusica.TabIndex = 40;
            this.LblEstiloMusica.Text = "estilo";
            // 
            // BtnInvisibleMasDetalles
            // 
            this.BtnInvisibleMasDetalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnInvisibleMasDetalles.AutoSize = true;
            this.BtnInvisibleMasDetalles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.BtnInvisibleMasDetalles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnInvisibleMasDetalles.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnInvisibleMasDetalles.FlatAppearance.BorderSize = 2;
            this.BtnInvisibleMasDetalles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnInvisibleMasDetalles.Font = new System.Drawing.Font("Century Gothic", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnInvisibleMasDetalles.ForeColor = System.Drawing.Color.Gainsboro;
            this.BtnInvisibleMasDetalles.Location = new System.Drawing.Point(215, 198);
            this.BtnInvisibleMasDetalles.Name = "BtnInvisibleMasDetalles";
            this.BtnInvisibleMasDetalles.Size = new System.Drawing.Size(204, 37);
            this.BtnInvisibleMasDetalles.TabIndex = 41;
            this.BtnInvisibleMasDetalles.Text = "Más detalles";
            this.BtnInvisibleMasDetalles.UseVisualStyleBackColor = false;
            this.BtnInvisibleMasDetalles.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LblNombre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(666, 75);
            this.panel1.TabIndex = 42;
            // 
            // LblNombre
            // 
            this.LblNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblNombre.Font = new System.Drawing.Font("Century Gothic", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblNombre.Location = new System.Drawing.Point(0, 0);
            this.LblNombre.Name = "LblNombre";
            this.LblNombre.Size = new System.Drawing.Size(666, 75);
            this.LblNombre.TabIndex = 22;
            this.LblNombre.Text = "Nombre";
            this.LblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTipoLocal
            // 
            this.LblTipoLocal.AutoSize = true;
            this.LblTipoLocal.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTipoLocal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblTipoLocal.Location = new System.Drawing.Point(10, 94);
            this.LblTipoLocal.Name = "LblTipoLocal";
            this.LblTipoLocal.Size = new System.Drawing.Size(104, 23);
            this.LblTipoLocal.TabIndex = 23;
            this.LblTipoLocal.Text = "Tipo local";
            this.LblTipoLocal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FrmVistaLocalUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 328);
            this.Controls.Add(this.LblTipoLocal);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BtnInvisibleMasDetalles);
            this.Controls.Add(this.LblEstiloMusica);
            this.Controls.Add(this.LblPrecio);
            this.Controls.Add(this.PctEstrellaNo4);
            this.Controls.Add(this.PctEstrellaNo3);
            this.Controls.Add(this.PctEstrellaNo2);
            this.Controls.Add(this.PctEstrellaNo1);
            this.Controls.Add(this.PctEstrella5);
            this.Controls.Add(this.PctEstrella4);
            this.Controls.Add(this.PctEstrella3);
            this.Controls.Add(this.PctEstrella2);
            this.Controls.Add(this.PctEstrellaNo5);
            this.Controls.Add(this.PctEstrella1);
            this.Controls.Add(this.PctUbi);
            this.Controls.Add(this.LblUbi);
            this.Controls.Add(this.LblId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmVistaLocalUsuario";
            this.Text = "FrmVistaLocalUsuario";
            ((System.ComponentModel.ISupportInitialize)(this.PctUbi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrellaNo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctEstrella1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblId;
        private System.Windows.Forms.PictureBox PctUbi;
        private System.Windows.Forms.Label LblUbi;
        private System.Windows.Forms.PictureBox PctEstrellaNo4;
        private System.Windows.Forms.PictureBox PctEstrellaNo3;
        private System.Windows.Forms.PictureBox PctEstrellaNo2;
        private System.Windows.Forms.PictureBox PctEstrellaNo1;
        private System.Windows.Forms.PictureBox PctEstrella5;
        private System.Windows.Forms.PictureBox PctEstrella4;
        private System.Windows.Forms.PictureBox PctEstrella3;
        private System.Windows.Forms.PictureBox PctEstrella2;
        private System.Windows.Forms.PictureBox PctEstrellaNo5;
        private System.Windows.Forms.PictureBox PctEstrella1;
        private System.Windows.Forms.Label LblPrecio;
        private System.Windows.Forms.Label LblEstiloMusica;
        private System.Windows.Forms.Button BtnInvisibleMasDetalles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblTipoLocal;
        private System.Windows.Forms.Label LblNombre;
    }
}
