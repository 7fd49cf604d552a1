/*
 * Tests the confirmation step of changing a user's email. Each test creates a fresh user, has a
 * code mailed to a new unique address, reads the code back from that mail and feeds it to the
 * confirmation dialog. The result is checked against the stored address, and in the last test also
 * against the main form's own user. A wrong code, an outdated code or closing the dialog must
 * leave the stored address unchanged.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using NigthNav.vista;
using NigthNav.vista.subForms.ventanasEmergentes;
using NigthNav.vista.subForms.vistas;
using Xunit;

namespace NigthNav.Tests
{
    public class CambiarCorreoTests
    {
        /// <summary>
        /// Pulls the six word characters in bold from the newest mail to the address. Since only
        /// the newest is read, a call made after a resend returns the new code.
        /// </summary>
        static string Codigo(string correo)
        {
            return Regex.Match(Datos.Correo(correo), "<b>(\\w{6})</b>").Groups[1].Value;
        }

        static string CorreoGuardado(Usuario u)
        {
            return UsuarioDAO.UsuarioPorID(u.Id).Correo;
        }

        /// <summary>
        /// The code generated for the address is passed in. Show rather than ShowDialog keeps the
        /// dialog non-modal, so the test can go on filling it in and clicking it.
        /// </summary>
        static FrmConfirmarCorreoUpdate Dialogo(Usuario u, string correo)
        {
            FrmConfirmarCorreoUpdate dialogo = new FrmConfirmarCorreoUpdate(UsuarioDAO.GenerarCodigoConfirmacion(correo), u.User, correo);
            dialogo.Show();
            return dialogo;
        }

        [Fact]
        public void CodigoCorrectoConElBotonOConEnter()
        {
            Usuario u = Datos.NuevoUsuario();
            string nuevo = Datos.Unico("nuevo") + "@correo.test", otro = Datos.Unico("otro") + "@correo.test";
            Ui.Hilo(() =>
            {
                FrmConfirmarCorreoUpdate dialogo = Dialogo(u, nuevo);
                Ui.Campo<TextBox>(dialogo, "TxtCodigo").Text = Codigo(nuevo);
                Ui.Campo<Button>(dialogo, "BtnConfirmar").PerformClick();
                // A disposed dialog shows that the right code closed it.
                Assert.True(dialogo.IsDisposed);
                Assert.Equal(nuevo, CorreoGuardado(u));

                // A second address is used, so the stored value can only match if the Enter path
                // saved it.
                dialogo = Dialogo(u, otro);
                TextBox codigo = Ui.Campo<TextBox>(dialogo, "TxtCodigo");
                codigo.Text = Codigo(otro);
                // The key as X delivers it to the focused box: WM_KEYDOWN with Enter.
                Message enter = Message.Create(codigo.Handle, 0x100, (System.IntPtr)Keys.Enter, System.IntPtr.Zero);
                // WndProc is protected on TextBox, so it is reached by reflection to deliver the
                // message straight to the box.
                typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(codigo, new object[] { enter });
                Assert.True(dialogo.IsDisposed);
                Assert.Equal(otro, CorreoGuardado(u));
            });
        }

        [Fact]
        public void CodigoIncorrectoNoCambiaNada()
        {
            Usuario u = Datos.NuevoUsuario();
            string nuevo = Datos.Unico("nuevo") + "@correo.test";
            Ui.Hilo(() =>
            {
                FrmConfirmarCorreoUpdate dialogo = Dialogo(u, nuevo);
                Ui.Campo<TextBox>(dialogo, "TxtCodigo").Text = "000000";
                Ui.Campo<Button>(dialogo, "BtnConfirmar").PerformClick();

                // A wrong code shows the error label and leaves the dialog open; it is closed here
                // by hand.
                Assert.True(Ui.Campo<Label>(dialogo, "LblError").Visible);
                Assert.True(dialogo.Visible);
                dialogo.Close();
            });
            Assert.Equal(u.Correo, CorreoGuardado(u));
        }

        [Fact]
        public void ReenviarCodigoValeElNuevo()
        {
            Usuario u = Datos.NuevoUsuario();
            string nuevo = Datos.Unico("nuevo") + "@correo.test";
            Ui.Hilo(() =>
            {
                FrmConfirmarCorreoUpdate dialogo = Dialogo(u, nuevo);
                // Read before the resend, while it is still the newest mail.
                string primero = Codigo(nuevo);
                Ui.Pulsar(dialogo, "LinkRepetirCorreo_Click");
                string segundo = Codigo(nuevo);
                Assert.NotEqual(primero, segundo);

                // The first code no longer works after a resend, so the address stays as before.
                Ui.Campo<TextBox>(dialogo, "TxtCodigo").Text = primero;
                Ui.Campo<Button>(dialogo, "BtnConfirmar").PerformClick();
                Assert.Equal(u.Correo, CorreoGuardado(u));
                Ui.Campo<TextBox>(dialogo, "TxtCodigo").Text = segundo;
                Ui.Campo<Button>(dialogo, "BtnConfirmar").PerformClick();
                Assert.True(dialogo.IsDisposed);
            });
            Assert.Equal(nuevo, CorreoGuardado(u));
        }

        [Fact]
        public void CerrarSinCambios()
        {
            Usuario u = Datos.NuevoUsuario();
            Ui.Hilo(() =>
            {
                FrmConfirmarCorreoUpdate dialogo = Dialogo(u, Datos.Unico("nuevo") + "@correo.test");
                // Closing through the picture box must not save the pending address.
                Ui.Pulsar(dialogo, "pictureBox1_Click");
                Assert.True(dialogo.IsDisposed);
            });
            Assert.Equal(u.Correo, CorreoGuardado(u));
        }

        [Fact]
        public void EntradaCambiarCorreo()
        {
            Usuario u = Datos.NuevoUsuario(), ocupado = Datos.NuevoUsuario();
            string nuevo = Datos.Unico("nuevo") + "@correo.test";
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(u);
                principal.Show();
                Ui.Pulsar(principal, "MenuCambiarCorreo_Click");
                // The menu places the change-email view as the first control of the content panel.
                FrmCambiarCorreo cambiar = (FrmCambiarCorreo)Ui.Campo<Panel>(principal, "PanelContenido").Controls[0];
                TextBox correo = Ui.Campo<TextBox>(cambiar, "TxtCorreo");
                System.Func<string> enviar = () => Ui.Responder(() => Ui.Pulsar(cambiar, "BtnEnviarCodigo_Click"), DialogResult.OK);

                // An address without an @ and one already used by another account are both refused
                // with these messages.
                correo.Text = "sin-arroba.es";
                Assert.Equal("El correo sin-arroba.es no es válido.", enviar());
                correo.Text = ocupado.Correo;
                Assert.Equal("Ya existe una cuenta con el correo " + ocupado.Correo + ".", enviar());

                correo.Text = nuevo;
                Ui.Responder(() => Ui.Pulsar(cambiar, "BtnEnviarCodigo_Click"), dialogo =>
                {
                    Ui.Campo<TextBox>(dialogo, "TxtCodigo").Text = Codigo(nuevo);
                    Ui.Campo<Button>(dialogo, "BtnConfirmar").PerformClick();
                });
                // The main form's own user must carry the new address, not just the database row.
                Assert.Equal(nuevo, Ui.Campo<Usuario>(principal, "usuario").Correo);
                principal.Close();
            });
        }
    }
}
