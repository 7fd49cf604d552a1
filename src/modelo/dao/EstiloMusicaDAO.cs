/*
 * Loads every estilo_musica row into a list of EstiloMusica built from the id and nombre columns.
 * It opens a new connection for the call, closes it through the using blocks, and lets database
 * errors reach the caller.
 */
using MySql.Data.MySqlClient;
using NigthNav.modelo.data;
using System;
using System.Collections.Generic;

using System.Linq;

namespace NigthNav.modelo.dao
{
    public class EstiloMusicaDAO
    {
        public static List<EstiloMusica> selectEstiloMusica()
        {
            Conexion c = new Conexion();
            List<EstiloMusica> listaEstiloMusica = new List<EstiloMusica>();
            using (MySqlConnection connection = c.GetConnection())
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = connection;
                    string sql = "select * from estilo_musica";

                    command.CommandText = sql;
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A DBNull id makes Convert.ToInt32 throw, while a DBNull nombre
                            // becomes an empty string.
                            EstiloMusica estiloMusica = new EstiloMusica(Convert.ToInt32(reader["id"]), reader["nombre"].ToString());
                            listaEstiloMusica.Add(estiloMusica);
                        }
                    }

                }
            }
            // An empty table yields an empty list, not null.
            return listaEstiloMusica;
        }
    }
}
