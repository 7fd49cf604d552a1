using NigthNav.modelo.dao;
using NigthNav.modelo.data;

namespace NigthNav.vista.subForms.vistas
{
    /// <summary>
    /// The venues the user visited last, newest first.
    /// </summary>
    public class FrmHistorial : FrmLocales
    {
        public FrmHistorial(Usuario usuario) : base(usuario, LocalDAO.SelectLocalesHistorial(usuario))
        {
            Text = "Historial";
        }
    }
}
