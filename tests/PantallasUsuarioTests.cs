/*
 * Drives the screens of ordinary users and administrators: approving and rejecting requests, the
 * request details and picture, the user cards with their details and history, and rating a local.
 * Results are checked on the forms, in the database and in the mail sent to the owner, often after
 * the Ui.Hilo callback ends.
 */
using System.Linq;
using System.Windows.Forms;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using NigthNav.vista;
using NigthNav.vista.subForms.vistas;
using Xunit;

namespace NigthNav.Tests
{
    public class PantallasUsuarioTests
    {
        /// <summary>The filled stars a card shows; each shown star hides its empty twin.</summary>
        public static int Estrellas(Form tarjeta)
        {
            // Counts the visible filled star pictures PctEstrella1 to 5 and the empty ones
            // PctEstrellaNo1 to 5.
            int llenas = Enumerable.Range(1, 5).Count(i => Ui.Campo<PictureBox>(tarjeta, "PctEstrella" + i).Visible);
            int vacias = Enumerable.Range(1, 5).Count(i => Ui.Campo<PictureBox>(tarjeta, "PctEstrellaNo" + i).Visible);
            // A sum other than 5 means some position shows both pictures or neither.
            Assert.Equal(5, llenas + vacias);
            return llenas;
        }

        static T Tarjeta<T>(FrmPrincipal principal, string menu, Local l) where T : Form
        {
            // Picks, after the menu step, the card whose LblNombre matches the local; Single fails
            // if the name is missing or shown twice, so the names must be distinct.
            Ui.Pulsar(principal, menu);
            return Ui.Campo<FlowLayoutPanel>(Ui.Contenido(principal), "PanelLocales").Controls.OfType<T>()
                .Single(t => Ui.Campo<Label>(t, "LblNombre").Text == l.Nombre);
        }

