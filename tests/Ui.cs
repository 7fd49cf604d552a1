using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace NigthNav.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: on a UI thread of its own, through their
    /// private controls and handlers, answering the modal windows they open.
    /// </summary>
    static class Ui
    {
        public static void Hilo(Action cuerpo)
        {
            Exception error = null;
            Thread hilo = new Thread(() =>
            {
                try { cuerpo(); }
                catch (Exception e) { error = e; }
                CerrarGlobo();
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            if (!hilo.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("The form did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Mono keeps the last toast's balloon in its theme; closed later from a finalizer, once this
        /// thread is gone, it would hang the unloading of the tests. It is closed here instead.
        /// </summary>
        static void CerrarGlobo()
        {
            object tema = typeof(Form).Assembly.GetType("System.Windows.Forms.ThemeEngine").GetProperty("Current", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            FieldInfo campo = Campo(tema.GetType(), "balloon_window");
            Form globo = (Form)campo.GetValue(tema);
            if (globo == null) return;
            globo.Dispose();
            campo.SetValue(tema, null);
        }

        /// <summary>
        /// Whether a toast's tray icon with this text is still in the tray. Mono keeps every
        /// icon's window in its table of handles, and hides it when the icon is released.
        /// </summary>
        public static bool IconoEnBandeja(string texto)
        {
            Hashtable ventanas = (Hashtable)typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd").GetField("windows", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (ventanas)
                return ventanas.Keys.Cast<IntPtr>().Select(Control.FromHandle).Where(c => c != null && c.GetType().Name == "NotifyIconWindow")
                    .Select(c => Campo<NotifyIcon>(c, "owner")).Any(n => n.BalloonTipText == texto && Campo<bool>(n, "systray_active"));
        }

        static FieldInfo Campo(Type tipo, string nombre)
        {
            for (Type t = tipo; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f;
            }
            throw new MissingFieldException(tipo.Name, nombre);
        }

        public static T Campo<T>(object o, string nombre)
        {
            return (T)Campo(o.GetType(), nombre).GetValue(o);
        }

        /// <summary>The form that the main window shows in its panel.</summary>
        public static Form Contenido(Form principal)
        {
            return Campo<Panel>(principal, "PanelContenido").Controls.OfType<Form>().Single();
        }

        /// <summary>Runs a private event handler as a click on its control does.</summary>
        public static void Pulsar(object o, string manejador)
        {
            MethodInfo m = o.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Instance);
            try { m.Invoke(o, new object[] { null, m.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null }); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        /// <summary>
        /// Runs the action; the first modal window it opens is handed to the answer. Returns that
        /// window's text (a MessageBox's message), or null when none opened.
        /// </summary>
        public static string Responder(Action accion, Action<Form> respuesta)
        {
            string texto = null;
            using (System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 50 })
            {
                reloj.Tick += (s, e) =>
                {
                    Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (modal == null) return;
                    reloj.Stop();
                    FieldInfo mensaje = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texto = mensaje != null ? (string)mensaje.GetValue(modal) : modal.Text;
                    respuesta(modal);
                };
                reloj.Start();
                accion();
            }
            return texto;
        }

        public static string Responder(Action accion, DialogResult respuesta)
        {
            return Responder(accion, modal => modal.DialogResult = respuesta);
        }
    }
}
