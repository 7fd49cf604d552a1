/*
 * An immutable venue type with a numeric id and the name that combo boxes display.
 */
namespace NigthNav.modelo.data
{
    public class TipoLocal
    {
        public int Id { get; }
        public string Nombre { get; }

        public TipoLocal(int id, string nombre)
        {
            Id = id;
            Nombre = nombre;
        }
    }
}
