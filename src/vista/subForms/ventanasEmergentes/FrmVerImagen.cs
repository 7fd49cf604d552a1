/*
 * Shows a venue picture zoomed to fit a resizable window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NigthNav.vista.subForms.ventanasEmergentes
{
    public partial class FrmVerImagen : Form
    {
        public FrmVerImagen(Image imagen)
        {
            InitializeComponent();
            PctImagen.Image = imagen;
        }
    }
}
