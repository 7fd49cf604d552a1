/*
 * Validates the new address and refuses one already in use. It then blocks on the confirmation
 * dialog and refreshes the main window's user afterwards.
 */
using System;
using System.Windows.Forms;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using NigthNav.vista.subForms.ventanasEmergentes;

namespace NigthNav.vista.subForms.vistas
{
    /// <summary>
    /// Asks for the new address and mails it a code, which FrmConfirmarCorreoUpdate checks.
    /// </summary>
    public partial class FrmCambiarCorreo : Form
    {
        private readonly Usuario usuario;

        public FrmCambiarCorreo(Usuario usuario)
        {
            InitializeComponent();
            this.usuario = usuario;
            // This is set once, so the label keeps the old address even after a change.
            LblActual.Text = "Correo actual: " + usuario.Correo;
        }

        private void BtnEnviarCodigo_Click(object sender, EventArgs e)
        {
            string correo = TxtCorreo.Text.Trim();
            // The format is checked before the lookup, so an invalid address never reaches
            // ExisteCorreo.
            if (!UsuarioDAO.CorreoValido(correo))
            {
                MessageBox.Show("El correo " + correo + " no es válido.");
                return;
            }
            if (UsuarioDAO.ExisteCorreo(correo))
            {
                MessageBox.Show("Ya existe una cuenta con el correo " + correo + ".");
                return;
            }
            string codigo = UsuarioDAO.GenerarCodigoConfirmacion(correo);
            // ShowDialog blocks, so the refresh below runs only after the dialog closes, whether
            // or not the code was confirmed.
            new FrmConfirmarCorreoUpdate(codigo, usuario.User, correo).ShowDialog();
            // The main window holds its own copy of the user. This form's usuario field is not
            // replaced.
            FrmPrincipal f = ParentForm as FrmPrincipal;
            f.actualizarUsuario();
        }
    }
}
