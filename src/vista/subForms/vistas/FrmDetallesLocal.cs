/*
 * Fills a venue's details page once, in the constructor, from the venue and from DAO queries. It
 * saves the user's star rating when the button is pressed.
 */
using System;
using System.Windows.Forms;
using NigthNav.modelo;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;

namespace NigthNav.vista.subForms.vistas
{
    /// <summary>
    /// A venue's data, its events from today on, and the user's rating of it.
    /// </summary>
    public partial class FrmDetallesLocal : Form
    {
        private readonly Local l;
        private readonly Usuario usuario;

        public FrmDetallesLocal(Local local, Usuario usuario)
        {
            InitializeComponent();
            l = local;
            this.usuario = usuario;
            LblNombre.Text = l.Nombre;
            LblDatos.Text = l.Ubi + "\n" + l.LocalTipo.Nombre + " · " + l.Musica.Nombre + "\nAforo máximo: " + l.Aforo
                + "\nPrecio: " + l.Precio + "€\n" + l.Enlace;
            // When the venue has no stored image, the image from LocalDAO.SelectImagenVacia is
            // shown.
            PctImagen.Image = l.Imagen ?? LocalDAO.SelectImagenVacia();
            foreach (Evento e in EventoDAO.SelectEventosPorLocalMasHoy(l))
                LstEventos.Items.Add(DateTime.Parse(e.Fecha).ToString("dd/MM/yyyy") + " " + e.Hora + "  " + e.Nombre + " (" + e.Precio + "€)");
            int anterior = LocalDAO.BuscarReputacionAnterior(usuario, l);
            // A result above 0 is taken as an earlier rating and preloaded; otherwise the box
            // keeps its default of 5.
            if (anterior > 0) NudReputacion.Value = anterior;
        }

        private void BtnValorar_Click(object sender, EventArgs e)
        {
            // The value is read as an int, and the box's range keeps it between 1 and 5.
            UsuarioDAO.DarReputacionLocal(l, usuario, (int)NudReputacion.Value);
            Metodos.MostrarToast("Valoración guardada", "Has dado " + NudReputacion.Value + " estrellas a " + l.Nombre + ".");
        }
    }
}
