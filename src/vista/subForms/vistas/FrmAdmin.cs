using System.Linq;
using NigthNav.modelo.dao;

namespace NigthNav.vista.subForms.vistas
{
    /// <summary>
    /// The venue requests that wait for the site admin.
    /// </summary>
    public class FrmAdmin : FrmListaLocales
    {
        public FrmAdmin()
        {
            Text = "Administración";
            MostrarLocales();
        }

        public void MostrarLocales()
        {
            MostrarTarjetas(LocalDAO.SelectLocalesSinAprobar().Select(l => new FrmVistaLocalAprobarAdmin(l)));
        }
    }
}
