/*
 * Drive frmArticulos as a user would, calling its private handlers by name through Datos.Llamar
 * and reaching its controls by name through Datos.Campo. Datos.Sql then checks what landed in
 * products.db. Dialogos.Responder runs an action and handles the dialogs it opens with the given
 * callback.
 */
using System.Windows.Forms;
using Xunit;

namespace NewCat.Tests
{
    /// <summary>The article record: stored, found again through frmBuscar_Articulos, changed and deleted.</summary>
    public class ArticulosTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Datos.Preparar runs before every test.
        /// </summary>
        public ArticulosTests()
        {
            Datos.Preparar();
        }

        static TextBox Txt(Form f, string nombre) { return Datos.Campo<TextBox>(f, nombre); }

        static object Sql(string sql) { return Datos.Sql("data/1/products.db", sql); }

        /// <summary>Nuevo, then Buscar: the search runs on the name (only the articles on no page if asked); its first row is accepted, if any.</summary>
        static void Buscar(frmArticulos f, string nombre, bool sinPagina)
        {
            // Nuevo first, so the search result fills an empty record and not the one being
            // edited.
            Datos.Llamar(f, "cmdNuevo_Click");
            Dialogos.Responder(() => Datos.Llamar(f, "cmdBuscar_Click"), b =>
            {
                if (sinPagina) Datos.Campo<CheckedListBox>(b, "lstCategorias").SetItemChecked(0, true);
                Txt(b, "txtCampo2").Text = nombre;
                Datos.Llamar(b, "txtCampo2_KeyPress", null, new KeyPressEventArgs('\r'));
                Datos.Llamar(b, "cmdAceptar_Click");
                // Closes the search dialog if Aceptar left it open.
                if (b.Visible) b.Close();
            });
        }

        [Fact]
        public void Articulos_DosAltas_SeEncuentran_UnoCambiaAAgotado_OtroSeElimina()
        {
            var f = new frmArticulos();
            f.Show();
            Assert.Equal("Artículos - [CATALOGO]", f.Text);
            Txt(f, "txtReferencia").Text = "A-100";
            Txt(f, "txtNombre").Text = "Camión rojo";
            // Written in the current culture's decimal format, so the form parses it whatever the
            // separator.
            Txt(f, "txtPVP1").Text = 12.5.ToString();
            Txt(f, "txtCM1").Text = "2";
            Txt(f, "txtPVP2").Text = "11";
            Txt(f, "txtCM2").Text = "10";
            Txt(f, "txtStock").Text = "25";
            Datos.Llamar(f, "cmdAceptar_Click");
            Datos.Llamar(f, "cmdNuevo_Click");
            Txt(f, "txtReferencia").Text = "B-200";
            Txt(f, "txtNombre").Text = "Avión azul";
            Txt(f, "txtPVP1").Text = "3";
            // F9 saves like Aceptar; the query checks that both records are stored.
            Datos.Llamar(f, "frmArticulos_KeyDown", null, new KeyEventArgs(Keys.F9));
            // B-200's Stock shows as empty between the two spaces, so it is stored as empty text:
            // in SQLite a NULL would make the whole concatenation NULL, and group_concat would
            // drop that record.
            Assert.Equal("A-100 Camión rojo 12.5 2 11.0 10 25 0|B-200 Avión azul 3.0 0 0.0 0  0",
                Sql("SELECT group_concat(Referencia||' '||Nombre||' '||PVP1||' '||CM1||' '||Pvp2||' '||CM2||' '||Stock||' '||Baja, '|') FROM Articulos"));

            // A-100 on a page of a category; B-200 on none.
            Sql("INSERT INTO Paginas (Id) VALUES (1); INSERT INTO Categorias (Nombre) VALUES ('JUGUETES');" +
                "INSERT INTO Categorias_Paginas (IdCategoria, IdPagina) VALUES (1,1); INSERT INTO Paginas_Articulos (IdPagina, IdArticulo) VALUES (1,1)");

            // "avion" finds "Avión azul", so the search ignores accents and case; with the no-page
            // filter only B-200 qualifies, since A-100 is on page 1.
            Buscar(f, "avion", true);
            Assert.Equal("B-200", Txt(f, "txtReferencia").Text);
            Datos.Campo<CheckBox>(f, "chkBaja").Checked = true;
            Txt(f, "txtPVP1").Text = "4";
            Datos.Llamar(f, "cmdAceptar_Click");
            Assert.Equal("B-200 4.0 1", Sql("SELECT group_concat(Referencia||' '||PVP1||' '||Baja) FROM Articulos WHERE Id=2"));
            // Still two rows, so accepting a found article updates it rather than adding a copy.
            Assert.Equal(2L, Sql("SELECT COUNT(*) FROM Articulos"));

            Buscar(f, "camion", false);
            // PVP1 comes back formatted as N2, for example "12.50" for 12.5.
            Assert.Equal(new[] { "A-100", 12.5.ToString("N2"), "10", "25" }, new[] { Txt(f, "txtReferencia").Text, Txt(f, "txtPVP1").Text, Txt(f, "txtCM2").Text, Txt(f, "txtStock").Text });
            Assert.False(Datos.Campo<CheckBox>(f, "chkBaja").Checked);

            // Answering No to the one confirmation text leaves both rows.
            Assert.Equal(new[] { GlobalClass.Config.TraduccionIdioma[2] }, Dialogos.Responder(() => Datos.Llamar(f, "cmdEliminar_Click"), Dialogos.Boton(DialogResult.No)));
            Assert.Equal(2L, Sql("SELECT COUNT(*) FROM Articulos"));
            Dialogos.Responder(() => Datos.Llamar(f, "cmdEliminar_Click"), Dialogos.Boton(DialogResult.Yes));
            Assert.Equal("B-200", Sql("SELECT group_concat(Referencia) FROM Articulos"));
            // Deleting A-100 also removes its Paginas_Articulos row, and the form is cleared.
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Paginas_Articulos"));
            Assert.Equal("", Txt(f, "txtReferencia").Text);
            f.Close();
        }

        [Theory]
        [InlineData(false, "A-1", 1L)]
        [InlineData(true, "", 2L)]
        public void Aceptar_LimpiaLaFicha_SoloConLimpiarFichaAceptar(bool limpiar, string queda, long filas)
        {
            // When false, the form keeps A-1 after Aceptar, so the second Aceptar updates the same
            // record (1 row). When true, the form is cleared, so "Tren" is stored as a new record
            // (2 rows).
            GlobalClass.Config.LimpiarFichaAceptar = limpiar;
            var f = new frmArticulos();
            f.Show();
            Txt(f, "txtReferencia").Text = "A-1";
            Datos.Llamar(f, "cmdAceptar_Click");
            Assert.Equal(queda, Txt(f, "txtReferencia").Text);
            Txt(f, "txtNombre").Text = "Tren";
            Datos.Llamar(f, "cmdAceptar_Click");
            Assert.Equal(filas, Sql("SELECT COUNT(*) FROM Articulos"));
            f.Close();
        }
    }
}
