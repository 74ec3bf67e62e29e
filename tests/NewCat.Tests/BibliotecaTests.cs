/*
 * Tests the library layer against real files: clsConfig reading config.db and saving a catalogue's
 * settings, ImagenManager writing the reduced copies of a photo, the article search form's
 * filters, the enlarged page's order grid and the numeric text box. Each test starts from a data
 * root laid afresh by the constructor. Articulos seeds the shared articles, and Buscar, Lineas,
 * Editar and Caja build the controls. Private handlers and controls are reached by reflection
 * through Datos, and modal messages are caught and answered by Dialogos.Responder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MeldeDex;
using RALLAVIO;
using Xunit;

namespace NewCat.Tests
{
    /// <summary>The library part: configuration, image sizes, the article search, the enlarged page and the text box.</summary>
    public class BibliotecaTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each one gets a freshly laid data root
        /// and a GlobalClass.Config already switched to catalogue 1.
        /// </summary>
        public BibliotecaTests()
        {
            Datos.Preparar();
        }

        [Fact]
        public void Config_LeeConfigDbYElIdioma_YGuardaElCatalogoConElFtpCifrado()
        {
            clsConfig c = GlobalClass.Config;
            Assert.Equal("", c.NombreAgente);
            // The settings are written straight into config.db behind clsConfig's back, with @p0
            // bound to "PEPE" by Datos.Sql.
            Datos.Sql("config.db", "UPDATE Config SET Nombre_Agente=@p0, Lenguaje=501, LimpiarFichaAceptar=1", "PEPE");
            // Only a new instance sees the change, because the values are read when clsConfig is
            // built.
            c = new clsConfig();
            Assert.Equal("PEPE", c.NombreAgente);
            Assert.True(c.LimpiarFichaAceptar);
            Assert.Equal(501, c.IdLenguaje);
            // Index 62 reading "Cancel" shows that the translation table for language 501 was
            // loaded along with the setting.
            Assert.Equal("Cancel", c.TraduccionIdioma[62]);

            // Setting IdCatalogo loads that catalogue's own settings, and "CATALOGO" is the name
            // the laying script gives catalogue 1.
            c.IdCatalogo = 1;
            Assert.Equal("CATALOGO", c.NombreCatalogo);
            c.Servidor_FTP = "127.0.0.1"; c.Puerto_FTP = 2121; c.Usuario_FTP = "agente"; c.Password_FTP = "secreto";
            c.Vista_Filas = 3; c.EsCentral = false; c.AjustarImagen = true;
            c.Guardar();
            // Guardar writes into the catalogue's own config.db, and the FTP password and user
            // must not appear there as typed.
            Assert.NotEqual("secreto", Datos.Sql("data/1/config.db", "SELECT Password_FTP FROM Config"));
            Assert.NotEqual("agente", Datos.Sql("data/1/config.db", "SELECT Usuario_FTP FROM Config"));

            // The round trip: a fresh instance reading catalogue 1 must give back every value
            // typed, the two FTP secrets included, compared as one array.
            c = new clsConfig();
            c.IdCatalogo = 1;
            Assert.Equal(new object[] { "127.0.0.1", 2121, "agente", "secreto", 3, false, true },
                new object[] { c.Servidor_FTP, c.Puerto_FTP, c.Usuario_FTP, c.Password_FTP, c.Vista_Filas, c.EsCentral, c.AjustarImagen });
        }

        [Fact]
        public void CrearImagenesTamanos_EscribeLosTresTamanos()
        {
            clsConfig c = GlobalClass.Config;
            // The source is 1000×1500, a 2:3 shape.
            File.Copy(Datos.Jpeg(1000, 1500), Datos.Ruta("images/7.jpg"));
            ImagenManager.CrearImagenesTamanos(c.RutaDatos, "1", "7.jpg");
            // Each reduced copy keeps the 2:3 shape, with fractions dropped: for example 1000 ×
            // 340 / 1500 = 226.7 gives a width of 226, and 1000 × 50 / 1500 = 33.3 gives 33. Each
            // bitmap is disposed so the file is not left locked.
            foreach (var t in new[] { new { d = "small", a = 512, h = 768 }, new { d = "mini", a = 226, h = 340 }, new { d = "micro", a = 33, h = 50 } })
                using (var b = new Bitmap(Datos.Ruta("images/" + t.d + "/7.jpg")))
                    Assert.Equal(new Size(t.a, t.h), b.Size);
        }

        /// <summary>Two pages in two categories, an article on each, one on no page, one withdrawn.</summary>
        internal static void Articulos()
        {
            // Rows are inserted into an empty table, so A1, A2, B1 and C1 get ids 1 to 4, and the
            // page links below use those ids; B1 is the one with Baja=1.
            foreach (var a in new[] { "'A1','Camión rojo',1,0", "'A2','Barco',2,0", "'B1','Avión',3,1", "'C1','Tren',4,0" })
                Datos.Sql("data/1/products.db", "INSERT INTO Articulos (Referencia, Nombre, PVP1, Baja) VALUES (" + a + ")");
            // Page 1 belongs to JUGUETES and page 2 to BARCOS. Page 1 holds A1 and B1 and page 2
            // holds A2, while C1 is on no page.
            Datos.Sql("data/1/products.db", "INSERT INTO Paginas (Id) VALUES (1),(2); INSERT INTO Categorias (Nombre, Orden) VALUES ('JUGUETES',0),('BARCOS',1);" +
                "INSERT INTO Categorias_Paginas (IdCategoria, IdPagina, Orden) VALUES (1,1,0),(2,2,0);" +
                "INSERT INTO Paginas_Articulos (IdPagina, IdArticulo) VALUES (1,1),(2,2),(1,3)");
            // A1 gets quantity tiers (price 0.9 from 10 units, 0.8 from 20, 0.7 from 30), which
            // the enlarged page lists beside it.
            Datos.Sql("data/1/products.db", "UPDATE Articulos SET CM1=2, Pvp2=0.9, CM2=10, Pvp3=0.8, CM3=20, Pvp4=0.7, CM4=30 WHERE Referencia='A1'");
        }

        static string[] Buscar(frmBuscar_Articulos f, string campo1, string campo2)
        {
            Datos.Campo<TextBox>(f, "txtCampo1").Text = campo1;
            Datos.Campo<TextBox>(f, "txtCampo2").Text = campo2;
            // The search runs when Enter is pressed in the second field, so the handler is called
            // with a carriage return and a null sender.
            Datos.Llamar(f, "txtCampo2_KeyPress", null, new KeyPressEventArgs('\r'));
            return Datos.Campo<DataGridView>(f, "grdArticulos").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        [Fact]
        public void BuscarArticulos_PorLosDosCampos_PorCategoria_YSinPagina()
        {
            Articulos();
            var f = new frmBuscar_Articulos { Configuracion = GlobalClass.Config, Titulos = "Ref,Nombre", Campos = "Referencia,Nombre", Anchos = "100,200", Campo_Busqueda1 = 0, Campo_Busqueda2 = 1, Campo_Orden = 0 };
            f.Show();
            // With both fields empty and the initial category ticks, every article on a page is
            // listed, the withdrawn B1 too; C1 stays out because it is on no page.
            Assert.Equal(new[] { "A1", "A2", "B1" }, Buscar(f, "", ""));
            Assert.Equal(new[] { "A1", "A2" }, Buscar(f, "A", ""));
            // "CAMION" finds "Camión rojo", and "avion" below finds "Avión": the name search
            // ignores case and accents.
            Assert.Equal(new[] { "A1" }, Buscar(f, "", "CAMION"));
            Assert.Equal(new[] { "B1" }, Buscar(f, "", "avion"));

            CheckedListBox lst = Datos.Campo<CheckedListBox>(f, "lstCategorias");
            // Item 2 is BARCOS; unticking it leaves the articles of page 1.
            lst.SetItemChecked(2, false);
            Assert.Equal(new[] { "A1", "B1" }, Buscar(f, "", ""));
            // Item 0 stands for the articles on no page. Ticking it gives only C1 and unticks
            // JUGUETES (item 1), so the two kinds of filter exclude each other.
            lst.SetItemChecked(0, true);
            Assert.Equal(new[] { "C1" }, Buscar(f, "", ""));
            Assert.False(lst.GetItemChecked(1));

            // With chkBaja on, only withdrawn articles are listed, and once "mark all" has ticked
            // the categories again, B1 on page 1 is the only match.
            Datos.Campo<CheckBox>(f, "chkBaja").Checked = true;
            Datos.Llamar(f, "cmdMarcarTodas_Click");
            Assert.Equal(new[] { "B1" }, Buscar(f, "", ""));
            f.Close();
        }

        [Fact]
        public void ImagenZoom_Cargar_ListaLosArticulosDeLaPaginaConSusTramos()
        {
            Articulos();
            var form = new Form { Width = 1224, Height = 855 };
            // The form is big enough to hold the zoom control at the size the viewer gives it.
            var zoom = new RALLAVIOImagenZoom { Configuracion = GlobalClass.Config, IntervaloMostrar = 2 };
            form.Controls.Add(zoom);
            form.Show();
            // Page 1 lists A1 only, because its other article, B1, is withdrawn.
            zoom.Cargar("1", false, "");
            DataGridView g = Datos.Campo<DataGridView>(zoom, "grdLineas");
            Assert.Equal(1, g.RowCount);
            DataGridViewRow r = g.Rows[0];
            // Prices follow the current culture's N2 format, so the expected text is built the
            // same way; tier quantities are shown as plain integers.
            Assert.Equal(new[] { "A1", "Camión rojo", 1.ToString("N2"), "2", 0.9.ToString("N2"), "10", 0.8.ToString("N2"), "20", "", "", "", "" },
                Enumerable.Range(0, 12).Select(i => r.Cells[i].Value.ToString()).ToArray());

            // With true and "B1", the withdrawn B1 joins the list, shown in red, and becomes the
            // current row.
            zoom.Cargar("1", true, "B1");
            Assert.Equal(new[] { "A1", "B1" }, g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["Referencia"].Value.ToString()));
            Assert.Equal(Color.Red, g.Rows[1].Cells["Referencia"].Style.ForeColor);
            Assert.Equal(1, g.CurrentCell.RowIndex);
            form.Close();
        }

        [Fact]
        public void BuscarArticulos_MasCamposQueTitulos_UnaColumnaPorTituloYElId()
        {
            Articulos();
            // One title for two fields: the grid gets a column for Ref plus the Id, yet Nombre
            // stays searchable as the second search field.
            var f = new frmBuscar_Articulos { Configuracion = GlobalClass.Config, Titulos = "Ref", Campos = "Referencia,Nombre", Anchos = "100", Campo_Busqueda1 = 0, Campo_Busqueda2 = 1, Campo_Orden = 1 };
            f.Show();
            Assert.Equal(new[] { "A1" }, Buscar(f, "", "camion"));
            Datos.Llamar(f, "cmdAceptar_Click");
            // Aceptar leaves the Id of the selected row in f.Id, which is 1 for A1.
            Assert.Equal(1, f.Id);
        }

        /// <summary>The enlarged page on a form as the viewer shows it; its order grid.</summary>
        static DataGridView Lineas(Form form, string pagina)
        {
            var zoom = new RALLAVIOImagenZoom { Configuracion = GlobalClass.Config, IntervaloMostrar = 2 };
            form.Controls.Add(zoom);
            form.Show();
            zoom.Cargar(pagina, false, "");
            return Datos.Campo<DataGridView>(zoom, "grdLineas");
        }

        /// <summary>Page 1's quantity cell in edit, with a text pasted into it.</summary>
        static DataGridView Editar(Form form, string texto)
        {
            DataGridView g = Lineas(form, "1");
            g.CurrentCell = g.Rows[0].Cells["Pedido"];
            g.BeginEdit(true);
            // The text is put into the editing control directly, as a paste would, so no key
            // filter sees it.
            g.EditingControl.Text = texto;
            return g;
        }

        [Fact]
        public void ImagenZoom_EnterOIzquierdaEnUnaPaginaSinArticulos_NoHaceNada()
        {
            Articulos();
            var form = new Form { Width = 1224, Height = 855 };
            // Page 9 does not exist, so the grid is empty and has no current cell.
            DataGridView g = Lineas(form, "9");
            Assert.Null(g.CurrentCell);
            // Enter and Left on an empty grid must not throw.
            Datos.Llamar(g, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Datos.Llamar(g, "OnKeyDown", new KeyEventArgs(Keys.Left));
            // ProcessDialogKey returning true means the grid took the Enter itself.
            Assert.True((bool)Datos.Llamar(g, "ProcessDialogKey", Keys.Return));
            form.Close();
        }

        [Fact]
        public void ImagenZoom_CantidadQueNoEsNumero_AvisaYNoGraba()
        {
            Articulos();
            var form = new Form { Width = 1224, Height = 855 };
            DataGridView g = Editar(form, "abc");
            // Enter with "abc" shows exactly one message, translation 40, keeps the form open and
            // writes no order line; COUNT comes back from SQLite as a long.
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[40] }, Dialogos.Responder(() => Datos.Llamar(g, "ProcessDialogKey", Keys.Return)));
            Assert.True(form.Visible);
            Assert.Equal(0L, Datos.Sql("data/1/orders.db", "SELECT COUNT(*) FROM Pedidos_Lineas"));
            form.Close();
        }

        [Fact]
        public void ImagenZoom_MasConTextoPegadoQueNoEsNumero_NoAbreElComentario()
        {
            Articulos();
            var form = new Form { Width = 1224, Height = 855 };
            DataGridView g = Editar(form, "abc");
            // '+' in the quantity cell is the key the test name ties to the comment box; with
            // non-numeric text it must not open it.
            Datos.Llamar(g.EditingControl, "OnKeyPress", new KeyPressEventArgs('+'));
            Assert.False(((RALLAVIOImagenZoom)g.Parent).MostrandoComentario);
            form.Close();
        }

        /// <summary>A price box as frmArticulos has them, but with three decimals.</summary>
        static RALLAVIOText Caja(Form f)
        {
            // Three decimal places, where the price boxes of frmArticulos have fewer.
            var t = new RALLAVIOText { Configuracion = GlobalClass.Config, AceptaDecimales = true, Posic_Decimales = 3 };
            f.Controls.Add(t);
            return t;
        }

        [Fact]
        public void RALLAVIOText_AlSalir_ConservaLosTresDecimales()
        {
            using (var f = new Form())
            {
                RALLAVIOText t = Caja(f);
                // The decimal is written with the current culture's separator, so the test holds
                // under any locale.
                t.Text = 1.234m.ToString();
                Datos.Llamar(t, "OnLeave", EventArgs.Empty);
                // Leaving the box reformats the text as N3, keeping all three decimals.
                Assert.Equal(1.234m.ToString("N3"), t.Text);
            }
        }

        [Fact]
        public void RALLAVIOText_UnMenosSolo_SaleSinFallar_YAlValidarSeAvisaYSeBorra()
        {
            using (var f = new Form())
            {
                RALLAVIOText t = Caja(f);
                t.Text = "-";
                // A lone minus sign survives leaving unchanged; only validation rejects it, with
                // message 40, and empties the box.
                Datos.Llamar(t, "OnLeave", EventArgs.Empty);
                Assert.Equal("-", t.Text);
                Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[40] }, Dialogos.Responder(() => Datos.Llamar(t, "OnValidating", new CancelEventArgs())));
                Assert.Equal("", t.Text);
            }
        }

        [Theory]
        [InlineData("OnKeyPress")]
        [InlineData("OnKeyDown")]
        [InlineData("OnKeyUp")]
        [InlineData("OnValidating")]
        public void RALLAVIOText_SusEventosLleganASusSuscriptores(string metodo)
        {
            using (var f = new Form())
            {
                RALLAVIOText t = Caja(f);
                var avisos = new List<string>();
                t.KeyPress += (s, e) => avisos.Add("OnKeyPress");
                t.KeyDown += (s, e) => avisos.Add("OnKeyDown");
                t.KeyUp += (s, e) => avisos.Add("OnKeyUp");
                t.Validating += (s, e) => avisos.Add("OnValidating");
                // Each handler gets the argument type its event carries.
                EventArgs a = metodo == "OnKeyPress" ? new KeyPressEventArgs('5') : metodo == "OnValidating" ? new CancelEventArgs() : (EventArgs)new KeyEventArgs(Keys.D5);
                Datos.Llamar(t, metodo, a);
                // Each event reaches its own subscriber once, and no other subscriber.
                Assert.Equal(new[] { metodo }, avisos);
                // Key events must reach the subscribers without being marked as handled.
                Assert.False(a is KeyEventArgs && ((KeyEventArgs)a).Handled);
            }
        }
    }
}
