/*
 * Shows venues as user cards and opens a venue's details in the main form's panel, recording the
 * visit first.
 */
using System.Collections.Generic;
using System.Linq;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;

namespace NigthNav.vista.subForms.vistas
{
    /// <summary>
    /// Every approved venue, most searched first.
    /// </summary>
    public class FrmLocales : FrmListaLocales
    {
        private readonly Usuario usuario;

        public FrmLocales(Usuario usuario) : this(usuario, LocalDAO.SelectLocales(usuario))
        {
            Text = "Locales";
        }

        /// <summary>
        /// Lets subclasses show their own list, such as the history, with the same cards and
        /// details behaviour.
        /// </summary>
        protected FrmLocales(Usuario usuario, List<Local> locales)
        {
            this.usuario = usuario;
            MostrarTarjetas(locales.Select(l => new FrmVistaLocalUsuario(l)));
        }

        // The visit goes into the user's history.
        public void MostrarDetallesLocal(Local l)
        {
            UsuarioDAO.InsertarBusqueda(l, usuario);
            FrmPrincipal f = ParentForm as FrmPrincipal;
            f.MostrarFormEnPanel(new FrmDetallesLocal(l, usuario));
        }
    }
}
