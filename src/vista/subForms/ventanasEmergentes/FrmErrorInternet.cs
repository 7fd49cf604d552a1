/*
 * A fixed dialog that tells the user a mail could not be sent. Its single button closes it.
 */
using System;
using System.Windows.Forms;

namespace NigthNav.vista.subForms.ventanasEmergentes
{
    public partial class FrmErrorInternet : Form
    {
        public FrmErrorInternet()
        {
            InitializeComponent();
        }

        private void BtnAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
