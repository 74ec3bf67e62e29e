/*
 * Tests the viewer's category picker, the enlarged page's order grid and the current-order window,
 * using BibliotecaTests' catalogue plus what Catalogo adds. Order changes land in
 * data/1/orders.db, and Linea reads one column of an article's line there. Cantidad types into the
 * grid the way a user would: a key press starts the edit and Enter commits it, so the grid's own
 * handlers save the line.
 */
using System.Linq;
using System.Windows.Forms;
using RALLAVIO;
using Xunit;

namespace NewCat.Tests
{
    /// <summary>The viewer's windows that run here: the categories, the enlarged page's order lines and the current order.</summary>
    public class VisorTests
    {
        public VisorTests()
        {
            Datos.Preparar();
        }

        /// <summary>BibliotecaTests' catalogue, a third category, and A2 also on page 1 (A1, A2 and the withdrawn B1).</summary>
        static void Catalogo()
        {
            BibliotecaTests.Articulos();
            Datos.Sql("data/1/products.db", "INSERT INTO Categorias (Nombre, Orden) VALUES ('TRENES',2); INSERT INTO Paginas_Articulos (IdPagina, IdArticulo) VALUES (1,2)");
        }

        static object Linea(string campo, int articulo)
        {
            return Datos.Sql("data/1/orders.db", "SELECT " + campo + " FROM Pedidos_Lineas WHERE IdArticulo=@p0", articulo);
        }

        [Fact]
        public void Categorias_DevuelveLasMarcadasYElIntervalo()
        {
            Catalogo();
            // Categorias is a comma list of Ids, so "1,3" checks the first and third of the three
            // categories.
            var f = new frmCategorias { DesdeVisor = true, Categorias = "1,3", Intervalo = 1 };
            f.Show();
            CheckedListBox lst = Datos.Campo<CheckedListBox>(f, "lstCategorias");
            Assert.Equal(new[] { true, false, true }, Enumerable.Range(0, 3).Select(lst.GetItemChecked));
            Datos.Llamar(f, "cmdDesmarcarTodas_Click");
            // With nothing checked, accepting shows one message, TraduccionIdioma[194].
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[194] }, Dialogos.Responder(() => Datos.Llamar(f, "cmdAceptar_Click")));
            lst.SetItemChecked(0, true);
            lst.SetItemChecked(1, true);
            // Interval index 2 comes back as Intervalo 2, and the two checked categories come back
            // as "1,2".
            Datos.Campo<ComboBox>(f, "cboIntervalo").SelectedIndex = 2;
            Datos.Llamar(f, "cmdAceptar_Click");
            Assert.Equal(new object[] { DialogResult.OK, "1,2", 2 }, new object[] { f.DialogResult, f.Categorias, f.Intervalo });

