/*
 * Lists the user's own venues as admin cards. Asking to edit one replaces the main panel content
 * with the venue form in edit mode.
 */
using System.Linq;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;

namespace NigthNav.vista.subForms.vistas
{
    public class FrmMisLocales : FrmListaLocales
    {
        public FrmMisLocales(Usuario usuario)
        {
            Text = "Mis locales";
            MostrarTarjetas(LocalDAO.SelectLocalesUsuario(usuario).Select(l => new FrmVistaLocalAdmin(l)));
        }

        public void AbrirLocalEditar(Local l)
        {
            FrmPrincipal f = ParentForm as FrmPrincipal;
            f.MostrarFormEnPanel(new FrmDatosLocal(l));
        }
    }
}
