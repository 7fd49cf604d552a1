/*
 * Creates users and venues through the program's own DAOs with unique names, reads single values
 * straight from the database, and finds the newest mail sent to an address in a folder of mail
 * files, decoding base64 bodies. The assembly attribute turns off parallel test runs, so no two
 * tests use the database or the mail folder at the same time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using MySql.Data.MySqlClient;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NigthNav.Tests
{
    /// <summary>
    /// Test data made through the program's own DAOs, and reads of the database and of the mail
    /// stand-in's folder to check the results.
    /// </summary>
    static class Datos
    {
        public const string CarpetaCorreo = "/tmp/nigthnav/correo/new";

        public static string Unico(string prefijo)
        {
            // The N format gives 32 hex digits without hyphens and the first 10 are kept, so "u"
            // becomes u followed by 10 hex digits.
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static Usuario NuevoUsuario(string contrasena = "clave1234")
        {
            string nombre = Unico("u");
            UsuarioDAO.InsertarUsuario(new Usuario(nombre, nombre + "@correo.test", contrasena));
            // Read back by name to get the Id the database gave the new row.
            return UsuarioDAO.EncontrarUsuarioNombre(nombre);
        }

        /// <summary>A venue request of the owner, read back from the pending list; approved on demand.</summary>
        public static Local NuevoLocal(Usuario admin, bool aprobar = true, string ubi = "Calle Mayor 5", int estilo = 1, int tipo = 1)
        {
            string nombre = Unico("Local ");
            LocalDAO.InsertarLocal(new Local(0, nombre, ubi, 100, 10, new EstiloMusica(estilo, ""), new TipoLocal(tipo, ""), admin, "local.test"));
            // Single throws unless exactly one pending venue has the unique name.
            Local l = LocalDAO.SelectLocalesSinAprobar().Single(x => x.Nombre == nombre);
            if (aprobar) LocalDAO.AceptarLocal(l);
            return l;
        }

        public static object Escalar(string sql, params object[] valores)
        {
            using (MySqlConnection cnn = new Conexion().GetConnection())
            {
                cnn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, cnn);
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                return cmd.ExecuteScalar();
            }
        }

        public static int TipoDe(Usuario u)
        {
            return Convert.ToInt32(Escalar("SELECT tipo_usuario FROM usuario WHERE id = @p0", u.Id));
        }

        /// <summary>The decoded text of the newest mail to the address.</summary>
        public static string Correo(string destinatario)
        {
            // Polls up to 50 times, 100 ms apart, giving the mail about 5 seconds to appear before
            // throwing.
            for (int i = 0; i < 50; i++)
            {
                string texto = Directory.GetFiles(CarpetaCorreo).Select(f => new FileInfo(f)).OrderByDescending(f => f.LastWriteTimeUtc)
                    .Select(f => Decodificar(File.ReadAllText(f.FullName))).FirstOrDefault(t => t.Contains("To: " + destinatario));
                if (texto != null) return texto;
                Thread.Sleep(100);
            }
            throw new Exception("No mail reached " + destinatario);
        }

        static string Decodificar(string mensaje)
        {
            int cuerpo = mensaje.IndexOf("\n\n");
            if (cuerpo < 0 || !mensaje.Contains("Content-Transfer-Encoding: base64")) return mensaje;
            // The body starts at the first blank line. Its line breaks are dropped so the base64
            // decodes as one string.
            string base64 = string.Concat(mensaje.Substring(cuerpo).Where(c => !char.IsWhiteSpace(c)));
            return mensaje.Substring(0, cuerpo) + Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }

        /// <summary>A PNG image of one colour, as Image.FromFile gives it.</summary>
        public static Image Imagen(Color color)
        {
            Bitmap b = new Bitmap(4, 4);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(color);
            MemoryStream ms = new MemoryStream();
            b.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            // Loaded back from the PNG stream, so the image's RawFormat is PNG, as it would be for
            // a file.
            return Image.FromStream(ms);
        }
    }
}
