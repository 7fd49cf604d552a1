namespace NigthNav.vista.subForms.ventanasEmergentes
{
    partial class FrmConfirmarCorreoUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfirmarCorreoUpdate));
            LinkRepetirCorreo = new System.Windows.Forms.LinkLabel();
            BtnConfirmar = new System.Windows.Forms.Button();
            TxtCodigo = new System.Windows.Forms.TextBox();
            LblError = new System.Windows.Forms.Label();
            PanelBarraTitulo = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            BtnMinimizar = new System.Windows.Forms.PictureBox();
            BtnRestaurar = new System.Windows.Forms.PictureBox();
            BtnMaximizar = new System.Windows.Forms.PictureBox();
            BtnCerrar = new System.Windows.Forms.PictureBox();
            LblCodigo = new System.Windows.Forms.Label();
            PanelBarraTitulo.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BtnMinimizar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BtnRestaurar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BtnMaximizar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BtnCerrar).BeginInit();
            SuspendLayout();
            // 
            // LinkRepetirCorreo
            // 
            LinkRepetirCorreo.AutoSize = true;
            LinkRepetirCorreo.Cursor = System.Windows.Forms.Cursors.Hand;
            LinkRepetirCorreo.Font = new System.Drawing.Font("Century Gothic", 10F);
            LinkRepetirCorreo.LinkColor = System.Drawing.Color.FromArgb(128, 128, 255);
            LinkRepetirCorreo.Location = new System.Drawing.Point(96, 207);
            LinkRepetirCorreo.Name = "LinkRepetirCorreo";
            LinkRepetirCorreo.Size = new System.Drawing.Size(215, 21);
            LinkRepetirCorreo.TabIndex = 3;
            LinkRepetirCorreo.TabStop = true;
            LinkRepetirCorreo.Text = "No he recibido mi correo";
            LinkRepetirCorreo.LinkClicked += LinkRepetirCorreo_Click;
            // 
            // BtnConfirmar
            // 
            BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            BtnConfirmar.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnConfirmar.FlatAppearance.BorderSize = 0;
            BtnConfirmar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            BtnConfirmar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnConfirmar.ForeColor = System.Drawing.Color.LightGray;
            BtnConfirmar.Location = new System.Drawing.Point(434, 149);
            BtnConfirmar.Name = "BtnConfirmar";
            BtnConfirmar.Size = new System.Drawing.Size(120, 36);
            BtnConfirmar.TabIndex = 2;
            BtnConfirmar.Text = "CONFIRMAR";
            BtnConfirmar.UseVisualStyleBackColor = false;
            BtnConfirmar.Click += BtnConfirmar_Click;
            // 
            // TxtCodigo
            // 
            TxtCodigo.Font = new System.Drawing.Font("Century Gothic", 11F);
            TxtCodigo.Location = new System.Drawing.Point(100, 149);
            TxtCodigo.MaxLength = 6;
            TxtCodigo.Name = "TxtCodigo";
            TxtCodigo.Size = new System.Drawing.Size(273, 30);
            TxtCodigo.TabIndex = 1;
            // 
            // LblError
            // 
            LblError.AutoSize = true;
            LblError.Font = new System.Drawing.Font("Century Gothic", 7F);
            LblError.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            LblError.Image = (System.Drawing.Image)resources.GetObject("LblError.Image");
            LblError.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            LblError.Location = new System.Drawing.Point(96, 243);
            LblError.Name = "LblError";
            LblError.Size = new System.Drawing.Size(102, 17);
            LblError.TabIndex = 36;
            LblError.Text = "MENSAJE ERROR";
            LblError.Visible = false;
            // 
            // PanelBarraTitulo
            // 
            PanelBarraTitulo.BackColor = System.Drawing.Color.FromArgb(20, 0, 50);
            PanelBarraTitulo.Controls.Add(panel1);
            PanelBarraTitulo.Controls.Add(BtnMinimizar);
            PanelBarraTitulo.Controls.Add(BtnRestaurar);
            PanelBarraTitulo.Controls.Add(BtnMaximizar);
            PanelBarraTitulo.Controls.Add(BtnCerrar);
            PanelBarraTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            PanelBarraTitulo.Location = new System.Drawing.Point(0, 0);
            PanelBarraTitulo.Name = "PanelBarraTitulo";
            PanelBarraTitulo.Size = new System.Drawing.Size(712, 42);
            PanelBarraTitulo.TabIndex = 35;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(20, 0, 50);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(pictureBox4);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(712, 40);
            panel1.TabIndex = 3;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.FromArgb(20, 0, 50);
            panel2.Controls.Add(pictureBox1);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(712, 449);
            panel2.TabIndex = 4;
            panel2.MouseDown += panel2_MouseDown;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(683, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 16);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            // 
            // pictureBox4
            // 
            pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox4.Location = new System.Drawing.Point(683, 12);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(16, 16);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox4.TabIndex = 0;
            pictureBox4.TabStop = false;
            // 
            // BtnMinimizar
            // 
            BtnMinimizar.Location = new System.Drawing.Point(0, 0);
            BtnMinimizar.Name = "BtnMinimizar";
            BtnMinimizar.Size = new System.Drawing.Size(100, 50);
            BtnMinimizar.TabIndex = 4;
            BtnMinimizar.TabStop = false;
            // 
            // BtnRestaurar
            // 
            BtnRestaurar.Location = new System.Drawing.Point(0, 0);
            BtnRestaurar.Name = "BtnRestaurar";
            BtnRestaurar.Size = new System.Drawing.Size(100, 50);
            BtnRestaurar.TabIndex = 5;
            BtnRestaurar.TabStop = false;
            // 
            // BtnMaximizar
            // 
            BtnMaximizar.Location = new System.Drawing.Point(0, 0);
            BtnMaximizar.Name = "BtnMaximizar";
            BtnMaximizar.Size = new System.Drawing.Size(100, 50);
            BtnMaximizar.TabIndex = 6;
            BtnMaximizar.TabStop = false;
            // 
            // BtnCerrar
            // 
            BtnCerrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnCerrar.Location = new System.Drawing.Point(683, 12);
            BtnCerrar.Name = "BtnCerrar";
            BtnCerrar.Size = new System.Drawing.Size(16, 16);
            BtnCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            BtnCerrar.TabIndex = 0;
            BtnCerrar.TabStop = false;
            // 
            // LblCodigo
            // 
            LblCodigo.AutoSize = true;
            LblCodigo.Font = new System.Drawing.Font("Century Gothic", 10F);
            LblCodigo.ForeColor = System.Drawing.Color.Gainsboro;
            LblCodigo.Location = new System.Drawing.Point(96, 113);
            LblCodigo.Name = "LblCodigo";
            LblCodigo.Size = new System.Drawing.Size(429, 21);
            LblCodigo.TabIndex = 33;
            LblCodigo.Text = "Ingresa el código que le hemos enviado al correo:";
            // 
            // FrmConfirmarCorreoUpdate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            ClientSize = new System.Drawing.Size(712, 450);
            Controls.Add(LinkRepetirCorreo);
            Controls.Add(BtnConfirmar);
            Controls.Add(TxtCodigo);
            Controls.Add(LblError);
            Controls.Add(PanelBarraTitulo);
            Controls.Add(LblCodigo);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FrmConfirmarCorreoUpdate";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FrmConfirmarCorreo";
            KeyDown += FrmConfirmarCorreo_KeyDown;
            PanelBarraTitulo.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)BtnMinimizar).EndInit();
            ((System.ComponentModel.ISupportInitialize)BtnRestaurar).EndInit();
            ((System.ComponentModel.ISupportInitialize)BtnMaximizar).EndInit();
            ((System.ComponentModel.ISupportInitialize)BtnCerrar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.LinkLabel LinkRepetirCorreo;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.TextBox TxtCodigo;
        private System.Windows.Forms.Label LblError;
        private System.Windows.Forms.Panel PanelBarraTitulo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox BtnMinimizar;
        private System.Windows.Forms.PictureBox BtnRestaurar;
        private System.Windows.Forms.PictureBox BtnMaximizar;
        private System.Windows.Forms.PictureBox BtnCerrar;
        private System.Windows.Forms.Label LblCodigo;
    }
}
