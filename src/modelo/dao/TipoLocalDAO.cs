/*
 * Reads every row of the tipo_local table into a list of TipoLocal objects, one per row, in the
 * order the reader returns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using NigthNav.modelo.data;

namespace NigthNav.modelo.dao
{
    public class TipoLocalDAO
    {
        public static List<TipoLocal> selectTipoLocales()
        {
            Conexion conn = new Conexion();

            List<TipoLocal> listaTipoLocal  =new List<TipoLocal>();
            using (MySqlConnection cnn = conn.GetConnection())
            {
                cnn.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = cnn;
                    string query = "select * from tipo_local";
                    cmd.CommandText = query;
                    using (MySqlDataReader mdr = cmd.ExecuteReader())
                    {
                        while (mdr.Read())
                        {
                            // id goes through Convert.ToInt32 and tipo through ToString, so a NULL
                            // tipo becomes an empty string while a NULL id throws.
                            TipoLocal tipoLocal = new TipoLocal(
                                Convert.ToInt32(mdr["id"]),
                                mdr["tipo"].ToString());

                            listaTipoLocal.Add(tipoLocal);
                        }
                    }
                }
            }
            // An empty table yields an empty list, never null.
            return listaTipoLocal;
        }
    }
}
