/*
 * Hosts one sub-view at a time inside the content panel, picked from the menu, and keeps the
 * signed-in user current. The constructor reloads the user by Id before any view is built. Each
 * menu click builds a fresh view with the current user object. Sub-views reach this form through
 * ParentForm, as FrmCambiarCorreo does to call actualizarUsuario.
 */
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
        /// <summary>
        /// Every refresh replaces this with a new object, so views created earlier keep the older
        /// copy.
        /// </summary>
        private Usuario usuario;

        /// <summary>
        /// The given user needs a valid Id, because it is reloaded at once.
        /// </summary>
        public FrmPrincipal(Usuario usuario)
        {
            InitializeComponent();
            this.usuario = usuario;
            actualizarUsuario();
        }

        public void MostrarFormEnPanel(Form f)
        {
            // The previous view is removed first so that only one stays in the panel.
            Metodos.VaciarPanel(PanelContenido);
            f.Dock = DockStyle.Fill;
            Metodos.MostrarEnPanel(PanelContenido, f);
        }

        // AceptarLocal and BorrarLocal change the user's type, so it is read again.
        public void actualizarUsuario()
        {
            // Everything below uses the reloaded object, including its stored password.
            usuario = UsuarioDAO.UsuarioPorID(usuario.Id);
            // Mis locales shows only for the type named exactly "Administrador". The admin menu
            // depends on a separate EsAdmin check.
            MenuMisLocales.Visible = usuario.Tipo.Name == "Administrador";
            MenuAdministracion.Visible = UsuarioDAO.EsAdmin(usuario.User, usuario.Pass);
        }

        private void MenuLocales_Click(object sender, EventArgs e)
        {
            MostrarFormEnPanel(new FrmLocales(usuario));
        }

        private void MenuHistorial_Click(object sender, EventArgs e)
        {
            MostrarFormEnPanel(new FrmHistorial(usuario));
        }

        private void MenuAdministracion_Click(object sender, EventArgs e)
        {
            MostrarFormEnPanel(new FrmAdmin());
        }

        private void MenuCambiarCorreo_Click(object sender, EventArgs e)
        {
            MostrarFormEnPanel(new FrmCambiarCorreo(usuario));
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
