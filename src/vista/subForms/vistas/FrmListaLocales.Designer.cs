namespace NigthNav.vista.subForms.vistas
{
    partial class FrmListaLocales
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
            this.PanelLocales = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // PanelLocales
            // 
            this.PanelLocales.AutoScroll = true;
            this.PanelLocales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelLocales.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.PanelLocales.Name = "PanelLocales";
            this.PanelLocales.WrapContents = false;
            // 
            // FrmListaLocales
            // 
            this.ClientSize = new System.Drawing.Size(900, 670);
            this.Controls.Add(this.PanelLocales);
            this.Name = "FrmListaLocales";
            this.Text = "Locales";
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.FlowLayoutPanel PanelLocales;
    }
}
