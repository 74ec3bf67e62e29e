/*
 * Tests the customers window, frmClientes, from its list to the database file: three new
 * customers, a change saved with F9 and a deletion confirmed through a message box, with the list
 * checked after each step. A second test shows how the LimpiarFichaAceptar setting decides whether
 * Aceptar clears the record or keeps it. The constructor lays a fresh data root for each test.
 * Lista reads the grid as "code name" pairs, and Seleccionar loads a customer by moving the grid's
 * current cell.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NewCat.Tests
{
    /// <summary>The customers: the list and the record of the one selected, stored, changed and deleted.</summary>
    public class ClientesTests
    {
        public ClientesTests()
        {
            Datos.Preparar();
        }

        static TextBox Txt(Form f, string nombre) { return Datos.Campo<TextBox>(f, nombre); }

        static string[] Lista(Form f)
        {
            return Datos.Campo<DataGridView>(f, "grdClientes").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
        }

        static void Seleccionar(Form f, int fila)
        {
            DataGridView g = Datos.Campo<DataGridView>(f, "grdClientes");
            // Moving the current cell is what loads that row's record into the fields.
            g.CurrentCell = g.Rows[fila].Cells[0];
        }

        [Fact]
        public void Clientes_TresAltas_UnCambio_UnaBaja_ConLaListaAlDia()
        {
            var f = new frmClientes();
            f.Show();
            // The title carries the current catalogue's name.
            Assert.Equal("Clientes - [CATALOGO]", f.Text);
            // The first three characters are the code and the rest after the space is the name.
            foreach (string c in new[] { "C01 Ferretería Gómez", "A02 Bazar Luna", "B03 Papelería Sol" })
            {
                Datos.Llamar(f, "cmdNuevo_Click");
                Txt(f, "txtCodigo").Text = c.Substring(0, 3);
                Txt(f, "txtNombre").Text = c.Substring(4);
                Datos.Llamar(f, "cmdAceptar_Click");
            }
            // The list is ordered by code, not by when each customer was added.
            Assert.Equal(new[] { "A02 Bazar Luna", "B03 Papelería Sol", "C01 Ferretería Gómez" }, Lista(f));

            Seleccionar(f, 2);
            Assert.Equal("C01", Txt(f, "txtCodigo").Text);
            Txt(f, "txtNombre").Text = "Ferretería Gómez SL";
            // F9, sent through the form's KeyDown handler, saves the changes to the loaded record.
            Datos.Llamar(f, "frmClientes_KeyDown", null, new KeyEventArgs(Keys.F9));
            Assert.Equal(new[] { "A02 Bazar Luna", "B03 Papelería Sol", "C01 Ferretería Gómez SL" }, Lista(f));

            Seleccionar(f, 1);
            // Deleting asks for confirmation with message 48, answered Yes, and the record is then
            // cleared.
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[48] }, Dialogos.Responder(() => Datos.Llamar(f, "cmdEliminar_Click"), Dialogos.Boton(DialogResult.Yes)));
            Assert.Equal(new[] { "A02 Bazar Luna", "C01 Ferretería Gómez SL" }, Lista(f));
            Assert.Equal("", Txt(f, "txtCodigo").Text);
            Assert.Equal("C01 Ferretería Gómez SL|A02 Bazar Luna", Datos.Sql("data/1/customers.db", "SELECT group_concat(Codigo||' '||Nombre, '|') FROM Clientes"));
            f.Close();
        }

        [Theory]
        [InlineData(false, "C01", 1, 1L)]
        [InlineData(true, "", 0, 2L)]
        public void Aceptar_LimpiaLaFicha_SoloConLimpiarFichaAceptar(bool limpiar, string queda, int seleccionadas, long filas)
        {
            // The setting is changed in memory only, on the Config that this test's constructor
            // created.
            GlobalClass.Config.LimpiarFichaAceptar = limpiar;
            var f = new frmClientes();
            f.Show();
            Txt(f, "txtCodigo").Text = "C01";
            Datos.Llamar(f, "cmdAceptar_Click");
            // Without clearing, the record and its selected row stay, so the second Aceptar
            // updates the same customer and the table keeps 1 row. With clearing, the second
            // Aceptar stores a new customer and the table has 2.
            Assert.Equal(queda, Txt(f, "txtCodigo").Text);
            Assert.Equal(seleccionadas, Datos.Campo<DataGridView>(f, "grdClientes").SelectedRows.Count);
            Txt(f, "txtNombre").Text = "Bazar Luna";
            Datos.Llamar(f, "cmdAceptar_Click");
            Assert.Equal(filas, Datos.Sql("data/1/customers.db", "SELECT COUNT(*) FROM Clientes"));
            f.Close();
        }
    }
}
