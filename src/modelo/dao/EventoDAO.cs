/*
 * Writes, deletes and reads evento rows in MySQL. Each method builds its own Conexion, opens it,
 * runs one command and lets the using blocks close the connection, passing any database error on
 * to the caller. The three readers join every event to its local, the local's estilo_musica and
 * its tipo_local. They map each row into an Evento that carries a fully built Local, including the
 * local's picture when one is stored. They differ only in the date filter, an optional local
 * filter and the sort order, so a change to the selected columns or the mapping has to be made in
 * all three.
 */
using MySql.Data.MySqlClient;
using NigthNav.modelo.data;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;

namespace NigthNav.modelo.dao
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and only code in the same assembly
    /// can call these static methods.
    /// </summary>
    class EventoDAO
    {
        /// <summary>
        /// Insertar un evento en la base de datos
        /// </summary>
        /// <param name="e">Evento</param>
        public static void InsertarEvento(Evento e)
        {
            Conexion c = new Conexion();

            // Disposing the connection at the end of the using closes it even when ExecuteNonQuery
            // throws.
            using (MySqlConnection connection = c.GetConnection())
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = connection;
                    // The id column is not listed, so its value comes from the table's own default
                    // for it, and e is not updated with the new id.
                    string sql = "INSERT INTO evento (nombre, precio, fecha, hora, local) VALUES " +
                        "(@nombre, @precio, @fecha, @hora, @local)";

                    command.CommandText = sql;
                    // AddWithValue takes the parameter type from each .NET value, so the types of
                    // Nombre, Precio, Fecha and Hora decide how MySQL receives them.
                    command.Parameters.AddWithValue("@nombre", e.Nombre);
                    command.Parameters.AddWithValue("@precio", e.Precio);
                    command.Parameters.AddWithValue("@fecha", e.Fecha);
                    command.Parameters.AddWithValue("@hora", e.Hora);
                    // Only the local's id is stored. LocalEvento must be set, or this line throws
                    // NullReferenceException before anything reaches the database.
                    command.Parameters.AddWithValue("@local", e.LocalEvento.Id);
                    command.ExecuteNonQuery();
                }
            }
        }

        // Borar eventos de un local
        public static void BorrarEventosLocal(Local l)
        {
            Conexion c = new Conexion();
            using (MySqlConnection connection = c.GetConnection())
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = connection;
                    // Removes every event of the local whose id is l.Id, past and future alike. A
                    // local with no events simply affects zero rows.
                    string sql = "delete from evento where local=@local";
                    command.CommandText = sql;
                    command.Parameters.AddWithValue("@local", l.Id);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Obtener la lista de eventos a partir de hoy
        /// </summary>
        /// <returns>Lista de tipo Evento</returns>
        public static List<Evento> SelectEventos()
        {
            // Rows are added in the order the query returns them. An empty result gives an empty
            // list, never null.
            List<Evento> eventos = new List<Evento>();
            Conexion c = new Conexion();

            using (MySqlConnection connection = c.GetConnection())
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = connection;
                    // The comma joins with equality conditions act as inner joins, so an event
                    // whose local, music style or local type row is missing does not appear.
                    // CURDATE uses the database server's date and keeps today's events. Sorting by
                    // fecha first puts the nearest date on top, and events on the same day follow
                    // in falling reputacion.
                    string sql = "SELECT " +
                        "e.id," +
                        "e.nombre," +
                        "e.precio," +
                        "e.fecha," +
                        "e.hora," +
                        "l.id AS 'id_local'," +
                        "l.nombre AS 'nombre_local'," +
                        "l.ubi," +
                        "l.aforo," +
                        "l.precio AS 'precio_local'," +
                        "l.reputacion," +
                        "l.enlace," +
                        "l.administrador," +
                        "l.imagen," +
                        "m.id AS 'id_estilo_musica'," +
                        "m.nombre AS 'nombre_estilo_musica'," +
                        "t.id AS 'id_tipo_local'," +
                        "t.tipo AS 'nombre_tipo_local' " +
                        "FROM evento e," +
                        "local l," +
                        "estilo_musica m," +
                        "tipo_local t " +
                        "WHERE e.local = l.id " +
                        "AND l.estilo_musica = m.id " +
                        "AND l.tipo_local = t.id " +
                        "AND fecha >= CURDATE() " +
                        "ORDER BY fecha, l.reputacion DESC";

                    command.CommandText = sql;

                    // The nested using blocks dispose reader, command and connection in that
                    // reverse order.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Columns are read by name, which is why the query aliases the local's
                            // id, nombre and precio: the event has columns of the same names.
                            // fecha and hora reach Evento as the ToString text of whatever value
                            // the reader returns for them. The administrador column gives only an
                            // id, so the Usuario is built from that id alone. A DBNull in any
                            // numeric column makes Convert throw InvalidCastException and ends the
                            // whole read, while a DBNull in a text column becomes an empty string.
                            Evento evento = new Evento(
                                Convert.ToInt32(reader["id"]),
                                reader["nombre"].ToString(),
                                Convert.ToDouble(reader["precio"]),
                                reader["fecha"].ToString(),
                                reader["hora"].ToString(),
                                new Local(
                                    Convert.ToInt32(reader["id_local"]),
                                    reader["nombre_local"].ToString(),
                                    reader["ubi"].ToString(),
                                    Convert.ToInt32(reader["aforo"]),
                                    Convert.ToDouble(reader["precio_local"]),
                                    Convert.ToInt32(reader["reputacion"]),
                                    new EstiloMusica(Convert.ToInt32(reader["id_estilo_musica"]),
                                        reader["nombre_estilo_musica"].ToString()),
                                    new TipoLocal(Convert.ToInt32(reader["id_tipo_local"]),
                                        reader["nombre_tipo_local"].ToString()),
                                    new Usuario(Convert.ToInt32(reader["administrador"])),
                                    reader["enlace"].ToString()
                                ));
                            // The image is decoded only when the column is not DBNull; otherwise
                            // Imagen keeps whatever the Local constructor gave it.
                            if (reader["imagen"] != System.DBNull.Value)
                                evento.LocalEvento.Imagen = Metodos.CrearImagen((byte[])reader["imagen"]);

                            eventos.Add(evento);
                        }
                    }
                }
            }
            return eventos;
        }

        /// <summary>
        /// Returns events whose fecha lies between fechaInicio and fechaFin, with both ends
        /// included, since that is how BETWEEN works. The strings go to MySQL as parameters and are
        /// compared against fecha there, so they must be in a form MySQL can compare with that
        /// column. If fechaInicio is later than fechaFin, no row matches.
        /// </summary>
        public static List<Evento> SelectEventosFecha(string fechaInicio, string fechaFin)
        {
            List<Evento> eventos = new List<Evento>();
            Conexion c = new Conexion();

            using (MySqlConnection connection = c.GetConnection())
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = connection;
                    // Same joins and columns as SelectEventos, but without the CURDATE limit, so
                    // past events inside the range are returned too. The order is reversed here:
                    // highest reputacion first, and the date only breaks ties between events of
                    // equally rated locals.
                    string sql = "SELECT " +
                        "e.id," +
                        "e.nombre," +
                        "e.precio," +
                        "e.fecha," +
                        "e.hora," +
                        "l.id AS 'id_local'," +
                        "l.nombre AS 'nombre_local'," +
                        "l.ubi," +
                        "l.aforo," +
                        "l.precio AS 'precio_local'," +
                        "l.reputacion," +
                        "l.enlace," +
                        "l.administrador," +
                        "l.imagen," +
                        "m.id AS 'id_estilo_musica'," +
                        "m.nombre AS 'nombre_estilo_musica'," +
                        "t.id AS 'id_tipo_local'," +
                        "t.tipo AS 'nombre_tipo_local' " +
                        "FROM evento e," +
                        "local l," +
                        "estilo_musica m," +
                        "tipo_local t " +
                        "WHERE e.local = l.id " +
                        "AND l.estilo_musica = m.id " +
                        "AND l.tipo_local = t.id " +
                        "AND fecha BETWEEN @fechaInicio AND @fechaFin " +
                        "ORDER BY l.reputacion DESC, fecha;";


                    command.CommandText = sql;
                    command.Parameters.AddWithValue("@fechaInicio", fechaInicio);
                    command.Parameters.AddWithValue("@fechaFin", fechaFin);

                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // This mapping is identical to SelectEventos, so a change to one copy
                            // needs the same change in the others.
                            Evento evento = new Evento(
                                Convert.ToInt32(reader["id"]),
                                reader["nombre"].ToString(),
                                Convert.ToDouble(reader["precio"]),
                                reader["fecha"].ToString(),
                                reader["hora"].ToString(),
                                new Local(
                                    Convert.ToInt32(reader["id_local"]),
                                    reader["nombre_local"].ToString(),
                                    reader["ubi"].ToString(),
                                    Convert.ToInt32(reader["aforo"]),
                                    Convert.ToDouble(reader["precio_local"]),
                                    Convert.ToInt32(reader["reputacion"]),
                                    new EstiloMusica(Convert.ToInt32(reader["id_estilo_musica"]),
                                        reader["nombre_estilo_musica"].ToString()),
                                    new TipoLocal(Convert.ToInt32(reader["id_tipo_local"]),
                                        reader["nombre_tipo_local"].ToString()),
                                    new Usuario(Convert.ToInt32(reader["administrador"])),
                                    reader["enlace"].ToString()
                                ));
                            // As in SelectEventos, a stored picture is decoded for every row, so a
                            // local with several events in range has its image decoded once per
                            // event.
                            if (reader["imagen"] != System.DBNull.Value)
                                evento.LocalEvento.Imagen = Metodos.CrearImagen((byte[])reader["imagen"]);

                            eventos.Add(evento);
                        }
                    }
                }
            }
            return eventos;
        }

        // Select eventos de un local a partir de hoy
        public static List<Evento> SelectEventosPorLocalMasHoy(Local l)
        {
            List<Evento> eventosLocal = new List<Evento>();
            Conexion c = new Conexion();
            using (MySqlConnection connection = c.GetConnection())
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = connection;
                    // Narrows the join to the events of l from today on, sorted by reputacion and
                    // then fecha. Every row has the same local, so the reputacion key is equal
                    // throughout and the rows end up in date order.
                    string sql = "SELECT " +
                        "e.id," +
                        "e.nombre," +
                        "e.precio," +
                        "e.fecha," +
                        "e.hora," +
                        "l.id AS 'id_local'," +
                        "l.nombre AS 'nombre_local'," +
                        "l.ubi," +
                        "l.aforo," +
                        "l.precio AS 'precio_local'," +
                        "l.reputacion," +
                        "l.enlace," +
                        "l.administrador," +
                        "l.imagen," +
                        "m.id AS 'id_estilo_musica'," +
                        "m.nombre AS 'nombre_estilo_musica'," +
                        "t.id AS 'id_tipo_local'," +
                        "t.tipo AS 'nombre_tipo_local' " +
                        "FROM evento e," +
                        "local l," +
                        "estilo_musica m," +
                        "tipo_local t " +
                        "WHERE e.local = l.id " +
                        "AND l.estilo_musica = m.id " +
                        "AND l.tipo_local = t.id " +
                        "AND e.local= @local" +
                        " AND fecha >= CURDATE() " +
                        "ORDER BY l.reputacion DESC, fecha";

                    command.CommandText = sql;
                    // Only l.Id is sent. The other fields of l are ignored, and every Local in the
                    // result is rebuilt from the database row.
                    command.Parameters.AddWithValue("@local", l.Id);
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each row builds a new Local, so the returned events hold separate
                            // Local objects for the same local rather than sharing l.
                            Evento evento = new Evento(
                                Convert.ToInt32(reader["id"]),
                                reader["nombre"].ToString(),
                                Convert.ToDouble(reader["precio"]),
                                reader["fecha"].ToString(),
                                reader["hora"].ToString(),
                                new Local(
                                    Convert.ToInt32(reader["id_local"]),
                                    reader["nombre_local"].ToString(),
                                    reader["ubi"].ToString(),
                                    Convert.ToInt32(reader["aforo"]),
                                    Convert.ToDouble(reader["precio_local"]),
                                    Convert.ToInt32(reader["reputacion"]),
                                    new EstiloMusica(Convert.ToInt32(reader["id_estilo_musica"]),
                                        reader["nombre_estilo_musica"].ToString()),
                                    new TipoLocal(Convert.ToInt32(reader["id_tipo_local"]),
                                        reader["nombre_tipo_local"].ToString()),
                                    new Usuario(Convert.ToInt32(reader["administrador"])),
                                    reader["enlace"].ToString()
                                ));
                            if (reader["imagen"] != System.DBNull.Value)
                                evento.LocalEvento.Imagen = Metodos.CrearImagen((byte[])reader["imagen"]);

                            eventosLocal.Add(evento);
                        }
                    }
                }
            }
            // The list is empty when l has no events from today on.
            return eventosLocal;
        }
    }
}
