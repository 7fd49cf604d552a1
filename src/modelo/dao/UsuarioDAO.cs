/*
 * Reads and writes user accounts in a MySQL database: existence checks, lookups by name, email or
 * id, updates, registration, deletion, search history with ratings, and emailed one-time codes.
 * Every public method builds a new Conexion, opens its own connection, runs one or two
 * parameterized statements and disposes it, so no state is kept between calls and no two methods
 * share a transaction. ActualizarUsuario and InsertarUsuario store passwords through ObtenerHash,
 * so checks that compare contrasena need the same hex digest. Deleting a user runs in a fixed
 * order, searches then locals then the user row, and rating a local hands off to LocalDAO
 * afterward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using NigthNav.modelo.data;
using NigthNav.modelo.serviciosCorreo;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace NigthNav.modelo.dao
{
    public class UsuarioDAO
    {
        /// <summary>
        /// VALIDAR USUARIO
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static bool ExisteUsuario(Usuario u)
        {
            bool existe;
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    // BINARY makes the password comparison byte for byte and case-sensitive, while
                    // nombre follows the column's collation; because stored passwords are
                    // ObtenerHash output, u.Pass must already be that 64-character lowercase hex
                    // digest to match.
                    string query = "SELECT * FROM usuario WHERE nombre = @nombre AND BINARY contrasena = @contrasena";
                    cmd.Connection = cnn;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@nombre", u.User);
                    cmd.Parameters.AddWithValue("@contrasena", u.Pass);
                    using (MySqlDataReader mdr = cmd.ExecuteReader())
                    {
                        
                        // HasRows is true for one or more matching rows, so duplicates still give
                        // a single yes; no row is actually read.
                        if (mdr.HasRows)
                        {
                            existe = true;
                        }
                        else
                            existe = false;

                    }
                }
            }
            return existe;
        }

        /// <summary>
        /// MIRAR QUE NO EXISTA EL USUARIO
        /// </summary>
        /// <param name="nombre"></param>
        /// <returns></returns>
        public static bool ExisteNombreUsuario(string nombre)
        {
            bool existe;
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    // Returns true when at least one row has this nombre; the comparison follows
                    // the column's collation, which decides whether names differing only in case
                    // count as equal.
                    string query = "SELECT * FROM usuario WHERE nombre = @nombre";
                    cmd.Connection = cnn;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@nombre", nombre);
                    MySqlDataReader mdr = cmd.ExecuteReader();
                    if (mdr.HasRows)
                    {
                        existe = true;
                    }
                    else
                        existe = false;

                }
            }
            return existe;
        }

        /// <summary>
        /// MIRAR QUE NO EXISTA EL CORREO
        /// </summary>
        /// <param name="correo"></param>
        /// <returns></returns>
        public static bool ExisteCorreo(string correo)
        {
            bool existe;
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    // Same test as ExisteNombreUsuario, applied to the correo column instead.
                    string query = "SELECT * FROM usuario WHERE correo = @correo";
                    cmd.Connection = cnn;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@correo", correo);
                    MySqlDataReader mdr = cmd.ExecuteReader();
                    if (mdr.HasRows)
                    {
                        existe = true;
                    }
                    else
                        existe = false;

                }
            }
            return existe;
        }

        /// <summary>
        /// ENCONTRAR USUARIO POR NOMBRE
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Usuario EncontrarUsuarioNombre(string name)
        {
            // Starts as an empty Usuario, and that is what comes back when no row matches, so
            // callers must inspect its fields rather than test for null.
            Usuario user = new Usuario();
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    // The inner JOIN means a user whose tipo_usuario has no matching row in
                    // tipo_usuario is not found at all; t.id and t.nombre are aliased so they
                    // don't collide with u.id and u.nombre in the reader.
                    string query = "SELECT u.id, u.nombre, u.correo, u.contrasena, t.id AS tipo_id, t.nombre AS tipo_nombre " +
                                "FROM usuario u " +
                                "JOIN tipo_usuario t ON u.tipo_usuario = t.id " +
                                "WHERE u.nombre = @name;";

                    cmd.Connection = cnn;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@name", name);

                    using (MySqlDataReader mdr = cmd.ExecuteReader())
                    {
                        // Only the first row is read; any further matches are ignored.
                        if (mdr.Read())
                        {
                            // Obtener los datos de la consulta
                            int id = Convert.ToInt32(mdr["id"]);
                            string nombre = mdr["nombre"].ToString();
                            string correo = mdr["correo"].ToString();
                            string contrasena = mdr["contrasena"].ToString();
                            int tipoId = Convert.ToInt32(mdr["tipo_id"]);
                            string tipoNombre = mdr["tipo_nombre"].ToString();

                            TipoUsuario tipoUser = new TipoUsuario(tipoId, tipoNombre);
                            user = new Usuario(id, nombre, correo, contrasena, tipoUser);

                        }
                        
                    }
                }

            }
            return user;
        }

        /// <summary>
        /// ENCONTRAR USUARIO POR ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Usuario UsuarioPorID(int id)
        {
            // An empty Usuario is returned when no row has this id.
            Usuario user = new Usuario();
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    string query = "SELECT u.id, u.nombre, u.correo, u.contrasena, t.id AS tipo_id, t.nombre AS tipo_nombre " +
                                "FROM usuario u " +
                                "JOIN tipo_usuario t ON u.tipo_usuario = t.id " +
                                "WHERE u.id LIKE @id;";

                    cmd.Connection = cnn;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@id", id);

                    using (MySqlDataReader mdr = cmd.ExecuteReader())
                    {
                        if (mdr.Read())
                        {
                            // Obtener los datos de la consulta
                            string nombre = mdr["nombre"].ToString();
                            string correo = mdr["correo"].ToString();
                            string contrasena = mdr["contrasena"].ToString();
                            int tipoId = Convert.ToInt32(mdr["tipo_id"]);
                            string tipoNombre = mdr["tipo_nombre"].ToString();

                            TipoUsuario tipoUser = new TipoUsuario(tipoId, tipoNombre);
                            // The id comes from the argument rather than from the row, so the
                            // returned object carries exactly the value passed in.
                            user = new Usuario(id, nombre, correo, contrasena, tipoUser);

                        }

                    }
                }

            }
            return user;
        }

        /// <summary>
        /// VALIDAR SI ES ADMIN
        /// </summary>
        /// <param name="nombre"></param>
        /// <param name="contra"></param>
        /// <returns></returns>
        public static bool EsAdmin(string nombre, string contra)
        {
            // Starts false, so both a missing row and a row whose tipo_usuario is anything other
            // than 4 give false.
            bool esAdmin = false;
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    // contra must be in the same form as the stored contrasena, the ObtenerHash
                    // digest written by InsertarUsuario and ActualizarUsuario.
                    string query = "SELECT tipo_usuario FROM usuario WHERE nombre = @nombre AND contrasena = @contra";
                    cmd.Connection = cnn;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@nombre", nombre);
                    cmd.Parameters.AddWithValue("@contra", contra);
                    using (MySqlDataReader mdr = cmd.ExecuteReader())
                    {
                        // Only the first matching row decides the result.
                        if (mdr.Read())
                        {
                            int tipoUser = Convert.ToInt32(mdr["tipo_usuario"]);
                            if (tipoUser == 4) {
                                esAdmin = true;
                            }
                        }
                    }
                }
            }
            return esAdmin;
        }

        public static Usuario EncontrarUsuarioNombreCorreo(string nombreUsuario)
        {
            // An empty Usuario is returned when neither column matches.
            Usuario user = new Usuario();
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    // The same @name value is tested against both nombre and correo, so the input
                    // may be either; if it equals one user's name and another user's email,
                    // whichever row the server returns first is used.
                    string query = "SELECT u.id, u.nombre, u.correo, u.contrasena, t.id AS tipo_id, t.nombre AS tipo_nombre " +
                                "FROM usuario u " +
                                "JOIN tipo_usuario t ON u.tipo_usuario = t.id " +
                                "WHERE u.nombre = @name OR u.correo = @name;";

                    cmd.Connection = cnn;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@name", nombreUsuario);

                    using (MySqlDataReader mdr = cmd.ExecuteReader())
                    {
                        if (mdr.Read())
                        {
                            // Obtener los datos de la consulta
                            int id = Convert.ToInt32(mdr["id"]);
                            string nombre = mdr["nombre"].ToString();
                            string correo = mdr["correo"].ToString();
                            string contrasena = mdr["contrasena"].ToString();
                            int tipoId = Convert.ToInt32(mdr["tipo_id"]);
                            string tipoNombre = mdr["tipo_nombre"].ToString();

                            TipoUsuario tipoUser = new TipoUsuario(tipoId, tipoNombre);
                            user = new Usuario(id, nombre, correo, contrasena, tipoUser);

                        }

                    }
                }

            }
            return user;
        }

        /// <summary>
        /// ACTUALIZAR USUARIO
        /// </summary>
        /// <param name="usuarioActualizar"></param>
        /// <param name="usuario"></param>
        public static void ActualizarUsuario(string usuarioActualizar, Usuario usuario)
        {
            Conexion conn = new Conexion();

            // Pass is overwritten with its hash before it is bound, so it must hold the plain
            // password on entry; an already hashed value would be hashed again and stored that
            // way.
            usuario.Pass = ObtenerHash(usuario.Pass);

            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = cnn;
                    // Rows are chosen by the old name in usuarioActualizar, so usuario.User may
                    // carry a new name; if no row has the old name, ExecuteNonQuery simply affects
                    // zero rows and no error is raised.
                    string query = "UPDATE usuario SET nombre = @nombre, correo = @correo, " +
                        "contrasena = @contrasena WHERE nombre = @usuarioActualizar";
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@nombre", usuario.User);
                    cmd.Parameters.AddWithValue("@correo", usuario.Correo);
                    cmd.Parameters.AddWithValue("@contrasena", usuario.Pass);
                    cmd.Parameters.AddWithValue("@usuarioActualizar", usuarioActualizar);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// ACTUALIZAR USUARIO SIN CONTRA
        /// </summary>
        /// <param name="usuarioActualizar"></param>
        /// <param name="usuario"></param>
        public static void ActualizarUsuarioSinContra(string usuarioActualizar, Usuario usuario)
        {
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = cnn;
                    // Same match-by-old-name rule as ActualizarUsuario, but contrasena is left
                    // exactly as stored and usuario.Pass is neither read nor changed.
                    string query = "UPDATE usuario SET nombre = @nombre, correo = @correo " +
                        "WHERE nombre = @usuarioActualizar";
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@nombre", usuario.User);
                    cmd.Parameters.AddWithValue("@correo", usuario.Correo);
                    cmd.Parameters.AddWithValue("@usuarioActualizar", usuarioActualizar);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// ACTUALIZAR TIPO DE USUARIO
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="u"></param>
        public static void ActualizarTipoUsuario(int tipo, Usuario u)
        {
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = cnn;
                    // Only u.Id is read from the Usuario; tipo is written as given, with no check
                    // in this method that such a type exists.
                    string query = "UPDATE usuario SET tipo_usuario = @tipo WHERE id = @id";
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@tipo", tipo);
                    cmd.Parameters.AddWithValue("@id", u.Id);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// REGISTRAR USUARIO
        /// </summary>
        /// <param name="u"></param>
        public static void InsertarUsuario(Usuario u)
        {
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = cnn;
                    // The plain u.Pass is hashed here, so callers pass the password as typed.
                    string passhashed = ObtenerHash(u.Pass);
                    // Every new account gets tipo_usuario 2 from the query itself, whatever type u
                    // carries.
                    string query = "INSERT INTO usuario (nombre, correo, contrasena, tipo_usuario) VALUES (@nombre, @correo, @contrasena, 2)";
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@nombre", u.User);
                    cmd.Parameters.AddWithValue("@correo", u.Correo);
                    cmd.Parameters.AddWithValue("@contrasena", passhashed);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// BORRAR UN USUARIO
        /// </summary>
        /// <param name="usuario"></param>
        public static void BorrarUsuario(Usuario usuario)
        {

            // Order matters: search rows are removed first, then the user's locals through
            // LocalDAO, and only then the usuario row; each step opens its own connection with no
            // shared transaction, so a failure partway leaves the earlier deletions in place.
            BorrarBusquedas(usuario);

            LocalDAO.BorrarLocalesUsuario(usuario);

            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = cnn;
                    // The final delete matches by nombre while BorrarBusquedas matched by Id, so
                    // usuario must carry both values correctly.
                    string query = "DELETE FROM usuario WHERE nombre = @nombre";
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@nombre", usuario.User);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// BORRAR BUSQUEDAS DE UN USUARIO
        /// </summary>
        /// <param name="usuario"></param>
        private static void BorrarBusquedas(Usuario usuario)
        {
            Conexion conn = new Conexion();

            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = cnn;
                    string query = "DELETE FROM busqueda WHERE usuario LIKE @usuario";
                    cmd.CommandText = query;
                    // Removes every busqueda row for this user; the Id is sent as decimal text,
                    // e.g. 12 becomes "12".
                    cmd.Parameters.AddWithValue("@usuario", usuario.Id.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// INSERTAR UNA BUSQUEDA DE LOCAL A USUARIO
        /// </summary>
        /// <param name="l"></param>
        /// <param name="u"></param>
        public static void InsertarBusqueda(Local l, Usuario u)
        {
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = cnn;
                    // Counts existing rows for this user and local to choose between refreshing
                    // the date and inserting a new row, so repeated searches of one local by one
                    // user update a single row.
                    string query = "SELECT COUNT(*) FROM busqueda WHERE usuario = @usuario AND local = @local";
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@usuario", u.Id);
                    cmd.Parameters.AddWithValue("@local", l.Id);
                
                    int count = Convert.ToInt32(cmd.ExecuteScalar());

                
                    if (count > 0)
                    {
                        // The command object is reused: @usuario and @local stay bound from the
                        // count, so only @fecha has to be added before the second statement runs.
                        query = "UPDATE busqueda SET fecha = @fecha WHERE usuario = @usuario AND local = @local";
                        cmd.CommandText = query;
                        cmd.Parameters.AddWithValue("@fecha", DateTime.Now);
                    }
                    else
                    {
                        query = "INSERT INTO busqueda (usuario, local, fecha) VALUES (@usuario, @local, @fecha)";
                        cmd.CommandText = query;
                        // DateTime.Now is the local machine time, not UTC, in both branches.
                        cmd.Parameters.AddWithValue("@fecha", DateTime.Now);
                    }

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// DAR REPUTACION DE UN LOCAL (NOTA)
        /// </summary>
        /// <param name="l"></param>
        /// <param name="u"></param>
        /// <param name="rep"></param>
        public static void DarReputacionLocal(Local l, Usuario u, int rep)
        {
            Conexion conn = new Conexion();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = cnn;
                    // If the user has no busqueda row for this local the update touches nothing
                    // and raises no error; both ids are sent as decimal text.
                    string query = "UPDATE busqueda SET reputacion = @rep WHERE usuario LIKE @usuario AND local LIKE @local";
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@rep", rep);
                    cmd.Parameters.AddWithValue("@usuario", u.Id.ToString());
                    cmd.Parameters.AddWithValue("@local", l.Id.ToString());
                    cmd.ExecuteNonQuery();
                
                }
            }
            // Runs after the update's connection is disposed, whether or not a row actually
            // changed.
            LocalDAO.TriggerPuntuacionLocal(l);
        }

        /// <summary>
        /// MIRA QUE SEA UN CORREO:
        /// VALIDA QUE TENGA @ Y .
        /// </summary>
        /// <param name="correo"></param>
        /// <returns></returns>
        public static bool CorreoValido(string correo)
        {
            bool esCorreo = false;

            if (correo.Contains("@") && correo.Contains(".")) {
                esCorreo = true;
            }
            return esCorreo;
        }

        /// <summary>
        /// RECUPERAR CONTRASENA
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static string RecuperarContra(string user)
        {
            // The code is generated before the lookup and returned whether or not a user matched,
            // so a returned code does not mean a mail went out; nothing here stores it, so the
            // caller must keep it to compare later.
            string codigoRecuperacion = generarCodigoAleatorio();

            Conexion conn = new Conexion();

            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {

                    cmd.Connection = cnn;
                    // Accepts either a user name or an email, as EncontrarUsuarioNombreCorreo
                    // does, and uses only the first matching row.
                    string query = "SELECT * FROM usuario WHERE nombre = @user OR correo = @user";
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@user", user);
                    MySqlDataReader mdr = cmd.ExecuteReader();

                    if (mdr.Read())
                    {

                        // Columns are read by position 1 to 3 of SELECT *, so this depends on the
                        // table's column order; a NULL in any of them makes GetString throw.
                        Usuario u = new Usuario((mdr.GetString(1)), (mdr.GetString(2)), (mdr.GetString(3)));

                        SoporteSistemaMail soporte = new SoporteSistemaMail();

                        // The body is HTML built by concatenation, and the mail goes to the single
                        // address read from the matched row.
                        soporte.sendMail("SYSTEM: Recuperación de contraseña", "Hola, " + u.User + ".<br>Has solicitado un código para tu " +
                            "contraseña.<br>Tu código de recuperación es: <b>" + codigoRecuperacion + "</b>.", new List<string> { u.Correo });

                    }
                }
            }
            return codigoRecuperacion;
        }

        /// <summary>
        /// INTRODUCIR CODIGO CON MAIL
        /// </summary>
        /// <param name="correo"></param>
        /// <returns></returns>
        public static string GenerarCodigoConfirmacion(string correo)
        {
            // Generar el código de confirmación
            string codigoConfirmacion = generarCodigoAleatorio();

            // Enviar el código por correo electrónico a la dirección correspondiente
            SoporteSistemaMail soporte = new SoporteSistemaMail();

            // Sends to whatever address is given without looking it up in usuario or storing the
            // code; the caller must keep the returned value to compare with what the user enters.
            soporte.sendMail("SYSTEM: Confirmación de cuenta", "Hola, <br>Has solicitado un código para confirmar tu " +
                "cuenta.<br>Tu código de confirmación es: <b>" + codigoConfirmacion + "</b>", new List<string> { correo });

            // Devolver el código de confirmación generado
            return codigoConfirmacion;
        }

        /// <summary>
        /// CODIGO PARA ENVIARLO POR MAIL
        /// </summary>
        /// <returns></returns>
        private static string generarCodigoAleatorio()
        {
            // Six characters drawn from a 62-symbol alphabet of lowercase letters, uppercase
            // letters and digits.
            const int length = 6;
            const string caracteres = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            StringBuilder resultado = new StringBuilder();

            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[1];
                // limite is the largest multiple of 62 not above 256: 256 % 62 = 8, so limite =
                // 248. Bytes 0 to 247 map onto each symbol exactly four times, giving a uniform
                // pick; bytes 248 to 255 are discarded so that the first eight symbols are not
                // favoured.
                int limite = 256 - (256 % caracteres.Length);
                // The loop keeps drawing single random bytes until six have been accepted; each
                // rejected byte, 8 in every 256 values, simply costs one extra draw.
                while (resultado.Length < length)
                {
                    random.GetBytes(buffer);
                    // Example: byte 70 gives 70 % 62 = 8, which is 'i'; byte 250 is not below 248
                    // and is skipped.
                    if (buffer[0] < limite)
                        resultado.Append(caracteres[buffer[0] % caracteres.Length]);
                }
            }

            return resultado.ToString();
        }

        /// <summary>
        /// PARA OBTENER UN HASH SHA256
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ObtenerHash(string input)
        {
            // A null input throws from Encoding.GetBytes; an empty string still hashes to a fixed
            // 64-character value.
            using (SHA256 sha256 = SHA256.Create())
            {
                // Convertir la cadena en un array de bytes
                byte[] textBytes = Encoding.UTF8.GetBytes(input);

                // Calcular el hash del array de bytes
                byte[] hashBytes = sha256.ComputeHash(textBytes);

                // Convertir el array de bytes del hash en una cadena hexadecimal
                StringBuilder hashString = new StringBuilder();
                foreach (byte b in hashBytes)
                {
                    // x2 writes each of the 32 digest bytes as two lowercase hex digits with a
                    // leading zero, e.g. 10 becomes "0a", so the result is always 64 characters
                    // long and matches the stored form only if case is kept.
                    hashString.Append(b.ToString("x2"));
                }

                return hashString.ToString();
            }
        }

        /// <summary>
        /// Accepts only ASCII letters and digits, at least seven characters long, with at least one
        /// letter and one digit: "abc1234" passes, "abc123" fails on length and "abcdefg" on the
        /// missing digit.
        /// </summary>
        public static bool ContrasenaValida(string pass)
        {

            bool letra = false;
            bool numero = false;

            // The loop only sets the two flags and stops once both are set; Char.IsLetter also
            // accepts non-ASCII letters, but the regex below rejects those anyway. A null pass
            // throws here.
            foreach (char caracter in pass)
            {
                if (Char.IsLetter(caracter))
                    letra = true;
                else if (Char.IsNumber(caracter))
                    numero = true;

                if (letra && numero)
                    break;
            }

            // The anchored pattern with + rejects the empty string and any space, symbol or
            // accented character.
            Regex regex = new Regex("^[a-zA-Z0-9]+$");

            // pass.Length > 6 means seven or more characters; all four conditions must hold for
            // true.
            if (regex.IsMatch(pass) && pass.Length > 6 && letra && numero)
                return true;
            else
                return false;
        }

    }
}
