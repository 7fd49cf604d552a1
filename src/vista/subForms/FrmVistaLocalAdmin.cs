/*
 * Shows one local as a borderless card with edit, delete, add-event and map actions. The
 * constructor fills every label and the star row once from the Local it is given, and that same
 * object serves all the click handlers afterwards. The handlers expect the card to sit inside a
 * FrmMisLocales, which itself sits inside a FrmPrincipal. They reach both through ParentForm so
 * they can close the list or swap the main panel's content.
 */
using NigthNav.modelo;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using NigthNav.vista.subForms.vistas;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace NigthNav.vista.subForms
{
    public partial class FrmVistaLocalAdmin : Form
    {
        /// <summary>
        /// The local on display. It is set once in the constructor and read by every handler.
        /// </summary>
        readonly Local l;
        public FrmVistaLocalAdmin(Local local)
        {
            InitializeComponent();
            // panel1 docks panel2 at Top and the name label with Fill. Docking runs from the
            // back-most control, so this makes panel2 take the 20-pixel top strip first and the
            // name fill the space below it.
            panel2.SendToBack();
            l = local;
            RellenarDatos();
        }

        private void RellenarDatos()
        {
            LblNombre.Text = l.Nombre;
            LblId.Text = l.Id.ToString();
            LblAforo.Text = "Aforo máximo: " + l.Aforo.ToString();
            LblTipoLocal.Text = "Tipo de local: " + l.LocalTipo.Nombre;
            LblEstiloMusica.Text = "Estilo de música: " + l.Musica.Nombre;
            LblPrecio.Text = "Precio: " + l.Precio.ToString()+"€";
            LblUbi.Text = Metodos.CapString(l.Ubi, 30);
            RellenarEstrellas(l.Reputacion);



        }

        /// <summary>
        /// Each slot holds a filled star and an empty star at the same location, for example
        /// PctEstrella1 and PctEstrellaNo1 at (16,191). Hiding one picture from each pair draws the
        /// rating. With 3, empties 1–3 and filled 4–5 are hidden, which leaves three filled stars
        /// then two empty ones. For values outside 0–5 no case matches and all ten pictures stay
        /// visible.
        /// </summary>
        private void RellenarEstrellas(int numEstrellas)
        {
            switch (numEstrellas)
            {
                case 0:
                    PctEstrella1.Visible = false;
                    PctEstrella2.Visible = false;
                    PctEstrella3.Visible = false;
                    PctEstrella4.Visible = false;
                    PctEstrella5.Visible = false;
                    break;
                case 1:
                    PctEstrellaNo1.Visible = false;
                    PctEstrella2.Visible = false;
                    PctEstrella3.Visible = false;
                    PctEstrella4.Visible = false;
                    PctEstrella5.Visible = false;
                    break;
                case 2:
                    PctEstrellaNo1.Visible = false;
                    PctEstrellaNo2.Visible = false;
                    PctEstrella3.Visible = false;
                    PctEstrella4.Visible = false;
                    PctEstrella5.Visible = false;
                    break;
                case 3:
                    PctEstrellaNo1.Visible = false;
                    PctEstrellaNo2.Visible = false;
                    PctEstrellaNo3.Visible = false;
                    PctEstrella4.Visible = false;
                    PctEstrella5.Visible = false;
                    break;
                case 4:
                    PctEstrellaNo1.Visible = false;
                    PctEstrellaNo2.Visible = false;
                    PctEstrellaNo3.Visible = false;
                    PctEstrellaNo4.Visible = false;
                    PctEstrella5.Visible = false;
                    break;
                case 5:
                    PctEstrellaNo1.Visible = false;
                    PctEstrellaNo2.Visible = false;
                    PctEstrellaNo3.Visible = false;
                    PctEstrellaNo4.Visible = false;
                    PctEstrellaNo5.Visible = false;
                    break;
            }
        }

        private void PctEditar_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the time the parent takes to open the editor.
            this.Cursor = Cursors.WaitCursor;
            FrmMisLocales f = this.ParentForm as FrmMisLocales;
            f.AbrirLocalEditar(l);
            this.Cursor = Cursors.Default;
        }

        private void PctBorrar_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("¿Estás seguro que deseas eliminar este local?", "Borrar local", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result==DialogResult.Yes)
            {
                MostrarToast("El local "+ l.Nombre+" ha sido eliminado correctamente");
                LocalDAO.BorrarLocal(l);
                // Once the local is removed, the user is refreshed, and the list form is closed
                // and rebuilt for the same admin, so the deleted local no longer appears.
                FrmMisLocales f = this.ParentForm as FrmMisLocales;
                FrmPrincipal ff = f.ParentForm as FrmPrincipal;
                f.Close();
                ff.actualizarUsuario();
                ff.MostrarFormEnPanel(new FrmMisLocales(l.Admin));
            }
        }
        /// <summary>
        /// Builds a new tray icon for each message. Visible and Icon are set before ShowBalloonTip,
        /// because the balloon only appears for a tray icon that is showing. The balloon is shown
        /// with a 2000 ms timeout.
        /// </summary>
        private void MostrarToast(string mensaje)
        {

            NotifyIcon mNotifyIcon = new NotifyIcon();
            Metodos.LiberarIconoAlCerrar(mNotifyIcon);
            mNotifyIcon.Visible = true;
            mNotifyIcon.Icon = SystemIcons.Information;
            mNotifyIcon.BalloonTipIcon = ToolTipIcon.Info;

            mNotifyIcon.BalloonTipTitle = "Acción completada con éxito";
            mNotifyIcon.BalloonTipText = mensaje;
            mNotifyIcon.ShowBalloonTip(2000);

        }

        private void PctUbi_Click(object sender, EventArgs e)
        {
            // The address is encoded for the query string, so "Calle Mayor 5" is sent as
            // "Calle+Mayor+5" and "&" or "#" stay part of it.
            string ubiGoogle = System.Net.WebUtility.UrlEncode(l.Ubi);
            string url = "https://www.google.com/maps/search/?api=1&query="+ ubiGoogle;

            Process.Start(url);
        }

        private void PctInsertarEvento_Click(object sender, EventArgs e)
        {
            FrmMisLocales f = this.ParentForm as FrmMisLocales;
            // The main form is taken from the list form before that list is closed. The new event
            // form for this local then replaces it in the main panel.
            FrmPrincipal f2 = f.ParentForm as FrmPrincipal;

            f.Close();

            f2.MostrarFormEnPanel(new FrmNuevoEvento(l));

        }
    }
}