            f = new frmCategorias { DesdeVisor = true, Categorias = "", Intervalo = 2 };
            f.Show();
            Datos.Llamar(f, "cmdAceptar_Click");
            Assert.Equal(new object[] { "", 2 }, new object[] { f.Categorias, f.Intervalo });
        }

        /// <summary>Types a quantity in a row's order cell and presses Enter, as the user does.</summary>
        static void Cantidad(RALLAVIOImagenZoom z, int fila, string cantidad)
        {
            DataGridView g = Datos.Campo<DataGridView>(z, "grdLineas");
            g.CurrentCell = g.Rows[fila].Cells["Pedido"];
            // The first character starts the edit, the full text then replaces it, and Return goes
            // through ProcessDialogKey just as a real Enter does.
            Datos.Llamar(z, "grdLineas_KeyPress", g, new KeyPressEventArgs(cantidad[0]));
            g.EditingControl.Text = cantidad;
            Datos.Llamar(g, "ProcessDialogKey", Keys.Return);
        }

        [Fact]
        public void Ampliada_GrabaCambiaYQuitaLineas_ConComentario_YAvisaDelMinimo()
        {
            Catalogo();
            var f = new frmAmpliada { Id = "1", IntervaloMostrar = 2, Referencia = "", Configuracion = GlobalClass.Config };
            f.Show();
            RALLAVIOImagenZoom z = f.Ampliada;
            // Page 1 lists A1 and A2 only.
            Assert.Equal(new[] { "A1", "A2" }, Datos.Campo<DataGridView>(z, "grdLineas").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Referencia"].Value.ToString()));

            // Ordering 1 of A1 shows message 38 with %1 filled in as 2, and the 1 is still saved.
            string aviso = Dialogos.Responder(() => Cantidad(z, 0, "1"), Dialogos.Boton(DialogResult.OK)).Single();
            Assert.Equal(GlobalClass.Config.TraduccionIdioma[38].Replace("%1", "2"), aviso);
            Assert.Equal(1L, Linea("Cantidad", 1));

            Cantidad(z, 0, "12");
            DataGridView g = Datos.Campo<DataGridView>(z, "grdLineas");
            g.CurrentCell = g.Rows[0].Cells["Pedido"];
            // After '+' on the order cell, the comment typed into the panel is saved by F9.
            // Observaciones need only contain that text.
            Datos.Llamar(z, "grdLineas_KeyPress", g, new KeyPressEventArgs('+'));
            z.panelParaComentario.richTextBox1.Text = "Envolver para regalo";
            Datos.Llamar(f, "frmAmpliada_KeyDown", null, new KeyEventArgs(Keys.F9));
            Assert.Equal(12L, Linea("Cantidad", 1));
            Assert.Contains("Envolver para regalo", Linea("Observaciones", 1).ToString());

            // A quantity of 0 removes the line.
            Cantidad(z, 0, "0");
            Assert.Null(Linea("Cantidad", 1));
            // The page made the order, and hands it back on closing.
            f.Close();
            // Sql returns the Id as a long, so Pedido is cast to compare.
            Assert.Equal(Datos.Sql("data/1/orders.db", "SELECT Id FROM Pedidos"), (long)f.Pedido);
        }

        [Fact]
        public void PedidoActual_ListaLasLineas_GuardaElCliente_YDevuelveLaPagina()
        {
            Catalogo();
            Datos.Sql("data/1/customers.db", "INSERT INTO Clientes (Codigo, Nombre) VALUES ('C2','Zapatería Sol'),('C1','Bazar Ana')");
            // Order 1 has an RTF comment on A1's line and an empty comment on article 4, which is
            // C1.
            Datos.Sql("data/1/orders.db", "INSERT INTO Pedidos (Fecha) VALUES ('2024-05-01'); INSERT INTO Pedidos_Lineas (IdPedido, IdArticulo, Cantidad, Observaciones) VALUES " +
                "(1,1,12,'{\\rtf1\\ansi Envolver\\par}'),(1,4,3,'')");
            var f = new frmPedidoActual { Pedido = 1 };
            f.Show();
            DataGridView g = Datos.Campo<DataGridView>(f, "grdLineas");
            // The grid shows the RTF comment as its plain text.
            Assert.Equal(new[] { "A1|Camión rojo|12|Envolver", "C1|Tren|3|" }, g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", Enumerable.Range(0, 4).Select(i => r.Cells[i].Value.ToString().Trim()))));
            ComboBox cbo = Datos.Campo<ComboBox>(f, "cboClientes");
            // After a first entry, TraduccionIdioma[251], the customers are sorted by code. Index
            // 2 is C2, which is customer Id 1 because it was inserted first, and that Id is saved
            // on the order.
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[251], "C1 - Bazar Ana", "C2 - Zapatería Sol" }, cbo.Items.Cast<object>().Select(x => x.ToString()));
            cbo.SelectedIndex = 2;
            Assert.Equal(1L, Datos.Sql("data/1/orders.db", "SELECT IdCliente FROM Pedidos"));

            // C1 is on no page: the window says so and stays.
            g.CurrentCell = g.Rows[1].Cells[0];
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[189] }, Dialogos.Responder(() => Datos.Llamar(f, "cmdVerPagina_Click")));
            Assert.Equal("", f.AmpliarPagina);
            g.CurrentCell = g.Rows[0].Cells[0];
            // Enter on A1's row sets AmpliarPagina and Referencia and disposes the window.
            Datos.Llamar(f, "grdLineas_KeyDown", g, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "1", "A1", "True" }, new[] { f.AmpliarPagina, f.Referencia, f.IsDisposed.ToString() });

            f = new frmPedidoActual { Pedido = 1 };
            f.Show();
            // A reopened window selects the customer that was saved.
            Assert.Equal("C2 - Zapatería Sol", Datos.Campo<ComboBox>(f, "cboClientes").SelectedItem.ToString());
            f.Close();
        }
    }
}
