/*
 * Clips a button to a rounded rectangle whose corners follow BorderRadius and the current size.
 * The shape is rebuilt whenever either of them changes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NigthNav.modelo.orm
{
    /// <summary>
    /// A button whose corners are rounded to BorderRadius.
    /// </summary>
    public class BotonRedondeado : Button
    {
        private int borderRadius;

        public int BorderRadius
        {
            get { return borderRadius; }
            set { borderRadius = value; Redondear(); }
        }

        /// <summary>
        /// The arcs are placed from Width and Height, so each resize must rebuild the shape.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Redondear();
        }

        private void Redondear()
        {
            // The arc diameter is capped by the shorter side. Radius 10 on a 100x30 button gives d
            // 20, and radius 50 gives d 30, a pill shape.
            int d = Math.Min(2 * borderRadius, Math.Min(Width, Height));
            // With radius 0 or an empty size no path is built, and the current Region is kept.
            if (d <= 0) return;
            GraphicsPath ruta = new GraphicsPath();
            // Four quarter arcs run clockwise from the top left, and the figure's straight edges
            // join them.
            ruta.AddArc(0, 0, d, d, 180, 90);
            ruta.AddArc(Width - d, 0, d, d, 270, 90);
            ruta.AddArc(Width - d, Height - d, d, d, 0, 90);
            ruta.AddArc(0, Height - d, d, d, 90, 90);
            ruta.CloseFigure();
            Region = new Region(ruta);
        }
    }
}
