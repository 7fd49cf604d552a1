/*
 * Checks UsuarioDAO against the real database: registration, login, lookups, admin promotion,
 * updates, deletion and the mailed codes. Each test makes its own user with Datos.NuevoUsuario, so
 * no test relies on data left by another or on run order. Where the DAO has no reader for a value,
 * Datos.TipoDe, Datos.Escalar and Datos.Correo read the user type, raw SQL counts and sent mail
 * directly.
 */
using System.Linq;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using Xunit;

namespace NigthNav.Tests
{
    public class UsuarioDAOTests
    {
        [Fact]
        public void RegistroGuardaElHashComoUsuarioNormal()
        {
            Usuario u = Datos.NuevoUsuario("clave1234");

            // Registration stores the digest from ObtenerHash, not the plain text, and the new
            // account gets type 2.
            Assert.Equal(UsuarioDAO.ObtenerHash("clave1234"), u.Pass);
            Assert.Equal(2, Datos.TipoDe(u));
        }

        [Fact]
        public void InicioDeSesionCompruebaElHash()
        {
            Usuario u = Datos.NuevoUsuario("clave1234");

            Assert.True(UsuarioDAO.ExisteUsuario(new Usuario(u.User, null, UsuarioDAO.ObtenerHash("clave1234"))));
            Assert.False(UsuarioDAO.ExisteUsuario(new Usuario(u.User, null, UsuarioDAO.ObtenerHash("otra1234"))));
            // ExisteUsuario compares Pass with the stored digest as given, so callers must hash
            // first; the plain password is rejected.
            Assert.False(UsuarioDAO.ExisteUsuario(new Usuario(u.User, null, "clave1234")));
        }

        [Fact]
        public void NombreYCorreoOcupados()
        {
            Usuario u = Datos.NuevoUsuario();

            Assert.True(UsuarioDAO.ExisteNombreUsuario(u.User));
            Assert.True(UsuarioDAO.ExisteCorreo(u.Correo));
            // Names and mails built with Datos.Unico are not already taken, so these lookups must
            // come back false.
            Assert.False(UsuarioDAO.ExisteNombreUsuario(Datos.Unico("libre")));
            Assert.False(UsuarioDAO.ExisteCorreo(Datos.Unico("libre") + "@correo.test"));
        }

        [Fact]
        public void BuscarPorNombrePorIdYPorNombreOCorreo()
        {
            Usuario u = Datos.NuevoUsuario();

            Usuario porId = UsuarioDAO.UsuarioPorID(u.Id);
            Assert.Equal(u.User, porId.User);
            Assert.Equal("Usuario", porId.Tipo.Name);
            Assert.Equal(u.Id, UsuarioDAO.EncontrarUsuarioNombreCorreo(u.User).Id);
            Assert.Equal(u.Id, UsuarioDAO.EncontrarUsuarioNombreCorreo(u.Correo).Id);
            // A missing name still yields a Usuario object, with User left null, so callers test
            // the field rather than the reference.
            Assert.Null(UsuarioDAO.EncontrarUsuarioNombre(Datos.Unico("nadie")).User);
        }

        [Fact]
        public void SoloElTipo4EsAdministradorDelSitio()
        {
            Usuario u = Datos.NuevoUsuario();
            // EsAdmin is given the stored digest, because u.Pass already holds the hash.
            Assert.False(UsuarioDAO.EsAdmin(u.User, u.Pass));

            // Only type 4 makes EsAdmin true; the type 2 set at registration does not.
            UsuarioDAO.ActualizarTipoUsuario(4, u);

            Assert.True(UsuarioDAO.EsAdmin(u.User, u.Pass));
            Assert.Equal(4, Datos.TipoDe(u));
        }

