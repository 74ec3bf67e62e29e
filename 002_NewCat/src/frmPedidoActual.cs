/*
 * Shows the lines of one order and lets the user pick the customer or jump to a catalog page. Load
 * builds the grid columns, fills one row per line from orders.db, looks up each line's reference
 * and name in products.db, and then fills the customer list from customers.db with the order's
 * customer selected. Changing the customer writes it back to the order straight away, except while
 * blnCargando is set during Load. Choosing a line with the button, a double-click, Enter or F9
 * looks up a page holding its article. If one is found, it sets AmpliarPagina and Referencia for
 * the caller and closes.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using RALLAVIO;

namespace NewCat
{
    public partial class frmPedidoActual : Form
    {
        public frmVisor Visor_Principal;
        /// <summary>
        /// The current order, read from Visor_Principal on Load when there is one.
        /// </summary>
        public int Pedido;
        public int IntervaloMostrar;
        /// <summary>
        /// The page to enlarge and the reference to mark on it, set when a line is chosen; "" when
        /// the window closes otherwise.
        /// </summary>
        public string AmpliarPagina = "";
        public string Referencia = "";
        /// <summary>
        /// True only while Load fills cboClientes, so that the selections it makes there are not
        /// written back to the order by cboClientes_SelectedIndexChanged.
        /// </summary>
        private bool blnCargando;

        public frmPedidoActual()
        {
            InitializeComponent();
        }

        /// <summary>
        /// frmVisor holds WPF, which Mono lacks: it is used only here, so that the rest of the form
        /// runs there.
        /// </summary>
        private void LeerPedido()
        {
            Pedido = Visor_Principal.Pedido;
        }

        private void frmPedidoActual_Load(object sender, EventArgs e)
        {
            // With no viewer, Pedido keeps whatever the caller set before Load, 0 if nothing.
            if (Visor_Principal != null) LeerPedido();

            this.Text = GlobalClass.Config.TraduccionIdioma[142] + " - [" + GlobalClass.Config.NombreCatalogo + "]";
            lblCliente.Text = GlobalClass.Config.TraduccionIdioma[157];
            cmdVerPagina.Text = GlobalClass.Config.TraduccionIdioma[197];
            cmdSalir.Text = GlobalClass.Config.TraduccionIdioma[63];

            // Columns are set up by index, so their order must match the value order of Rows.Add
            // below; the hidden IdArticulo column carries each line's article id for
            // cmdVerPagina_Click.
            grdLineas.Columns.Add("Referencia", GlobalClass.Config.TraduccionIdioma[163]);
            grdLineas.Columns[0].Width = 150;
            grdLineas.Columns.Add("Nombre", GlobalClass.Config.TraduccionIdioma[164]);
            grdLineas.Columns[1].Width = 300;
            grdLineas.Columns.Add("Cantidad", GlobalClass.Config.TraduccionIdioma[195]);
            grdLineas.Columns[2].Width = 90;
            grdLineas.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns.Add("Comentario", GlobalClass.Config.TraduccionIdioma[196]);
            grdLineas.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdLineas.Columns.Add("IdArticulo", "IdArticulo");
            grdLineas.Columns[4].Visible = false;
            // Not sortable, so the rows stay in the order of the query, by line Id.
            foreach (DataGridViewColumn oColumna in grdLineas.Columns) oColumna.SortMode = DataGridViewColumnSortMode.NotSortable;

            // For example, RutaDatos "C:\Cat" and IdCatalogo 1 give "C:\Cat\data\1\orders.db"; the
            // customers connection is opened only later, for the combo.
            SQLiteConnection cnnPedidos = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\orders.db");
            SQLiteConnection cnnArticulos = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db");
            SQLiteConnection cnnClientes = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\customers.db");
            SQLiteCommand cmdPedidos = new SQLiteCommand("SELECT IdArticulo, Cantidad, Observaciones FROM Pedidos_Lineas WHERE IdPedido=@IdPedido ORDER BY Id", cnnPedidos);
            SQLiteCommand cmdArticulos = new SQLiteCommand("SELECT Referencia, Nombre FROM Articulos WHERE Id=@Id", cnnArticulos);
            SQLiteDataReader reader, readerArticulo;
            // The enlarged page stores each comment as the RTF of its comment panel.
            RichTextBox rtfComentario = new RichTextBox();

            cnnPedidos.Open();
            cnnArticulos.Open();
            cmdPedidos.Parameters.AddWithValue("@IdPedido", Pedido);
            reader = cmdPedidos.ExecuteReader();
            while (reader.Read())
            {
                // The article command is reused for every line, so the previous line's @Id is
                // cleared before binding this one.
                cmdArticulos.Parameters.Clear();
                cmdArticulos.Parameters.AddWithValue("@Id", reader["IdArticulo"]);
                readerArticulo = cmdArticulos.ExecuteReader();
                // False when the article is no longer in products.db; the line is still shown,
                // with empty reference and name.
                bool blnArticulo = readerArticulo.Read();
                // The RichTextBox is reused, so its text is read only when this line has a
                // comment; otherwise the cell gets "" and not the previous line's text.
                if (reader["Observaciones"].ToString().Length > 0) rtfComentario.Rtf = reader["Observaciones"].ToString();
                grdLineas.Rows.Add(blnArticulo ? readerArticulo["Referencia"].ToString() : "", blnArticulo ? readerArticulo["Nombre"].ToString() : "", reader["Cantidad"].ToString(),
                    reader["Observaciones"].ToString().Length > 0 ? rtfComentario.Text : "", reader["IdArticulo"].ToString());
                readerArticulo.Close();
            }
            reader.Close();
            // The orders connection stays open, because cmdPedidos is reused for the customer
            // query with @IdPedido still bound.
            cnnArticulos.Close();

            cmdPedidos.CommandText = "SELECT IdCliente FROM Pedidos WHERE Id=@IdPedido";
            // Null when the order row does not exist; then no customer matches and the combo stays
            // on "no customer".
            object IdCliente = cmdPedidos.ExecuteScalar();
            cnnPedidos.Close();

            // The customers, after "no customer" (Id 0), with the order's one selected.
            blnCargando = true;
            cboClientes.Items.Add(new typCategoria_Catalogo(0, GlobalClass.Config.TraduccionIdioma[251]));
            cboClientes.SelectedIndex = 0;
            SQLiteCommand cmdClientes = new SQLiteCommand("SELECT Id, Codigo, Nombre FROM Clientes ORDER BY Nombre", cnnClientes);
            cnnClientes.Open();
            reader = cmdClientes.ExecuteReader();
            while (reader.Read())
            {
                cboClientes.Items.Add(new typCategoria_Catalogo(Convert.ToInt32(reader["Id"]), reader["Codigo"].ToString() + " - " + reader["Nombre"].ToString()));
                // Compared as strings, so a boxed int and a boxed long with the same value match,
                // for example 7 and 7L both give "7".
                if (reader["Id"].ToString().Equals(Convert.ToString(IdCliente))) cboClientes.SelectedIndex = cboClientes.Items.Count - 1;
            }
            reader.Close();
            cnnClientes.Close();
            blnCargando = false;
        }

        /// <summary>
        /// Each user choice is saved at once; choosing the first item stores IdCliente 0.
        /// </summary>
        private void cboClientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnCargando) return;

            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\orders.db");
            SQLiteCommand cmd = new SQLiteCommand("UPDATE Pedidos SET IdCliente=@IdCliente WHERE Id=@Id", cnn);
            cmd.Parameters.AddWithValue("@IdCliente", ((typCategoria_Catalogo)cboClientes.SelectedItem).IdCategoria);
            cmd.Parameters.AddWithValue("@Id", Pedido);
            cnn.Open();
            cmd.ExecuteNonQuery();
            cnn.Close();
        }

        /// <summary>
        /// Returns a page that holds the chosen line's article, and its reference, for the viewer to
        /// enlarge.
        /// </summary>
        private void cmdVerPagina_Click(object sender, EventArgs e)
        {
            // No current row when the order has no lines.
            if (grdLineas.CurrentRow == null) return;

            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db");
            SQLiteCommand cmd = new SQLiteCommand("SELECT IdPagina FROM Paginas_Articulos WHERE IdArticulo=@IdArticulo", cnn);
            cmd.Parameters.AddWithValue("@IdArticulo", grdLineas.CurrentRow.Cells["IdArticulo"].Value.ToString());
            cnn.Open();
            // When the article is on several pages, the first row SQLite returns is used; null
            // when it is on none.
            object IdPagina = cmd.ExecuteScalar();
            cnn.Close();

            if (IdPagina == null)
            {
                MessageBox.Show(GlobalClass.Config.TraduccionIdioma[189], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The caller reads these after the window closes; closing by any other way leaves both
            // "".
            AmpliarPagina = IdPagina.ToString();
            Referencia = grdLineas.CurrentRow.Cells["Referencia"].Value.ToString();
            this.Close();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdLineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored; the page is looked up for
            // CurrentRow.
            if (e.RowIndex >= 0) cmdVerPagina_Click(sender, e);
        }

        private void grdLineas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress also marks the key handled, so no KeyPress follows this Enter.
                e.SuppressKeyPress = true;
                cmdVerPagina_Click(sender, e);
            }
        }

        private void frmPedidoActual_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so F9 and F10 reach this handler from any control on
            // the form.
            if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                cmdVerPagina_Click(sender, e);
            }
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                cmdSalir_Click(sender, e);
            }
        }

        /// <summary>
        /// Both buttons share these two handlers and swap their background for the one held by the
        /// hidden picture boxes.
        /// </summary>
        private void cmdVerPagina_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdVerPagina_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }
    }
}
