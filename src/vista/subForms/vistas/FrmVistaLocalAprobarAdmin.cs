/*
 * Shows one Local in a single row with accept and reject actions for an admin. The constructor
 * stores the Local and copies its fields into the labels. Accept and reject change the Local
 * through LocalDAO, email the Local's Admin user, show a toast and ask the parent FrmAdmin to
 * rebuild its list. Rejecting can instead open a justification panel, whose send button does the
 * rejection and includes the typed text. The other handlers toggle the details overlay, open the
 * image, run a maps search or open the web link.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using NigthNav.modelo;
using NigthNav.modelo.data;
using NigthNav.modelo.dao;
using NigthNav.modelo.serviciosCorreo;
using NigthNav.vista.subForms.ventanasEmergentes;

namespace NigthNav.vista.subForms.vistas
{
    public partial class FrmVistaLocalAprobarAdmin : Form
    {
        #region ATRIBUTOS

        /// <summary>
        /// The Local this row shows; the constructor sets it and every handler reads it.
        /// </summary>
        private Local l;

        #endregion

        #region CONSTRUCTORA
        public FrmVistaLocalAprobarAdmin(Local l)
        {
            InitializeComponent();

            this.l = l;
            // Must run after InitializeComponent and after l is assigned, because it writes into
            // the designer's labels using l.
            RellenarDatos();
        }
        #endregion

        #region MÉTODOS
        private void RellenarDatos()
        {
            LblNombre.Text = l.Nombre;
            LblUbi.Text = Metodos.CapString(l.Ubi, 30);
            LblAforo.Text = "Aforo: " + l.Aforo;
            LblPrecio.Text = "Precio: " + l.Precio + "€";
            LblEnlace.Text = Metodos.CapString(l.Enlace, 30);
            LblEstiloMusica.Text = "Estilo de música:\n" + l.Musica.Nombre;
            LblTipoLocal.Text = "Tipo de local:\n" + l.LocalTipo.Nombre;
            // The picture keeps the designer's hand cursor only when there is an image to open;
            // clicking without one just shows an error toast.
            if (l.Imagen == null) PctImagen.Cursor = Cursors.Default;
        }
        #endregion

        #region EVENTOS
        private void PctAceptar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            LocalDAO.AceptarLocal(l);
            Usuario u = l.Admin;
            Metodos.MostrarToast("Local aceptado", "Has aceptado el local " + l.Nombre);
            SoporteSistemaMail s = new SoporteSistemaMail();
            s.sendMail("SYSTEM: Solicitud de apertura de su local", "Hola, " + u.User + ".<br><br>Has solicitado dar de alta el local <b>" + l.Nombre+ "</b>.<br>Enohrabuena, su solicitud ha sido aprobada.<br>Ya debería estar disponible su local.<br><br>Muchas gracias, un saludo,", new List<string>() { u.Correo });
            // Requires this form to be hosted inside an FrmAdmin so the list can be rebuilt after
            // the change.
            FrmAdmin f = this.ParentForm as FrmAdmin;
            f.MostrarLocales();
            this.Cursor = Cursors.Default;

        }

        private void PctRechazar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            DialogResult dr =
                MessageBox.Show("Has rechazado la solicitud.\n¿Quieres enviarle una justificación por correo al usuario solicitante?", "Solicitud rechazada", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Yes only shows the panel, so nothing is rejected or mailed until
            // BtnEnviarJustifica_Click runs. No rejects right away and sends the generic message.
            if (dr == DialogResult.Yes)
            {
                PanelJustifica.Visible = true;
               
            }else
            {
                Usuario u = l.Admin;
                LocalDAO.RechazarLocal(l);
                SoporteSistemaMail s = new SoporteSistemaMail();
                s.sendMail("SYSTEM: Solicitud de apertura de su local", "Hola, "+u.User+".<br><br>Has solicitado dar de alta el local <b>" + l.Nombre + "</b>.<br>Lo sentimos mucho, su solicitud ha sido rechazada.<br>Si cree que debería haber sido aprobada pruebe a volver a realizar la solicitud.<br><br>Muchas gracias, un saludo.", new List<string>() { u.Correo});
                Metodos.MostrarToast("Local rechazado", "Has rechazado el local " + l.Nombre);
                FrmAdmin f = this.ParentForm as FrmAdmin;
                f.MostrarLocales();
            }
            this.Cursor = Cursors.Default;
        }

        private void BtnEnviarJustifica_Click(object sender, EventArgs e)
        {
            Usuario u = l.Admin;
            // The text is placed as-is into the HTML body with a period after it, so "Aforo
            // insuficiente" appears as "Aforo insuficiente." below the preceding line.
            string justifica = TxtJustifica.Text;
            LocalDAO.RechazarLocal(l);
            this.Cursor = Cursors.WaitCursor;
            SoporteSistemaMail s = new SoporteSistemaMail();
            s.sendMail("SYSTEM: Solicitud de apertura de su local", "Hola, "+u.User+".<br><br>Has solicitado dar de alta el local <b>" + l.Nombre + "</b>.<br>Lo sentimos mucho, su solicitud ha sido rechazada.<br>El administrador te ha escrito lo siguiente:<br>" + justifica + ".<br><br>Muchas gracias, un saludo.", new List<string>() { u.Correo });
            Metodos.MostrarToast("Local rechazado", "Has rechazado el local " + l.Nombre);
            FrmAdmin f = this.ParentForm as FrmAdmin;
            f.MostrarLocales();
            this.Cursor = Cursors.Default;
        }

        private void BtnCancelar_Click(object sender, EventArgs e)
        {
            // Hides the panel without calling RechazarLocal, so the Local is left unchanged and no
            // mail is sent.
            PanelJustifica.Visible = false;
            Metodos.MostrarToast("Operación cancelada", "No se ha cancelado el local");
        }

        private void PctImagen_Click(object sender, EventArgs e)
        {
            if (l.Imagen != null)
            {
                FrmVerImagen f = new FrmVerImagen(l.Imagen);
                f.ShowDialog();
            }
            else Metodos.MostrarToastError("Error", "Este local no dispone de una imagen.");
        }

        private void BtnMasDetalles_Click(object sender, EventArgs e)
        {
            // The details panel sits over the right part of the row until PctCerrarMasDetalles
            // hides it again.
            PanelMasDetalles.Visible = true;
        }

        private void PctCerrarMasDetalles_Click(object sender, EventArgs e)
        {
            PanelMasDetalles.Visible = false;
        }

        private void PctUbi_Click(object sender, EventArgs e)
        {
            // Encodes the address so it survives as a single query value; for example, "Calle
            // Mayor 1" becomes "Calle+Mayor+1".
            string dir = System.Net.WebUtility.UrlEncode(l.Ubi);
            string ruta = "https://www.google.com/maps/search/?api=1&query="+dir;
            Process.Start(ruta);
        }

        private void LblEnlace_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Uri uri;
                if (!Uri.TryCreate(l.Enlace, UriKind.Absolute, out uri))
                    Uri.TryCreate("http://" + l.Enlace, UriKind.Absolute, out uri);
                // Only http and https links are opened. Any other scheme gets the same message as
                // a link that could not be parsed.
                if (uri == null || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    MessageBox.Show("No se ha encontrado la página web");
                    return;
                }
                // UseShellExecute hands the address to the shell, which opens it in the default
                // browser.
                Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
            }
            catch (Exception)
            {
                // Any failure while launching the browser is reported with the same message.
                MessageBox.Show("No se ha encontrado la página web");
            }
        }

        #endregion
    }
}
