using System.Collections.Generic;
using System.Windows.Forms;
using NigthNav.modelo;

namespace NigthNav.vista.subForms.vistas
{
    /// <summary>
    /// A scrolling list of venue cards, each a form without border.
    /// </summary>
    public partial class FrmListaLocales : Form
    {
        public FrmListaLocales()
        {
            InitializeComponent();
        }

        protected void MostrarTarjetas(IEnumerable<Form> tarjetas)
        {
            Metodos.VaciarPanel(PanelLocales);
            foreach (Form tarjeta in tarjetas)
                Metodos.MostrarEnPanel(PanelLocales, tarjeta);
        }
    }
}