        [Fact]
        public void AceptarSolicitud()
        {
            Usuario dueno = Datos.NuevoUsuario(), admin = Datos.NuevoUsuario();
            // The test relies on type 4 to make MenuAdministracion available.
            UsuarioDAO.ActualizarTipoUsuario(4, admin);
            Local l = Datos.NuevoLocal(dueno, aprobar: false);
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(admin);
                principal.Show();
                Assert.True(Ui.Campo<ToolStripMenuItem>(principal, "MenuAdministracion").Available);
                Ui.Pulsar(Tarjeta<FrmVistaLocalAprobarAdmin>(principal, "MenuAdministracion_Click", l), "PctAceptar_Click");

                // Accepting removes the card from the list shown; after the forms close, the owner
                // is type 3, owns the local and has the approval mail.
                Assert.DoesNotContain(Ui.Campo<FlowLayoutPanel>(Ui.Contenido(principal), "PanelLocales").Controls.Cast<Form>(),
                    t => Ui.Campo<Label>(t, "LblNombre").Text == l.Nombre);
                principal.Close();
            });
            Assert.Equal(3, Datos.TipoDe(dueno));
            Assert.Equal(l.Id, LocalDAO.SelectLocalesUsuario(dueno).Single().Id);
            Assert.Contains("<b>" + l.Nombre + "</b>.<br>Enohrabuena, su solicitud ha sido aprobada.", Datos.Correo(dueno.Correo));
        }

        [Fact]
        public void RechazarConYSinJustificacion()
        {
            Usuario dueno = Datos.NuevoUsuario(), admin = Datos.NuevoUsuario();
            Local justificado = Datos.NuevoLocal(dueno, aprobar: false), simple = Datos.NuevoLocal(dueno, aprobar: false);
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(admin);
                principal.Show();
                FrmVistaLocalAprobarAdmin tarjeta = Tarjeta<FrmVistaLocalAprobarAdmin>(principal, "MenuAdministracion_Click", justificado);
                // Answering Yes to the rejection question opens the justification panel instead of
                // rejecting at once.
                Ui.Responder(() => Ui.Pulsar(tarjeta, "PctRechazar_Click"), DialogResult.Yes);
                Assert.True(Ui.Campo<Panel>(tarjeta, "PanelJustifica").Visible);
                Ui.Campo<TextBox>(tarjeta, "TxtJustifica").Text = "El aforo no cumple la normativa";
                Ui.Pulsar(tarjeta, "BtnEnviarJustifica_Click");
                Assert.False(LocalDAO.ComprobarNombreLocal(justificado.Nombre));
                // The request is deleted, and the mail quotes the text with a full stop added.
                Assert.Contains("El administrador te ha escrito lo siguiente:<br>El aforo no cumple la normativa.", Datos.Correo(dueno.Correo));

                tarjeta = Tarjeta<FrmVistaLocalAprobarAdmin>(principal, "MenuAdministracion_Click", simple);
                // Answering No rejects straight away and sends the standard mail.
                Ui.Responder(() => Ui.Pulsar(tarjeta, "PctRechazar_Click"), DialogResult.No);
                Assert.False(LocalDAO.ComprobarNombreLocal(simple.Nombre));
                Assert.Contains("<b>" + simple.Nombre + "</b>.<br>Lo sentimos mucho, su solicitud ha sido rechazada.<br>Si cree", Datos.Correo(dueno.Correo));
                principal.Close();
            });
            // With both requests rejected and no other local, the owner ends at type 2.
            Assert.Equal(2, Datos.TipoDe(dueno));
        }

        [Fact]
        public void MasDetallesEImagenDeLaSolicitud()
        {
            Usuario dueno = Datos.NuevoUsuario();
            string nombre = Datos.Unico("Foto ");
            // Inserted with a green picture so that the preview's pixel can be checked; the second
            // request, from Datos.NuevoLocal, is expected to have none.
            LocalDAO.InsertarLocal(new Local(0, nombre, "Plaza 1", 50, 8, new EstiloMusica(3, ""), new TipoLocal(2, ""), dueno, "web.test") { Imagen = Datos.Imagen(System.Drawing.Color.Green) });
            Local conImagen = LocalDAO.SelectLocalesSinAprobar().Single(x => x.Nombre == nombre);
            Local sinImagen = Datos.NuevoLocal(dueno, aprobar: false);
            Ui.Hilo(() =>
            {
                // FrmAdmin is opened on its own, without the main form, and lists the pending
                // requests as cards.
                FrmAdmin admin = new FrmAdmin();
                admin.Show();
                FrmVistaLocalAprobarAdmin[] tarjetas = Ui.Campo<FlowLayoutPanel>(admin, "PanelLocales").Controls.OfType<FrmVistaLocalAprobarAdmin>().ToArray();
                FrmVistaLocalAprobarAdmin tarjeta = tarjetas.Single(t => Ui.Campo<Label>(t, "LblNombre").Text == nombre);
                Ui.Pulsar(tarjeta, "BtnMasDetalles_Click");
                Assert.True(Ui.Campo<Panel>(tarjeta, "PanelMasDetalles").Visible);
                // Style 3 is shown as Rock, on two lines.
                Assert.Equal("Estilo de música:\nRock", Ui.Campo<Label>(tarjeta, "LblEstiloMusica").Text);
                Ui.Pulsar(tarjeta, "PctCerrarMasDetalles_Click");
                Assert.False(Ui.Campo<Panel>(tarjeta, "PanelMasDetalles").Visible);

                System.Drawing.Bitmap vista = null;
                // The image click opens a modal whose PctImagen is captured, and the callback then
                // closes it.
                Ui.Responder(() => Ui.Pulsar(tarjeta, "PctImagen_Click"), modal =>
                {
                    vista = (System.Drawing.Bitmap)Ui.Campo<PictureBox>(modal, "PctImagen").Image;
                    modal.Close();
                });
                Assert.Equal(System.Drawing.Color.Green.ToArgb(), vista.GetPixel(1, 1).ToArgb());

                FrmVistaLocalAprobarAdmin sinFoto = tarjetas.Single(t => Ui.Campo<Label>(t, "LblNombre").Text == sinImagen.Nombre);
                // For the request without a picture, the test expects a null result rather than a
                // preview.
                Assert.Null(Ui.Responder(() => Ui.Pulsar(sinFoto, "PctImagen_Click"), modal => modal.Close()));
                admin.Close();
            });
        }

        [Fact]
        public void TarjetaDelUsuarioYDetallesDesdeLocalesEHistorial()
        {
            Usuario u = Datos.NuevoUsuario();
            // Style 2 and type 3 are shown as Techno and Bar de copas, and the street is Calle
            // Mayor 5.
            Local l = Datos.NuevoLocal(Datos.NuevoUsuario(), estilo: 2, tipo: 3);
            Local antes = Datos.NuevoLocal(Datos.NuevoUsuario());
            UsuarioDAO.InsertarBusqueda(antes, u);
            // antes is moved back a day so that any later visit sorts before it in the history.
            Datos.Escalar("UPDATE busqueda SET fecha = fecha - INTERVAL 1 DAY WHERE usuario = @p0", u.Id);
            EventoDAO.InsertarEvento(new Evento(0, "Sesion", 6, System.DateTime.Today.ToString("yyyy-MM-dd"), "22:00", l));
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(u);
                principal.Show();
                FrmVistaLocalUsuario tarjeta = Tarjeta<FrmVistaLocalUsuario>(principal, "MenuLocales_Click", l);
                // The user card labels music as Tipo de música, unlike the owner card, and shows
                // no stars because nobody has rated the local.
                Assert.Equal(new[] { l.Id.ToString(), "Tipo de local: Bar de copas", "Tipo de música: Techno", "Precio: 10€", "Calle Mayor 5" },
                    new[] { "LblId", "LblTipoLocal", "LblEstiloMusica", "LblPrecio", "LblUbi" }.Select(n => Ui.Campo<Label>(tarjeta, n).Text));
                Assert.Equal(0, Estrellas(tarjeta));

                tarjeta.Controls.OfType<Button>().Single(b => b.Name == "BtnMasDetalles").PerformClick();
                FrmDetallesLocal detalles = (FrmDetallesLocal)Ui.Contenido(principal);
                Assert.Equal(l.Nombre, Ui.Campo<Label>(detalles, "LblNombre").Text);
                // Each event line starts with its time and holds the name and the price in euros.
                Assert.Contains("22:00:00  Sesion (6€)", Ui.Campo<ListBox>(detalles, "LstEventos").Items.Cast<string>().Single());

                Ui.Pulsar(principal, "MenuHistorial_Click");
                FrmVistaLocalUsuario[] historial = Ui.Campo<FlowLayoutPanel>(Ui.Contenido(principal), "PanelLocales").Controls.OfType<FrmVistaLocalUsuario>().ToArray();
                // The test never inserts a search for l, so its entry comes from the visit above
                // and sorts first as the newer one.
                Assert.Equal(new[] { l.Nombre, antes.Nombre }, historial.Select(t => Ui.Campo<Label>(t, "LblNombre").Text));
                historial[1].Controls.OfType<Button>().Single(b => b.Name == "BtnMasDetalles").PerformClick();
                // Details opened from history entry 1 show antes.
                Assert.Equal(antes.Nombre, Ui.Campo<Label>(Ui.Contenido(principal), "LblNombre").Text);
                principal.Close();
            });
        }

        [Fact]
        public void ValorarDesdeLosDetalles()
        {
            Usuario u = Datos.NuevoUsuario(), otro = Datos.NuevoUsuario();
            Local l = Datos.NuevoLocal(Datos.NuevoUsuario());
            UsuarioDAO.InsertarBusqueda(l, otro);
            // otro rated the local 4 beforehand, so each result below combines two users' ratings.
            UsuarioDAO.DarReputacionLocal(l, otro, 4);
            Ui.Hilo(() =>
            {
                FrmPrincipal principal = new FrmPrincipal(u);
                principal.Show();
                Tarjeta<FrmVistaLocalUsuario>(principal, "MenuLocales_Click", l).Controls.OfType<Button>().Single(b => b.Name == "BtnMasDetalles").PerformClick();
                FrmDetallesLocal detalles = (FrmDetallesLocal)Ui.Contenido(principal);
                Ui.Campo<NumericUpDown>(detalles, "NudReputacion").Value = 1;
                Ui.Pulsar(detalles, "BtnValorar_Click");
                // Ratings of 4 and 1 give 3 stars, and 4 and 5 give 5. This matches their mean
                // rounded up at the half: 2.5 becomes 3 and 4.5 becomes 5.
                Assert.Equal(3, Estrellas(Tarjeta<FrmVistaLocalUsuario>(principal, "MenuLocales_Click", l)));

                Tarjeta<FrmVistaLocalUsuario>(principal, "MenuLocales_Click", l).Controls.OfType<Button>().Single(b => b.Name == "BtnMasDetalles").PerformClick();
                detalles = (FrmDetallesLocal)Ui.Contenido(principal);
                // Reopening the details preloads u's previous rating of 1.
                Assert.Equal(1, Ui.Campo<NumericUpDown>(detalles, "NudReputacion").Value);
                Ui.Campo<NumericUpDown>(detalles, "NudReputacion").Value = 5;
                Ui.Pulsar(detalles, "BtnValorar_Click");
                Assert.Equal(5, Estrellas(Tarjeta<FrmVistaLocalUsuario>(principal, "MenuLocales_Click", l)));
                principal.Close();
            });
        }
    }
}
