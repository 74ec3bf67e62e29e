/*
 * Lets the user search the Articulos table of a catalog's SQLite database and pick one article,
 * returning its Id. The caller sets Titulos, Campos, Anchos, the three field indexes and
 * Configuracion before showing the form. Load builds the grid columns from them and fills the
 * checked category list, but leaves the grid empty. Each change to the category checks, a change
 * to chkBaja or an Enter in the second text box runs RefrescarRejilla, which builds the SQL from
 * the same arrays and refills the grid. Accepting reads the hidden last column into Id and closes
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace NewCat
{
    public partial class frmBuscar_Articulos : Form
    {
        /// <summary>
        /// Comma-separated column titles, field names and widths. Load and RefrescarRejilla read
        /// them, so they must be set before the form is shown.
        /// </summary>
        public string Titulos;
        public string Campos;
        public string Anchos;
        /// <summary>
        /// Zero-based indexes into the split Campos list. They pick the field searched by the first
        /// text box, the field searched by the second and the sort field, and may point past the
        /// titled columns.
        /// </summary>
        public int Campo_Busqueda1;
        public int Campo_Busqueda2;
        public int Campo_Orden;
        /// <summary>
        /// Holds the Id of the accepted row; it is set only when the dialog returns OK.
        /// </summary>
        public int Id;

        private string[] Array_Titulos;
        private string[] Array_Campos;
        private string[] Array_Anchos;

        private RALLAVIO.clsConfig m_Configuracion;
        /// <summary>
        /// True while checks are changed from code. ItemCheck and RefrescarRejilla return at once
        /// while it is set, so a batch of SetItemChecked calls causes no refresh per item.
        /// </summary>
        private bool blnSeleccionandoCat;

        /// <summary>
        /// Must be set before Load, which dereferences it for the texts, the database path and the
        /// text boxes.
        /// </summary>
        public RALLAVIO.clsConfig Configuracion
        {
            get { return m_Configuracion; }
            set { m_Configuracion = value; }
        }

        public frmBuscar_Articulos()
        {
            InitializeComponent();
        }

        private void txtNombre_Load(object sender, EventArgs e)
        {

        }

        private void frmBuscar_Registros_Load(object sender, EventArgs e)
        {
            this.Text = m_Configuracion.TraduccionIdioma[67] + " - [" + m_Configuracion.NombreCatalogo + "]";
            lblExplicacion.Text = m_Configuracion.TraduccionIdioma[68];
            cmdAceptar.Text = m_Configuracion.TraduccionIdioma[61];
            cmdCancelar.Text = m_Configuracion.TraduccionIdioma[62];
            chkBaja.Text = m_Configuracion.TraduccionIdioma[184];
            cmdLocalizar.Visible = true;
            cmdLocalizar.Text = m_Configuracion.TraduccionIdioma[85];

            // Titulos, Campos and Anchos are comma-separated and positionally aligned. Campos
            // needs at least as many entries as Titulos; the fields past them can still be
            // searched or sorted on, but get no column. Each width must parse as an Int16.
            Array_Titulos = Titulos.Split(',');
            Array_Campos = Campos.Split(',');
            Array_Anchos = Anchos.Split(',');

            // Column x takes field x as its name and title x as its header; with three titles, the
            // visible columns are 0 to 2.
            for (int x = 0; x < Array_Titulos.Length; x++)
            {
                grdArticulos.Columns.Add(Array_Campos[x], Array_Titulos[x]);
                grdArticulos.Columns[x].SortMode = DataGridViewColumnSortMode.NotSortable;
                grdArticulos.Columns[x].Width = (int)Convert.ToInt16(Array_Anchos[x]);
                grdArticulos.Columns[x].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            // The hidden Id column always sits last, at index Array_Titulos.Length (3 in that
            // example); cmdAceptar_Click reads it as ColumnCount - 1.
            grdArticulos.Columns.Add("Id", "Id");
            grdArticulos.Columns[Array_Titulos.Length].Visible = false;
            grdArticulos.RowHeadersVisible = false;

            // Cargar categorias
            System.Data.SQLite.SQLiteConnection cnn = new System.Data.SQLite.SQLiteConnection("Data Source=" + m_Configuracion.RutaDatos + "\\data\\" + m_Configuracion.IdCatalogo + "\\products.db");
            // The database is RutaDatos\data\<IdCatalogo>\products.db; RefrescarRejilla opens the
            // same path.
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("SELECT * FROM Categorias ORDER BY Orden", cnn);
            cnn.Open();
            System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();

            // Item 0 is built with -1 where real items get their Id, and RefrescarRejilla treats
            // it as a filter for articles on no page. The flag keeps the ItemCheck handler quiet
            // while items are added and checked.
            blnSeleccionandoCat = true;
            lstCategorias.Items.Add(new RALLAVIO.typCategoria_Catalogo(-1, m_Configuracion.TraduccionIdioma[192]), false);
            while (reader.Read())
            {
                lstCategorias.Items.Add(new RALLAVIO.typCategoria_Catalogo(Convert.ToInt32(reader["Id"]), reader["Nombre"].ToString()), false);
            }
            reader.Close();
            cnn.Close();

            lstCategorias.CheckOnClick = true;
            // The list starts with every real category checked and item 0 unchecked.
            for (int n = 1; n < (lstCategorias.Items.Count); n++) { lstCategorias.SetItemChecked(n, true); }
            blnSeleccionandoCat = false;

            // Boton marcar/desmarcar todas
            cmdMarcarTodas.Text = m_Configuracion.TraduccionIdioma[80];
            cmdDesmarcarTodas.Text = m_Configuracion.TraduccionIdioma[81];

            foreach (Control ctl in this.Controls)
            {
                // Matches the type name as a string, so only controls of exactly that class placed
                // directly on the form get the configuration.
                if (ctl.GetType().Name == "RALLAVIOText")
                {
                    ((MeldeDex.RALLAVIOText)ctl).Configuracion = m_Configuracion;
                }
            }
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // With no current cell, as on an empty grid, nothing happens and the form stays open.
            if (grdArticulos.CurrentCell != null)
            {
                // The cell holds the string that RefrescarRejilla wrote from the Id field, which
                // is parsed back to an int here.
                Id = Convert.ToInt32(grdArticulos.Rows[grdArticulos.CurrentCell.RowIndex].Cells[grdArticulos.ColumnCount - 1].Value.ToString());                
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmBuscar_Registros_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F9 and F10 reach this handler from any control on the form.
            if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                cmdAceptar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                cmdCancelar_Click(sender, e);
            }           
        }

        private void txtNombre_TextChanged(object sender, EventArgs e)
        {           
        }

        private void grdArticulos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cmdAceptar_Click(sender, new EventArgs());
        }

        private void grdArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up on the first row, or with no rows, sends focus back to the first search box.
                if (grdArticulos.RowCount == 0 || grdArticulos.CurrentCell == null || grdArticulos.CurrentCell.RowIndex == 0)
                {
                    txtCampo1.Focus();
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress stops the grid from also moving to the next row on Enter.
                e.SuppressKeyPress = true;
                cmdAceptar_Click(sender, new EventArgs());                
            }
        }

        private void grdArticulos_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Only the ItemCheck handler passes e, and it fires before the list stores the new state.
        /// For that item, the code uses e.NewValue instead of GetItemChecked.
        /// </summary>
        private void RefrescarRejilla(ItemCheckEventArgs e = null)
        {
            if (blnSeleccionandoCat) return;

            string strSQL = "", strWhere = string.Empty;

            bool filtroTodas = false;
            // filtroTodas is the state of item 0, whether already stored or about to be stored.
            if (e != null && e.Index == 0)
            {
                filtroTodas = (e.NewValue == CheckState.Checked);
            }
            else
            {
                filtroTodas = lstCategorias.GetItemChecked(0);
            }

            if (!filtroTodas)
            {
                string strCategorias = "";
                // Example: categories 5 and 7 are checked and the user unchecks 7. The loop skips
                // 7 and yields ",5", which becomes "0,5". The leading 0 keeps the IN list
                // non-empty, so the SQL still parses when nothing is checked.
                for (int n = 0; n < lstCategorias.Items.Count; n++)
                {
                    if (e != null && e.Index == n) continue;
                    if (lstCategorias.GetItemChecked(n)) strCategorias += "," + ((RALLAVIO.typCategoria_Catalogo)lstCategorias.Items[n]).IdCategoria;
                }
                strCategorias = "0" + strCategorias;
                // An item that is being checked was skipped by the loop, so its Id is appended
                // here.
                if (e != null && e.NewValue == CheckState.Checked) strCategorias += "," + ((RALLAVIO.typCategoria_Catalogo)lstCategorias.Items[e.Index]).IdCategoria;

                // Keeps only articles on a page that belongs to one of the listed categories.
                strWhere = " AND Id IN (SELECT DISTINCT Paginas_Articulos.IdArticulo FROM Categorias_Paginas " +
                            "INNER JOIN Paginas_Articulos ON Categorias_Paginas.IdPagina = Paginas_Articulos.IdPagina " +
                            "WHERE Categorias_Paginas.IdCategoria IN (" + strCategorias + "))";
            }

            strSQL = "SELECT ";
            // The column order here must match the grid columns built in Load, one field per
            // title, with Id last. IFNULL turns nulls into empty strings for the grid.
            for (int x = 0; x < Array_Titulos.Length; x++) strSQL += "IFNULL(" + Array_Campos[x] + ",'') AS " + Array_Campos[x] + ", ";
            strSQL += "Id";
            // The second field is lowercased and stripped of the five accented vowels, small and
            // capital (LOWER leaves the capitals), so it can be compared with the text passed
            // through QuitarTildes. The first field is compared without that step.
            strSQL += " FROM Articulos WHERE IFNULL(" + Array_Campos[Campo_Busqueda1] + ",'') LIKE '%' || @Campo1 || " +
                "'%' AND REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(LOWER(IFNULL(" + Array_Campos[Campo_Busqueda2] + ",'')),'á','a'),'é','e'),'í','i'),'ó','o'),'ú','u'),'Á','a'),'É','e'),'Í','i'),'Ó','o'),'Ú','u') LIKE '%' || @Campo2 || " +
                "'%' " + 
                (chkBaja.Checked ? " AND Baja=1" : "") +
                (filtroTodas ? " AND Id NOT IN (SELECT IdArticulo FROM Paginas_Articulos)" : "") + 
                strWhere + " ORDER BY " + Array_Campos[Campo_Orden];

            // The search text goes in as parameters, while the field names come from Campos and
            // are concatenated into the SQL.
            System.Data.SQLite.SQLiteConnection cnn = new System.Data.SQLite.SQLiteConnection("Data Source=" + m_Configuracion.RutaDatos + "\\data\\" + m_Configuracion.IdCatalogo + "\\products.db");
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(strSQL, cnn);
            cmd.Parameters.AddWithValue("@Campo1", txtCampo1.Text ?? "");
            cmd.Parameters.AddWithValue("@Campo2", m_Configuracion.QuitarTildes(txtCampo2.Text) ?? "");
            
            // Auto-sizing is off and layout is suspended while rows are added one by one.
            grdArticulos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grdArticulos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            grdArticulos.SuspendLayout();
            grdArticulos.Rows.Clear();
            System.Data.SQLite.SQLiteDataReader reader = null;
            try
            {
                cnn.Open();
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    grdArticulos.Rows.Add();
                    // FieldCount equals the grid's column count, so field x lands in column x;
                    // every value is stored as a string.
                    for (int x = 0; x < reader.FieldCount; x++) grdArticulos.Rows[grdArticulos.Rows.Count - 1].Cells[x].Value = reader[x].ToString();
                }
            }
            finally
            {
                // Runs even if the query throws, so the connection is closed and the grid layout
                // resumed; the exception still propagates.
                if (reader != null) reader.Close();
                cnn.Close();

                grdArticulos.ResumeLayout();
                grdArticulos.PerformLayout();
            }
            // Focus moves to the grid only when there are results, so an empty search leaves it
            // where it was.
            if (grdArticulos.Rows.Count > 0) grdArticulos.Focus();
        }

        /// <summary>
        /// Shared by the Aceptar and Cancelar buttons: hovering swaps in the image of the hidden
        /// picEnter, and leaving restores picLeave's.
        /// </summary>
        private void cmdCancelar_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdCancelar_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }

        private void txtCampo2_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void txtCampo2_Load(object sender, EventArgs e)
        {

        }

        private void chkBaja_CheckedChanged(object sender, EventArgs e)
        {
            RefrescarRejilla();
        }

        private void cmdLocalizar_Click(object sender, EventArgs e)
        {
            // Column 0 holds the first field in Campos, and its text is passed as the reference to
            // locate.
            if (grdArticulos.CurrentCell == null) return;

            NewCat.frmReferencia_Localizar frm = new NewCat.frmReferencia_Localizar();
            frm.Referencia = grdArticulos.Rows[grdArticulos.CurrentCell.RowIndex].Cells[0].Value.ToString();
            frm.DesdeArticulos = true;
            frm.Configuracion = m_Configuracion;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void lblExplicacion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks every real category and clears item 0 under the flag, then refreshes once.
        /// </summary>
        private void cmdMarcarTodas_Click(object sender, EventArgs e)
        {
            blnSeleccionandoCat = true;
            lstCategorias.SetItemChecked(0, false);
            for (int n = 1; n < (lstCategorias.Items.Count); n++) { lstCategorias.SetItemChecked(n, true); }
            lstCategorias.SelectedIndex = 0;
            blnSeleccionandoCat = false;
            RefrescarRejilla();
        }

        private void cmdDesmarcarTodas_Click(object sender, EventArgs e)
        {
            blnSeleccionandoCat = true;
            // Clearing all categories checks item 0, so the refresh lists articles on no page.
            lstCategorias.SetItemChecked(0, true);
            for (int n = 1; n < (lstCategorias.Items.Count); n++) { lstCategorias.SetItemChecked(n, false); }
            blnSeleccionandoCat = false;
            lstCategorias.SelectedIndex = 0;
            lstCategorias.Focus();
            RefrescarRejilla();
        }

        /// <summary>
        /// Keeps item 0 and the real categories exclusive: checking item 0 unchecks all others, and
        /// checking any other item unchecks item 0. Unchecking changes nothing else. The nested
        /// SetItemChecked calls raise ItemCheck again and return at once because of the flag.
        /// </summary>
        private void lstCategorias_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (blnSeleccionandoCat)return;

            blnSeleccionandoCat = true;
            if (e.Index == 0)
            {
                if (e.NewValue == CheckState.Checked)
                {                 
                    for (int n = 1; n < (lstCategorias.Items.Count); n++) 
                    {
                        lstCategorias.SetItemChecked(n, false);
                    }
                }
            }
            else if (e.NewValue == CheckState.Checked)
            {
                lstCategorias.SetItemChecked(0, false);
            }
            blnSeleccionandoCat = false;

            // e goes along because the list has not applied e.NewValue yet, while the nested
            // changes above are already applied.
            RefrescarRejilla(e);
        }

        private void txtCampo1_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtCampo2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the second box is the only key that starts a text search.
            if (e.KeyChar == (char)13)
            {
                RefrescarRejilla();
            }
        }
    }
}
