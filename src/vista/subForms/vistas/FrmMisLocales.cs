using System.Windows.Forms;
using NigthNav.modelo;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;

namespace NigthNav.vista.subForms.vistas
{
    public partial class FrmMisLocales : Form
    {
        public FrmMisLocales(Usuario usuario)
        {
            InitializeComponent();
            foreach (Local l in LocalDAO.SelectLocalesUsuario(usuario))
                Metodos.MostrarEnPanel(PanelLocales, new FrmVistaLocalAdmin(l));
        }

        public void AbrirLocalEditar(Local l)
        {
            FrmPrincipal f = ParentForm as FrmPrincipal;
            f.MostrarFormEnPanel(new FrmDatosLocal(l));
        }
    }
}
