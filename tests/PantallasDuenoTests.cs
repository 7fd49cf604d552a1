/*
 * Drives the owner's screens: login, the My Locals cards with their edit, new event and delete
 * actions, and the form for requesting a new local. Each test seeds its rows first, then works the
 * forms inside the Ui.Hilo callback. It checks both the controls and the rows saved through the
 * DAO classes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using NigthNav.vista;
using NigthNav.vista.subForms;
using NigthNav.vista.subForms.vistas;
using Xunit;

namespace NigthNav.Tests
{
    public class PantallasDuenoTests
    {
        /// <summary>
        /// Collects the owner cards of the current content in screen order, so index 0 is the first
        /// local the owner created.
        /// </summary>
        static FrmVistaLocalAdmin[] Tarjetas(FrmPrincipal principal)
        {
            return Ui.Campo<FlowLayoutPanel>(Ui.Contenido(principal), "PanelLocales").Controls.OfType<FrmVistaLocalAdmin>().ToArray();
        }

        static bool Visible(FrmPrincipal principal, string menu)
        {
            // Available is read instead of Visible because ToolStripItem.Visible also reads false
            // while the owning menu is not displayed.
            return Ui.Campo<ToolStripMenuItem>(principal, menu).Available;
        }

        [Fact]
        public void InicioDeSesion()
        {
            // The owner has a password and an approved local, so after a successful login
            // MenuMisLocales must be available.
            Usuario dueno = Datos.NuevoUsuario("clave1234");
            Datos.NuevoLocal(dueno);
            Ui.Hilo(() =>
            {
                FrmLogin login = new FrmLogin();
                login.Show();
                Ui.Campo<TextBox>(login, "TxtUsuario").Text = dueno.User;
                Ui.Pulsar(login, "BtnEntrar_Click");
                // Only the user name is filled in, so the first attempt must show the error label.
                Assert.True(Ui.Campo<Label>(login, "LblError").Visible);

                Ui.Campo<TextBox>(login, "TxtContrasena").Text = "otra1234";
                Ui.Pulsar(login, "BtnEntrar_Click");
                // A wrong password must not open the main form.
                Assert.Empty(Application.OpenForms.OfType<FrmPrincipal>());

                Ui.Campo<TextBox>(login, "TxtContrasena").Text = "clave1234";
                Ui.Pulsar(login, "BtnEntrar_Click");
                FrmPrincipal principal = Application.OpenForms.OfType<FrmPrincipal>().Single();
                // On success the login form is hidden rather than closed, and closing the main
                // form later is expected to dispose of it.
                Assert.False(login.Visible);
                Assert.True(Visible(principal, "MenuMisLocales"));
                Assert.True(Visible(principal, "MenuSolicitarLocal"));
                principal.Close();
                Assert.True(login.IsDisposed);
            });
        }

        [Fact]
        public void TarjetaDelDueno()
        {
            Usuario dueno = Datos.NuevoUsuario();
            Local l = Datos.NuevoLocal(dueno, ubi: "Avenida de la Constitución 123, Sevilla");
            UsuarioDAO.InsertarBusqueda(l, dueno);
            UsuarioDAO.DarReputacionLocal(l, dueno, 3);
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(dueno);
                principal.Show();
                Ui.Pulsar(principal, "MenuMisLocales_Click");

                FrmVistaLocalAdmin tarjeta = Tarjetas(principal).Single();
                // The card shows aforo 100, price 10, Discoteca and Reggaeton for this local. The
                // address is cut to its first 30 characters, which here end just before the comma.
                Assert.Equal(new[] { l.Nombre, l.Id.ToString(), "Aforo máximo: 100", "Tipo de local: Discoteca", "Estilo de música: Reggaeton", "Precio: 10€", "Avenida de la Constitución 123" },
                    new[] { "LblNombre", "LblId", "LblAforo", "LblTipoLocal", "LblEstiloMusica", "LblPrecio", "LblUbi" }.Select(n => Ui.Campo<Label>(tarjeta, n).Text));
                // A single rating of 3 yields three filled stars.
                Assert.Equal(3, PantallasUsuarioTests.Estrellas(tarjeta));
                principal.Close();
            });
        }

        [Fact]
        public void EditarDesdeLaTarjeta()
        {
            Usuario dueno = Datos.NuevoUsuario();
            Local l = Datos.NuevoLocal(dueno);
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(dueno);
                principal.Show();
                Ui.Pulsar(principal, "MenuMisLocales_Click");
                Ui.Pulsar(Tarjetas(principal).Single(), "PctEditar_Click");

                // The edit form replaces the main form's content and starts filled with the
                // local's current values.
                FrmDatosLocal datos = (FrmDatosLocal)Ui.Contenido(principal);
                Assert.Equal(l.Nombre, Ui.Campo<TextBox>(datos, "TxtNombre").Text);
                Ui.Campo<TextBox>(datos, "TxtNombre").Text = l.Nombre + " 2";
                Ui.Campo<TextBox>(datos, "TxtAforo").Text = "250";
                // Index 2 is expected to be Rock, the style with id 3; the address is left as it
                // was.
                Ui.Campo<ComboBox>(datos, "CmbEstiloMusica").SelectedIndex = 2;
                Ui.Pulsar(datos, "BtnGuardar_Click");

                Local editado = LocalDAO.SelectLocalesUsuario(dueno).Single();
                Assert.Equal(new object[] { l.Nombre + " 2", 250, "Rock", l.Ubi }, new object[] { editado.Nombre, editado.Aforo, editado.Musica.Nombre, editado.Ubi });
                // The card list is rebuilt after saving, since the card shows the new name.
                Assert.Equal(l.Nombre + " 2", Ui.Campo<Label>(Tarjetas(principal).Single(), "LblNombre").Text);
                principal.Close();
            });
        }

        [Fact]
        public void NuevoEventoDesdeLaTarjeta()
        {
            Usuario dueno = Datos.NuevoUsuario();
            Local l = Datos.NuevoLocal(dueno);
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(dueno);
                principal.Show();
                Ui.Pulsar(principal, "MenuMisLocales_Click");
                Ui.Pulsar(Tarjetas(principal).Single(), "PctInsertarEvento_Click");

                FrmNuevoEvento evento = (FrmNuevoEvento)Ui.Contenido(principal);
                // An empty name stops the save with this message.
                Assert.Equal("El nombre del evento no puede estar vacío.", Ui.Responder(() => Ui.Pulsar(evento, "BtnGuardar_Click"), DialogResult.OK));
                Ui.Campo<TextBox>(evento, "TxtNombre").Text = "Noche Techno";
                Ui.Campo<NumericUpDown>(evento, "NudPrecio").Value = 8.5m;
                Ui.Campo<DateTimePicker>(evento, "DtpFecha").Value = DateTime.Today.AddDays(3);
                // DtpHora gets today at 23:30, which is stored and read back as 23:30:00.
                Ui.Campo<DateTimePicker>(evento, "DtpHora").Value = DateTime.Today.AddHours(23).AddMinutes(30);
                Ui.Pulsar(evento, "BtnGuardar_Click");

                Evento guardado = EventoDAO.SelectEventosPorLocalMasHoy(l).Single();
                Assert.Equal(new object[] { "Noche Techno", 8.5, DateTime.Today.AddDays(3), "23:30:00" },
                    new object[] { guardado.Nombre, guardado.Precio, DateTime.Parse(guardado.Fecha), guardado.Hora });
                // After saving, the content returns to the My Locals list.
                Assert.IsType<FrmMisLocales>(Ui.Contenido(principal));
                principal.Close();
            });
        }

        [Fact]
        public void BorrarDesdeLaTarjeta()
        {
            Usuario dueno = Datos.NuevoUsuario();
            Local primero = Datos.NuevoLocal(dueno), segundo = Datos.NuevoLocal(dueno);
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(dueno);
                principal.Show();
                Ui.Pulsar(principal, "MenuMisLocales_Click");
                // Answering No leaves both cards in place.
                Ui.Responder(() => Ui.Pulsar(Tarjetas(principal)[0], "PctBorrar_Click"), DialogResult.No);
                Assert.Equal(2, Tarjetas(principal).Length);

                Assert.Equal("¿Estás seguro que deseas eliminar este local?",
                    Ui.Responder(() => Ui.Pulsar(Tarjetas(principal)[0], "PctBorrar_Click"), DialogResult.Yes));
                // Answering Yes deletes the first local, and the card list is rebuilt with only
                // the second; the owner menu stays while a local remains.
                Assert.False(LocalDAO.ComprobarNombreLocal(primero.Nombre));
                Assert.Equal(segundo.Nombre, Ui.Campo<Label>(Tarjetas(principal).Single(), "LblNombre").Text);
                Assert.True(Visible(principal, "MenuMisLocales"));

                // Deleting the last local hides MenuMisLocales and empties the list.
                Ui.Responder(() => Ui.Pulsar(Tarjetas(principal)[0], "PctBorrar_Click"), DialogResult.Yes);
                // The second toast's balloon closes the first one's, whose icon then leaves the tray.
                string aviso = "El local " + primero.Nombre + " ha sido eliminado correctamente";
                // Polls up to 50 times, 20 ms apart, about one second in all, pumping messages so
                // the tray can update before the check.
                for (int i = 0; i < 50 && Ui.IconoEnBandeja(aviso); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
                Assert.False(Ui.IconoEnBandeja(aviso));
                Assert.Empty(Tarjetas(principal));
                Assert.False(Visible(principal, "MenuMisLocales"));
                principal.Close();
            });
        }

        [Fact]
        public void SolicitarLocal()
        {
            Usuario u = Datos.NuevoUsuario();
            // The occupied name belongs to another user's pending request, so even unapproved
            // names block new requests.
            Local ocupado = Datos.NuevoLocal(Datos.NuevoUsuario(), aprobar: false);
            string nombre = Datos.Unico("Sala ");
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(u);
                principal.Show();
                Assert.False(Visible(principal, "MenuMisLocales"));
                Ui.Pulsar(principal, "MenuSolicitarLocal_Click");
                FrmDatosLocal datos = (FrmDatosLocal)Ui.Contenido(principal);
                // Each save is tried through guardar, and its result is compared with the expected
                // validation message, or with null once every field passes.
                Func<string> guardar = () => Ui.Responder(() => Ui.Pulsar(datos, "BtnGuardar_Click"), DialogResult.OK);

                Assert.Equal("El nombre del local no puede estar vacío.", guardar());
                Ui.Campo<TextBox>(datos, "TxtNombre").Text = ocupado.Nombre;
                Ui.Campo<TextBox>(datos, "TxtUbi").Text = "Calle Luna 3";
                Ui.Campo<TextBox>(datos, "TxtAforo").Text = "muchos";
                Ui.Campo<TextBox>(datos, "TxtPrecio").Text = "12.5";
                // A taken name with a non-numeric aforo still yields the number message, so the
                // numeric check runs before the name check.
                Assert.Equal("El aforo y el precio deben ser números.", guardar());
                Ui.Campo<TextBox>(datos, "TxtAforo").Text = "300";
                Assert.Equal("Ya existe un local con el nombre " + ocupado.Nombre + ".", guardar());

                Ui.Campo<TextBox>(datos, "TxtNombre").Text = nombre;
                // Index 1 is expected to be Pub, the type with id 2.
                Ui.Campo<ComboBox>(datos, "CmbTipoLocal").SelectedIndex = 1;
                Assert.Null(guardar());
                principal.Close();
            });
            // The request is read back after the forms close and must belong to u with the values
            // typed in.
            Local pendiente = LocalDAO.SelectLocalesSinAprobar().Single(l => l.Nombre == nombre);
            Assert.Equal(new object[] { u.Id, "Calle Luna 3", 300, 12.5, "Pub" },
                new object[] { pendiente.Admin.Id, pendiente.Ubi, pendiente.Aforo, pendiente.Precio, pendiente.LocalTipo.Nombre });
        }
    }
}
