/*
 * Starts the application with visual styles on and the login window as its main form.
 */
using System;
using System.Windows.Forms;
using NigthNav.vista;

namespace NigthNav
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The message loop lasts only as long as FrmLogin stays open.
            Application.Run(new FrmLogin());
        }
    }
}
