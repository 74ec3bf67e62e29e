using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NewCat.Tests
{
    /// <summary>Answers the modal windows that a call opens: each new one goes, in order, to the next answer.</summary>
    public static class Dialogos
    {
        public static List<string> Responder(Action accion, params Action<Form>[] respuestas)
        {
            var cola = new Queue<Action<Form>>(respuestas);
            var vistos = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var textos = new List<string>();
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => !vistos.Contains(x) && x.Visible);
                if (f == null) return;
                vistos.Add(f);
                textos.Add(Texto(f));
                if (cola.Count > 0) cola.Dequeue()(f); else f.Close();
            };
            t.Start();
            try { accion(); } finally { t.Stop(); t.Dispose(); }
            return textos;
        }

        /// <summary>The answer given to a MessageBox.</summary>
        public static Action<Form> Boton(DialogResult r) { return f => f.DialogResult = r; }

        /// <summary>Answers Mono's open-file dialog as a user would: the file name typed in (DoEvents lets its completion
        /// list settle, else the dialog may hang), then Open. Its file view first stops making thumbnails of the folder's
        /// pictures: a thumbnail made while Open is pressed deadlocks the dialog.</summary>
        public static Action<Form> Archivo(string archivo)
        {
            return d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivo;
                const BindingFlags privado = BindingFlags.Instance | BindingFlags.NonPublic;
                Control vista = Todos(d).First(c => c.GetType().Name == "MWFFileView");
                object miniaturas = vista.GetType().GetField("thumbCreator", privado).GetValue(vista);
                if (miniaturas != null) miniaturas.GetType().GetField("stopped", privado).SetValue(miniaturas, true);
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                d.AcceptButton.PerformClick();
            };
        }

        static IEnumerable<Control> Todos(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Todos(h)));
        }

        /// <summary>The message of a MessageBox, or the title of another window.</summary>
        public static string Texto(Form f)
        {
            var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return campo != null ? (string)campo.GetValue(f) : f.Text;
        }
    }
}
