/*
 * An immutable music style with a numeric id and the name that combo boxes display.
 */
namespace NigthNav.modelo.data
{
    public class EstiloMusica
    {
        public int Id { get; }
        public string Nombre { get; }

        public EstiloMusica(int id, string nombre)
        {
            Id = id;
            Nombre = nombre;
        }
    }
}
