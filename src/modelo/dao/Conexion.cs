using MySql.Data.MySqlClient;

using System.Windows.Forms;

namespace NigthNav.modelo.dao
{
    /// <summary>
    /// Each instance wraps one unopened connection, which callers open and dispose themselves.
    /// </summary>
    public class Conexion
    {
        MySqlConnection connection;

        public Conexion()
        {
            connection = new MySqlConnection();
            string baseDeDatos = "DB_NAME";
            string servidor = "db-host.example";
            string usuario = "DB_USER";
            string password = "DB_PASSWORD";
            string puerto = "3306";

            // Built with MySQL keys server, port, user id, password and database, all separated by
            // semicolons.
            string conexionDB = "server=" + servidor + ";port=" + puerto + ";user id=" + usuario + ";password=" + password + ";database=" + baseDeDatos + ";";
            connection.ConnectionString = conexionDB;
            
        }

        public MySqlConnection GetConnection()
        {
            return this.connection;
        }
    }
}
