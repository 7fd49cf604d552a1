namespace NigthNav.vista.subForms.ventanasEmergentes
{
    partial class FrmVerImagen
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
            this.PctImagen = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PctImagen)).BeginInit();
            this.SuspendLayout();
            // 
            // PctImagen
            // 
            this.PctImagen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PctImagen.Name = "PctImagen";
            this.PctImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctImagen.TabStop = false;
            // 
            // FrmVerImagen
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.PctImagen);
            this.Name = "FrmVerImagen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imagen del local";
            ((System.ComponentModel.ISupportInitialize)(this.PctImagen)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox PctImagen;
    }
}
