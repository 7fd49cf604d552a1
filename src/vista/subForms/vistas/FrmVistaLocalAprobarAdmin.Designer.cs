namespace NigthNav.vista.subForms.vistas
{
    partial class FrmVistaLocalAprobarAdmin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVistaLocalAprobarAdmin));
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblNombre = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PctRechazar = new System.Windows.Forms.PictureBox();
            this.PctAceptar = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PanelMasDetalles = new System.Windows.Forms.Panel();
            this.PctCerrarMasDetalles = new System.Windows.Forms.PictureBox();
            this.LblEstiloMusica = new System.Windows.Forms.Label();
            this.LblTipoLocal = new System.Windows.Forms.Label();
            this.PctUbi = new System.Windows.Forms.PictureBox();
            this.BtnMasDetalles = new System.Windows.Forms.Button();
            this.LblEnlace = new System.Windows.Forms.LinkLabel();
            this.LblPrecio = new System.Windows.Forms.Label();
            this.LblAforo = new System.Windows.Forms.Label();
            this.LblUbi = new System.Windows.Forms.Label();
            this.PctImagen = new System.Windows.Forms.PictureBox();
            this.PanelJustifica = new System.Windows.Forms.Panel();
            this.BtnCancelar = new System.Windows.Forms.Button();
            this.BtnEnviarJustifica = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtJustifica = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctRechazar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAceptar)).BeginInit();
            this.panel3.SuspendLayout();
            this.PanelMasDetalles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctCerrarMasDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctUbi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctImagen)).BeginInit();
            this.PanelJustifica.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LblNombre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(268, 100);
            this.panel1.TabIndex = 1;
            // 
            // LblNombre
            // 
            this.LblNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblNombre.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblNombre.Location = new System.Drawing.Point(0, 0);
            this.LblNombre.Name = "LblNombre";
            this.LblNombre.Size = new System.Drawing.Size(268, 100);
            this.LblNombre.TabIndex = 1;
            this.LblNombre.Text = "label1";
            this.LblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PctRechazar);
            this.panel2.Controls.Add(this.PctAceptar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(680, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(120, 100);
            this.panel2.TabIndex = 2;
            // 
            // PctRechazar
            // 
            this.PctRechazar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PctRechazar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctRechazar.Image = ((System.Drawing.Image)(resources.GetObject("PctRechazar.Image")));
            this.PctRechazar.Location = new System.Drawing.Point(42, 50);
            this.PctRechazar.Name = "PctRechazar";
            this.PctRechazar.Size = new System.Drawing.Size(40, 40);
            this.PctRechazar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctRechazar.TabIndex = 1;
            this.PctRechazar.TabStop = false;
            this.PctRechazar.Click += new System.EventHandler(this.PctRechazar_Click);
            // 
            // PctAceptar
            // 
            this.PctAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PctAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctAceptar.Image = ((System.Drawing.Image)(resources.GetObject("PctAceptar.Image")));
            this.PctAceptar.Location = new System.Drawing.Point(42, 10);
            this.PctAceptar.Name = "PctAceptar";
            this.PctAceptar.Size = new System.Drawing.Size(40, 40);
            this.PctAceptar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctAceptar.TabIndex = 0;
            this.PctAceptar.TabStop = false;
            this.PctAceptar.Click += new System.EventHandler(this.PctAceptar_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.PanelMasDetalles);
            this.panel3.Controls.Add(this.PctUbi);
            this.panel3.Controls.Add(this.BtnMasDetalles);
            this.panel3.Controls.Add(this.LblEnlace);
            this.panel3.Controls.Add(this.LblPrecio);
            this.panel3.Controls.Add(this.LblAforo);
            this.panel3.Controls.Add(this.LblUbi);
            this.panel3.Controls.Add(this.PctImagen);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(268, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(412, 100);
            this.panel3.TabIndex = 4;
            // 
            // PanelMasDetalles
            // 
            this.PanelMasDetalles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.PanelMasDetalles.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PanelMasDetalles.Controls.Add(this.PctCerrarMasDetalles);
            this.PanelMasDetalles.Controls.Add(this.LblEstiloMusica);
            this.PanelMasDetalles.Controls.Add(this.LblTipoLocal);
            this.PanelMasDetalles.Location = new System.Drawing.Point(247, 8);
            this.PanelMasDetalles.Name = "PanelMasDetalles";
            this.PanelMasDetalles.Size = new System.Drawing.Size(162, 89);
            this.PanelMasDetalles.TabIndex = 7;
            this.PanelMasDetalles.Visible = false;
            // 
            // PctCerrarMasDetalles
            // 
            this.PctCerrarMasDetalles.Image = ((System.Drawing.Image)(resources.GetObject("PctCerrarMasDetalles.Image")));
            this.PctCerrarMasDetalles.Location = new System.Drawing.Point(142, 3);
            this.PctCerrarMasDetalles.Name = "PctCerrarMasDetalles";
            this.PctCerrarMasDetalles.Size = new System.Drawing.Size(17, 16);
            this.PctCerrarMasDetalles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctCerrarMasDetalles.TabIndex = 0;
            this.PctCerrarMasDetalles.TabStop = false;
            this.PctCerrarMasDetalles.Click += new System.EventHandler(this.PctCerrarMasDetalles_Click);
            // 
            // LblEstiloMusica
            // 
            this.LblEstiloMusica.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblEstiloMusica.Font = new System.Drawing.Font("Century Gothic", 8F);
            this.LblEstiloMusica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblEstiloMusica.Location = new System.Drawing.Point(0, 47);
            this.LblEstiloMusica.Name = "LblEstiloMusica";
            this.LblEstiloMusica.Padding = new System.Windows.Forms.Padding(2);
            this.LblEstiloMusica.Size = new System.Drawing.Size(162, 42);
            this.LblEstiloMusica.TabIndex = 8;
            this.LblEstiloMusica.Text = "Estilo de música: \r\nregueton";
            this.LblEstiloMusica.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTipoLocal
            // 
            this.LblTipoLocal.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblTipoLocal.Font = new System.Drawing.Font("Century Gothic", 8F);
            this.LblTipoLocal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblTipoLocal.Location = new System.Drawing.Point(0, 0);
            this.LblTipoLocal.Name = "LblTipoLocal";
            this.LblTipoLocal.Padding = new System.Windows.Forms.Padding(2);
            this.LblTipoLocal.Size = new System.Drawing.Size(162, 42);
            this.LblTipoLocal.TabIndex = 9;
            this.LblTipoLocal.Text = "Tipo de local:\r\ndiscoteca";
            this.LblTipoLocal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PctUbi
            // 
            this.PctUbi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctUbi.Image = ((System.Drawing.Image)(resources.GetObject("PctUbi.Image")));
            this.PctUbi.Location = new System.Drawing.Point(6, 10);
            this.PctUbi.Name = "PctUbi";
            this.PctUbi.Size = new System.Drawing.Size(28, 36);
            this.PctUbi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctUbi.TabIndex = 24;
            this.PctUbi.TabStop = false;
            this.PctUbi.Click += new System.EventHandler(this.PctUbi_Click);
            // 
            // BtnMasDetalles
            // 
            this.BtnMasDetalles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.BtnMasDetalles.Font = new System.Drawing.Font("Century Gothic", 7.5F);
            this.BtnMasDetalles.Location = new System.Drawing.Point(127, 42);
            this.BtnMasDetalles.Name = "BtnMasDetalles";
            this.BtnMasDetalles.Size = new System.Drawing.Size(114, 28);
            this.BtnMasDetalles.TabIndex = 6;
            this.BtnMasDetalles.Text = "Ver más";
            this.BtnMasDetalles.UseVisualStyleBackColor = true;
            this.BtnMasDetalles.Click += new System.EventHandler(this.BtnMasDetalles_Click);
            // 
            // LblEnlace
            // 
            this.LblEnlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblEnlace.AutoSize = true;
            this.LblEnlace.Font = new System.Drawing.Font("Century Gothic", 7F);
            this.LblEnlace.Location = new System.Drawing.Point(7, 66);
            this.LblEnlace.Name = "LblEnlace";
            this.LblEnlace.Size = new System.Drawing.Size(114, 17);
            this.LblEnlace.TabIndex = 5;
            this.LblEnlace.TabStop = true;
            this.LblEnlace.Text = "www.google.com";
            this.LblEnlace.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblEnlace_LinkClicked);
            // 
            // LblPrecio
            // 
            this.LblPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPrecio.AutoSize = true;
            this.LblPrecio.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrecio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblPrecio.Location = new System.Drawing.Point(267, 64);
            this.LblPrecio.Name = "LblPrecio";
            this.LblPrecio.Size = new System.Drawing.Size(88, 20);
            this.LblPrecio.TabIndex = 4;
            this.LblPrecio.Text = "Precio: 10€";
            this.LblPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblAforo
            // 
            this.LblAforo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblAforo.AutoSize = true;
            this.LblAforo.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAforo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblAforo.Location = new System.Drawing.Point(273, 16);
            this.LblAforo.Name = "LblAforo";
            this.LblAforo.Size = new System.Drawing.Size(82, 20);
            this.LblAforo.TabIndex = 3;
            this.LblAforo.Text = "Aforo: 100";
            this.LblAforo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblUbi
            // 
            this.LblUbi.AutoSize = true;
            this.LblUbi.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUbi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.LblUbi.Location = new System.Drawing.Point(40, 16);
            this.LblUbi.Name = "LblUbi";
            this.LblUbi.Size = new System.Drawing.Size(53, 20);
            this.LblUbi.TabIndex = 2;
            this.LblUbi.Text = "label2";
            this.LblUbi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PctImagen
            // 
            this.PctImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctImagen.Dock = System.Windows.Forms.DockStyle.Right;
            this.PctImagen.Image = ((System.Drawing.Image)(resources.GetObject("PctImagen.Image")));
            this.PctImagen.Location = new System.Drawing.Point(361, 0);
            this.PctImagen.Name = "PctImagen";
            this.PctImagen.Size = new System.Drawing.Size(51, 100);
            this.PctImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctImagen.TabIndex = 0;
            this.PctImagen.TabStop = false;
            this.PctImagen.Click += new System.EventHandler(this.PctImagen_Click);
            // 
            // PanelJustifica
            // 
            this.PanelJustifica.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelJustifica.BackColor = System.Drawing.SystemColors.Control;
            this.PanelJustifica.Controls.Add(this.BtnCancelar);
            this.PanelJustifica.Controls.Add(this.BtnEnviarJustifica);
            this.PanelJustifica.Controls.Add(this.label1);
            this.PanelJustifica.Controls.Add(this.TxtJustifica);
            this.PanelJustifica.Location = new System.Drawing.Point(0, 0);
            this.PanelJustifica.Name = "PanelJustifica";
            this.PanelJustifica.Size = new System.Drawing.Size(800, 100);
            this.PanelJustifica.TabIndex = 27;
            this.PanelJustifica.Visible = false;
            // 
            // BtnCancelar
            // 
            this.BtnCancelar.Font = new System.Drawing.Font("Century Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancelar.Location = new System.Drawing.Point(513, 59);
            this.BtnCancelar.Name = "BtnCancelar";
            this.BtnCancelar.Size = new System.Drawing.Size(132, 34);
            this.BtnCancelar.TabIndex = 3;
            this.BtnCancelar.Text = "Cancelar";
            this.BtnCancelar.UseVisualStyleBackColor = true;
            this.BtnCancelar.Click += new System.EventHandler(this.BtnCancelar_Click);
            // 
            // BtnEnviarJustifica
            // 
            this.BtnEnviarJustifica.Font = new System.Drawing.Font("Century Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnEnviarJustifica.Location = new System.Drawing.Point(513, 18);
            this.BtnEnviarJustifica.Name = "BtnEnviarJustifica";
            this.BtnEnviarJustifica.Size = new System.Drawing.Size(132, 34);
            this.BtnEnviarJustifica.TabIndex = 2;
            this.BtnEnviarJustifica.Text = "Enviar";
            this.BtnEnviarJustifica.UseVisualStyleBackColor = true;
            this.BtnEnviarJustifica.Click += new System.EventHandler(this.BtnEnviarJustifica_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(62, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(396, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "¿Por qué has rechazado esta solicitud?";
            // 
            // TxtJustifica
            // 
            this.TxtJustifica.Location = new System.Drawing.Point(22, 60);
            this.TxtJustifica.Name = "TxtJustifica";
            this.TxtJustifica.Size = new System.Drawing.Size(451, 22);
            this.TxtJustifica.TabIndex = 0;
            // 
            // FrmVistaLocalAprobarAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 100);
            this.Controls.Add(this.PanelJustifica);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmVistaLocalAprobarAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmVistaLocalAprobarAdmin";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PctRechazar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAceptar)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.PanelMasDetalles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PctCerrarMasDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctUbi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctImagen)).EndInit();
            this.PanelJustifica.ResumeLayout(false);
            this.PanelJustifica.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblNombre;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox PctAceptar;
        private System.Windows.Forms.PictureBox PctRechazar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox PctImagen;
        private System.Windows.Forms.Label LblUbi;
        private System.Windows.Forms.Label LblAforo;
        private System.Windows.Forms.Label LblPrecio;
        private System.Windows.Forms.LinkLabel LblEnlace;
        private System.Windows.Forms.Button BtnMasDetalles;
        private System.Windows.Forms.Panel PanelMasDetalles;
        private System.Windows.Forms.PictureBox PctCerrarMasDetalles;
        private System.Windows.Forms.Label LblEstiloMusica;
        private System.Windows.Forms.Label LblTipoLocal;
        private System.Windows.Forms.PictureBox PctUbi;
        private System.Windows.Forms.Panel PanelJustifica;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtJustifica;
        private System.Windows.Forms.Button BtnEnviarJustifica;
        private System.Windows.Forms.Button BtnCancelar;
    }
}
