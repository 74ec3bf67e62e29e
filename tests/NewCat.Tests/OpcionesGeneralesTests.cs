/*
 * Tests the general-options window: the agent name, adding, renaming, reordering and deleting
 * catalogues, and the refused deactivation. Escribir answers each name prompt by filling it and
 * accepting. Dialogos.Responder runs a handler, answers the dialogs it raises in turn, and returns
 * the texts that the asserts read. The tests either save with cmdAceptar_Click or drop their
 * changes with cmdCancelar_Click, then read config.db back through Catalogos().
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NewCat.Tests
{
    /// <summary>General options: the agent, the catalogues (add, rename, reorder, delete) and the deactivation.</summary>
    public class OpcionesGeneralesTests
    {
        public OpcionesGeneralesTests()
        {
            Datos.Preparar();
        }

        /// <summary>
        /// Builds a dialog answer that types texto into the prompt's txtValor and then runs the
        /// prompt's accept handler.
        /// </summary>
        static Action<Form> Escribir(string texto)
        {
            return f => { Datos.Campo<TextBox>(f, "txtValor").Text = texto; Datos.Llamar(f, "cmdAceptar_Click"); };
        }

        static frmOpciones_Generales Abrir(out ListBox lst)
        {
            var f = new frmOpciones_Generales();
            f.Show();
            lst = Datos.Campo<ListBox>(f, "lstCatalogos");
            return f;
        }

        static string Catalogos()
        {
            // Lists Id and Nombre joined together for each row, in Orden order and separated by
            // commas, e.g. "1OTOÑO,2INVIERNO,3Verano".
            return (string)Datos.Sql("config.db", "SELECT group_concat(Id || Nombre, ',') FROM (SELECT * FROM Catalogos ORDER BY Orden)");
        }

        static string Eliminar(Form f, params Action<Form>[] respuestas)
        {
            // Presses delete, answers the dialogs with respuestas in order, and returns the text
            // of the last dialog seen.
            return Dialogos.Responder(() => Datos.Llamar(f, "cmdDelCat_Click"), respuestas).Last();
        }

        [Fact]
        public void Aceptar_GuardaAgenteYCatalogos_ConLasBasesDelNuevoVacias()
        {
            // Catalogue 1 gets articles and a customer, so the empty tables checked later prove
            // the new catalogue does not inherit them.
            BibliotecaTests.Articulos();
            Datos.Sql("data/1/customers.db", "INSERT INTO Clientes (Codigo, Nombre) VALUES ('C1', 'PEPE')");
            var f = Abrir(out ListBox lst);
            Datos.Campo<TextBox>(f, "txtNombre_Agente").Text = "JUAN";
            Datos.Campo<CheckBox>(f, "chkLimpiarFichaAceptar").Checked = true;
            Dialogos.Responder(() => Datos.Llamar(f, "cmdAddCat_Click"), Escribir("Verano"));
            Dialogos.Responder(() => Datos.Llamar(f, "cmdAddCat_Click"), Escribir("INVIERNO"));
            // Moves the newly added entry up. Index 0, the existing catalogue, is then renamed.
            Datos.Llamar(f, "cmdArriba_Click");
            lst.SelectedIndex = 0;
            Dialogos.Responder(() => Datos.Llamar(f, "cmdModifyCat_Click"), Escribir("OTOÑO"));
            Datos.Llamar(f, "cmdAceptar_Click");
            // After saving, the three entries are Ids 1 to 3 in the order OTOÑO, INVIERNO, Verano.
            Assert.Equal("1OTOÑO,2INVIERNO,3Verano", Catalogos());
            Assert.Equal("JUAN1", Datos.Sql("config.db", "SELECT Nombre_Agente || LimpiarFichaAceptar FROM Config"));
            // Every listed table in catalogue 3 has no rows, including the tables that catalogue 1
            // filled.
            foreach (string t in new[] { "products.db:Articulos", "products.db:Paginas", "customers.db:Clientes", "orders.db:Pedidos", "config.db:Config" })
                Assert.Equal(0L, Datos.Sql("data/3/" + t.Split(':')[0], "SELECT COUNT(*) FROM " + t.Split(':')[1]));
            Assert.True(File.Exists(Datos.Ruta("preview.html", 3)) && Directory.Exists(Datos.Ruta("images/small", 2)));

            f = Abrir(out lst);
            lst.SelectedIndex = 1;
            // INVIERNO is deleted after two Yes answers. OTOÑO is then moved below Verano.
            Eliminar(f, Dialogos.Boton(DialogResult.Yes), Dialogos.Boton(DialogResult.Yes));
            lst.SelectedIndex = 0;
            Datos.Llamar(f, "cmdAbajo_Click");
            Datos.Llamar(f, "cmdAceptar_Click");
            // Each catalogue keeps its Id and only the order changes; the deleted catalogue's
            // folder is gone.
            Assert.Equal("3Verano,1OTOÑO", Catalogos());
            Assert.False(Directory.Exists(Datos.Ruta("", 2)));
        }

        [Fact]
        public void NombreRepetido_UltimoCatalogo_YDesactivacion_SeRechazan()
        {
            string[] t = GlobalClass.Config.TraduccionIdioma;
            var f = Abrir(out ListBox lst);
            // After VERANO is added, both adding and renaming to the existing name CATALOGO bring
            // up t[259] as the second dialog.
            Dialogos.Responder(() => Datos.Llamar(f, "cmdAddCat_Click"), Escribir("VERANO"));
            Assert.Equal(t[259], Dialogos.Responder(() => Datos.Llamar(f, "cmdAddCat_Click"), Escribir("CATALOGO"), Dialogos.Boton(DialogResult.OK))[1]);
            Assert.Equal(t[259], Dialogos.Responder(() => Datos.Llamar(f, "cmdModifyCat_Click"), Escribir("CATALOGO"), Dialogos.Boton(DialogResult.OK))[1]);
            // Deleting the new entry leaves only CATALOGO. Deleting that last one shows t[262] and
            // keeps it.
            Eliminar(f, Dialogos.Boton(DialogResult.Yes), Dialogos.Boton(DialogResult.Yes));
            Assert.Equal(new[] { "CATALOGO" }, lst.Items.Cast<object>().Select(x => x.ToString()));
            lst.SelectedIndex = 0;
            Assert.Equal(t[262], Eliminar(f, Dialogos.Boton(DialogResult.OK)));
            Assert.Single(lst.Items);
            // Cancel drops the unsaved VERANO, so config.db still holds catalogue 1 alone.
            Datos.Llamar(f, "cmdCancelar_Click");
            Assert.Equal("1CATALOGO", Catalogos());

            Datos.Sql("config.db", "UPDATE Config SET ProductKey='K-1', Email='a@b.es', Info='X'");
            // The activation values go into both config.db and the in-memory config before the
            // window opens.
            GlobalClass.Config.ProductKey = "K-1";
            GlobalClass.Config.Email = "a@b.es";
            f = Abrir(out lst);
            // The first dialog gets a second cmdDesactivar_Click queued on it through BeginInvoke.
            // OK answers the dialog that follows.
            var textos = Dialogos.Responder(() => Datos.Llamar(f, "cmdDesactivar_Click"),
                c => c.BeginInvoke((Action)(() => Datos.Llamar(c, "cmdDesactivar_Click"))), Dialogos.Boton(DialogResult.OK));
            // The texts are t[252] with the catalogue name, then t[342]. The window stays open and
            // the activation columns keep their values.
            Assert.Equal(new[] { t[252] + " - [CATALOGO]", t[342] }, textos);
            Assert.True(f.Visible);
            Assert.Equal("K-1a@b.esX", Datos.Sql("config.db", "SELECT ProductKey || Email || Info FROM Config"));
            f.Close();
        }
    }
}
