namespace NigthNav.vista
{
    partial class FrmPrincipal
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
            this.MenuPrincipal = new System.Windows.Forms.MenuStrip();
            this.MenuLocales = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHistorial = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAdministracion = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCambiarCorreo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMisLocales = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSolicitarLocal = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelContenido = new System.Windows.Forms.Panel();
            this.MenuPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuPrincipal
            // 
            this.MenuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLocales,
            this.MenuHistorial,
            this.MenuMisLocales,
            this.MenuSolicitarLocal,
            this.MenuAdministracion,
            this.MenuCambiarCorreo});
            this.MenuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.MenuPrincipal.Name = "MenuPrincipal";
            this.MenuPrincipal.Size = new System.Drawing.Size(900, 28);
            // 
            // MenuLocales
            // 
            this.MenuLocales.Name = "MenuLocales";
            this.MenuLocales.Text = "Locales";
            this.MenuLocales.Click += new System.EventHandler(this.MenuLocales_Click);
            // 
            // MenuHistorial
            // 
            this.MenuHistorial.Name = "MenuHistorial";
            this.MenuHistorial.Text = "Historial";
            this.MenuHistorial.Click += new System.EventHandler(this.MenuHistorial_Click);
            // 
            // MenuAdministracion
            // 
            this.MenuAdministracion.Name = "MenuAdministracion";
            this.MenuAdministracion.Text = "Administración";
            this.MenuAdministracion.Click += new System.EventHandler(this.MenuAdministracion_Click);
            // 
            // MenuCambiarCorreo
            // 
            this.MenuCambiarCorreo.Name = "MenuCambiarCorreo";
            this.MenuCambiarCorreo.Text = "Cambiar correo";
            this.MenuCambiarCorreo.Click += new System.EventHandler(this.MenuCambiarCorreo_Click);
            // 
            // MenuMisLocales
            // 
            this.MenuMisLocales.Name = "MenuMisLocales";
            this.MenuMisLocales.Text = "Mis locales";
            this.MenuMisLocales.Click += new System.EventHandler(this.MenuMisLocales_Click);
            // 
            // MenuSolicitarLocal
            // 
            this.MenuSolicitarLocal.Name = "MenuSolicitarLocal";
            this.MenuSolicitarLocal.Text = "Solicitar local";
            this.MenuSolicitarLocal.Click += new System.EventHandler(this.MenuSolicitarLocal_Click);
            // 
            // PanelContenido
            // 
            this.PanelContenido.BackColor = System.Drawing.Color.Gainsboro;
            this.PanelContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelContenido.Name = "PanelContenido";
            // 
            // FrmPrincipal
            // 
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.PanelContenido);
            this.Controls.Add(this.MenuPrincipal);
            this.MainMenuStrip = this.MenuPrincipal;
            this.Name = "FrmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NigthNav";
            this.MenuPrincipal.ResumeLayout(false);
            this.MenuPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip MenuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem MenuLocales;
        private System.Windows.Forms.ToolStripMenuItem MenuHistorial;
        private System.Windows.Forms.ToolStripMenuItem MenuAdministracion;
        private System.Windows.Forms.ToolStripMenuItem MenuCambiarCorreo;
        private System.Windows.Forms.ToolStripMenuItem MenuMisLocales;
        private System.Windows.Forms.ToolStripMenuItem MenuSolicitarLocal;
        private System.Windows.Forms.Panel PanelContenido;
    }
}
