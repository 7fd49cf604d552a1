using System;
using System.Windows.Forms;
using NigthNav.modelo;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using NigthNav.vista.subForms.vistas;

namespace NigthNav.vista
{
    public partial class FrmPrincipal : Form
    {
        private Usuario usuario;

        public FrmPrincipal(Usuario usuario)
        {
            InitializeComponent();
            this.usuario = usuario;
            actualizarUsuario();
        }

        public void MostrarFormEnPanel(Form f)
        {
            // Disposing the form shown before also takes it out of the panel.
            while (PanelContenido.Controls.Count > 0)
                PanelContenido.Controls[0].Dispose();
            f.Dock = DockStyle.Fill;
            Metodos.MostrarEnPanel(PanelContenido, f);
        }

        // AceptarLocal and BorrarLocal change the user's type, so it is read again.
        public void actualizarUsuario()
        {
            usuario = UsuarioDAO.UsuarioPorID(usuario.Id);
            MenuMisLocales.Visible = usuario.Tipo.Name == "Administrador";
        }

        private void MenuMisLocales_Click(object sender, EventArgs e)
        {
            MostrarFormEnPanel(new FrmMisLocales(usuario));
        }

        private void MenuSolicitarLocal_Click(object sender, EventArgs e)
        {
            MostrarFormEnPanel(new FrmDatosLocal(usuario));
        }
    }
}
