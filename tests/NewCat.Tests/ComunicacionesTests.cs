/*
 * Tests the transfer of a catalogue from the central catalogue (1) to an agent's (2). The transfer
 * goes through a real FTP server started with pyftpdlib on a free loopback port, or through a CD
 * folder. The constructor copies catalogue 1's data to 2, registers the agent's catalogue, marks
 * it as not central and empties the FTP and CD folders. Arrancar starts the server only for tests
 * that need it, and Dispose stops it. Each run is judged by its last message, by the notification
 * grid's prefixed file names and by the files and rows left behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using RALLAVIO;
using Xunit;

namespace NewCat.Tests
{
    /// <summary>Communications between the central catalogue (1) and an agent's (2): through a local FTP server
    /// (Debian's pyftpdlib) and through a CD folder.</summary>
    public class ComunicacionesTests : IDisposable
    {
        /// <summary>
        /// Both folders live in the temp directory and outlast a test, so the constructor wipes
        /// them.
        /// </summary>
        readonly string ftp = Path.Combine(Path.GetTempPath(), "ftp_newcat"), cd = Path.Combine(Path.GetTempPath(), "cd_newcat");
        Process servidor;
        int puerto;

        public ComunicacionesTests()
        {
            Datos.Preparar();
            // The agent starts with a copy of catalogue 1's files, and WaitForExit makes sure the
            // copy is done before its config.db is changed.
            Process.Start("cp", "-r " + Datos.Raiz + "/data/1 " + Datos.Raiz + "/data/2").WaitForExit();
            Datos.Sql("config.db", "INSERT INTO Catalogos (Nombre, Orden) VALUES ('AGENTE', 1)");
            Datos.Sql("data/2/config.db", "UPDATE Config SET EsCentral=0");
            if (Directory.Exists(ftp)) Directory.Delete(ftp, true);
            // The "catalogo" subfolder is the remote folder that Catalogo sets as Ruta_FTP.
            Directory.CreateDirectory(ftp + "/catalogo");
            if (Directory.Exists(cd)) Directory.Delete(cd, true);
            Directory.CreateDirectory(cd);
        }

        public void Dispose()
        {
            // The server exists only in tests that called Arrancar.
            if (servidor != null) { servidor.Kill(); servidor.WaitForExit(); }
        }

        void Arrancar()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port, and the listener is stopped at once so the
            // server can bind that port.
            l.Start(); puerto = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            // -w gives the user write access, and the user and password match what Catalogo sets
            // by default. Standard error is read in the background so the server never blocks on a
            // full pipe.
            servidor = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + puerto + " -u agente -P secreto -d " + ftp + " -w") { UseShellExecute = false, RedirectStandardError = true });
            servidor.BeginErrorReadLine();
            // Waits until the server accepts connections: up to 52 tries 100 ms apart, about five
            // seconds, after which the socket error is rethrown.
            for (int i = 0; ; i++)
                try { new TcpClient("127.0.0.1", puerto).Close(); break; }
                catch (SocketException) { if (i > 50) throw; System.Threading.Thread.Sleep(100); }
        }

        /// <summary>Makes the catalogue the current one, its settings pointing at the server.</summary>
        void Catalogo(int id, string password = "secreto")
        {
            clsConfig c = GlobalClass.Config;
            c.IdCatalogo = id;
            // The settings are changed only in memory after IdCatalogo has loaded the catalogue,
            // so the chosen port and password reach the transfer windows through
            // GlobalClass.Config.
            c.Servidor_FTP = "127.0.0.1"; c.Puerto_FTP = puerto; c.Usuario_FTP = "agente"; c.Password_FTP = password; c.Ruta_FTP = "catalogo";
        }

        /// <summary>A page with its photo, as frmCatalogo writes them.</summary>
        static void Foto(int pagina, string fecha)
        {
            File.Copy(Datos.Jpeg(600, 900), Datos.Ruta("images/" + pagina + ".jpg"));
            // Procesada=0 marks the photo as not yet sent; @p0 is used twice, for the page and for
            // the photo's page.
            Datos.Sql("data/1/products.db", "INSERT INTO Paginas (Id) VALUES (@p0); INSERT INTO Paginas_Fotos (IdPagina, Indice, EsEliminada, UltimaModificacion, Procesada) VALUES (@p0, 0, 0, @p1, 0)", pagina, fecha);
        }

        /// <summary>Clicks a button of the window; returns the message shown and the files the grid lists.</summary>
        static Tuple<string, string[]> Pulsar(Form f, string boton, params Action<Form>[] respuestas)
        {
            // The last message shown is the outcome of the run; each grid row is read as its mark,
            // such as +, - or *, followed by the file name.
            string texto = Dialogos.Responder(() => Datos.Llamar(f, boton), respuestas).Last();
            return Tuple.Create(texto, Datos.Campo<DataGridView>(f, "grdNotificaciones").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value + r.Cells[1].Value).ToArray());
        }

        static Tuple<string, string[]> Enviar()
        {
            using (var f = new frmComunicaciones_Manager()) { f.Show(); return Pulsar(f, "cmdEnviar_Click"); }
        }

        static Tuple<string, string[]> Recibir()
        {
            using (var f = new frmComunicaciones_Viewer()) { f.Show(); return Pulsar(f, "cmdRecibir_Click"); }
        }

        /// <summary>
        /// The empty entry is the full-size image folder, and the other entries are the three
        /// reduced sizes.
        /// </summary>
        static readonly string[] Tamanos = { "", "small/", "mini/", "micro/" };

        static bool Tiene(int catalogo, string foto)
        {
            return Tamanos.All(d => File.Exists(Datos.Ruta("images/" + d + foto, catalogo)));
        }

        [Fact]
        public void EnviarYRecibir_PorFtp_LlevaLasFotosNuevasYBorraLasEliminadas()
        {
            Arrancar();
            Foto(1, "20240101000000"); Foto(2, "20240101000001");
            Catalogo(1);
            // The first send lists both new photos and uploads them with the database and the
            // preview, after which every photo is marked as processed.
            var envio = Enviar();
            Assert.Equal(GlobalClass.Config.TraduccionIdioma[6], envio.Item1);
            Assert.Equal(new[] { "*products.db", "+1.jpg", "+2.jpg", "*preview.html" }, envio.Item2);
            Assert.Equal(new[] { "1.jpg", "2.jpg", "preview.html", "products.db" }, Directory.GetFiles(ftp + "/catalogo").Select(Path.GetFileName).OrderBy(x => x));
            Assert.Equal(0L, Datos.Sql("data/1/products.db", "SELECT COUNT(*) FROM Paginas_Fotos WHERE Procesada=0"));

            Catalogo(2);
            // The agent receives the photos in all four sizes and the two pages.
            Assert.Equal(GlobalClass.Config.TraduccionIdioma[6], Recibir().Item1);
            Assert.True(Tiene(2, "1.jpg") && Tiene(2, "2.jpg"));
            Assert.Equal(2L, Datos.Sql("data/2/products.db", "SELECT COUNT(*) FROM Paginas"));

            // The page 2 removed and a page 3 added: the second send carries only these.
            File.Delete(Datos.Ruta("images/2.jpg"));
            Datos.Sql("data/1/products.db", "DELETE FROM Paginas WHERE Id=2; UPDATE Paginas_Fotos SET EsEliminada=1, Procesada=0, UltimaModificacion='20240102000000' WHERE IdPagina=2");
            Foto(3, "20240102000001");
            Catalogo(1);
            // The second send carries only the removal of 2.jpg and the new 3.jpg.
            Assert.Equal(new[] { "*products.db", "-2.jpg", "+3.jpg", "*preview.html" }, Enviar().Item2);
            Catalogo(2);
            Assert.Equal(new[] { "+products.db", "-2.jpg", "+3.jpg", "*logo.jpg", "*preview.html" }, Recibir().Item2);
            Assert.True(Tiene(2, "1.jpg") && Tiene(2, "3.jpg"));
            // The removed photo is gone from every size folder of the agent.
            Assert.DoesNotContain(Tamanos, d => File.Exists(Datos.Ruta("images/" + d + "2.jpg", 2)));
        }

        /// <summary>Clicks the button, and once more as soon as the run lists its first file; returns the messages shown.</summary>
        static string[] DosClics(Form f, string boton)
        {
            bool otro = true;
            DataGridView g = Datos.Campo<DataGridView>(f, "grdNotificaciones");
            // The second click comes from inside the run, when the grid lists its first file; the
            // flag keeps it to a single extra click.
            g.RowsAdded += (s, e) => { if (otro) { otro = false; Datos.Campo<Button>(f, boton).PerformClick(); } };
            return Dialogos.Responder(() => Datos.Campo<Button>(f, boton).PerformClick()).ToArray();
        }

        [Fact]
        public void UnSegundoClicDuranteElEnvioOLaRecepcion_NoLosRepite_YUnaFotoQueFaltaCierraLasBases()
        {
            Arrancar();
            Foto(1, "20240101000000");
            Catalogo(1);
            // A single success message means the click made during the send did not start a second
            // run; the same holds for the receive below.
            using (var f = new frmComunicaciones_Manager()) { f.Show(); Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[6] }, DosClics(f, "cmdEnviar")); }
            Catalogo(2);
            using (var f = new frmComunicaciones_Viewer()) { f.Show(); Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[6] }, DosClics(f, "cmdRecibir")); }
            Assert.True(Tiene(2, "1.jpg"));

            // The photo is removed from the server and the agent's photo records are cleared, so
            // the next receive asks for the missing file.
            File.Delete(ftp + "/catalogo/1.jpg");
            Datos.Sql("data/2/products.db", "DELETE FROM Paginas_Fotos");
            Tuple<string, string[]> recepcion = null;
            // The failed receive reports message 264 followed by details on the next line, and
            // Abiertas returning 0 shows that it left no SQLite connection open.
            Assert.Equal(0, Datos.Abiertas(() => recepcion = Recibir()));
            Assert.StartsWith(GlobalClass.Config.TraduccionIdioma[264] + "\n", recepcion.Item1);
        }

        [Fact]
        public void Enviar_ConLaClaveMala_DaElErrorYNoMarcaNada()
        {
            Arrancar();
            Foto(1, "20240101000000");
            // A wrong password ends with message 234, marks no photo as processed and uploads
            // nothing.
            Catalogo(1, "mala");
            var envio = Enviar();
            Assert.StartsWith(GlobalClass.Config.TraduccionIdioma[234] + "\n", envio.Item1);
            Assert.Equal(0L, Datos.Sql("data/1/products.db", "SELECT COUNT(*) FROM Paginas_Fotos WHERE Procesada=1"));
            Assert.Empty(Directory.GetFileSystemEntries(ftp + "/catalogo"));
        }

        /// <summary>Picks the CD folder in the window's folder dialog and clicks the button.</summary>
        Tuple<string, string[]> CD(Form f, string boton)
        {
            f.Show();
            // The folder is chosen before the click; the answer then closes the folder dialog with
            // OK.
            Datos.Campo<FolderBrowserDialog>(f, "folderBrowserDialog1").SelectedPath = cd;
            return Pulsar(f, boton, d => { d.DialogResult = DialogResult.OK; });
        }

        [Fact]
        public void CrearEImportarCD_EnOtroCatalogo_YRechazaUnaCarpetaConDatos()
        {
            Foto(1, "20240101000000");
            GlobalClass.Config.IdCatalogo = 1;
            using (var f = new frmComunicaciones_Manager())
            {
                Assert.Equal(GlobalClass.Config.TraduccionIdioma[6], CD(f, "cmdCrearCD_Click").Item1);
                // A second CD into the same folder, which already holds data, is refused with
                // message 243.
                Assert.Equal(GlobalClass.Config.TraduccionIdioma[243], CD(f, "cmdCrearCD_Click").Item1);
            }
            GlobalClass.Config.IdCatalogo = 2;
            using (var f = new frmComunicaciones_Viewer()) Assert.Equal(GlobalClass.Config.TraduccionIdioma[6], CD(f, "cmdImportarCD_Click").Item1);
            Assert.True(Tiene(2, "1.jpg"));
            Assert.Equal(1L, Datos.Sql("data/2/products.db", "SELECT COUNT(*) FROM Paginas"));
        }

        [Fact]
        public void CrearEImportarCD_SinPreviewNiFotos()
        {
            File.Delete(Datos.Ruta("preview.html"));
            GlobalClass.Config.IdCatalogo = 1;
            // With no preview and no photos, the CD carries only the database.
            using (var f = new frmComunicaciones_Manager()) Assert.Equal(new[] { "+products.db" }, CD(f, "cmdCrearCD_Click").Item2);
            // Directory.Delete without recursion succeeds only on an empty folder, so this also
            // checks that no image was written.
            Directory.Delete(cd + "/images");
            Datos.Sql("data/1/products.db", "INSERT INTO Paginas (Id) VALUES (5)");
            // The CD's database is overwritten with catalogue 1's current one, which now holds
            // page 5, and the import must work without an images folder.
            File.Copy(Datos.Ruta("products.db"), cd + "/products.db", true);
            GlobalClass.Config.IdCatalogo = 2;
            using (var f = new frmComunicaciones_Viewer()) Assert.Equal(GlobalClass.Config.TraduccionIdioma[6], CD(f, "cmdImportarCD_Click").Item1);
            Assert.Equal(1L, Datos.Sql("data/2/products.db", "SELECT COUNT(*) FROM Paginas"));
        }
    }
}
