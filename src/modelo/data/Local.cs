/*
 * A venue record in which every value except Imagen is fixed at construction. Imagen can be
 * assigned later.
 */
using System.Drawing;

namespace NigthNav.modelo.data
{
    public class Local
    {
        public int Id { get; }
        public string Nombre { get; }
        public string Ubi { get; }
        public int Aforo { get; }
        public double Precio { get; }
        public int Reputacion { get; }
        public EstiloMusica Musica { get; }
        public TipoLocal LocalTipo { get; }
        public Usuario Admin { get; }
        public string Enlace { get; }
        /// <summary>
        /// The only writable property. Neither constructor sets it, so it stays null until
        /// something assigns it.
        /// </summary>
        public Image Imagen { get; set; }

        /// <summary>
        /// Runs the other constructor first and then adds the reputation.
        /// </summary>
        public Local(int id, string nombre, string ubi, int aforo, double precio, int reputacion, EstiloMusica musica, TipoLocal tipo, Usuario admin, string enlace)
            : this(id, nombre, ubi, aforo, precio, musica, tipo, admin, enlace)
        {
            Reputacion = reputacion;
        }

        /// <summary>
        /// Leaves Reputacion at 0, so a venue built with this overload carries no reputation value.
        /// </summary>
        public Local(int id, string nombre, string ubi, int aforo, double precio, EstiloMusica musica, TipoLocal tipo, Usuario admin, string enlace)
        {
            Id = id;
            Nombre = nombre;
            Ubi = ubi;
            Aforo = aforo;
            Precio = precio;
            Musica = musica;
            LocalTipo = tipo;
            Admin = admin;
            Enlace = enlace;
        }
    }
}
