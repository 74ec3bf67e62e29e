/*
 * Drives the catalogue menu through its private handlers. Each test reads GlobalClass.Config to
 * see which catalogue is current after a selection, an arrow click or a reload. Menu() adds two
 * catalogues to config.db, gives each its own data folder holding a copy of config.db, gives the
 * third a 300x100 logo, and loads the list. The language test works without Menu() and checks that
 * choosing a language writes Lenguaje to config.db and relabels the buttons.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALLAVIO;
using Xunit;

namespace NewCat.Tests
{
    /// <summary>The menu, driven from its handlers: showing it runs Load, whose licence check ends the process.</summary>
    public class MenuTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from whatever
        /// Datos.Preparar sets up.
        /// </summary>
        public MenuTests()
        {
            Datos.Preparar();
        }

        /// <summary>Three catalogues, in Orden 1, 3, 2; the third has its own logo.</summary>
        static frmMenu Menu()
        {
            // Catalogue 1 already exists, so these rows take Ids 2 and 3, the Ids that the loop
            // below and the asserts use.
            Datos.Sql("config.db", "INSERT INTO Catalogos (Nombre, Orden) VALUES ('SEGUNDO',2),('TERCERO',1)");
            foreach (int id in new[] { 2, 3 })
            {
                Directory.CreateDirectory(Datos.Raiz + "/data/" + id);
                // A new catalogue needs its own config.db, so each one gets a copy of the one that
                // Datos.Ruta returns with no id.
                File.Copy(Datos.Ruta("config.db"), Datos.Ruta("config.db", id));
            }
            // Only catalogue 3 gets a picture of its own, so its thumbnail stays 300x100 while the
            // others show at 255x80.
            File.Copy(Datos.Jpeg(300, 100), Datos.Ruta("logo.jpg", 3));
            var f = new frmMenu();
            // The catalogue to select is passed as -1, and the asserts then expect catalogue 1 to
            // be current.
            Datos.Llamar(f, "CargarCatalogos", -1);
            return f;
        }

        static int[] Ids(frmMenu f)
        {
            // The catalogue Id is read from the part of each thumbnail's Tag before the first
            // underscore, e.g. "3_x" gives 3.
            return Datos.Campo<Panel>(f, "pnlContenedor").Controls.Cast<Control>().Select(c => int.Parse(c.Tag.ToString().Split('_')[0])).ToArray();
        }

        [Fact]
        public void Menu_ListaLosLogosEnOrden_ElegirUnoLoHaceActual_YAcercadeMuestraLaVersion()
        {
            frmMenu f = Menu();
            Panel pnl = Datos.Campo<Panel>(f, "pnlContenedor");
            Assert.Equal(new[] { 1, 3, 2 }, Ids(f));
            Assert.Equal(new[] { new Size(255, 80), new Size(300, 100), new Size(255, 80) }, pnl.Controls.Cast<PictureBox>().Select(p => p.Image.Size));
            Assert.Equal(1, GlobalClass.Config.IdCatalogo);

            // The panel is made visible first, so the assert below proves that picking a logo
            // hides it again.
            pnl.Visible = true;
            // Controls[1] is the second thumbnail in display order, which is catalogue 3.
            Datos.Llamar(f, "SeleccionLogo", pnl.Controls[1], System.EventArgs.Empty);
            Assert.Equal("TERCERO", GlobalClass.Config.NombreCatalogo);
            Assert.Equal(3, GlobalClass.Config.IdCatalogo);
            // The header shows the very Image object of the chosen thumbnail.
            Assert.Same(((PictureBox)pnl.Controls[1]).Image, Datos.Campo<PictureBox>(f, "picLogoProveedor").Image);
            Assert.False(pnl.Visible);

            string salir = null;
            // The About box is answered by storing its exit button's caption and then clicking
            // that button; the one dialog text reported is the application title.
            var textos = Dialogos.Responder(() => Datos.Llamar(f, "pictureBox3_Click"), a => { salir = Datos.Campo<Button>(a, "cmdSalir").Text; Datos.Campo<Button>(a, "cmdSalir").PerformClick(); });
            Assert.Equal(new[] { GlobalClass.Config.TituloAplicacion }, textos);
            Assert.Equal("Salir", salir);
        }

        [Fact]
        public void Licencia_LaActivacionGuardadaNoPasaLaComprobacion()
        {
            Datos.Sql("config.db", "UPDATE Config SET ProductKey='ABCD-1234', Email='agente@ejemplo.es', Info='PC'");
            // With this key, email and info stored, aiosfjioajsfasdfoij must return false.
            Assert.False(new clsConfig().aiosfjioajsfasdfoij());
        }

        [Fact]
        public void Flechas_RecorrenLosLogosSinDarLaVuelta()
        {
            frmMenu f = Menu();
            // Going back from the first logo leaves catalogue 1 current, because the arrows do not
            // wrap around.
            Datos.Llamar(f, "picRetroceso_Click");
            Assert.Equal(1, GlobalClass.Config.IdCatalogo);
            // Going forward reaches 3 and then 2, and a third press on the last logo stays on 2.
            foreach (int id in new[] { 3, 2, 2 })
            {
                Datos.Llamar(f, "picAvance_Click");
                Assert.Equal(id, GlobalClass.Config.IdCatalogo);
            }
            Assert.Equal("SEGUNDO", GlobalClass.Config.NombreCatalogo);
            Datos.Llamar(f, "picRetroceso_Click");
            Assert.Equal(3, GlobalClass.Config.IdCatalogo);
            Assert.Same(((PictureBox)Datos.Campo<Panel>(f, "pnlContenedor").Controls[1]).Image, Datos.Campo<PictureBox>(f, "picLogoProveedor").Image);
        }

        [Fact]
        public void Lista_ConUnLogoDanado_YSinCatalogos_SigueRecorriendose()
        {
            frmMenu f = Menu();
            // Catalogue 3's logo is corrupted. Reloading with 3 must still list all three
            // catalogues and keep 3 current.
            File.WriteAllText(Datos.Ruta("logo.jpg", 3), "no es una imagen");
            Datos.Llamar(f, "CargarCatalogos", 3);
            Assert.Equal(new[] { 1, 3, 2 }, Ids(f));
            Assert.Equal(3, GlobalClass.Config.IdCatalogo);
            Datos.Llamar(f, "picAvance_Click");
            Assert.Equal(2, GlobalClass.Config.IdCatalogo);

            // With no catalogues the panel is empty. The arrows must then run without throwing and
            // leave the header with no image.
            Datos.Sql("config.db", "DELETE FROM Catalogos");
            Datos.Llamar(f, "CargarCatalogos", 2);
            Assert.Empty(Datos.Campo<Panel>(f, "pnlContenedor").Controls);
            Datos.Llamar(f, "picAvance_Click");
            Datos.Llamar(f, "picRetroceso_Click");
            Assert.Null(Datos.Campo<PictureBox>(f, "picLogoProveedor").Image);
        }

        [Fact]
        public void Idioma_SeGuardaEnConfigDb_YRotulaElMenu()
        {
            var f = new frmMenu();
            ComboBox cbo = Datos.Campo<ComboBox>(f, "cboLenguaje");
            cbo.Items.Clear();
            // The form's items are replaced with languages 500 to 505, each named from
            // TraduccionIdioma.
            for (int i = 500; i <= 505; i++) cbo.Items.Add(new typLenguaje(i, GlobalClass.Config.TraduccionIdioma[i]));
            cbo.SelectedIndex = 0;
            Assert.Equal("Artículos", Datos.Campo<Button>(f, "cmdArticulos").Text);

            // Index 1 is language 501. Choosing it stores 501 in Config, which comes back as a
            // long, updates IdLenguaje, and relabels the buttons and the combo's own items.
            cbo.SelectedIndex = 1;
            Assert.Equal(501L, Datos.Sql("config.db", "SELECT Lenguaje FROM Config"));
            Assert.Equal(501, GlobalClass.Config.IdLenguaje);
            Assert.Equal(new[] { "Products", "Exit", "General Options" }, new[] { "cmdArticulos", "cmdSalir", "cmdOpcionesGenerales" }.Select(b => Datos.Campo<Button>(f, b).Text));
            Assert.Equal(new[] { "Spanish", "English", "French", "German", "Italian", "Portuguese" }, cbo.Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(1, cbo.SelectedIndex);
        }
    }
}
