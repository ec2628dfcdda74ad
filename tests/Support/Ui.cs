using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EnterpriseApplications.Tests.Support
{
    /// <summary>
    /// Plays a user at the screen while a test runs forms: each step acts once on the next open form of its type (in a
    /// later turn of the message loop, so modal dialogs it opens keep being served), and message boxes are read and closed.
    /// </summary>
    sealed class Ui : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly List<Tuple<Type, Action<Form>>> pasos = new List<Tuple<Type, Action<Form>>>();
        public readonly List<string> Mensajes = new List<string>();

        public Ui() { timer.Tick += Tick; timer.Start(); }

        public Ui Al<T>(Action<T> accion) where T : Form
        {
            return Al(typeof(T), f => accion((T)f));
        }

        /// <summary>Para las formas que no se pueden nombrar, como la de los diálogos de archivo de Mono.</summary>
        public Ui Al(Type tipo, Action<Form> accion)
        {
            pasos.Add(Tuple.Create(tipo, accion));
            return this;
        }

        /// <summary>Un paso en el diálogo de archivo de Mono, que recibe los controles del diálogo por el nombre de su campo.</summary>
        public Ui AlDialogoDeArchivo(Action<Func<string, Control>> accion)
        {
            return Al(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), d =>
            {
                object dialogo = d.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                accion(nombre => (Control)typeof(FileDialog).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo));
            });
        }

        public static T Control<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true).Single();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
                else if (pasos.Count > 0 && pasos[0].Item1 == f.GetType() && f.Visible)
                {
                    Action<Form> accion = pasos[0].Item2;
                    pasos.RemoveAt(0);
                    f.BeginInvoke(new Action(() => accion(f)));
                }
            }
        }

        public void Dispose() { timer.Dispose(); }
    }
}
