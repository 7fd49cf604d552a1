/*
 * Serves both for requesting a new venue and for editing an existing one. The constructor taking a
 * venue chains to the one taking the user, so the combo boxes are filled before the venue's values
 * are copied in. On save the fields are checked and a Local is built; it is then either inserted
 * as a request awaiting approval or updated, and after an update the main form shows the owner's
 * venue list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NigthNav.modelo;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;

namespace NigthNav.vista.subForms.vistas
{
    /// <summary>
    /// A new venue request (given the user) or the edit of a venue (given the venue).
    /// </summary>
    public partial class FrmDatosLocal : Form
    {
        private readonly Usuario usuario;
        /// <summary>
        /// Null when requesting a new venue. When set, saving updates using this venue's Id instead
        /// of inserting, and the duplicate-name check is skipped.
        /// </summary>
        private readonly Local local;
        /// <summary>
        /// Stays null unless a file is picked, and is put on the saved Local as it is.
        /// </summary>
        private Image imagen;

        public FrmDatosLocal(Usuario usuario)
        {
            InitializeComponent();
            this.usuario = usuario;
            CmbEstiloMusica.Items.AddRange(EstiloMusicaDAO.selectEstiloMusica().ToArray());
            CmbTipoLocal.Items.AddRange(TipoLocalDAO.selectTipoLocales().ToArray());
            // Setting index 0 needs each list to hold at least one entry, otherwise it throws.
            CmbEstiloMusica.SelectedIndex = 0;
            CmbTipoLocal.SelectedIndex = 0;
        }

        public FrmDatosLocal(Local local) : this(local.Admin)
        {
            this.local = local;
            TxtNombre.Text = local.Nombre;
            TxtUbi.Text = local.Ubi;
            TxtAforo.Text = local.Aforo.ToString();
            TxtPrecio.Text = local.Precio.ToString();
            TxtEnlace.Text = local.Enlace;
            // Items are matched by Id, not by reference. If none matches, the first item chosen by
            // the chained constructor stays selected.
            foreach (EstiloMusica m in CmbEstiloMusica.Items)
                if (m.Id == local.Musica.Id) CmbEstiloMusica.SelectedItem = m;
            foreach (TipoLocal t in CmbTipoLocal.Items)
                if (t.Id == local.LocalTipo.Id) CmbTipoLocal.SelectedItem = t;
            BtnGuardar.Text = "Guardar";
        }

        private void BtnImagen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog { Filter = "Imágenes|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (dialogo.ShowDialog() == DialogResult.OK)
                {
                    imagen = Image.FromFile(dialogo.FileName);
                    LblImagen.Text = dialogo.FileName;
                }
            }
        }

        private void BtnGuardar_Click(object sender, EventArgs e)
        {
            string nombre = TxtNombre.Text.Trim();
            if (nombre == "")
            {
                MessageBox.Show("El nombre del local no puede estar vacío.");
                return;
            }
            // Both fields must parse, so an empty box or text such as "12a" stops the save with
            // this one message.
            if (!int.TryParse(TxtAforo.Text, out int aforo) || !double.TryParse(TxtPrecio.Text, out double precio))
            {
                MessageBox.Show("El aforo y el precio deben ser números.");
                return;
            }
            if (local == null && LocalDAO.ComprobarNombreLocal(nombre))
            {
                MessageBox.Show("Ya existe un local con el nombre " + nombre + ".");
                return;
            }
            // A new request gets Id 0; an edit keeps the venue's own Id.
            Local l = new Local(local == null ? 0 : local.Id, nombre, TxtUbi.Text.Trim(), aforo, precio, (EstiloMusica)CmbEstiloMusica.SelectedItem,
                (TipoLocal)CmbTipoLocal.SelectedItem, usuario, TxtEnlace.Text.Trim()) { Imagen = imagen };
            if (local == null)
            {
                LocalDAO.InsertarLocal(l);
                Metodos.MostrarToast("Solicitud enviada", "El local " + nombre + " espera la aprobación del administrador.");
                Close();
            }
            else
            {
                LocalDAO.EditarLocal(l);
                Metodos.MostrarToast("Local guardado", "Has guardado los cambios de " + nombre + ".");
                FrmPrincipal f = ParentForm as FrmPrincipal;
                f.MostrarFormEnPanel(new FrmMisLocales(usuario));
            }
        }
    }
}
