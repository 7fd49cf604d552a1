/*
 * Checks the typed name and password against the stored accounts. On success it opens the main
 * window for that user and hides this one, and closing the main window later closes this form,
 * which ends the message loop.
 */
using System;
using System.Windows.Forms;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;

namespace NigthNav.vista
{
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        private void BtnEntrar_Click(object sender, EventArgs e)
        {
            string nombre = TxtUsuario.Text.Trim();
            // The name is trimmed, but the password is checked exactly as typed.
            if (nombre == "" || TxtContrasena.Text == "")
            {
                MsgError("Introduce el usuario y la contraseña.");
                return;
            }
            // The stored password is the hash that InsertarUsuario writes.
            if (!UsuarioDAO.ExisteUsuario(new Usuario(nombre, null, UsuarioDAO.ObtenerHash(TxtContrasena.Text))))
            {
                MsgError("Usuario o contraseña incorrectos.");
                return;
            }
            LblError.Visible = false;
            // The user is loaded again by name, because the object built for the check has Id 0.
            FrmPrincipal f = new FrmPrincipal(UsuarioDAO.EncontrarUsuarioNombre(nombre));
            // Hiding keeps this form alive as the main form of Application.Run. Closing it here is
            // what ends the program.
            f.FormClosed += (s, a) => Close();
            f.Show();
            Hide();
        }

        /// <summary>
        /// Errors show in the label instead of a dialog, and a successful login hides the label
        /// again.
        /// </summary>
        private void MsgError(string msg)
        {
            LblError.Text = msg;
            LblError.Visible = true;
        }
    }
}
