/*
 * Lets the user reorder the pages of one catalogue category by shifting selected thumbnails left
 * or right in a seven-column grid, then saves the new order to the SQLite products.db under the
 * catalogue's data folder. On load, Cargar_Categorias fills the combo box, and choosing an item
 * runs Cargar_Lista, which lays the category's pages out row by row in their stored Orden. Each
 * cell keeps the page number in Value, used to find its thumbnail in grdPaginas_CellPainting, and
 * the Categorias_Paginas row Id in Tag, used when saving. Holding an arrow button runs Mover's
 * loop, which swaps the selected cells with their neighbours until MouseUp clears blnMover. Accept
 * writes Orden 1..n back in row-major grid order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;


namespace NewCat
{
    public partial class frmPaginas_Ordenar : Form
    {
        /// <summary>
        /// Snapshot of the selected cells as sorted "RRRR_C" keys, rebuilt by Ordenar_Celdas before
        /// each move step.
        /// </summary>
        private String[] strSeleccionadas;
        /// <summary>
        /// True while an arrow button is held; the MouseUp handlers clear it, which ends Mover's
        /// loop.
        /// </summary>
        private bool blnMover;
        /// <summary>
        /// Move direction read by Mover: 3 shifts right, 4 shifts left.
        /// </summary>
        private int intDireccion;
        /// <summary>
        /// Counts passes of Mover's loop; a move step runs each time it reaches 250000.
        /// </summary>
        private int intContadorPaso;
		
        public frmPaginas_Ordenar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid for the category selected in cboCategorias, and needs ColumnCount to
        /// be 7 already, because it reads Columns[0].
        /// </summary>
        private void Cargar_Lista()
        {
            SQLiteConnection objConexion;
            SQLiteCommand objComando;
            SQLiteDataReader objLector;
            int x;
            int y;

            objConexion = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + @"\data\" + GlobalClass.Config.IdCatalogo + @"\products.db");
			objComando = new SQLiteCommand("SELECT * FROM Categorias_Paginas WHERE IdCategoria=" + ((RALLAVIO.typCategoria_Catalogo)cboCategorias.SelectedItem).IdCategoria + " ORDER BY Orden", objConexion);

            objConexion.Open();
            objLector = objComando.ExecuteReader();

            x = -1;
            y = 0;

            // Columns split the grid width less 20 pixels; e.g. a 904-pixel grid gives (904 - 20)
            // / 7 = 126 pixels per column.
            for(x = 0; x < grdPaginas.ColumnCount; x++) { grdPaginas.Columns[x].Width = (grdPaginas.Width - 20) / 7; }
            
            x = -1;
            // Clears old rows; if the query returns no pages the grid stays with zero rows.
            grdPaginas.RowCount = 0;

            while (objLector.Read())
            {

                // The first record creates row 0, with a height of three quarters of the column
                // width (126 gives 94).
                if ((x == -1))
                {
                    grdPaginas.RowCount = 1;
                    grdPaginas.Rows[0].Height = (int)(grdPaginas.Columns[0].Width * 0.75);
                }

                x++;
                // After the seventh cell of a row, a new row is added and filling restarts at
                // column 0, so page n lands at row n / 7, column n % 7 (counting from 0).
                if (x == 7)
                {
                    y++;
                    x = 0;
                    grdPaginas.Rows.Add();
                    grdPaginas.Rows[y].Height = (int)(grdPaginas.Columns[0].Width * 0.75);
                }

                // Value holds the page number, which names the thumbnail file; Tag holds the row
                // Id that cmdAceptar_Click updates.
                grdPaginas.Rows[y].Cells[x].Value = Convert.ToInt32(objLector["IdPagina"]).ToString();
                grdPaginas.Rows[y].Cells[x].Tag = Convert.ToInt32(objLector["Id"]).ToString();                

            }

            objComando.Dispose();
            objLector.Close();
            objConexion.Close();

        }

        private void Cargar_Categorias()
        {
        
            SQLiteConnection objConexion;
            SQLiteCommand objComando;
            SQLiteDataReader objLector;

            objConexion = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + @"\data\" + GlobalClass.Config.IdCatalogo + @"\products.db");
            objComando = new SQLiteCommand("SELECT * FROM Categorias ORDER BY Orden", objConexion);

            objConexion.Open();
            objLector = objComando.ExecuteReader();

            while (objLector.Read())
            {
                // Each item keeps the category Id, which Cargar_Lista reads back from
                // SelectedItem.
                cboCategorias.Items.Add(new RALLAVIO.typCategoria_Catalogo(Convert.ToInt32(objLector["Id"]), objLector["Nombre"].ToString()));
            }

            objLector.Close();
            objConexion.Close();
           
        }

        private void frmOrdenar_Load(object sender, EventArgs e)
        {
            this.Text = GlobalClass.Config.TraduccionIdioma[90] + " - [" + GlobalClass.Config.NombreCatalogo + "]";

            RALLAVIO.MyToolTip objTip = new RALLAVIO.MyToolTip(new Font("Arial", 12));
            objTip.SetToolTip(this.cmdIzquierda, GlobalClass.Config.TraduccionIdioma[179]);
            objTip.SetToolTip(this.cmdDerecha, GlobalClass.Config.TraduccionIdioma[180]);

            cmdAceptar.Text = GlobalClass.Config.TraduccionIdioma[61];
            cmdCancelar.Text = GlobalClass.Config.TraduccionIdioma[62];

            // The grid keeps a margin equal to its Left on both sides and ends 40 pixels above the
            // form's bottom; Cancel is right-aligned with the grid and Accept sits 5 pixels to its
            // left.
            this.grdPaginas.Width = this.Width - grdPaginas.Left * 2;
            this.grdPaginas.Height = this.Height - this.grdPaginas.Top - 40;
            this.cmdCancelar.Left = this.grdPaginas.Left + this.grdPaginas.Width - this.cmdCancelar.Width;
            this.cmdAceptar.Left = this.cmdCancelar.Left - this.cmdAceptar.Width - 5;

            // Must come after the resize and before the category is selected, since selecting
            // index 0 raises SelectedIndexChanged and Cargar_Lista sizes the seven columns from
            // the grid's width.
            this.grdPaginas.ColumnCount = 7;

            Cargar_Categorias();

            if (this.cboCategorias.Items.Count > 0)
            {
                this.cboCategorias.SelectedIndex = 0;

            }

            // Hands the shared configuration to every control whose runtime type name is
            // RALLAVIOText.
            foreach(Control x in this.Controls){
                if (x.GetType().Name == "RALLAVIOText") { ((MeldeDex.RALLAVIOText )x).Configuracion = GlobalClass.Config ; }
            }
			
			
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {

            int x;
            int y;
            string strSQL;

            SQLiteConnection objConexion;
            SQLiteCommand objComando;

            objConexion = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + @"\data\" + GlobalClass.Config.IdCatalogo + @"\products.db");
            objComando = new SQLiteCommand(null, objConexion);
            objConexion.Open();

            try{
                y = 0;
                // Walks the grid row by row and column by column, numbering only filled cells;
                // e.g. with 9 pages, row 0 gets Orden 1 to 7 and cells 0 and 1 of row 1 get 8 and
                // 9.
                for (x = 0; x <= grdPaginas.Rows.Count - 1;x++){
                    for (int i = 0; i <= grdPaginas.Columns.Count - 1; i++)
                    {
                        if(grdPaginas.Rows[x].Cells[i].Value != null){
                            y++;
                            strSQL = "UPDATE Categorias_Paginas SET Orden=@Orden WHERE Id=@Id";
                            objComando.CommandText = strSQL;
                            // The one command is reused for every cell, so old parameters are
                            // cleared before the new ones are added.
                            objComando.Parameters.Clear();
                            objComando.Parameters.AddWithValue("@Orden", y);
                            objComando.Parameters.AddWithValue("@Id", Convert.ToInt32(grdPaginas.Rows[x].Cells[i].Tag));
                          
                            objComando.ExecuteNonQuery();
                        }
                    }
                }

            }catch (Exception Exc){
                // On any failure the error is shown and the form stays open. Each UPDATE runs on
                // its own, with no transaction around the loop, so rows updated before the failure
                // keep their new Orden.
                MessageBox.Show(GlobalClass.Config.TraduccionIdioma[5] + ":\n" + Exc.Message, GlobalClass.Config.TituloAplicacion , MessageBoxButtons.OK, MessageBoxIcon.Error);
                objComando.Dispose();
                objConexion.Close();            
                objConexion.Dispose();                
                return;
            }
            
            objComando.Dispose();
            objConexion.Close();            
            objConexion.Dispose();

            // Confirms the save and closes the form.
            MessageBox.Show(GlobalClass.Config.TraduccionIdioma[6], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
			
		}

        private void frmOrdenar_KeyDown(object sender, KeyEventArgs e)
        {
			// F9 acts as Accept and F10 as Cancel, each only while its button is enabled;
			// KeyPreview lets the form see these keys before the focused control does.
			switch (e.KeyCode)
            {
                case Keys.F9:
                    if (this.cmdAceptar.Enabled)
                    {
                        cmdAceptar_Click(sender, e);
                    }
                    break;
                case Keys.F10:
                    if (this.cmdCancelar.Enabled)
                    {
                        cmdCancelar_Click(sender, e);
                    }
                    break;
            }
		}

        private void grdPaginas_Paint(object sender, PaintEventArgs e)
        {

        }

 
        private void cboCategorias_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargar_Lista();
        }

        private void grdPaginas_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

         
            // Paints every cell itself: an outline, a white or CornflowerBlue fill for selected
            // cells, then the page thumbnail if the cell has a value.
            e.Graphics.DrawRectangle(Pens.Blue, e.CellBounds);

            Brush newBrush;

            if ((e.State & DataGridViewElementStates.Selected) != DataGridViewElementStates.Selected)
            {
                newBrush = Brushes.White;
            }
            else
            {
                newBrush = Brushes.CornflowerBlue;
            };

            e.Graphics.FillRectangle(newBrush, e.CellBounds);
            
            if (grdPaginas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                Bitmap bmp;
                float i;
                int intAnchoImagen;
                int intAltoImagen;

                try{
                    // Thumbnails are looked up as images\mini\<page number>.jpg under the
                    // catalogue's data folder; a missing file or any load error falls back to
                    // images\nophoto.jpg under the application path.
                    if(System.IO.File.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\mini\\" + grdPaginas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() + ".jpg")){
                        bmp = new Bitmap(Path.GetFullPath(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\mini\\" + grdPaginas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() + ".jpg"));
                    }else {
                        bmp = new Bitmap(Path.GetFullPath(GlobalClass.Config.RutaApp + "\\images\\nophoto.jpg"));
                    }
                }catch{
                    bmp = new Bitmap(Path.GetFullPath(GlobalClass.Config.RutaApp + "\\images\\nophoto.jpg"));
                }
     
                i = 0;
                // The scale factor fits the longer side of the image to the cell less 5 pixels;
                // e.g. a 600x800 image in a 126x94 cell gives i = 89 / 800, drawn 66x89.
                if (bmp.Height > bmp.Width)
                {
                    i = (float)(e.CellBounds.Height - 5) / (float)bmp.Height;
                }
                else 
                { 
                    i = (float)(e.CellBounds.Width - 5) / (float)bmp.Width;
                }

                //La imagen se escala por igual, sin perder ratio de aspecto
                intAnchoImagen = (int)(bmp.Width * i);
                // Each side is capped at the cell less 5 pixels; e.g. an 800x600 image in that
                // cell scales to 121x90, and its height is capped at 89.
                if(intAnchoImagen > e.CellBounds.Width-5){intAnchoImagen = e.CellBounds.Width-5;}

                intAltoImagen = (int)(bmp.Height * i);
                if(intAltoImagen >  e.CellBounds.Height-5){intAltoImagen = e.CellBounds.Height-5;}

                // Centres the image; for the 66x89 case it starts (126 - 66) / 2 = 30 pixels from
                // the left and (94 - 89) / 2 = 2 pixels from the top.
                Rectangle rect = new Rectangle(e.CellBounds.Left + (e.CellBounds.Width - intAnchoImagen) / 2, e.CellBounds.Top + (e.CellBounds.Height - intAltoImagen) / 2, intAnchoImagen, intAltoImagen);
                e.Graphics.DrawImage(bmp, rect);
                // The bitmap is loaded from disk on each paint and released right after drawing.
                bmp.Dispose();

            }
                      

            // Only the border and the content foreground are painted over the thumbnail; the
            // designer sets the text colours to Transparent, so the page number in Value does not
            // show.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                           	
            // Marks the cell as painted so the grid's default painting does not draw over it.
            e.Handled = true;
        }

        /// <summary>
        /// Captures the selected cells before a move step, because Mover changes the Selected flags
        /// while it works through them.
        /// </summary>
        private void Ordenar_Celdas(){
    
            this.strSeleccionadas = null;

            strSeleccionadas = new string[grdPaginas.SelectedCells.Count];

            for (int i = 0; i < grdPaginas.SelectedCells.Count; i++)
            {
                // Row 2, column 5 becomes "2_5", padded to "0002_5"; Mover reads the row from
                // characters 0 to 3 and the column from character 5, which matches this layout
                // while the row fits in four digits.
                strSeleccionadas[i] = grdPaginas.SelectedCells[i].RowIndex.ToString() +  "_" + grdPaginas.SelectedCells[i].ColumnIndex;
                strSeleccionadas[i] = strSeleccionadas[i].PadLeft (6, '0');
            }

            String dato;

            //Burbuja
            for (int i = 0; i < strSeleccionadas.Length - 1; i++)
            {
                for (int j = i + 1; j < strSeleccionadas.Length; j++)
                {
                    // With the row zero-padded and the column a single digit, string order matches
                    // row-major grid order, so the array ends up sorted from first to last cell.
                    if (string.Compare(strSeleccionadas[i], strSeleccionadas[j]) > 0)
                    {
                        dato = strSeleccionadas[i];
                        strSeleccionadas[i] = strSeleccionadas[j];
                        strSeleccionadas[j] = dato;
                    }
                }
            }

        }

        private void cmdIzquierda_Click(object sender, EventArgs e)
        {
        }

        private void cmdDerecha_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs while an arrow button is held and returns only when blnMover is cleared or a move
        /// is blocked.
        /// </summary>
        private void Mover()
        {
           
            string strTag = null;
            string strValor = null;
            int intFilaOrigen;
            int intColumnaOrigen;
            int intFilaDestino;
            int intColumnaDestino;
            
            // If any selected cell is empty, nothing moves and the held-move state is cleared.
            for (int i = 0; i < this.grdPaginas.SelectedCells.Count ; i++)
            {
                if (this.grdPaginas.SelectedCells[i].Value == null)
                {
                    blnMover = false;
                    return;
                }
            }
            
            // Starting one below the threshold makes the first step happen at once; after that, a
            // step runs every 250000 passes while the button stays down.
            intContadorPaso = 249999;
            while (blnMover)
            {
                // Lets the form handle messages, including the MouseUp that clears blnMover and
                // repaints of moved cells; without this the loop would never end.
                System.Windows.Forms.Application.DoEvents();

                intContadorPaso = intContadorPaso + 1; 

                if (intContadorPaso == 250000)
                {
                    intContadorPaso = 0;
                    Ordenar_Celdas();
                    // Tracks the smallest destination row of this step, for scrolling; it stays
                    // Int32.MaxValue if nothing moved.
                    int intPrimaDesplazamiento = Int32.MaxValue;
                    switch (intDireccion) {
                        case 3: //Derecha
                            //Primero miramos si hay huecos libres para poder mover.

                            intFilaDestino = grdPaginas.RowCount - 1;
                            // Finds the last filled cell: each row is scanned up to its first
                            // empty cell, and the last filled position seen is kept.
                            intColumnaDestino = grdPaginas.ColumnCount - 1;
                            for (int i = 0; i < grdPaginas.RowCount; i++) {
                                for (int j = 0; j < grdPaginas.ColumnCount; j++) {
                                    if (grdPaginas.Rows[i].Cells[j].Value == null) { break; }
                                    intFilaDestino = i; intColumnaDestino = j;
                                }
                            }
                                                                    
                            //Miramos si en el array de seleccionados aparece la posición libre
                            for(int i = 0;i < strSeleccionadas.Length; i++){
                                // If a selected cell already sits in the last filled position, the
                                // block cannot go further right and Mover returns.
                                if (Convert.ToInt16(strSeleccionadas[i].Substring(0,4)) == intFilaDestino & Convert.ToInt16(strSeleccionadas[i].Substring(5,1)) == intColumnaDestino) {return ;}
                            }                                                                                

                            // Cells are moved from last to first; with (0,2) and (0,3) selected,
                            // (0,3) swaps into (0,4) before (0,2) swaps into (0,3), so the block
                            // shifts as one. Going first to last would swap the two selected pages
                            // with each other.
                            for (int i = strSeleccionadas.Length - 1; i >= 0; i--)
                            {
                                intFilaOrigen = Convert.ToInt16(strSeleccionadas[i].Substring(0, 4));
                                intColumnaOrigen = Convert.ToInt16(strSeleccionadas[i].Substring(5, 1));

                                //Si hay huecos, intercababiamos los valores
                                
                                intFilaDestino = intFilaOrigen;
                                intColumnaDestino = intColumnaOrigen + 1;

                                // Moving right from the last column wraps to column 0 of the next
                                // row; e.g. (0,6) goes to (1,0).
                                if (intColumnaDestino == grdPaginas.ColumnCount) { intColumnaDestino = 0; intFilaDestino++; }

                                // Value and Tag are swapped together so each page number stays
                                // paired with its row Id.
                                strTag = grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Tag.ToString();
                                strValor = grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Value.ToString();

                                grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Value = grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Value;
                                grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Tag = grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Tag;

                                grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Value = strValor;
                                grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Tag = strTag;

                                // The selection follows the moved page, so the next step moves the
                                // same pages again.
                                grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Selected = false;
                                grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Selected = true;

                                if (intPrimaDesplazamiento > intFilaDestino) { intPrimaDesplazamiento = intFilaDestino; }
                                                                                            
                            }

                            break;

                         case 4:

                             //Miramos si en el array de seleccionados aparece la posición libre
                             for(int i = 0;i < strSeleccionadas.Length; i++){
                                 // A selected cell at (0,0) blocks any move left, and Mover
                                 // returns.
                                 if (Convert.ToInt16(strSeleccionadas[i].Substring(0,4)) == 0 & Convert.ToInt16(strSeleccionadas[i].Substring(5,1)) == 0) {return ;}
                             }

                             //Izquierda       
                             for (int i = 0; i < strSeleccionadas.Length; i++)
                             {
                                 intFilaOrigen = Convert.ToInt16(strSeleccionadas[i].Substring(0, 4));
                                 intColumnaOrigen = Convert.ToInt16(strSeleccionadas[i].Substring(5, 1));

                                 //Si hay huecos, intercababiamos los valores

                                 intFilaDestino = intFilaOrigen;
                                 intColumnaDestino = intColumnaOrigen - 1;

                                 // Moving left from column 0 wraps to the last column of the
                                 // previous row; e.g. (1,0) goes to (0,6).
                                 if (intColumnaDestino < 0) { intColumnaDestino = grdPaginas.ColumnCount - 1; intFilaDestino--; }
                                 

                                 strTag = grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Tag.ToString();
                                 strValor = grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Value.ToString();

                                 grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Value = grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Value;
                                 grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Tag = grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Tag;

                                 grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Value = strValor;
                                 grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Tag = strTag;

                                 grdPaginas.Rows[intFilaOrigen].Cells[intColumnaOrigen].Selected = false;
                                 grdPaginas.Rows[intFilaDestino].Cells[intColumnaDestino].Selected = true;

                                 if (intPrimaDesplazamiento > intFilaDestino) { intPrimaDesplazamiento = intFilaDestino; }

                             }


                             break;
                    }
                    
                    // Scrolls so the topmost moved row shows whenever it lies above or past the
                    // visible rows. With nothing moved it is still Int32.MaxValue, and nothing scrolls.
                    if (intPrimaDesplazamiento != Int32.MaxValue && (intPrimaDesplazamiento < grdPaginas.FirstDisplayedScrollingRowIndex || grdPaginas.DisplayedRowCount(false) + grdPaginas.FirstDisplayedScrollingRowIndex <= intPrimaDesplazamiento))  {
                        grdPaginas.FirstDisplayedScrollingRowIndex = intPrimaDesplazamiento;
                    }
                }
            }

        }

        /// <summary>
        /// Sets the direction and the held flag before calling Mover, which reads both; MouseUp
        /// clears the flag to stop the repeat.
        /// </summary>
        private void cmdIzquierda_MouseDown(object sender, MouseEventArgs e)
        {
            this.intDireccion = 4;
            this.blnMover = true;
            Mover();
        }


        private void cmdDerecha_MouseDown(object sender, MouseEventArgs e)
        {
            // Same as the left button, with direction 3 for a move to the right.
            this.intDireccion = 3;
            this.blnMover = true;
            Mover();
        }
        private void grdPaginas_SelectionChanged(object sender, EventArgs e)
        {
          
        }

        private void grdPaginas_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {

        }

         

        /// <summary>
        /// Ends the repeat loop in Mover on its next pass.
        /// </summary>
        private void cmdIzquierda_MouseUp(object sender, MouseEventArgs e)
        {
           this.blnMover = false;
        }

        private void cmdDerecha_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the repeat loop in Mover on its next pass.
            this.blnMover = false;
        }

        private void grdPaginas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
