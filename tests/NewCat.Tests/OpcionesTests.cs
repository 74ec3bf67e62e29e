/*
 * Tests the current catalogue's options window and its backup and restore. The first test fills
 * every field, picks a logo, saves with F9, and then has a new menu reload catalogue 1 so the
 * values can be read back through GlobalClass.Config. A second pass edits a field and leaves with
 * F10. The second test backs up to a temp folder, changes data, restores that one file, and checks
 * that the earlier state returns. Some dialogs are answered by queuing a button press with
 * BeginInvoke so that it runs once the dialog is up.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALLAVIO;
using Xunit;

namespace NewCat.Tests
{
    /// <summary>The options of the current catalogue (frmOpciones) and its backup and restore (frmBackup).</summary>
    public class OpcionesTests
    {
        public OpcionesTests()
        {
            Datos.Preparar();
        }

        [Fact]
        public void Opciones_GuardaLosAjustesYElLogo_YCancelarNoCambiaNada()
        {
            var f = new frmOpciones();
            f.Show();
            Assert.Equal("Opciones - [CATALOGO]", f.Text);
            Datos.Campo<TextBox>(f, "txtServidor_FTP").Text = "127.0.0.1";
            Datos.Campo<NumericUpDown>(f, "numPuerto_FTP").Value = 2121;
            Datos.Campo<TextBox>(f, "txtUsuario_FTP").Text = "agente";
            Datos.Campo<TextBox>(f, "txtPassword_FTP").Text = "secreto";
            Datos.Campo<TextBox>(f, "txtDestinatario_Mail").Text = "central@ejemplo.es";
            Datos.Campo<CheckBox>(f, "chkUsar_SSL").Checked = true;
            Datos.Campo<NumericUpDown>(f, "numVista_Columnas").Value = 7;
            Datos.Campo<NumericUpDown>(f, "numIntervalo_Mostrar").Value = 1;
            Datos.Campo<CheckBox>(f, "chkEsCentral").Checked = false;
            // Picking a logo writes no logo.jpg until the window is saved.
            Dialogos.Responder(() => Datos.Llamar(f, "cmdLogo_Click"), Dialogos.Archivo(Datos.Jpeg(300, 100)));
            Assert.False(File.Exists(Datos.Ruta("logo.jpg")));
            // F9 saves and closes the window.
            Datos.Llamar(f, "frmOpciones_KeyDown", null, new KeyEventArgs(Keys.F9));
            Assert.False(f.Visible);
            // The FTP user and password are not stored as typed, yet Config reads the typed values
            // back.
            Assert.NotEqual("agente", Datos.Sql("data/1/config.db", "SELECT Usuario_FTP FROM Config"));
            Assert.NotEqual("secreto", Datos.Sql("data/1/config.db", "SELECT Password_FTP FROM Config"));

            // The menu reloads the catalogue after the window closes, and shows its logo.
            var menu = new frmMenu();
            Datos.Llamar(menu, "CargarCatalogos", 1);
            clsConfig c = GlobalClass.Config;
            Assert.Equal(new object[] { "127.0.0.1", 2121, "agente", "secreto", "central@ejemplo.es", true, 7, 0, false },
                new object[] { c.Servidor_FTP, c.Puerto_FTP, c.Usuario_FTP, c.Password_FTP, c.Destinatario_Mail, c.Usar_SSL, c.Vista_Columnas, c.Intervalo_Mostrar, c.EsCentral });
            Assert.Equal(new Size(300, 100), Datos.Campo<PictureBox>(menu, "picLogoProveedor").Image.Size);

            f = new frmOpciones();
            f.Show();
            // When the window reopens, the password shows as typed.
            Assert.Equal("secreto", Datos.Campo<TextBox>(f, "txtPassword_FTP").Text);
            Datos.Campo<TextBox>(f, "txtServidor_FTP").Text = "otro";
            Dialogos.Responder(() => Datos.Llamar(f, "cmdLogo_Click"), Dialogos.Archivo(Datos.Jpeg(200, 200)));
            // F10 closes without saving, so reloading keeps the saved server and logo.jpg stays
            // 300x100 rather than 200x200.
            Datos.Llamar(f, "frmOpciones_KeyDown", null, new KeyEventArgs(Keys.F10));
            c.Cargar();
            Assert.Equal("127.0.0.1", c.Servidor_FTP);
            using (var b = new Bitmap(Datos.Ruta("logo.jpg"))) Assert.Equal(new Size(300, 100), b.Size);
        }

        [Fact]
        public void Backup_YRestaurar_DevuelveElCatalogoComoEstaba()
        {
            // This picture is deleted later, and images/small/5.jpg is expected once the restore
            // has run.
            File.Copy(Datos.Jpeg(300, 400), Datos.Ruta("images/5.jpg"));
            string dir = Path.Combine(Path.GetTempPath(), "copias");
            // The backup folder starts empty, so the restore can pick its single file with
            // Single().
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            Datos.Sql("data/1/config.db", "UPDATE Config SET Servidor_FTP='127.0.0.1'");
            GlobalClass.Config.Cargar();
            var f = new frmOpciones();
            f.Show();
            Form bk = null;
            // The backup window has its folder set on its dialog and its button clicked once it is
            // up. The next dialog is accepted, and the last one is closed together with the backup
            // window.
            var textos = Dialogos.Responder(() => Datos.Llamar(f, "cmdBackup_Click"),
                d => { bk = d; Datos.Campo<FolderBrowserDialog>(d, "folderBrowserDialog1").SelectedPath = dir; d.BeginInvoke((Action)Datos.Campo<Button>(d, "cmdBackup").PerformClick); },
                d => d.AcceptButton.PerformClick(),
                d => { d.Close(); bk.Close(); });
            Assert.Equal(new[] { "Copia de Seguridad - [CATALOGO]", "Proceso finalizado." }, new[] { textos[0], textos[2] });

            // After the backup: a new article, a new FTP server saved to config, and the deleted
            // picture.
            Datos.Sql("data/1/products.db", "INSERT INTO Articulos (Referencia, Nombre) VALUES ('X9','NUEVO')");
            Datos.Campo<TextBox>(f, "txtServidor_FTP").Text = GlobalClass.Config.Servidor_FTP = "cambiado";
            GlobalClass.Config.Guardar();
            File.Delete(Datos.Ruta("images/5.jpg"));
            // The restore uses the one backup file and is confirmed with Yes. The article then
            // goes away, the thumbnail returns, and the open options window shows the old server
            // again.
            textos = Dialogos.Responder(() => Datos.Llamar(f, "cmdRestore_Click"),
                d => { bk = d; d.BeginInvoke((Action)Datos.Campo<Button>(d, "cmdRestore").PerformClick); },
                Dialogos.Archivo(Directory.GetFiles(dir).Single()),
                Dialogos.Boton(DialogResult.Yes),
                d => { d.Close(); bk.Close(); });
            Assert.Equal("Proceso finalizado.", textos.Last());
            Assert.Equal(0L, Datos.Sql("data/1/products.db", "SELECT COUNT(*) FROM Articulos WHERE Referencia='X9'"));
            Assert.True(File.Exists(Datos.Ruta("images/small/5.jpg")));
            Assert.Equal("127.0.0.1", Datos.Campo<TextBox>(f, "txtServidor_FTP").Text);
            f.Close();
        }
    }
}
