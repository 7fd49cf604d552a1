/*
 * Assembles a MySQL connection string from fixed database, user and password values plus the
 * server and port stored under the servidorBD and puertoBD settings, and returns the connection
 * unopened.
 */
using MySql.Data.MySqlClient;

using System.Windows.Forms;

namespace NigthNav.modelo.dao
{
    public class Conexion
    {
        MySqlConnection connection;

        public Conexion()
        {
            connection = new MySqlConnection();
            string baseDeDatos = "DB_NAME";
            string servidor = System.Configuration.ConfigurationManager.AppSettings["servidorBD"];
            string usuario = "DB_USER";
            string password = "DB_PASSWORD";
            string puerto = System.Configuration.ConfigurationManager.AppSettings["puertoBD"];

            string conexionDB = "server=" + servidor + ";port=" + puerto + ";user id=" + usuario + ";password=" + password + ";database=" + baseDeDatos + ";";
            connection.ConnectionString = conexionDB;
            
        }

        /// <summary>
        /// Returns the same unopened instance on every call; callers open it and dispose it.
        /// </summary>
        public MySqlConnection GetConnection()
        {
            return this.connection;
        }
    }
}
