using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RALLAVIO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NewCat.Tests
{
    /// <summary>The data root the program reads, laid afresh by the project's own script, and ways into the forms.
    /// Each test class lays it in its constructor: Mono runs GlobalClass's initializer, which reads config.db, as soon
    /// as a method that names it is compiled.</summary>
    public static class Datos
    {
        public static readonly string Raiz = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/newcat";
        public static readonly string Proyecto = BuscarProyecto(AppDomain.CurrentDomain.BaseDirectory);

        static string BuscarProyecto(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "002_NewCat/datos/crear_datos.sh"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>Lays the data root with one catalogue and makes it the current one, as the menu does. The
        /// program's own files go next to the running exe (RutaApp): here, the test host.</summary>
        public static clsConfig Preparar()
        {
            string orden = "\"" + Proyecto + "/002_NewCat/datos/crear_datos.sh\" \"" + Raiz + "\" && cp -r Languages images help chord.wav \"" + Application.StartupPath + "\"";
            Process p = Process.Start(new ProcessStartInfo("sh", "-c '" + orden + "'") { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return Cargar();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static clsConfig Cargar()
        {
            GlobalClass.Config = new clsConfig();
            GlobalClass.Config.IdCatalogo = 1;
            return GlobalClass.Config;
        }

        public static string Ruta(string relativa, int catalogo = 1)
        {
            return Raiz + "/data/" + catalogo + "/" + relativa;
        }

        /// <summary>Runs SQL on a database of the data root (relative path, e.g. "data/1/products.db"); returns the first value.</summary>
        public static object Sql(string db, string sql, params object[] valores)
        {
            using (var cnn = new SQLiteConnection("Data Source=" + Raiz + "/" + db))
            using (var cmd = new SQLiteCommand(sql, cnn))
            {
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                cnn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Runs the action; returns how many of the SQLite connections it opened it left open.</summary>
        public static int Abiertas(Action accion)
        {
            var abiertas = new List<SQLiteConnection>();
            SQLiteConnectionEventHandler h = (s, e) => { if (e.EventType == SQLiteConnectionEventType.Opened) abiertas.Add((SQLiteConnection)s); };
            SQLiteConnection.Changed += h;
            try { accion(); } finally { SQLiteConnection.Changed -= h; }
            return abiertas.Count(c => c.State == ConnectionState.Open);
        }

        /// <summary>A private field of a form (its controls).</summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objeto);
        }

        /// <summary>Calls a private handler of a form as its control would.</summary>
        public static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            MethodInfo m = objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (argumentos.Length == 0 && m.GetParameters().Length == 2) argumentos = new object[] { null, EventArgs.Empty };
            try { return m.Invoke(objeto, argumentos); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>A JPEG of the given size, as a user would pick one.</summary>
        public static string Jpeg(int ancho, int alto)
        {
            string f = Path.Combine(Path.GetTempPath(), "foto_" + ancho + "x" + alto + ".jpg");
            using (var b = new System.Drawing.Bitmap(ancho, alto)) b.Save(f, System.Drawing.Imaging.ImageFormat.Jpeg);
            return f;
        }
    }
}
