/*
 * Builds catalogue pages through frmCatalogo's handlers and checks the files and rows they leave
 * in data/1/products.db; it also covers category management and page ordering. Foto answers the
 * picture dialog with an 800x600 JPEG. Articulo picks an article in the search window. Filas joins
 * a table's rows in Id order with spaces, so that one assert can compare a whole table. Each test
 * starts from Datos.Preparar plus two articles and two categories.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NewCat.Tests
{
    /// <summary>The pages of the catalogue (frmCatalogo), its categories (frmCategorias_Gestion) and their order (frmPaginas_Ordenar).</summary>
    public class PaginasTests
    {
        /// <summary>
        /// Fotos reads each Paginas_Fotos row as page:index:deleted:processed, the format of the
        /// expected strings below.
        /// </summary>
        const string Db = "data/1/products.db", Fotos = "IdPagina||':'||Indice||':'||EsEliminada||':'||Procesada";

        public PaginasTests()
        {
            Datos.Preparar();
            // The asserts below rely on Ids following insert order: A1 is article 1, JUGUETES is
            // category 1, and BARCOS is category 2.
            Datos.Sql(Db, "INSERT INTO Articulos (Referencia, Nombre) VALUES ('A1','Camión'),('A2','Barco'); INSERT INTO Categorias (Nombre, Orden) VALUES ('JUGUETES',1),('BARCOS',2)");
        }

        /// <summary>The dialog opens in an empty folder: Mono's makes thumbnails of a folder's pictures on a thread
        /// that deadlocks with Open pressed meanwhile.</summary>
        static void Foto(frmCatalogo f, string boton)
        {
            Datos.Campo<OpenFileDialog>(f, "dlgFoto").InitialDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "paginas_vacia")).FullName;
            Dialogos.Responder(() => Datos.Llamar(f, boton), Dialogos.Archivo(Datos.Jpeg(800, 600)));
        }

        static void Articulo(frmCatalogo f, string referencia)
        {
            Dialogos.Responder(() => Datos.Llamar(f, "cmdAnadirArticulo_Click"), b =>
            {
                // Checks the search window's first category, then makes current the row whose
                // first cell is the wanted reference; First throws if no row matches.
                Datos.Campo<CheckedListBox>(b, "lstCategorias").SetItemChecked(0, true);
                DataGridView g = Datos.Campo<DataGridView>(b, "grdArticulos");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == referencia).Cells[0];
                Datos.Llamar(b, "cmdAceptar_Click");
            });
        }

        static object Filas(string campos, string tabla)
        {
            // For example, Filas("Nombre", "Categorias") gives "JUGUETES BARCOS". On an empty
            // table, group_concat gives NULL.
            return Datos.Sql(Db, "SELECT group_concat(" + campos + ", ' ') FROM (SELECT * FROM " + tabla + " ORDER BY Id)");
        }

        [Fact]
        public void Catalogo_DosPaginasConSusFotosArticulosYCategorias_YLocalizarUnaReferencia()
        {
            var f = new frmCatalogo();
            f.Show();
            CheckedListBox categorias = Datos.Campo<CheckedListBox>(f, "lstCategorias");
            // A new page gets its main picture, and two more pictures go onto page 1: 1.jpg,
            // 1_1.jpg and 1_2.jpg.
            Foto(f, "cmdNuevaPagina_Click");
            Foto(f, "cmdAnadirFoto_Click");
            Foto(f, "cmdAnadirFoto_Click");
            Articulo(f, "A1");
            // Page 1 joins category 1. Page 2 joins category 2 first and then category 1.
            categorias.SetItemChecked(0, true);
            Assert.Equal(new[] { "1.jpg", "1_1.jpg", "1_2.jpg" }, Datos.Campo<ListView>(f, "lstFotos").Items.Cast<ListViewItem>().Select(i => i.Text));
            Foto(f, "cmdNuevaPagina_Click");
            Articulo(f, "A2");
            categorias.SetItemChecked(1, true);
            categorias.SetItemChecked(0, true);

            // Every picture exists in four sizes: the full one plus small, mini and micro.
            foreach (string nombre in new[] { "1", "1_1", "1_2", "2" })
                foreach (string carpeta in new[] { "", "small/", "mini/", "micro/" })
                    Assert.True(File.Exists(Datos.Ruta("images/" + carpeta + nombre + ".jpg")), carpeta + nombre);
            // The mini copy of the 800x600 source is 453x340.
            using (var b = new Bitmap(Datos.Ruta("images/mini/1_2.jpg"))) Assert.Equal(new Size(453, 340), b.Size);
            // Indices count from 0 within a page, and no row is deleted or processed yet.
            Assert.Equal("1:0:0:0 1:1:0:0 1:2:0:0 2:0:0:0", Filas(Fotos, "Paginas_Fotos"));
            // UltimaModificacion is text in yyyyMMddHHmmss form and must fall within the last
            // minute.
            DateTime hora = DateTime.ParseExact((string)Datos.Sql(Db, "SELECT MIN(UltimaModificacion) FROM Paginas_Fotos"), "yyyyMMddHHmmss", null);
            Assert.InRange(hora, DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal("1:1 2:2", Filas("IdPagina||':'||IdArticulo", "Paginas_Articulos"));
            // Orden counts within each category. Page 2 joined category 1 after page 1, so it is 2
            // there, while in category 2 it is 1.
            Assert.Equal("1:1:1 2:2:1 1:2:2", Filas("IdCategoria||':'||IdPagina||':'||Orden", "Categorias_Paginas"));

            Datos.Campo<TextBox>(f, "txtReferencia").Text = "A1";
            // Accepting the search for A1 moves the form to page 1, which shows only category 1
            // checked.
            Dialogos.Responder(() => Datos.Llamar(f, "cmdLocalizar_Click"), l => Datos.Llamar(l, "cmdAceptar_Click"));
            Assert.Equal("1", Datos.Campo<string>(f, "strIdPagina"));
            Assert.Equal("A1", Datos.Campo<DataGridView>(f, "grdArticulos").Rows[0].Cells[0].Value);
            Assert.Equal(new[] { true, false }, new[] { categorias.GetItemChecked(0), categorias.GetItemChecked(1) });
            f.Close();
        }

        [Fact]
        public void Eliminar_UnaFotoYLaPagina_LasDejaMarcadasParaElProximoEnvio()
        {
            var f = new frmCatalogo();
            f.Show();
            Foto(f, "cmdNuevaPagina_Click");
            Foto(f, "cmdAnadirFoto_Click");
            Articulo(f, "A1");
            Datos.Campo<CheckedListBox>(f, "lstCategorias").SetItemChecked(0, true);
            // Every picture is marked processed at an old time, so the asserts can tell which rows
            // a deletion touches.
            Datos.Sql(Db, "UPDATE Paginas_Fotos SET Procesada=1, UltimaModificacion='20200101000000'");

            Datos.Campo<ListView>(f, "lstFotos").Items[1].Selected = true;
            // Deleting the second picture asks one question, TraduccionIdioma[108], which is
            // answered Yes.
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[108] }, Dialogos.Responder(() => Datos.Llamar(f, "cmdEliminarFoto_Click"), Dialogos.Boton(DialogResult.Yes)));
            // The picture's files go, leaving micro/1.jpg. Its row stays, with EsEliminada 1 and
            // Procesada 0, and only that row gets a new time.
            Assert.Equal(new[] { "1.jpg" }, Directory.GetFiles(Datos.Ruta("images/micro")).Select(Path.GetFileName));
            Assert.Equal("1:0:0:1 1:1:1:0", Filas(Fotos, "Paginas_Fotos"));
            Assert.Equal(1L, Datos.Sql(Db, "SELECT COUNT(*) FROM Paginas_Fotos WHERE UltimaModificacion > '20200101000000'"));

            // Deleting the page removes every image file and its rows in Paginas,
            // Paginas_Articulos and Categorias_Paginas. Both photo rows stay, marked deleted and
            // unprocessed.
            Dialogos.Responder(() => Datos.Llamar(f, "cmdEliminarPagina_Click"), Dialogos.Boton(DialogResult.Yes));
            Assert.Empty(Directory.GetFiles(Datos.Ruta("images"), "*", SearchOption.AllDirectories));
            Assert.Equal("1:0:1:0 1:1:1:0", Filas(Fotos, "Paginas_Fotos"));
            Assert.Equal(0L, Datos.Sql(Db, "SELECT (SELECT COUNT(*) FROM Paginas) + (SELECT COUNT(*) FROM Paginas_Articulos) + (SELECT COUNT(*) FROM Categorias_Paginas)"));
            Assert.Empty(Datos.Campo<FlowLayoutPanel>(f, "pnlPaginas").Controls);
            f.Close();
        }

        [Fact]
        public void PaginaAnadidaAUnaCategoria_VaLaUltima()
        {
            // Category 1 holds pages 1 and 2 at Orden 4 and 7; page 3 is in category 2 at Orden 9.
            Datos.Sql(Db, "INSERT INTO Paginas (Id) VALUES (1),(2),(3); INSERT INTO Categorias_Paginas (IdCategoria, IdPagina, Orden) VALUES (1,1,4),(1,2,7),(2,3,9)");
            var f = new frmCatalogo();
            f.Show();
            Datos.Llamar(f, "Seleccionar_Pagina", "3");
            Datos.Campo<CheckedListBox>(f, "lstCategorias").SetItemChecked(0, true);
            // Page 3 joins category 1 one past that category's highest Orden, so 7 gives 8;
            // category 2's 9 does not count.
            Assert.Equal(8L, Datos.Sql(Db, "SELECT Orden FROM Categorias_Paginas WHERE IdCategoria=1 AND IdPagina=3"));
            f.Close();
        }

        [Fact]
        public void Ordenar_MoverUnaPagina_RenumeraElOrdenDesdeUno()
        {
            // Category 1 holds pages 1, 2 and 3 at Orden 10, 20 and 30; category 2 holds page 4 at
            // Orden 5.
            Datos.Sql(Db, "INSERT INTO Categorias_Paginas (IdCategoria, IdPagina, Orden) VALUES (1,1,10),(1,2,20),(1,3,30),(2,4,5)");
            var f = new frmPaginas_Ordenar();
            f.Show();
            DataGridView g = Datos.Campo<DataGridView>(f, "grdPaginas");
            g.CurrentCell = g.Rows[0].Cells[2];
            // MouseUp is raised from the grid's first value change, so the hold on the arrow ends
            // after one move.
            g.CellValueChanged += (s, e) => Datos.Llamar(f, "cmdIzquierda_MouseUp", null, null);
            Datos.Llamar(f, "cmdIzquierda_MouseDown", null, null);
            // Accepting shows a single message, TraduccionIdioma[6].
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[6] }, Dialogos.Responder(() => Datos.Llamar(f, "cmdAceptar_Click")));
            // Category 1 is renumbered from 1 in its new order (pages 1, 3, 2), while category 2
            // keeps its Orden 5.
            Assert.Equal("1:1:1 1:2:3 1:3:2 2:4:5", Filas("IdCategoria||':'||IdPagina||':'||Orden", "Categorias_Paginas"));
        }

        [Fact]
        public void Ordenar_UnaFlechaSinPaginas_NoMueveNada()
        {
            var f = new frmPaginas_Ordenar();
            f.Show();
            DataGridView g = Datos.Campo<DataGridView>(f, "grdPaginas");
            // The timer raises MouseUp 200 ms into the hold; with no pages, the scroll position
            // must not change.
            int primera = g.FirstDisplayedScrollingRowIndex;
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { t.Stop(); Datos.Llamar(f, "cmdDerecha_MouseUp", null, null); };
            t.Start();
            Datos.Llamar(f, "cmdDerecha_MouseDown", null, null);
            Assert.Equal(primera, g.FirstDisplayedScrollingRowIndex);
            f.Close();
        }

        [Fact]
        public void Categorias_RechazanUnNombreRepetido()
        {
            // With no categories at the start, the only rows are those added here.
            Datos.Sql(Db, "DELETE FROM Categorias");
            var f = new frmCategorias_Gestion();
            f.Show();
            // Presses add or modify, types the name and accepts, then returns the messages shown.
            Func<string, string, List<string>> aceptar = (boton, nombre) => Dialogos.Responder(() =>
            {
                Datos.Llamar(f, boton);
                Datos.Campo<TextBox>(f, "txtCategoria").Text = nombre;
                Datos.Llamar(f, "cmdAceptarCat_Click");
            });
            Assert.Empty(aceptar("cmdAddCat_Click", "JUGUETES"));
            Assert.Empty(aceptar("cmdAddCat_Click", "BARCOS"));
            // A repeated name, whether added or given by renaming BARCOS, shows
            // TraduccionIdioma[16] and writes nothing.
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[16] }, aceptar("cmdAddCat_Click", "JUGUETES"));
            Datos.Campo<ListBox>(f, "lstCategorias").SelectedIndex = 1;
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[16] }, aceptar("cmdModifyCat_Click", "JUGUETES"));
            Assert.Equal("JUGUETES BARCOS", Filas("Nombre", "Categorias"));
            f.Close();
        }
    }
}
