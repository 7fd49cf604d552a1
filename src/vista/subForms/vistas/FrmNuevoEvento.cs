/*
 * Adds an event to one venue. After the name is checked as non-empty, the event is stored with Id
 * 0 and the main form goes back to a venue list.
 */
using System;
using System.Windows.Forms;
using NigthNav.modelo;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;

namespace NigthNav.vista.subForms.vistas
{
    public partial class FrmNuevoEvento : Form
    {
        private readonly Local l;

        public FrmNuevoEvento(Local local)
        {
            InitializeComponent();
            l = local;
            LblLocal.Text = "Nuevo evento en " + l.Nombre;
        }

        private void BtnGuardar_Click(object sender, EventArgs e)
        {
            string nombre = TxtNombre.Text.Trim();
            if (nombre == "")
            {
                MessageBox.Show("El nombre del evento no puede estar vacío.");
                return;
            }
            // The DATE and TIME columns take these formats.
            EventoDAO.InsertarEvento(new Evento(0, nombre, (double)NudPrecio.Value, DtpFecha.Value.ToString("yyyy-MM-dd"), DtpHora.Value.ToString("HH:mm"), l));
            Metodos.MostrarToast("Evento añadido", "Has añadido el evento " + nombre + " a " + l.Nombre + ".");
            FrmPrincipal f = ParentForm as FrmPrincipal;
            // The list is built for the venue's Admin, the same user FrmDatosLocal takes as the
            // owner in edit mode.
            f.MostrarFormEnPanel(new FrmMisLocales(l.Admin));
        }
    }
}
