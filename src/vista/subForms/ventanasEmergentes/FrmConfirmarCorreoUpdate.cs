/*
 * Checks the code the user types against a confirmation code held by this borderless form. On a
 * match, it saves the user's name and email through UsuarioDAO without a password, shows a toast
 * and closes. A resend link asks UsuarioDAO for a new code, which replaces the stored one, so only
 * the latest code is accepted.
 */
using System;
using System.Windows.Forms;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;

namespace NigthNav.vista.subForms.ventanasEmergentes
{
    public partial class FrmConfirmarCorreoUpdate : Form
    {
        /// <summary>
        /// codigoConfirmacion is set by the constructor and overwritten on each resend;
        /// BtnConfirmar_Click reads it.
        /// </summary>
        private string codigoConfirmacion, nombreUsuario, correoUsuario, contrasenaUsuario;

        public FrmConfirmarCorreoUpdate(string codigo, string nombreUsuario, string correoUsuario)
        {
            InitializeComponent();
            this.codigoConfirmacion = codigo;
            this.nombreUsuario = nombreUsuario;
            this.correoUsuario = correoUsuario;
            // The Designer subscribes KeyDown; the form sees Enter first, while TxtCodigo has the focus.
            this.KeyPreview = true;
        }

        //Métodos para mover el form
        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hwnd, int wmsg, int wparam, int lparam);

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // Releasing mouse capture and then sending this message to the form's own handle lets
            // a drag on panel2 move the borderless window.
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void FrmConfirmarCorreo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the button handler, so keyboard and click take the same check.
            if (e.KeyCode == Keys.Enter) BtnConfirmar_Click(sender, e);
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string codigo = TxtCodigo.Text.Trim();
            // Exact, case-sensitive comparison after trimming, so " 123456 " matches a stored
            // "123456".
            if (codigo.Equals(this.codigoConfirmacion))
            {
                Usuario usuario = new Usuario(0, this.nombreUsuario, this.correoUsuario);
                // The current name is passed separately, alongside the Usuario built from the same
                // name.
                UsuarioDAO.ActualizarUsuarioSinContra(this.nombreUsuario ,usuario);
                modelo.Metodos.MostrarToast("Acción completada", "Has actualizado tu usuario con éxito.");
                Close();
            } else
            {
                // On a mismatch the form stays open for another try.
                MsgError("El código ingresado no es válido.");
            }
            this.Cursor = Cursors.Default;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MsgError(string msg)
        {
            // The leading spaces push the text past the image that LblError draws at its top-left
            // corner.
            LblError.Text = "       " + msg;
            LblError.Visible = true;
        }

        private void LinkRepetirCorreo_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The new code replaces the stored one, so a code from an earlier email stops
            // matching.
            this.codigoConfirmacion = UsuarioDAO.GenerarCodigoConfirmacion(correoUsuario);
            MostrarToast("El correo ha sido enviado de nuevo correctamente");
            this.Cursor = Cursors.Default;
        }

        //Método para mostrar una notificación emergente al hace click en el link
        private void MostrarToast(string mensaje)
        {
            NotifyIcon notifyIcon = new NotifyIcon();
            modelo.Metodos.LiberarIconoAlCerrar(notifyIcon);
            notifyIcon.Visible = true;
            notifyIcon.Icon = System.Drawing.SystemIcons.Information;
            notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon.BalloonTipTitle = "Correo enviado";
            notifyIcon.BalloonTipText = mensaje;

            // The balloon timeout is given in milliseconds.
            notifyIcon.ShowBalloonTip(2000);
        }
    }
}
