using NigthNav.vista.subForms.ventanasEmergentes;
using System;

using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace NigthNav.modelo
{
    /// <summary>
    /// Static helpers shared by forms and DAOs; the class keeps no state between calls.
    /// </summary>
    public class Metodos
    {
        // Metodo para cortar un texto por el un número
        public static string CapString(string input, int num)
        {
            // The buffer is sized to num, so a negative num throws here before anything is copied.
            char[] chars = new char[num];
            
            // The output is capped at the shorter of input and num. For example, "Discoteca" with
            // num 4 gives "Disc", and with num 20 gives all 9 characters.
            int outputLength = ((input.Length < num) ? input.Length : num);
            for (int i = 0; i < outputLength; i++)
            {
                chars[i] = input[i];
            }
            // Only the first outputLength slots of the buffer are used, so unfilled trailing slots
            // never reach the result.
            string output = new string(chars, 0, outputLength);
            return output;
        }

        // Muestra un formulario sin borde dentro de un panel
        public static void MostrarEnPanel(Control panel, Form f)
        {
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            panel.Controls.Add(f);
            f.Show();
        }

        // Cierra los formularios de un panel; al liberarlos salen del panel
        public static void VaciarPanel(Control panel)
        {
            while (panel.Controls.Count > 0)
                panel.Controls[0].Dispose();
        }

        // Muestra un mensaje toast en los dispositivos windows 10
        public static void MostrarToast(string titulo, string mensaje)
        {
            // A new tray icon is created on every call, and the balloon is asked to stay 2000 ms.
            NotifyIcon notifyIcon = new NotifyIcon();
            LiberarIconoAlCerrar(notifyIcon);
            //Activo el icono de notificaciones
            notifyIcon.Visible = true;
            //Establezco el icono
            notifyIcon.Icon = System.Drawing.SystemIcons.Information;
            //Establezco el título
            notifyIcon.BalloonTipTitle = titulo;
            //Establezco el texto
            notifyIcon.BalloonTipText = mensaje;
            //Muestro el mensaje
            notifyIcon.ShowBalloonTip(2000);
        }

        // Muestra un mensaje toast de error en los dispositivos windows 10
        public static void MostrarToastError(string titulo, string mensaje)
        {
            NotifyIcon notifyIcon = new NotifyIcon
            {
                Visible = true, //Activo el icono de notificaciones
                Icon = System.Drawing.SystemIcons.Error, //Establezco el icono de error
                BalloonTipIcon = ToolTipIcon.Error,
                BalloonTipTitle = titulo, //Establezco el título
                BalloonTipText = mensaje //Establezco el texto
            };
            LiberarIconoAlCerrar(notifyIcon);
            notifyIcon.ShowBalloonTip(2000); //Muestro el mensaje
        }

        // Libera el icono de un toast cuando su globo se cierra o se pulsa
        public static void LiberarIconoAlCerrar(NotifyIcon icono)
        {
            // Disposing inside the event would re-enter the closing balloon, which throws under
            // Mono, so the release waits for the timer's next tick.
            Timer reloj = new Timer { Interval = 1 };
            reloj.Tick += (s, e) => { reloj.Dispose(); icono.Dispose(); };
            icono.BalloonTipClosed += (s, e) => reloj.Start();
            icono.BalloonTipClicked += (s, e) => reloj.Start();
        }

        /// <summary>
        /// Comprueba si existe una conexión a Internet
        /// </summary>
        /// <returns>Booleano</returns>
        public static bool ComprobarConexionInternet()
        {
            // Any exception, whether DNS, timeout or HTTP error, is read as no connection.
            try
            {
                // Opening the response is enough, and nothing is read. Both usings close it before
                // true is returned.
                using (var client = new WebClient())
                using (client.OpenRead("http://www.google.com"))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        // Crea la imagen de la base de datos
        public static Image CrearImagen(byte[] arrayImg)
        {
            // Null bytes make the stream constructor throw, and bytes that are not an image make
            // FromStream throw. The DAOs call this only after a DBNull check. The stream stays
            // open, because the image reads from it for as long as it lives.
            return Image.FromStream(new MemoryStream(arrayImg));
        }

        // Traduce una imagen a byte[]
        public static byte[] TraducirBlob(System.Drawing.Image imagen)
        {
            // Any failure to encode returns null instead of throwing, so callers must check for
            // null.
            try
            {
                byte[] imgbyteArray;
                using (MemoryStream ms = new MemoryStream())
                {
                    // RawFormat keeps the stored bytes in the image's own encoding.
                    imagen.Save(ms, imagen.RawFormat);
                    imgbyteArray = ms.ToArray();
                }
                return imgbyteArray;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
