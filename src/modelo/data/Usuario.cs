/*
 * A user account whose constructors chain from the id, name and mail one, each adding the type or
 * the password. Pass and Tipo stay writable after construction.
 */
namespace NigthNav.modelo.data
{
    public class Usuario
    {
        public int Id { get; }
        public string User { get; }
        public string Correo { get; }
        public string Pass { get; set; }
        public TipoUsuario Tipo { get; set; }

        public Usuario() { }

        /// <summary>
        /// Only Id is set here; name, mail, password and type stay null.
        /// </summary>
        public Usuario(int id)
        {
            Id = id;
        }

        public Usuario(int id, string nombre, string correo)
        {
            Id = id;
            User = nombre;
            Correo = correo;
        }

        public Usuario(int id, string nombre, string correo, TipoUsuario tipo) : this(id, nombre, correo)
        {
            Tipo = tipo;
        }

        public Usuario(int id, string nombre, string correo, string contrasena, TipoUsuario tipo) : this(id, nombre, correo, tipo)
        {
            Pass = contrasena;
        }

        /// <summary>
        /// Id becomes 0 and the password is kept as given. FrmLogin passes a null mail and the
        /// hashed password here to check a login.
        /// </summary>
        public Usuario(string nombre, string correo, string contrasena) : this(0, nombre, correo)
        {
            Pass = contrasena;
        }
    }
}
