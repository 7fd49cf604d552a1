/*
 * An immutable event with its name, price, date and time kept as text, and the venue where it
 * takes place.
 */
namespace NigthNav.modelo.data
{
    public class Evento
    {
        public string Nombre { get; }
        public double Precio { get; }
        public string Fecha { get; }
        public string Hora { get; }
        public Local LocalEvento { get; }

        public Evento(int id, string nombre, double precio, string fecha, string hora, Local local)
        {
            Nombre = nombre;
            Precio = precio;
            Fecha = fecha;
            Hora = hora;
            LocalEvento = local;
        }
    }
}
