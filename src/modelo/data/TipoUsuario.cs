/*
 * A user type that keeps only its name, which FrmPrincipal compares with "Administrador".
 */
namespace NigthNav.modelo.data
{
    public class TipoUsuario
    {
        public string Name { get; }

        public TipoUsuario(int id, string nombre)
        {
            Name = nombre;
        }
    }
}
