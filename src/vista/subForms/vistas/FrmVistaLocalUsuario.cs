/*
 * Shows one venue (Local) as a borderless card. The constructor builds the designer controls, adds
 * a rounded "Más detalles" button at runtime, and then fills the labels and stars from the Local.
 * Clicking that button hands the Local to the hosting parent form through MostrarDetallesLocal.
 * Clicking the location icon opens a Google Maps search for the venue's address. All handlers read
 * the same Local stored in field l.
 */
using NigthNav.modelo;
using NigthNav.modelo.data;
using NigthNav.modelo.orm;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NigthNav.vista.subForms.vistas
{
    public partial class FrmVistaLocalUsuario : Form
    {
        private Local l;
        public FrmVistaLocalUsuario(Local l)
        {
            InitializeComponent();

            // l must be assigned before RellenarDatos runs, because that method reads l and its
            // LocalTipo and Musica members.
            this.l = l;
            // The designer's BtnInvisibleMasDetalles is hidden and has no click handler, so this
            // runtime button is the one that reacts to clicks.
            BotonRedondeado newButton = new BotonRedondeado
            {
                Size = new Size(204, 37),
                Location = new Point(155, 180),
                Text = "Más detalles",
                BorderRadius = 20,
                BackColor = Color.FromArgb(15, 0, 33),
                ForeColor = Color.Gainsboro,
                Font = new Font("Century Gothic", 10.8F), // Specify your desired font
                Name = "BtnMasDetalles",
                Anchor = AnchorStyles.Bottom,
                Cursor = Cursors.Hand,
            };
            // Add the button to the form's controls
            Controls.Add(newButton);

            // Subscribe to the button's Click event
            newButton.Click += BtnMasDetallesClick;

            RellenarDatos();
        }

        private void BtnMasDetallesClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // ParentForm is only set when this card is embedded in another form. If it is null or
            // any type other than FrmLocales or FrmHistorial, the click does nothing except
            // briefly change the cursor.
            if (ParentForm is FrmLocales)
            {
                FrmLocales fl = ParentForm as FrmLocales;
                fl.MostrarDetallesLocal(l);
            }
            else if (ParentForm is FrmHistorial)
            {
                FrmHistorial fh = ParentForm as FrmHistorial;
                fh.MostrarDetallesLocal(l);
            }
            Cursor.Current = Cursors.Default;
        }

        private void RellenarDatos()
        {
        LblNombre.Text = l.Nombre;
        LblId.Text = l.Id.ToString();
        LblTipoLocal.Text = "Tipo de local: " + l.LocalTipo.Nombre;
        LblEstiloMusica.Text = "Tipo de música: " + l.Musica.Nombre;
        LblPrecio.Text = "Precio: " + l.Precio.ToString() + "€";  
        // LblUbi also has AutoEllipsis and a fixed 175x163 size, so text that is still too long is
        // cut off with an ellipsis.
        LblUbi.Text = Metodos.CapString(l.Ubi, 50);
        RellenarEstrellas(l.Reputacion);
        }

       

        /// <summary>
        /// Each of the five slots stacks a filled star (PctEstrellaN) and an empty star
        /// (PctEstrellaNoN) at the same point. For a value n, the empty stars in slots 1..n and the
        /// filled stars in slots n+1..5 are hidden. For example, 3 shows filled stars in slots 1–3
        /// and empty ones in 4–5. Values outside 0–5 match no case, so both pictures stay visible
        /// and z-order decides which one shows.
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

        private void PctUbi_Click(object sender, EventArgs e)
        {
            // Percent-encodes the address so that spaces, commas or '&' cannot break the query
            // string. For example, "Calle Mayor 1" becomes "Calle%20Mayor%201".
            string ubicacionEncoded = Uri.EscapeDataString(l.Ubi);
            string url = $"https://www.google.com/maps/search/?api=1&query={ubicacionEncoded}";
            System.Diagnostics.Process.Start(url);
        }
    }
}
