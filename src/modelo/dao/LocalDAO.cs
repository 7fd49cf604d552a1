using NigthNav.modelo.data;
using System;
using System.Collections.Generic;
using System.Drawing;
using MySql.Data.MySqlClient;

namespace NigthNav.modelo.dao
{
    /// <summary>
    /// Clase que maneja las operaciones de acceso a datos (DAO) relacionadas con los locales en la base de datos.
    /// </summary>
    public class LocalDAO
    {
        /// <summary>
        /// Inserta un nuevo local en la base de datos.
        /// </summary>
        /// <param name="l">El objeto Local que se desea insertar.</param>
        public static void InsertarLocal(Local l)
        {
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    string query;
                    // With no image, the imagen column is left out of the INSERT so the table's
                    // own default applies instead of binding a null.
                    if (l.Imagen == null)
                    {
                        query = "INSERT INTO local (nombre, ubi, aforo, precio, estilo_musica, tipo_local, administrador, enlace) VALUES (@Nombre, @Ubi, @Aforo, @Precio, @EstiloMusica, @TipoLocal, @Administrador, @Enlace)";
                        cmd.Parameters.AddWithValue("@Nombre", l.Nombre);
                        cmd.Parameters.AddWithValue("@Ubi", l.Ubi);
                        cmd.Parameters.AddWithValue("@Aforo", l.Aforo);
                        cmd.Parameters.AddWithValue("@Precio", l.Precio);
                        cmd.Parameters.AddWithValue("@EstiloMusica", l.Musica.Id);
                        cmd.Parameters.AddWithValue("@TipoLocal", l.LocalTipo.Id);
                        cmd.Parameters.AddWithValue("@Administrador", l.Admin.Id);
                        cmd.Parameters.AddWithValue("@Enlace", l.Enlace);
                    }
                    else
                    {
                        query = $"INSERT INTO local (nombre, ubi, aforo, precio, estilo_musica, tipo_local, administrador, enlace, imagen) VALUES (@Nombre, @Ubi, @Aforo, @Precio, @EstiloMusica, @TipoLocal, @Administrador, @Enlace, @Imagen)";
                        cmd.Parameters.AddWithValue("@Nombre", l.Nombre);
                        cmd.Parameters.AddWithValue("@Ubi", l.Ubi);
                        cmd.Parameters.AddWithValue("@Aforo", l.Aforo);
                        cmd.Parameters.AddWithValue("@Precio", l.Precio);
                        cmd.Parameters.AddWithValue("@EstiloMusica", l.Musica.Id);
                        cmd.Parameters.AddWithValue("@TipoLocal", l.LocalTipo.Id);
                        cmd.Parameters.AddWithValue("@Administrador", l.Admin.Id);
                        cmd.Parameters.AddWithValue("@Enlace", l.Enlace);
                        // This conversion runs before the try block, so the retry does not cover
                        // it.
                        cmd.Parameters.AddWithValue("@Imagen", Metodos.TraducirBlob(l.Imagen));
                    }
                    cmd.CommandText = query;
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        // Without an image there is nothing to drop, so the error goes to the caller.
                        if (l.Imagen == null) throw;
                        Metodos.MostrarToastError("Error en la imagen", "La imagen no se ha podido guardar, se quedará sin imagen.");
                        l.Imagen = null;
                        // An exception from the insert with an image is taken as an image failure:
                        // the caller's Local loses its Imagen and the row is inserted again, once,
                        // through the no-image branch. The retry opens its own connection while
                        // this one is still open.
                        InsertarLocal(l);
                    }
                }
            }
        }

        /// <summary>
        /// Elimina un local de la base de datos.
        /// </summary>
        /// <param name="l">El objeto Local que se desea eliminar.</param>
        public static void BorrarLocal(Local l)
        {
            // Events and busqueda rows that point at this local are removed before the local row
            // itself. Each step opens its own connection with no shared transaction, so a failure
            // partway leaves the earlier deletes in place.
            EventoDAO.BorrarEventosLocal(l);
            BorrarBusquedasLocal(l);

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // With no wildcard in the pattern, LIKE matches only the exact id text.
                    string query = "delete from local where id like '" + l.Id.ToString() + "'";

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
            }

            // TieneLocales counts only approved locales. An owner whose remaining locales are all
            // pending is therefore moved to type 2 as well.
            if (!TieneLocales(l.Admin))
            {
                UsuarioDAO.ActualizarTipoUsuario(2, l.Admin);
            }
        }

        /// <summary>
        /// Elimina las búsquedas de un local específico.
        /// </summary>
        /// <param name="l">El objeto Local cuyas búsquedas se desean eliminar.</param>
        private static void BorrarBusquedasLocal(Local l)
        {
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    string query = "delete from busqueda where local='" + l.Id.ToString() + "'";

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Edita los datos de un local en la base de datos.
        /// </summary>
        /// <param name="l">El objeto Local con los datos actualizados.</param>
        public static void EditarLocal(Local l)
        {
            Conexion c = new Conexion();

            using (MySqlConnection connection = c.GetConnection())
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = connection;

                    string query;

                    if (l.Imagen == null)
                    {
                        // Without an image the imagen column is not touched, so the stored picture
                        // is kept. The administrador column is never updated, so the owner cannot
                        // change through this method.
                        query = $"UPDATE local SET nombre = @Nombre, precio = @Precio, ubi = @Ubi, aforo = @Aforo, estilo_musica = @EstiloMusica, tipo_local = @TipoLocal, enlace = @Enlace WHERE id = @Id";
                    }
                    else
                    {
                        query = $"UPDATE local SET nombre = @Nombre, precio = @Precio, ubi = @Ubi, aforo = @Aforo, estilo_musica = @EstiloMusica, tipo_local = @TipoLocal, enlace = @Enlace, imagen = @Imagen WHERE id = @Id";
                    }

                    command.CommandText = query;
                    command.Parameters.AddWithValue("@Nombre", l.Nombre);
                    command.Parameters.AddWithValue("@Ubi", l.Ubi);
                    command.Parameters.AddWithValue("@Aforo", l.Aforo);
                    command.Parameters.AddWithValue("@Precio", l.Precio);
                    command.Parameters.AddWithValue("@EstiloMusica", l.Musica.Id);
                    command.Parameters.AddWithValue("@TipoLocal", l.LocalTipo.Id);
                    command.Parameters.AddWithValue("@Enlace", l.Enlace);
                    command.Parameters.AddWithValue("@Id", l.Id);

                    try
                    {
                        // The image is converted inside the try, so a conversion failure also
                        // leads to the retry without the image. Unlike InsertarLocal, no toast is
                        // shown here.
                        if (l.Imagen != null)
                        {
                            command.Parameters.AddWithValue("@Imagen", Metodos.TraducirBlob(l.Imagen));
                        }
                        command.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        if (l.Imagen == null) throw;
                        l.Imagen = null;
                        // The one retry takes the null-image query, which keeps the previously
                        // stored image and still saves the other fields.
                        EditarLocal(l);
                    }
                }
            }
        }

        /// <summary>
        /// Actualiza el estado de "like" de un local para un usuario específico.
        /// </summary>
        /// <param name="u">El objeto Usuario.</param>
        /// <param name="l">El objeto Local.</param>
        /// <param name="like">Indica si se le da "like" o no.</param>
        public static void LikeLocal(Usuario u, Local l, bool like)
        {
            int sqlLike = 0;
            if (like)
                sqlLike = 1;

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // Only an existing busqueda row for this user and local is changed. If there
                    // is none, no row is affected and no like is recorded. gusta is stored as the
                    // text '1' or '0', which is what TieneLikeLocal and SelectLocalesLike compare
                    // against.
                    string query = "UPDATE busqueda SET gusta = '" + sqlLike + "' WHERE usuario LIKE " + u.Id.ToString() + " AND local LIKE " + l.Id.ToString();
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Elimina todos los locales asociados a un usuario administrador.
        /// </summary>
        /// <param name="usuario">El usuario cuyos locales se desean eliminar.</param>
        public static void BorrarLocalesUsuario(Usuario usuario)
        {
            // SelectLocalesUsuario returns only approved locales, so events and searches are
            // cleared only for those. The DELETE below removes every local of the user, approved
            // or not. Unlike BorrarLocal, the user's type is not changed here.
            List<Local> locales = SelectLocalesUsuario(usuario);

            foreach (Local l in locales)
            {
                BorrarBusquedasLocal(l);
                EventoDAO.BorrarEventosLocal(l);
            }

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    string query = "DELETE FROM local WHERE administrador LIKE '" + usuario.Id.ToString() + "'";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Actualiza la puntuación de reputación de un local basado en las búsquedas realizadas.
        /// </summary>
        /// <param name="l">El objeto Local cuya puntuación se actualizará.</param>
        public static void TriggerPuntuacionLocal(Local l)
        {
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // Ratings of 0 or NULL are treated as "not rated" and excluded from the mean.
                    // For example, ratings 3 and 4 average 3.5, and ROUND gives 4. The aggregate
                    // always returns one row, so Read() succeeds even when nothing matches; its
                    // media is then NULL, and the local goes back to 0, "not rated".
                    string query = "SELECT ROUND(AVG(reputacion),0) AS 'media' FROM busqueda WHERE local = " + l.Id.ToString() + " AND reputacion != 0 AND reputacion IS NOT NULL";
                    cmd.CommandText = query;

                    using (MySqlDataReader req = cmd.ExecuteReader())
                    {
                        if (req.Read())
                        {
                            int media = req["media"] == DBNull.Value ? 0 : Convert.ToInt32(req["media"]);

                            // The rounded mean overwrites local.reputacion. It is not added to the
                            // previous value.
                            ActualizarReputacion(l, media);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Actualiza la puntuación de reputación de un local en la base de datos.
        /// </summary>
        /// <param name="l">El objeto Local a actualizar.</param>
        /// <param name="media">La nueva puntuación de reputación.</param>
        private static void ActualizarReputacion(Local l, int media)
        {
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;

                    string query = $"UPDATE local SET reputacion = {media.ToString()} WHERE id = {l.Id.ToString()}";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Aprueba un local.
        /// </summary>
        /// <param name="l">El objeto Local a aprobar.</param>
        public static void AceptarLocal(Local l)
        {
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    string query = "UPDATE local SET aprobado = 1 WHERE id = " + l.Id.ToString();
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
            }

            // The check uses the type name, not its id. Locales from SelectLocalesSinAprobar carry
            // a fully loaded owner type, which this comparison needs. Type 3 is set both in memory
            // and in the database so the caller's object matches the stored row.
            if (l.Admin.Tipo.Name != "Administrador")
            {
                l.Admin.Tipo = new TipoUsuario(3, "Administrador");
                UsuarioDAO.ActualizarTipoUsuario(3, l.Admin);
            }
        }

        /// <summary>
        /// Rechaza un local eliminando de la base de datos.
        /// </summary>
        /// <param name="l">El objeto Local a rechazar.</param>
        public static void RechazarLocal(Local l)
        {
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // Only the local row is deleted. Unlike BorrarLocal, events and busqueda rows
                    // are not removed, and the owner's type is left as it is.
                    string query = "DELETE FROM local WHERE id = " + l.Id.ToString();
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Obtiene una lista de los locales asociados a un usuario administrador.
        /// </summary>
        /// <param name="user">El usuario administrador cuyos locales se desean obtener.</param>
        /// <returns>Una lista de objetos Local asociados al usuario especificado.</returns>
        public static List<Local> SelectLocalesUsuario(Usuario user)
        {
            List< Local> locales = new List<Local>();

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // Only approved locales of this owner are returned, ordered by id. Every row
                    // gets the passed user as its Admin.
                    string query = "SELECT l.id,l.nombre,l.ubi,l.aforo,l.precio,l.reputacion,l.enlace,l.imagen, e.id AS 'estilo_id',e.nombre AS 'estilo_nombre',t.id AS 'tipo_id',t.tipo AS 'tipo_nombre' FROM local l, tipo_local t, estilo_musica e WHERE l.tipo_local=t.id AND l.estilo_musica=e.id AND l.administrador = " + user.Id.ToString() + "  AND aprobado = 1 ORDER BY l.id";
                    cmd.CommandText = query;

                    using (MySqlDataReader req = cmd.ExecuteReader())
                    {
                        while(req.Read())
                        {
                            // reputacion is read with Convert.ToInt32, so rows reaching here are
                            // expected to hold a non-null rating.
                            Local l = new Local(Convert.ToInt32(req["id"]), req["nombre"].ToString(), req["ubi"].ToString(), Convert.ToInt32(req["aforo"]), Convert.ToDouble(req["precio"]), Convert.ToInt32(req["reputacion"]), new EstiloMusica(Convert.ToInt32(req["estilo_id"]), req["estilo_nombre"].ToString()), new TipoLocal(Convert.ToInt32(req["tipo_id"]), req["tipo_nombre"].ToString()), user,req["enlace"].ToString());
                            
                            if(req["imagen"] != DBNull.Value)
                                l.Imagen = Metodos.CrearImagen((byte[])req["imagen"]);

                            locales.Add(l);
                        }
                    }
                }
            }

            return locales;
        }

        /// <summary>
        /// Selecciona todos los locales.
        /// </summary>
        /// <param name="user">El usuario que realiza la selección de locales.</param>
        /// <returns>Una lista de objetos Local.</returns>
        public static List<Local> SelectLocales(Usuario user)
        {
            List< Local> locales = new List<Local>();

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // The LEFT JOIN keeps locales that have never been searched. COUNT(b.local)
                    // gives them 0, so they sort last among equal reputations. The most searched
                    // locales come first, and ties are broken by higher reputation.
                    string query = @"
                SELECT l.id, l.nombre, l.ubi, l.aforo, l.precio, l.reputacion, l.enlace, l.imagen, 
                       e.id AS 'estilo_id', e.nombre AS 'estilo_nombre', 
                       t.id AS 'tipo_id', t.tipo AS 'tipo_nombre', 
                       COUNT(b.local) AS 'num_busquedas' 
                FROM local l
                JOIN tipo_local t ON l.tipo_local = t.id
                JOIN estilo_musica e ON l.estilo_musica = e.id
                LEFT JOIN busqueda b ON l.id = b.local
                WHERE aprobado = 1 
                GROUP BY l.id
                ORDER BY num_busquedas DESC, reputacion DESC;";


                    cmd.CommandText = query;

                    using (MySqlDataReader req = cmd.ExecuteReader())
                    {
                        while (req.Read())
                        {
                            // Each Local receives the user argument as its Admin, not the owner
                            // stored in the administrador column.
                            Local l = new Local(Convert.ToInt32(req["id"]), req["nombre"].ToString(), req["ubi"].ToString(), Convert.ToInt32(req["aforo"]), Convert.ToDouble(req["precio"]), Convert.ToInt32(req["reputacion"]), new EstiloMusica(Convert.ToInt32(req["estilo_id"]), req["estilo_nombre"].ToString()), new TipoLocal(Convert.ToInt32(req["tipo_id"]), req["tipo_nombre"].ToString()), user, req["enlace"].ToString());

                            if (req["imagen"] != DBNull.Value)
                                l.Imagen = Metodos.CrearImagen((byte[])req["imagen"]);

                            locales.Add(l);
                        }
                    }
                }
            }

            return locales;
        }

        /// <summary>
        /// Selecciona los locales del historial de un usuario.
        /// </summary>
        /// <param name="user">El usuario que realiza la selección de locales.</param>
        /// <returns>Una lista de objetos Local.</returns>
        public static List<Local> SelectLocalesHistorial(Usuario user)
        {
            List<Local> locales = new List<Local>();

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // b.fecha is selected because MySQL rejects DISTINCT with an ORDER BY on a
                    // column outside the list. LIMIT caps the history at 20 locales, ordered by the
                    // date of the search.
                    string query = "SELECT DISTINCT l.id, l.nombre, l.ubi, l.aforo, l.precio, l.reputacion, l.enlace, l.imagen, e.id AS 'estilo_id', e.nombre AS 'estilo_nombre', t.id AS 'tipo_id', t.tipo AS 'tipo_nombre', b.fecha FROM local l, tipo_local t, estilo_musica e, busqueda b WHERE l.tipo_local = t.id AND l.estilo_musica = e.id AND b.local = l.id AND b.usuario = " + user.Id.ToString() + " AND aprobado = 1  ORDER BY b.fecha DESC LIMIT 20";
                    cmd.CommandText = query;

                    using (MySqlDataReader req = cmd.ExecuteReader())
                    {
                        while (req.Read())
                        {
                            Local l = new Local(Convert.ToInt32(req["id"]), req["nombre"].ToString(), req["ubi"].ToString(), Convert.ToInt32(req["aforo"]), Convert.ToDouble(req["precio"]), Convert.ToInt32(req["reputacion"]), new EstiloMusica(Convert.ToInt32(req["estilo_id"]), req["estilo_nombre"].ToString()), new TipoLocal(Convert.ToInt32(req["tipo_id"]), req["tipo_nombre"].ToString()), user,req["enlace"].ToString());

                            if (req["imagen"] != DBNull.Value)
                                l.Imagen = Metodos.CrearImagen((byte[])req["imagen"]);

                            locales.Add(l);
                        }
                    }
                }
            }

            return locales;
        }

        /// <summary>
        /// Selecciona los locales que coinciden con los filtros especificados.
        /// </summary>
        /// <param name="listadoFiltros">Un diccionario con los filtros a aplicar.</param>
        /// <returns>Una lista de objetos Local que cumplen con los filtros.</returns>
        public static List<Local> SelectLocalesFiltros(Dictionary<string, string> listadoFiltros)
        {
            List<Local> locales = new List<Local>();

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;

                    string query = @"
                SELECT l.id, l.nombre, l.ubi, l.aforo, l.precio, l.reputacion, l.enlace, l.imagen,  
                       e.id AS 'estilo_id', e.nombre AS 'estilo_nombre', 
                       t.id AS 'tipo_id', t.tipo AS 'tipo_nombre', 
                       u.nombre AS 'admin', u.correo, 
                       COUNT(b.local) AS 'num_busquedas' 
                FROM local l
                JOIN tipo_local t ON l.tipo_local = t.id
                JOIN estilo_musica e ON l.estilo_musica = e.id
                JOIN usuario u ON l.administrador = u.id
                LEFT JOIN busqueda b ON l.id = b.local
                WHERE aprobado = 1";

                    // Filter keys must match exactly: "ubicacion", "precio", "estilo musica",
                    // "tipo local", "reputacion" and "nombre local". Any other key is ignored, and
                    // an empty dictionary returns every approved local.
                    if (listadoFiltros.ContainsKey("ubicacion"))
                    {
                        query += " AND l.ubi LIKE @ubicacion";
                        // Wrapping the value in % makes this a contains match. For example,
                        // "centro" matches "Calle Centro 5".
                        cmd.Parameters.AddWithValue("@ubicacion", "%" + listadoFiltros["ubicacion"] + "%");
                    }
                    if (listadoFiltros.ContainsKey("precio"))
                    {
                        query += " AND l.precio <= @precio";
                        // The value is bound as a string and compared numerically by MySQL. precio
                        // is an upper bound, while reputacion below is a lower bound.
                        cmd.Parameters.AddWithValue("@precio", listadoFiltros["precio"]);
                    }
                    if (listadoFiltros.ContainsKey("estilo musica"))
                    {
                        query += " AND e.nombre = @estiloMusica";
                        cmd.Parameters.AddWithValue("@estiloMusica", listadoFiltros["estilo musica"]);
                    }
                    if (listadoFiltros.ContainsKey("tipo local"))
                    {
                        query += " AND t.tipo = @tipoLocal";
                        cmd.Parameters.AddWithValue("@tipoLocal", listadoFiltros["tipo local"]);
                    }
                    if (listadoFiltros.ContainsKey("reputacion"))
                    {
                        query += " AND l.reputacion >= @reputacion";
                        cmd.Parameters.AddWithValue("@reputacion", listadoFiltros["reputacion"]);
                    }
                    if (listadoFiltros.ContainsKey("nombre local"))
                    {
                        query += " AND l.nombre LIKE @nombreLocal";
                        cmd.Parameters.AddWithValue("@nombreLocal", "%" + listadoFiltros["nombre local"] + "%");
                    }

                    // GROUP BY is appended only after every filter, because each filter adds to
                    // the WHERE clause and must come before it.
                    query += " GROUP BY l.id ORDER BY num_busquedas DESC, reputacion DESC;";

                    cmd.CommandText = query;

                    using (MySqlDataReader req = cmd.ExecuteReader())
                    {
                        while (req.Read())
                        {
                            // The owner is built with id 0 and only a name and email. It does not
                            // identify a user row and carries no type.
                            Local l = new Local(Convert.ToInt32(req["id"]), req["nombre"].ToString(), req["ubi"].ToString(), Convert.ToInt32(req["aforo"]), Convert.ToDouble(req["precio"]), Convert.ToInt32(req["reputacion"]), new EstiloMusica(Convert.ToInt32(req["estilo_id"]), req["estilo_nombre"].ToString()), new TipoLocal(Convert.ToInt32(req["tipo_id"]), req["tipo_nombre"].ToString()), new Usuario(0, req["admin"].ToString(), req["correo"].ToString()),req["enlace"].ToString());

                            if (req["imagen"] != DBNull.Value)
                                l.Imagen = Metodos.CrearImagen((byte[])req["imagen"]);

                            locales.Add(l);
                        }
                    }
                }
            }

            return locales;
        }

        public static int BuscarReputacionAnterior(Usuario u, Local l)
        {
            int reputacion = 0;
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();

                using (MySqlCommand cmd = new MySqlCommand())
                {
                    // Only the first matching busqueda row is read. With no row, the result is 0.
                    string query = "SELECT reputacion FROM busqueda WHERE usuario = " + u.Id.ToString() + " AND local = " + l.Id.ToString();
                    cmd.Connection = conexion;
                    cmd.CommandText = query;
                    MySqlDataReader req = cmd.ExecuteReader();
                    if (req.Read())
                    {
                        try
                        {
                            reputacion = Convert.ToInt32(req["reputacion"]);
                        }
                        catch (Exception)
                        {
                            // A NULL rating cannot be converted, so it is reported as 0, the same
                            // value as "not rated".
                            reputacion = 0;
                        }
                    }
                }
            }

            return reputacion;
        }

        public static bool TieneLikeLocal(Usuario u, Local l)
        {
            bool estado;
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();

                using (MySqlCommand cmd = new MySqlCommand())
                {
                    string query = "SELECT * FROM busqueda WHERE local = " + l.Id.ToString() + " AND usuario = " + u.Id.ToString() + " AND gusta='1'";
                    cmd.Connection = conexion;
                    cmd.CommandText = query;
                    MySqlDataReader req = cmd.ExecuteReader();
                    // The result is true if at least one busqueda row for this pair has gusta '1'.
                    if (req.HasRows)
                    {
                        estado = true;
                    }
                    else
                        estado = false;
                }
            }

            return estado;
        }

        /// <summary>
        /// Selecciona los locales a los que un usuario ha dado "like".
        /// </summary>
        /// <param name="user">El usuario que realiza la selección.</param>
        /// <returns>Una lista de objetos Local.</returns>
        public static List<Local> SelectLocalesLike(Usuario user)
        {
            List< Local> locales = new List<Local>();

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // Unlike the other listings, this query does not filter on aprobado, so liked
                    // locales that are pending approval are also returned. b.fecha is selected for
                    // the ORDER BY, as in SelectLocalesHistorial.
                    string query = "SELECT DISTINCT l.id, l.nombre, l.ubi, l.aforo, l.precio, l.reputacion, l.enlace, l.imagen, e.id AS 'estilo_id', e.nombre AS 'estilo_nombre', t.id AS 'tipo_id', t.tipo AS 'tipo_nombre', b.fecha FROM local l, tipo_local t, estilo_musica e, busqueda b WHERE l.tipo_local = t.id AND l.estilo_musica = e.id AND b.local = l.id AND gusta = '1'" +
                                    "AND b.usuario = "+ user.Id.ToString() + " ORDER BY b.fecha DESC";
                    cmd.CommandText = query;

                    using (MySqlDataReader req = cmd.ExecuteReader())
                    {
                        while (req.Read())
                        {
                            Local l = new Local(Convert.ToInt32(req["id"]), req["nombre"].ToString(), req["ubi"].ToString(), Convert.ToInt32(req["aforo"]), Convert.ToDouble(req["precio"]), Convert.ToInt32(req["reputacion"]), new EstiloMusica(Convert.ToInt32(req["estilo_id"]), req["estilo_nombre"].ToString()), new TipoLocal(Convert.ToInt32(req["tipo_id"]), req["tipo_nombre"].ToString()), user,req["enlace"].ToString());

                            if (req["imagen"] != DBNull.Value)
                                l.Imagen = Metodos.CrearImagen((byte[])req["imagen"]);

                            locales.Add(l);
                        }
                    }
                }
            }

            return locales;
        }

        /// <summary>
        /// Verifica si un usuario administrador tiene locales asociados.
        /// </summary>
        /// <param name="admin">El usuario administrador.</param>
        /// <returns>True si el usuario administrador tiene locales, de lo contrario false.</returns>
        private static bool TieneLocales(Usuario admin)
        {
            bool devolver = true;
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // Only approved locales count. This decides whether BorrarLocal moves the
                    // owner to type 2.
                    string query = "SELECT * FROM local WHERE administrador = " + admin.Id.ToString() + " AND aprobado = 1";

                    cmd.CommandText = query;

                    using (MySqlDataReader req = cmd.ExecuteReader())
                    {
                        if (!req.HasRows)
                            devolver = false;
                    }
                }
            }

            return devolver;
        }

        /// <summary>
        /// Comprueba si un nombre de local ya existe en la base de datos.
        /// </summary>
        /// <param name="nombre">El nombre del local a comprobar.</param>
        /// <returns>True si el nombre del local ya existe, de lo contrario false.</returns>
        public static bool ComprobarNombreLocal(string nombre)
        {
                        bool estado;
            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();

                using (MySqlCommand cmd = new MySqlCommand())
                {
                    // The name is bound as a LIKE pattern, so % or _ inside it act as wildcards.
                    // Every row is checked, including pending locales and the 'por defecto' row.
                    string query = "SELECT * FROM local WHERE nombre like @Nombre";
                    cmd.Connection = conexion;
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@Nombre", nombre);
                    MySqlDataReader req = cmd.ExecuteReader();
                    if (req.HasRows)
                    {
                        estado = true;
                    }
                    else
                        estado = false;
                }
            }

            return estado;
        }

        /// <summary>
        /// Selecciona los locales que no han sido aprobados.
        /// </summary>
        /// <returns>Una lista de objetos Local sin aprobar.</returns>
        public static List<Local> SelectLocalesSinAprobar()
        {
            List<Local> locales = new List<Local>();

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // The 'por defecto' row stores the placeholder image read by
                    // SelectImagenVacia. It is excluded so it never appears for approval.
                    // reputacion is not selected, so the constructor without a rating is used.
                    string query = "SELECT l.id, l.nombre, l.ubi, l.aforo, l.precio, l.imagen, e.id AS 'estilo_id', e.nombre AS 'estilo_nombre' , t.id AS 'tipo_id', t.tipo as 'tipo_nombre', u.id AS 'usuario_id', u.nombre AS 'usuario_nombre', u.correo AS 'usuario_correo', l.enlace, tu.id AS 'tipo_usuario_id', tu.nombre AS 'tipo_usuario_nombre' FROM local l, estilo_musica e, tipo_local t, usuario u , tipo_usuario tu WHERE l.estilo_musica=e.id AND l.tipo_local=t.id AND l.administrador=u.id AND tu.id=u.tipo_usuario AND aprobado = 0 AND l.nombre NOT LIKE 'por defecto'";
                    cmd.CommandText = query;

                    using (MySqlDataReader req = cmd.ExecuteReader())
                    {
                        while (req.Read())
                        {
                            // The owner's type is loaded here because AceptarLocal reads
                            // l.Admin.Tipo.Name to decide whether to promote the owner.
                            Local l = new Local(Convert.ToInt32(req["id"]), req["nombre"].ToString(), req["ubi"].ToString(), Convert.ToInt32(req["aforo"]), Convert.ToDouble(req["precio"]), new EstiloMusica(Convert.ToInt32(req["estilo_id"]), req["estilo_nombre"].ToString()), new TipoLocal(Convert.ToInt32(req["tipo_id"]), req["tipo_nombre"].ToString()), new Usuario(Convert.ToInt32(req["usuario_id"]), req["usuario_nombre"].ToString(), req["usuario_correo"].ToString(),new TipoUsuario(Convert.ToInt32(req["tipo_usuario_id"]),req["tipo_usuario_nombre"].ToString())),req["enlace"].ToString());

                            if (req["imagen"] != DBNull.Value)
                                l.Imagen = Metodos.CrearImagen((byte[])req["imagen"]);

                            locales.Add(l);
                        }
                    }
                }
            }

            return locales;
        }

        /// <summary>
        /// Selecciona la imagen vacía predeterminada desde la base de datos.
        /// </summary>
        /// <returns>La imagen vacía, o null si no se encuentra.</returns>
        public static Image SelectImagenVacia()
        {
            Image image = null;

            Conexion c = new Conexion();
            using (MySqlConnection conexion = c.GetConnection())
            {
                conexion.Open();
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    cmd.Connection = conexion;
                    // The placeholder image is taken from the first row named 'por defecto'. The
                    // result is null if that row is missing or its imagen is NULL.
                    string query = "SELECT imagen FROM local WHERE nombre LIKE 'por defecto'";
                    cmd.CommandText = query;

                    using (MySqlDataReader req = cmd.ExecuteReader())
                    {
                        if (req.Read())
                        {
                            if (req["imagen"] != DBNull.Value)
                                image = Metodos.CrearImagen((byte[])req["imagen"]);
                        }
                        else
                            image = null;
                    }
                }
            }

            return image;
        }
    }
}
