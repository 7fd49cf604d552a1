/*
 * Exercises the local data-access calls against the database: requests start unapproved, and
 * approving or deleting a local changes the owner's type. Edits keep the stored image, and the
 * listings are filtered and ordered by searches, likes and ratings. Each test creates its own
 * users and locals and asserts only on rows it can pick out by id or by a generated name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MySql.Data.MySqlClient;
using NigthNav.modelo;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using Xunit;

namespace NigthNav.Tests
{
    public class LocalDAOTests
    {
        /// <summary>
        /// Builds a request with id 0, with style and type given by id alone and empty names;
        /// imagen may be null to store a local without a picture.
        /// </summary>
        static Local Nuevo(Usuario u, string nombre, Image imagen)
        {
            return new Local(0, nombre, "Plaza 1", 50, 8.5, new EstiloMusica(2, ""), new TipoLocal(2, ""), u, "web.test") { Imagen = imagen };
        }

        [Fact]
        public void SolicitudConYSinImagenEsperaAprobacion()
        {
            Usuario u = Datos.NuevoUsuario();
            string conImagen = Datos.Unico("Con "), sinImagen = Datos.Unico("Sin ");

            LocalDAO.InsertarLocal(Nuevo(u, conImagen, Datos.Imagen(Color.Red)));
            LocalDAO.InsertarLocal(Nuevo(u, sinImagen, null));

            List<Local> pendientes = LocalDAO.SelectLocalesSinAprobar();
            Assert.NotNull(pendientes.Single(l => l.Nombre == conImagen).Imagen);
            Assert.Null(pendientes.Single(l => l.Nombre == sinImagen).Imagen);
            // MAX over all of this owner's locals is 0, so neither insert marked itself approved.
            Assert.Equal(0, Convert.ToInt32(Datos.Escalar("SELECT MAX(aprobado) FROM local WHERE administrador = @p0", u.Id)));
            // A pending name already counts as taken, while a newly generated one does not.
            Assert.True(LocalDAO.ComprobarNombreLocal(sinImagen));
            Assert.False(LocalDAO.ComprobarNombreLocal(Datos.Unico("Libre ")));
            // A name of 101 characters is more than the name column accepts, and MySQL rejects it
            // with a Data too long error instead of storing it.
            Assert.Contains("Data too long", Assert.Throws<MySqlException>(() => LocalDAO.InsertarLocal(Nuevo(u, new string('x', 101), null))).Message);
        }

        [Fact]
        public void PendientesTraenAlDuenoConSuTipo()
        {
            Usuario u = Datos.NuevoUsuario();
            Local l = Datos.NuevoLocal(u, aprobar: false);

            // The pending local comes back with its owner's id, mail and type; the request made by
            // Datos.NuevoLocal reads as Reggaeton in a Discoteca.
            Assert.Equal(u.Id, l.Admin.Id);
            Assert.Equal(u.Correo, l.Admin.Correo);
            Assert.Equal("Usuario", l.Admin.Tipo.Name);
            Assert.Equal("Reggaeton", l.Musica.Nombre);
            Assert.Equal("Discoteca", l.LocalTipo.Nombre);
            Assert.DoesNotContain(LocalDAO.SelectLocalesSinAprobar(), x => x.Nombre == "por defecto");
        }

        [Fact]
        public void AprobarHaceAlDuenoAdministrador()
        {
            Usuario u = Datos.NuevoUsuario();
            Local l = Datos.NuevoLocal(u, aprobar: false);

            LocalDAO.AceptarLocal(l);

            // After approval the owner's type is 3, the local leaves the pending list and shows
            // under SelectLocalesUsuario.
            Assert.Equal(3, Datos.TipoDe(u));
            Assert.DoesNotContain(LocalDAO.SelectLocalesSinAprobar(), x => x.Id == l.Id);
            Assert.Equal(l.Id, LocalDAO.SelectLocalesUsuario(u).Single().Id);
        }

        [Fact]
        public void RechazarBorraLaSolicitud()
        {
            Local l = Datos.NuevoLocal(Datos.NuevoUsuario(), aprobar: false);

            LocalDAO.RechazarLocal(l);

            // Rejecting deletes the request, so its name becomes free again.
            Assert.False(LocalDAO.ComprobarNombreLocal(l.Nombre));
        }

        [Fact]
        public void EditarSinImagenConservaLaGuardada()
        {
            Usuario u = Datos.NuevoUsuario();
            string nombre = Datos.Unico("Foto ");
            LocalDAO.InsertarLocal(Nuevo(u, nombre, Datos.Imagen(Color.Red)));
            Local l = LocalDAO.SelectLocalesSinAprobar().Single(x => x.Nombre == nombre);
            LocalDAO.AceptarLocal(l);

            // The edit passes no Imagen, yet the red picture saved with the request must remain;
            // style 3 and type 3 read back as Rock and Bar de copas.
            LocalDAO.EditarLocal(new Local(l.Id, nombre + " 2", "Otra calle", 75, 12, new EstiloMusica(3, ""), new TipoLocal(3, ""), u, "otra.test"));

            Local editado = LocalDAO.SelectLocalesUsuario(u).Single();
            Assert.Equal(new object[] { nombre + " 2", "Otra calle", 75, 12.0, "Rock", "Bar de copas", "otra.test" },
                new object[] { editado.Nombre, editado.Ubi, editado.Aforo, editado.Precio, editado.Musica.Nombre, editado.LocalTipo.Nombre, editado.Enlace });
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)editado.Imagen).GetPixel(1, 1).ToArgb());
            // Editing is bound by the same 101-character name limit as inserting.
            Assert.Contains("Data too long", Assert.Throws<MySqlException>(() => LocalDAO.EditarLocal(new Local(l.Id, new string('x', 101), "Otra calle", 75, 12, new EstiloMusica(3, ""), new TipoLocal(3, ""), u, "otra.test"))).Message);
        }

        [Fact]
        public void BorrarLocalBorraEventosYBusquedasYDevuelveAlDuenoATipo2()
        {
            Usuario u = Datos.NuevoUsuario();
            Local primero = Datos.NuevoLocal(u), segundo = Datos.NuevoLocal(u);
            EventoDAO.InsertarEvento(new Evento(0, "Fiesta", 5, DateTime.Today.ToString("yyyy-MM-dd"), "23:00", primero));
            UsuarioDAO.InsertarBusqueda(primero, Datos.NuevoUsuario());

            // Deleting the first local removes its events and searches. The owner stays type 3
            // while the second local remains and falls back to type 2 once no local is left.
            LocalDAO.BorrarLocal(primero);

            Assert.False(LocalDAO.ComprobarNombreLocal(primero.Nombre));
            Assert.Equal(0L, Datos.Escalar("SELECT COUNT(*) FROM evento WHERE local = @p0", primero.Id));
            Assert.Equal(0L, Datos.Escalar("SELECT COUNT(*) FROM busqueda WHERE local = @p0", primero.Id));
            Assert.Equal(3, Datos.TipoDe(u));

            LocalDAO.BorrarLocal(segundo);
            Assert.Equal(2, Datos.TipoDe(u));
        }

        [Fact]
        public void TodosLosLocalesPrimeroLosMasBuscados()
        {
            Usuario u = Datos.NuevoUsuario();
            Local poco = Datos.NuevoLocal(u), mucho = Datos.NuevoLocal(u);
            Datos.NuevoLocal(u, aprobar: false);
            UsuarioDAO.InsertarBusqueda(mucho, Datos.NuevoUsuario());
            UsuarioDAO.InsertarBusqueda(mucho, Datos.NuevoUsuario());
            UsuarioDAO.InsertarBusqueda(poco, Datos.NuevoUsuario());

            // mucho has two searches and poco one, so mucho must come first; SelectLocalesUsuario
            // instead keeps creation order, poco then mucho.
            List<int> ids = LocalDAO.SelectLocales(u).Where(l => l.Admin == u).Select(l => l.Id).ToList();

            Assert.True(ids.IndexOf(mucho.Id) < ids.IndexOf(poco.Id));
            // The full list must hold no por defecto row and only names that are registered.
            Assert.DoesNotContain(LocalDAO.SelectLocales(u), l => l.Nombre == "por defecto" || !LocalDAO.ComprobarNombreLocal(l.Nombre));
            Assert.Equal(new[] { poco.Id, mucho.Id }, LocalDAO.SelectLocalesUsuario(u).Select(l => l.Id));
        }

        [Fact]
        public void FiltrosDeLocales()
        {
            Usuario u = Datos.NuevoUsuario();
            string calle = Datos.Unico("Calle ");
            Local rock = Datos.NuevoLocal(u, ubi: calle + " 1", estilo: 3, tipo: 2);
            Datos.NuevoLocal(u, ubi: calle + " 2", estilo: 4, tipo: 2);

            // Ubicacion matches part of the street, because the first three letters are cut off.
            // Style and type are matched by name, with Rock being id 3 and Pub id 2, which leaves
            // only the rock local.
            List<Local> filtrados = LocalDAO.SelectLocalesFiltros(new Dictionary<string, string>
            {
                { "ubicacion", calle.Substring(3) }, { "estilo musica", "Rock" }, { "tipo local", "Pub" }, { "precio", "10" }, { "reputacion", "0" }
            });
            Assert.Equal(rock.Id, filtrados.Single().Id);
            Assert.Equal(u.User, filtrados.Single().Admin.User);
            // A price filter of 10 keeps the rock local and 9 keeps neither, so price works as an
            // upper bound; nombre local also matches part of a name.
            Assert.Empty(LocalDAO.SelectLocalesFiltros(new Dictionary<string, string> { { "ubicacion", calle }, { "precio", "9" } }));
            Assert.Single(LocalDAO.SelectLocalesFiltros(new Dictionary<string, string> { { "nombre local", rock.Nombre.Substring(6) } }));
        }

        [Fact]
        public void HistorialLikesYReputacion()
        {
            Usuario u = Datos.NuevoUsuario(), otro = Datos.NuevoUsuario();
            Local antes = Datos.NuevoLocal(Datos.NuevoUsuario()), despues = Datos.NuevoLocal(Datos.NuevoUsuario());
            UsuarioDAO.InsertarBusqueda(antes, u);
            // Moving u's first search back a day makes despues the newer entry, so the history
            // lists it first.
            Datos.Escalar("UPDATE busqueda SET fecha = fecha - INTERVAL 1 DAY WHERE usuario = @p0", u.Id);
            UsuarioDAO.InsertarBusqueda(despues, u);
            UsuarioDAO.InsertarBusqueda(despues, otro);
            Assert.Equal(new[] { despues.Id, antes.Id }, LocalDAO.SelectLocalesHistorial(u).Select(l => l.Id));

            Assert.False(LocalDAO.TieneLikeLocal(u, antes));
            // Liking and then unliking switches both TieneLikeLocal and the liked list.
            LocalDAO.LikeLocal(u, antes, true);
            Assert.True(LocalDAO.TieneLikeLocal(u, antes));
            Assert.Equal(antes.Id, LocalDAO.SelectLocalesLike(u).Single().Id);
            LocalDAO.LikeLocal(u, antes, false);
            Assert.Empty(LocalDAO.SelectLocalesLike(u));

            // With ratings of 3 from u and 4 from otro, the stored reputation is 4;
            // BuscarReputacionAnterior returns u's own 3, or 0 for a local u never rated.
            UsuarioDAO.DarReputacionLocal(despues, u, 3);
            UsuarioDAO.DarReputacionLocal(despues, otro, 4);
            Assert.Equal(3, LocalDAO.BuscarReputacionAnterior(u, despues));
            Assert.Equal(0, LocalDAO.BuscarReputacionAnterior(u, antes));
            Assert.Equal(4, Convert.ToInt32(Datos.Escalar("SELECT reputacion FROM local WHERE id = @p0", despues.Id)));

            // A second rating from the same user replaces the first: 2 and then 0 leaves the local
            // at 0.
            UsuarioDAO.DarReputacionLocal(antes, u, 2);
            UsuarioDAO.DarReputacionLocal(antes, u, 0);
            Assert.Equal(0, Convert.ToInt32(Datos.Escalar("SELECT reputacion FROM local WHERE id = @p0", antes.Id)));
        }

        [Fact]
        public void ImagenPorDefecto()
        {
            Image vacia = LocalDAO.SelectImagenVacia();

            Assert.Equal(new Size(1, 1), vacia.Size);
        }
    }
}