        [Fact]
        public void ActualizarConYSinContrasena()
        {
            Usuario u = Datos.NuevoUsuario("clave1234");
            string nombre = Datos.Unico("n");

            // The row is found by its old name, and the plain "nueva1234" is hashed on the way in,
            // as the login check below shows.
            UsuarioDAO.ActualizarUsuario(u.User, new Usuario(nombre, nombre + "@correo.test", "nueva1234"));
            Assert.True(UsuarioDAO.ExisteUsuario(new Usuario(nombre, null, UsuarioDAO.ObtenerHash("nueva1234"))));

            string otro = Datos.Unico("n");
            UsuarioDAO.ActualizarUsuarioSinContra(nombre, new Usuario(0, otro, otro + "@correo.test"));
            Usuario leido = UsuarioDAO.EncontrarUsuarioNombre(otro);
            Assert.Equal(otro + "@correo.test", leido.Correo);
            // The update without a password changes name and mail but keeps the digest set by the
            // previous update.
            Assert.Equal(UsuarioDAO.ObtenerHash("nueva1234"), leido.Pass);
        }

        [Fact]
        public void BorrarUsuarioBorraSusBusquedasYSusLocales()
        {
            Usuario u = Datos.NuevoUsuario();
            Local propio = Datos.NuevoLocal(u);
            Local pendiente = Datos.NuevoLocal(u, aprobar: false);
            Local ajeno = Datos.NuevoLocal(Datos.NuevoUsuario());
            // Records a search by u on another user's local, so deletion must reach rows in
            // busqueda that u does not own.
            UsuarioDAO.InsertarBusqueda(ajeno, u);

            UsuarioDAO.BorrarUsuario(u);

            Assert.False(UsuarioDAO.ExisteNombreUsuario(u.User));
            Assert.Equal(0L, Datos.Escalar("SELECT COUNT(*) FROM busqueda WHERE usuario = @p0", u.Id));
            // Both the approved and the unapproved local of u go with the user.
            Assert.Equal(0L, Datos.Escalar("SELECT COUNT(*) FROM local WHERE id IN (@p0, @p1)", propio.Id, pendiente.Id));
            // A local owned by someone else survives, even though u had searched it.
            Assert.Equal(1L, Datos.Escalar("SELECT COUNT(*) FROM local WHERE id = @p0", ajeno.Id));
        }

        [Fact]
        public void ReglasDeCorreoContrasenaYHash()
        {
            Assert.True(UsuarioDAO.CorreoValido("ana@correo.es"));
            Assert.False(UsuarioDAO.CorreoValido("ana@correo"));
            Assert.False(UsuarioDAO.CorreoValido("ana.correo.es"));

            Assert.True(UsuarioDAO.ContrasenaValida("clave1234"));
            Assert.False(UsuarioDAO.ContrasenaValida("abc123"));
            Assert.False(UsuarioDAO.ContrasenaValida("solotexto"));
            Assert.False(UsuarioDAO.ContrasenaValida("123456789"));
            Assert.False(UsuarioDAO.ContrasenaValida("clave-1234"));

            // Pins the exact digest for a fixed input, so any change to ObtenerHash fails here and
            // stops stored passwords from matching.
            Assert.Equal("9f86d081884c7d659a2feaa0c55ad015a3bf4f1b2b0b822cd15d6c15b0f00a08", UsuarioDAO.ObtenerHash("test"));
        }

        [Fact]
        public void CodigosPorCorreo()
        {
            Usuario u = Datos.NuevoUsuario();

            string recuperacion = UsuarioDAO.RecuperarContra(u.User);
            Assert.Equal(6, recuperacion.Length);
            // Each code is six characters and appears in bold in the mail sent to the user's
            // address.
            Assert.Contains("<b>" + recuperacion + "</b>", Datos.Correo(u.Correo));

            string confirmacion = UsuarioDAO.GenerarCodigoConfirmacion(u.Correo);
            Assert.Equal(6, confirmacion.Length);
            Assert.Contains("<b>" + confirmacion + "</b>", Datos.Correo(u.Correo));
        }
    }
}
