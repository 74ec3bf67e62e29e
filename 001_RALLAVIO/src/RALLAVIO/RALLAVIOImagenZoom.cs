/*
 * Shows a catalogue page as a full-size photo with hover thumbnails for its alternate pictures,
 * above a grid of that page's articles where the user types order quantities and attaches
 * rich-text comments. Cargar must run after Configuracion is set: it loads the main photo, builds
 * the thumbnail strip, rebuilds the grid columns, fills rows from products.db and then marks lines
 * already in the current order from orders.db. Keyboard handlers on the grid then drive quantity
 * editing, the comment panel and a reference search box. Red foreground on a row's cells is the
 * shared marker that blocks editing of its Pedido cell.
 */
namespace RALLAVIO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using global::RALLAVIO.Properties;

    /// <summary>
    /// Hosts the photo, the thumbnail strip and the article grid; the photo area is whatever height
    /// remains above the grid and the observations panel, both of which are docked to the bottom.
    /// </summary>
    public class RALLAVIOImagenZoom : UserControl
    {
        /// <summary>
        /// Catalogue settings: data and application paths, catalogue id, translated strings and the
        /// fit-image option; read by nearly every method, so it must be set before Cargar.
        /// </summary>
        private clsConfig config;
        /// <summary>
        /// Thumbnails in the order their files were found; each one's Tag holds its picture suffix
        /// number, which can differ from its position in this list.
        /// </summary>
        private List<PictureBox> picThumbnails = new List<PictureBox>();
        public PictureBox Imagen;
        /// <summary>
        /// Thumbnail height, derived from m_Ancho_Thumb at a 4:3 ratio in Reescalar_Thumbs.
        /// </summary>
        private int m_Alto_Thumb;
        private int m_Ancho_Thumb;
        /// <summary>
        /// Pixels moved by each Mover step, set by Mostrar_Imagen to one seventh of the scaled
        /// photo's longer scrolling side.
        /// </summary>
        private int m_Scroll;
        /// <summary>
        /// Aqua bar drawn behind the hovered thumbnail; it is 3 pixels taller than a thumbnail, so
        /// only that strip shows below it.
        /// </summary>
        private Panel pnlOver = new Panel();
        public PanelComentario panelParaComentario;
        /// <summary>
        /// Set by Cancelar_Comentario so the next grdLineas_CellEnter keeps the remembered Pedido
        /// value instead of overwriting it.
        /// </summary>
        private bool despuesCancelarComentario;
        /// <summary>
        /// Base file name of the page's pictures; Cargar sets it and Mostrar_Imagen appends "_n"
        /// for alternate pictures.
        /// </summary>
        private string strIdFoto;

        private IContainer components;
        private TextBox txtReferencia;
        private PictureBox picLupa;
        private Label lblExplicacion1;
        private Timer timer1;
        private TextBox txtObservaciones;
        private myDataGridView grdLineas;
        private Panel pnlObservaciones;
        private Label lblEntradaPrevista;
        private Label lblStock;
        private PictureBox picEntradaEstimada;
        private PictureBox picStock;

        /// <summary>
        /// True while the reference search box is open; set in grdLineas_KeyDown and cleared when
        /// Enter or Escape closes the box.
        /// </summary>
        public bool Buscando;
        /// <summary>
        /// Setting the configuration also hands it to the grid, so both read the same settings.
        /// </summary>
        public clsConfig Configuracion
        {
            get
            {
                return config;
            }
            set
            {
                config = value;
                grdLineas.Configuracion = value;
            }
        }

        /// <summary>
        /// The order number is kept on the grid itself; zero means no order, and then Cargar skips
        /// marking existing order lines.
        /// </summary>
        public int Cod_Pedido
        {
            get { return grdLineas.Pedido; }
            set { grdLineas.Pedido = value; }
        }

        /// <summary>
        /// How many of the extra price tiers (PVP_2/CM_2 through PVP_5/CM_5) Cargar leaves visible;
        /// 0 hides all four, 4 or more shows every tier that has a non-zero value.
        /// </summary>
        public int IntervaloMostrar;

        public RALLAVIOImagenZoom()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Lays out the children only when the control exactly matches its parent form's size, and
        /// hides itself while doing so.
        /// </summary>
        private void RALLAVIOImagenZoom_Resize(object sender, EventArgs e)
        {
            if (this.ParentForm == null) return;
            if (this.Height != this.ParentForm.Height || this.Width != this.ParentForm.Width)
                return;

            this.Visible = false;
            Imagen.Location = new Point(0, 0);
            // The photo gets the height left above the grid and the observations box; this uses
            // the box height from before it is set to 50 below.
            Imagen.Height = this.Height - grdLineas.Height - txtObservaciones.Height;
            Imagen.Width = this.Width;

            txtObservaciones.Height = 50;
            // Leaves 215 pixels on the right for the stock and arrival icons and labels. For a
            // 1224-pixel width the box is 1009 wide, the icons sit at 1013 and the labels at 1033.
            txtObservaciones.Width = this.Width - 215;
            picEntradaEstimada.Left = picStock.Left = txtObservaciones.Left + txtObservaciones.Width + 4;
            lblEntradaPrevista.Left = lblStock.Left = picStock.Left + 20;

            txtObservaciones.Visible = true;
            Imagen.Visible = true;
            grdLineas.Visible = true;
            this.Visible = true;

            pnlObservaciones.BackColor = Color.DarkGray;
        }

        /// <summary>
        /// Lays the thumbnails out in one row along the top edge, with room for 22 across the
        /// control width.
        /// </summary>
        private void Reescalar_Thumbs()
        {
            int left = 0;
            m_Ancho_Thumb = this.Width / 22;
            // Keeps a 4:3 ratio; for a 1224-pixel control the width is 1224/22 = 55 and the height
            // 55*480/640 = 41, with thumbnails starting at 0, 58, 116 and so on.
            m_Alto_Thumb = (m_Ancho_Thumb * 480) / 640;

            for (int i = 0; i < picThumbnails.Count; i++)
            {
                picThumbnails[i].Left = left;
                picThumbnails[i].Top = 0;
                picThumbnails[i].Width = m_Ancho_Thumb;
                picThumbnails[i].Height = m_Alto_Thumb;
                left = left + m_Ancho_Thumb + 3;
            }
        }

        /// <summary>
        /// Hides any hint and records the row being left as FilaAnterior on the grid.
        /// </summary>
        private void grdLineas_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            lblExplicacion1.Visible = false;
            grdLineas.FilaAnterior = grdLineas.CurrentCell.RowIndex;
        }

        /// <summary>
        /// With a single article row, moves straight to its quantity cell, which also raises
        /// grdLineas_CellEnter and its quantity hint.
        /// </summary>
        public void ComprobarUnaLinea()
        {
            if (grdLineas.Rows.Count == 1)
            {
                grdLineas.CurrentCell = grdLineas.Rows[0].Cells["Pedido"];
            }
        }

        /// <summary>
        /// Refreshes the per-row information each time a cell gains focus: remembers the row's
        /// Pedido value, shows a timed hint for the Referencia and Pedido columns, and copies the
        /// hidden remarks, stock and expected-arrival cells into the bottom panel.
        /// </summary>
        private void grdLineas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!despuesCancelarComentario)
            {
                 // Stores the quantity as it was on entering the cell, as an empty string when the
                 // cell is null, on the grid's ValorAnterior.
                 grdLineas.ValorAnterior = grdLineas.Rows[grdLineas.CurrentCell.RowIndex].Cells["Pedido"].Value == null ? "" : grdLineas.Rows[grdLineas.CurrentCell.RowIndex].Cells["Pedido"].Value.ToString();
            }
            despuesCancelarComentario = false;

            if (e.ColumnIndex == grdLineas.Columns["Referencia"].Index)
            {
                lblExplicacion1.Text = config.TraduccionIdioma[181];
                lblExplicacion1.Left = grdLineas.Left;
                lblExplicacion1.Top = grdLineas.Top - 25;
                lblExplicacion1.Visible = true;
                lblExplicacion1.BringToFront();
                // timer1 has a 2000 ms interval, so the hint is hidden about two seconds later by
                // timer1_Tick.
                timer1.Enabled = true;
            }
            // Cargar fills these hidden cells with strings for every row; Mono makes a row current
            // inside Rows.Add, before its values are set, when they are still null.
            txtObservaciones.Text = Convert.ToString(grdLineas.Rows[e.RowIndex].Cells["Observaciones_Ficha"].Value);
            lblStock.Text = Convert.ToString(grdLineas.Rows[e.RowIndex].Cells["Stock"].Value);
            lblEntradaPrevista.Text = Convert.ToString(grdLineas.Rows[e.RowIndex].Cells["EntradaPrevista"].Value);
            // The Pedido hint appears only for rows whose cells Cargar did not paint red.
            if ((grdLineas.CurrentCell.Style.ForeColor != Color.Red) && (e.ColumnIndex == grdLineas.Columns["Pedido"].Index))
            {
                // The translated text has a %1 placeholder that is filled with the key name in
                // quotes.
                lblExplicacion1.Text = config.TraduccionIdioma[182].Replace("%1", "\"+\"");
                lblExplicacion1.Left = grdLineas.Left + grdLineas.Width - lblExplicacion1.Width - 20;
                lblExplicacion1.Top = grdLineas.Top - 25;
                lblExplicacion1.Visible = true;
                lblExplicacion1.BringToFront();
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the picture numbered intIndice (0 is the base file) into the main PictureBox and
        /// scales and centres it in the area above the grid.
        /// </summary>
        private void Mostrar_Imagen(int intIndice)
        {
            int intAncho, intAlto;
            float escala;

            try
            {
                //Comprobamos tamaño verdadero de la imagen para saber el factor de escala        
                Imagen.Load(Path.GetFullPath(config.RutaDatos + "\\data\\" + config.IdCatalogo + "\\images\\" + strIdFoto + (intIndice == 0 ? "" : "_" + intIndice.ToString())+ ".jpg"));
            }
            catch
            {
                // Any failure to load the page picture falls back to the application's
                // nophoto.jpg; that second load is not wrapped in a try.
                Imagen.Load(Path.GetFullPath(config.RutaApp + "\\images\\nophoto.jpg"));
            }

            // With AjustarImagen the photo is zoomed to fill the whole free area, and m_Scroll
            // keeps its previous value.
            if (Configuracion.AjustarImagen)
            {
                Imagen.SizeMode = PictureBoxSizeMode.Zoom;
                Imagen.Height = this.Height - grdLineas.Height - txtObservaciones.Height;
                Imagen.Width = this.Width;
            }
            else
            {
                // AutoSize makes the PictureBox take the picture's natural size, which is read
                // back here to get the aspect ratio.
                Imagen.SizeMode = PictureBoxSizeMode.AutoSize;
                intAncho = Imagen.Width;
                intAlto = Imagen.Height;

                Imagen.Visible = false;

                // Landscape pictures are scaled to the free height. With a free height of 736 and
                // a 1600x1200 picture, escala = 736/1200 = 0.613, giving 981x736; 981 is narrower
                // than 1224, so Left becomes (1224-981)/2 = 121 and m_Scroll 981/7 = 140.
                if (intAncho > intAlto)
                {
                    escala = (float)(this.Height - grdLineas.Height - txtObservaciones.Height) / (float)intAlto;

                    Imagen.SizeMode = PictureBoxSizeMode.Zoom;
                    Imagen.Height = (int)(intAlto * escala);
                    Imagen.Width = (int)(intAncho * escala);
                    Imagen.Top = (this.Height - grdLineas.Height - txtObservaciones.Height - Imagen.Height) / 2;
                    Imagen.Left = 0;

                    if (Imagen.Width < this.Width) Imagen.Left = (this.Width - Imagen.Width) / 2;

                    m_Scroll = Imagen.Width / 7;
                }
                else
                {
                    // Portrait or square pictures are scaled to the control width. A 1200x1600
                    // picture at width 1224 becomes 1224x1632, taller than a 736 free height, so
                    // Top stays 0 and m_Scroll is 1632/7 = 233.
                    escala = (float)this.Width / (float)intAncho;

                    Imagen.SizeMode = PictureBoxSizeMode.Zoom;
                    Imagen.Height = (int)(intAlto * escala);
                    Imagen.Width = (int)(intAncho * escala);
                    Imagen.Left = (this.Width - Imagen.Width) / 2;
                    Imagen.Top = 0;

                    if (Imagen.Height <= this.Height - grdLineas.Height - txtObservaciones.Height) Imagen.Top = (this.Height - grdLineas.Height - txtObservaciones.Height - Imagen.Height) / 2;

                    m_Scroll = Imagen.Height / 7;
                }   
            }

            Imagen.Visible = true;
        }

        /// <summary>
        /// Turns a grid number formatted with the current culture back into a decimal. With '.' as
        /// the separator, "1,234.50" loses its commas and becomes 1234.50; otherwise "1.234,50"
        /// loses its dots and then has its comma replaced, also giving 1234.50. An empty string
        /// gives 0.
        /// </summary>
        private decimal Valor_Decimal(string Cantidad)
        {
                if (Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) == '.')
                    Cantidad = Cantidad.Replace(",", "");
                else
                {
                    Cantidad = Cantidad.Replace(".", "");
                    Cantidad = Cantidad.Replace(",", ".");
                }

                if (Cantidad == string.Empty) Cantidad = "0";
                return Convert.ToDecimal(Cantidad,CultureInfo.InvariantCulture);

        }

        /// <summary>
        /// Fills the control for page strId: its main picture, up to 22 thumbnails, the grid
        /// columns, the page's articles and any quantities already in the current order, then
        /// selects the row whose reference is Marca_Referencia. strId serves both as the picture
        /// name and as the page id in the query.
        /// </summary>
        public void Cargar(string strId, bool blnOmitir_Agotados, string Marcar_Referencia)
        {
            int fichero_actual = 0;

            strIdFoto = strId;

            Mostrar_Imagen(0);

            this.Controls.Add(pnlOver);

            // Tries the base micro file and suffixes _1 to _21; missing numbers are skipped, and
            // fichero_actual counts the ones found.
            for (int i = 0; i < 22; i++)
            {
                if (File.Exists(config.RutaDatos + "\\data\\" + config.IdCatalogo + "\\images\\micro\\" + strId + ((i == 0) ? "" : "_" + i.ToString()) + ".jpg"))
                {
                    picThumbnails.Add(new PictureBox());

                    FileStream image = new FileStream(config.RutaDatos + "\\data\\" + config.IdCatalogo + "\\images\\micro\\" + strId + ((i == 0) ? "" : "_" + i.ToString()) + ".jpg", FileMode.Open, FileAccess.Read);
                    // New thumbnails start far above the visible area and hidden; Reescalar_Thumbs
                    // and the block below place and show them.
                    picThumbnails[fichero_actual].Top = -2000;
                    picThumbnails[fichero_actual].Image = Image.FromStream(image);
                    // Tag keeps the file suffix number, so picFotos_MouseEnter loads the matching
                    // full-size picture even when some numbers are missing.
                    picThumbnails[fichero_actual].Tag = i;
                    picThumbnails[fichero_actual].MouseEnter += new EventHandler(picFotos_MouseEnter);
                    picThumbnails[fichero_actual].SizeMode = PictureBoxSizeMode.Zoom;
                    picThumbnails[fichero_actual].BorderStyle = BorderStyle.FixedSingle;
                    picThumbnails[fichero_actual].BackColor = Color.DarkGray;
                    picThumbnails[fichero_actual].Visible = false;
                    image.Close();
                    this.Controls.Add(picThumbnails[fichero_actual]);
                    fichero_actual++;
                }
            }

            Reescalar_Thumbs();

            // The strip and its highlight bar appear only when the page has at least two pictures;
            // the bar is brought to front first, so the thumbnails then cover it apart from its
            // lower 3 pixels.
            if (fichero_actual > 1)
            {
                pnlOver.Top = 0;
                pnlOver.Left = 0;
                pnlOver.Width = m_Ancho_Thumb;
                pnlOver.Height = m_Alto_Thumb + 3;
                pnlOver.Visible = true;
                pnlOver.BackColor = Color.Aqua;
                pnlOver.BringToFront();

                for (int i = 0; i < fichero_actual; i++)
                {
                    picThumbnails[i].Visible = true;
                    picThumbnails[i].BringToFront();
                }
            }
            else
            {
                pnlOver.Visible = false;
            }

            // Clears any previous columns and rows so the 19 columns below are rebuilt in a fixed
            // order; later code reaches several of them by index 0 to 18.
            grdLineas.ColumnCount = 0;
            grdLineas.RowCount = 0;

            grdLineas.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grdLineas.MultiSelect = false;

            grdLineas.Columns.Add("Referencia", config.TraduccionIdioma[163]);
            grdLineas.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[0].Width = 162;
            
            grdLineas.Columns.Add("Nombre", config.TraduccionIdioma[164]);
            grdLineas.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[1].Width = 448;

            grdLineas.Columns.Add("PVP_1", config.TraduccionIdioma[166]);
            grdLineas.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[2].Width = 75;

            grdLineas.Columns.Add("CM_1", config.TraduccionIdioma[171]);
            grdLineas.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[3].Width = 50;

            grdLineas.Columns.Add("PVP_2", config.TraduccionIdioma[172]);
            grdLineas.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[4].Width = 75;

            grdLineas.Columns.Add("CM_2", config.TraduccionIdioma[173]);
            grdLineas.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[5].Width = 50;

            grdLineas.Columns.Add("PVP_3", config.TraduccionIdioma[204]);
            grdLineas.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[6].Width = 75;

            grdLineas.Columns.Add("CM_3", config.TraduccionIdioma[205]);
            grdLineas.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[7].Width = 50;

            grdLineas.Columns.Add("PVP_4", config.TraduccionIdioma[206]);
            grdLineas.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[8].Width = 75;

            grdLineas.Columns.Add("CM_4", config.TraduccionIdioma[207]);
            grdLineas.Columns[9].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[9].Width = 50;

            grdLineas.Columns.Add("PVP_5", config.TraduccionIdioma[208]);
            grdLineas.Columns[10].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[10].Width = 75;

            grdLineas.Columns.Add("CM_5", config.TraduccionIdioma[209]);
            grdLineas.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[11].Width = 50;

            grdLineas.Columns.Add("Marca_Observ", config.TraduccionIdioma[174]);
            grdLineas.Columns[12].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdLineas.Columns[12].Width = 20;

            // The quantity column is a NumericColumn, unlike the plain text columns around it.
            NumericColumn col = new NumericColumn();
            col.HeaderText = config.TraduccionIdioma[175];
            col.DataPropertyName = "Pedido";
            col.Name = "Pedido";
            this.grdLineas.Columns.Add(col);
            grdLineas.Columns[13].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdLineas.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdLineas.Columns[13].DefaultCellStyle.Format = "d";
            grdLineas.Columns[13].Width = 80;

            // Columns 14 to 18 are hidden and carry the article id, the order-line comment in RTF,
            // the article remarks, stock and expected arrival.
            grdLineas.Columns.Add("Id", "Id");
            grdLineas.Columns[14].Visible = false;

            grdLineas.Columns.Add("Observaciones", "Observaciones");
            grdLineas.Columns[15].Visible = false;
            
            grdLineas.Columns.Add("Observaciones_Ficha", "Observaciones_Ficha");
            grdLineas.Columns[16].Visible = false;

            grdLineas.Columns.Add("Stock", "Stock");
            grdLineas.Columns[17].Visible = false;

            grdLineas.Columns.Add("EntradaPrevista", "EntradaPrevista");
            grdLineas.Columns[18].Visible = false;

            grdLineas.ColumnHeadersHeight = 24;

            //Calculamos el ancho de la columna del nombre

            int intWidth = 0;

            // Gives the Nombre column whatever width the other visible columns leave. Their widths
            // add up to 1335 including Nombre's 448, so intWidth = 1335 + 20 - 448 = 907, and on a
            // 1224-pixel grid Nombre becomes 317 wide, leaving 20 pixels unassigned.
            for (int c = 0; c < grdLineas.ColumnCount; c++)
            {
                if (grdLineas.Columns[c].Visible) intWidth += grdLineas.Columns[c].Width;
            }

            intWidth = intWidth + 20 - grdLineas.Columns[1].Width;
            grdLineas.Columns[1].Width = grdLineas.Width - intWidth;


            SQLiteConnection Database;
            SQLiteCommand DBCommand;
            SQLiteDataReader DBReader;


            string strQuery;


            Database = new SQLiteConnection("Data Source=" + config.RutaDatos + "\\data\\" + config.IdCatalogo + "\\products.db");
            DBCommand = new SQLiteCommand("", Database);
            // Selects the articles linked to the page; the Baja=0 filter is added only when
            // blnOmitir_Agotados is false, so passing true also lists articles with Baja set.
            strQuery = "SELECT Articulos.* FROM Articulos INNER JOIN Paginas_Articulos ON Articulos.Id = Paginas_Articulos.IdArticulo WHERE (((Paginas_Articulos.IdPagina)=@IdPagina)" + ((blnOmitir_Agotados) ? "" : " AND Articulos.Baja=0") + ")";
            Database.Open();
            DBCommand.CommandText = strQuery;
            DBCommand.Parameters.AddWithValue("@IdPagina", strId);
            DBReader = DBCommand.ExecuteReader();

            int iPVP2 = grdLineas.Columns["PVP_2"].Index;

            while (DBReader.Read())
            {
                // Values go in column order: five price/CM pairs formatted with the current
                // culture, empty Marca_Observ and Pedido, the id, an empty order comment, then the
                // article remarks, stock and expected arrival.
                grdLineas.Rows.Add(
                    DBReader["Referencia"].ToString(),
                    DBReader["Nombre"].ToString(),
                    Convert.ToDouble(DBReader["PVP1"]).ToString("N2"),
                    Convert.ToInt32(DBReader["CM1"]).ToString(),
                    Convert.ToDouble(DBReader["Pvp2"]).ToString("N2"),
                    Convert.ToInt32(DBReader["CM2"]).ToString(),
                    Convert.ToDouble(DBReader["Pvp3"]).ToString("N2"),
                    Convert.ToInt32(DBReader["CM3"]).ToString(),
                    Convert.ToDouble(DBReader["Pvp4"]).ToString("N2"),
                    Convert.ToInt32(DBReader["CM4"]).ToString(),
                    Convert.ToDouble(DBReader["Pvp5"]).ToString("N2"),
                    Convert.ToInt32(DBReader["CM5"]).ToString(),
                    "",
                    "",
                    Convert.ToInt32(DBReader["Id"]).ToString(),
                    "",
                    DBReader["Observaciones"].ToString(),
                    DBReader["Stock"].ToString(),
                    DBReader["EntradaPrevista"].ToString());
                // Checks the price/CM pairs for tiers 2 to 5 (k = 0, 2, 4, 6). A pair is blanked
                // and greyed when its tier number is above IntervaloMostrar or when both values
                // parse to zero; with IntervaloMostrar = 2, tiers 2 and 3 stay and tiers 4 and 5
                // are blanked. Tier 1 is never hidden.
                for (int k = 0; k <= 6; k+=2)
                {
                    if (k == 0 && IntervaloMostrar < 1 || k == 2 && IntervaloMostrar < 2 || k == 4 && IntervaloMostrar < 3 || k == 6 && IntervaloMostrar < 4 || (Valor_Decimal(grdLineas.Rows[grdLineas.Rows.Count - 1].Cells[iPVP2 + k].Value.ToString()) == 0 && Valor_Decimal(grdLineas.Rows[grdLineas.Rows.Count - 1].Cells[iPVP2 + k+1].Value.ToString()) == 0))
                    {
                        grdLineas.Rows[grdLineas.Rows.Count - 1].Cells[iPVP2 + k].Value = string.Empty;
                        grdLineas.Rows[grdLineas.Rows.Count - 1].Cells[iPVP2 + k + 1].Value = string.Empty;
                        grdLineas.Rows[grdLineas.Rows.Count - 1].Cells[iPVP2 + k].Style.BackColor = Color.Silver;
                        grdLineas.Rows[grdLineas.Rows.Count - 1].Cells[iPVP2 + k + 1].Style.BackColor = Color.Silver;
                    }
                    else
                    {
                        grdLineas.Rows[grdLineas.Rows.Count - 1].Cells[iPVP2 + k].Style.BackColor = Color.White;
                        grdLineas.Rows[grdLineas.Rows.Count - 1].Cells[iPVP2 + k + 1].Style.BackColor = Color.White;
                    }
                }
                // Rows with Baja set get a red foreground on every column except the last; the key
                // and cell-enter handlers read that red as "quantity cannot be entered".
                if (Convert.ToBoolean(DBReader["Baja"]))
                {
                    for (int j = 0; j < grdLineas.ColumnCount - 1; j++)
                    {
                        grdLineas.Rows[grdLineas.RowCount - 1].Cells[j].Style.ForeColor = Color.Red;
                    }
                }
                else
                {
                    for (int j = 0; j < grdLineas.ColumnCount - 1; j++)
                    {
                        grdLineas.Rows[grdLineas.RowCount - 1].Cells[j].Style.ForeColor = Color.Black;
                    }
                }
            }

            DBReader.Close();
            Database.Close();

            //Comprobamos si hay líneas de este pedido para marcarlas

            if (grdLineas.Pedido != 0)
            {
                Database = new SQLiteConnection("Data Source=" + config.RutaDatos + "\\data\\" + config.IdCatalogo.ToString() + "\\orders.db");
                Database.Open();

                for (int i = 0 ; i <= grdLineas.Rows.Count - 1; i++)
                {
                    strQuery = "SELECT * FROM Pedidos_Lineas WHERE IdPedido=@IdPedido AND IdArticulo=@IdArticulo";
                    DBCommand = new SQLiteCommand(strQuery, Database);
                    DBCommand.Parameters.AddWithValue("@IdPedido", grdLineas.Pedido);
                    DBCommand.Parameters.AddWithValue("@IdArticulo", grdLineas.Rows[i].Cells["Id"].Value.ToString());
                    DBReader = DBCommand.ExecuteReader();
                    if (DBReader.Read())
                    {
                        for (int j = 0; j < grdLineas.ColumnCount; j++)
                        {
                            grdLineas.Rows[i].Cells[j].Style.BackColor = Color.Green;
                            grdLineas.Rows[i].Cells[j].Style.ForeColor = (grdLineas.Rows[i].Cells[j].Style.BackColor == Color.White) ? Color.Black : Color.White;
                        }
                        
                        grdLineas.Rows[i].Cells["Pedido"].Value = Convert.ToInt32(DBReader["Cantidad"]);
                        grdLineas.Rows[i].Cells["Observaciones"].Value = DBReader["Observaciones"].ToString();
                        // Column Marca_Observ shows "X" when the stored order line has a non-empty
                        // comment.
                        if (grdLineas.Rows[i].Cells["Observaciones"].Value.ToString().Length > 0)
                            grdLineas.Rows[i].Cells["Marca_Observ"].Value = "X";
                    }
                    DBReader.Close();
                }
                Database.Close();
            }

            // An empty Marca_Referencia leaves the current cell where the grid put it; otherwise
            // the first row whose Referencia matches exactly, with case, becomes current.
            if (!Marcar_Referencia.Equals(""))
            {
                for (int j = 0; j < grdLineas.RowCount; j++)
                {
                    if (grdLineas.Rows[j].Cells["Referencia"].Value.ToString().Equals(Marcar_Referencia))
                    {
                        grdLineas.CurrentCell = grdLineas.Rows[j].Cells["Referencia"];
                        break;
                    }
                }
            }

            grdLineas.Focus();
        }

        /// <summary>
        /// Clicking the photo or the control's background closes the containing form; this needs
        /// the direct parent to be a Form.
        /// </summary>
        private void Imagen_Click(object sender, EventArgs e)
        {
            ((Form)this.Parent).Close();
        }

        /// <summary>
        /// Scrolls an oversized photo by one m_Scroll step: a positive intDireccion moves it left
        /// or up, and zero or a negative value moves it back. Whether to scroll horizontally or
        /// vertically follows the photo's current shape, and nothing moves when it already fits.
        /// </summary>
        public void Mover(int intDireccion)
        {
            int intVariacion;

            if (Imagen.Width > Imagen.Height)
            {
                if (Imagen.Width > this.Width)
                {
                    if (intDireccion > 0)
                    {
                        intVariacion = Imagen.Left - m_Scroll;
                        // Clamps so the right edge never comes inside the control. A 1500-wide
                        // photo in 1224 pixels with a 214 step goes 0, -214, then -428 is clamped
                        // to -(1500-1224) = -276.
                        if (Imagen.Width + intVariacion < this.Width) intVariacion = (Imagen.Width - this.Width) * -1;
                        Imagen.Left = intVariacion;
                    }
                    else
                    {
                        intVariacion = Imagen.Left + m_Scroll;
                        // Moving back stops at 0, so the left edge never comes inside the control.
                        if (intVariacion > 0) intVariacion = 0;
                        Imagen.Left = intVariacion;
                    }
                }
            }
            else
            {
                if (Imagen.Height > this.Height - grdLineas.Height - txtObservaciones.Height)
                {
                    if (intDireccion > 0)
                    {
                        intVariacion = Imagen.Top - m_Scroll;
                        // Same clamp vertically, against the free height above the grid and the
                        // observations box instead of the full control height.
                        if (Imagen.Height + intVariacion < this.Height - grdLineas.Height - txtObservaciones.Height) intVariacion = (Imagen.Height - (this.Height - grdLineas.Height - txtObservaciones.Height)) * -1;
                        Imagen.Top = intVariacion;
                    }
                    else
                    {
                        intVariacion = Imagen.Top + m_Scroll;
                        if (intVariacion > 0) intVariacion = 0;
                        Imagen.Top = intVariacion;
                    }
                }
            }
        }

        /// <summary>
        /// Filters rows while the user types: a row stays visible when its reference contains the
        /// search text, ignoring case; an empty text shows every row.
        /// </summary>
        private void txtReferencia_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i <= grdLineas.Rows.Count - 1; i++)
            {
                grdLineas.Rows[i].Visible = grdLineas.Rows[i].Cells["Referencia"].Value.ToString().ToUpper().Contains(txtReferencia.Text.ToUpper());
            }
        }

        /// <summary>
        /// Enter closes the search and returns to the grid only if the filter left at least one
        /// visible row; Escape always closes it and shows every row again.
        /// </summary>
        private void txtReferencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool blnLinea;

            char pressedKey = e.KeyChar;

            if (pressedKey.Equals(Convert.ToChar(Keys.Return)))
            {
                blnLinea = false;

                for (int i = 0; i <= grdLineas.Rows.Count - 1; i++)
                {
                    if (grdLineas.Rows[i].Visible)
                    {
                        blnLinea = true;
                        break;
                    }
                }

                if (blnLinea)
                {
                    txtReferencia.Visible = false;
                    picLupa.Visible = false;
                    Buscando = false;
                    grdLineas.CurrentCell = grdLineas.FirstDisplayedCell;
                    grdLineas.Focus();
                    e.Handled = true;
                }
            }


            //Salimos de la búsqueda
            if (e.KeyChar.Equals(Convert.ToChar(Keys.Escape)))
            {
                txtReferencia.Visible = false;
                picLupa.Visible = false;
                Buscando = false;

                // The search text itself is not cleared here; grdLineas_KeyDown overwrites it when
                // a new search starts.
                for (int i = 0; i <= grdLineas.Rows.Count - 1; i++)
                {
                    grdLineas.Rows[i].Visible = true;
                }

                grdLineas.CurrentCell = grdLineas.FirstDisplayedCell;
                grdLineas.Focus();
                e.KeyChar = Convert.ToChar(Keys.None);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Hovering a thumbnail shows its full-size picture and slides the highlight bar under it.
        /// </summary>
        private void picFotos_MouseEnter(object sender, EventArgs e)
        {
            Mostrar_Imagen(Convert.ToInt16(((PictureBox)sender).Tag));
            pnlOver.Left = ((PictureBox)sender).Left;
        }

        /// <summary>
        /// Runs once per hint: the timer turns itself off and hides the hint.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            lblExplicacion1.Visible = false;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Aceptar_Comentario();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Cancelar_Comentario();
        }

        /// <summary>
        /// True only while a comment panel exists and is shown; the setter is empty, so the value
        /// always comes from the panel.
        /// </summary>
        public bool MostrandoComentario
        {
            get { return panelParaComentario != null && panelParaComentario.Visible; }
            private set { }
        }

        /// <summary>
        /// Saves the comment panel's text to the current row, RTF when the panel has any text and
        /// "" otherwise, sets or clears the "X" marker, and passes the row's quantity and index to
        /// the grid's Grabar_Validar_Linea. The panel is opened only for a non-empty quantity, so
        /// that value is expected to be present.
        /// </summary>
        public void Aceptar_Comentario()
        {
            grdLineas.Rows[grdLineas.CurrentCell.RowIndex].Cells["Observaciones"].Value = (panelParaComentario.richTextBox1.TextLength > 0) ? panelParaComentario.richTextBox1.Rtf : "";
            grdLineas.Rows[grdLineas.CurrentCell.RowIndex].Cells["Marca_Observ"].Value = (panelParaComentario.richTextBox1.Text.Length == 0) ? "" : "X";
            grdLineas.Grabar_Validar_Linea(grdLineas.Rows[grdLineas.CurrentCell.RowIndex].Cells["Pedido"].Value.ToString(), grdLineas.CurrentCell.RowIndex);
            // Re-enables the grid and the photo that were disabled when the panel opened.
            grdLineas.Enabled = true;
            Imagen.Enabled = true;
            panelParaComentario.Visible = false;
            grdLineas.Focus();
        }

        /// <summary>
        /// Closes the comment panel without saving and reopens editing of the current cell with the
        /// caret after its text; the flag makes the next cell entry keep the remembered quantity.
        /// </summary>
        public void Cancelar_Comentario()
        {
            despuesCancelarComentario = true;
            grdLineas.Enabled = true;
            Imagen.Enabled = true;
            panelParaComentario.Visible = false;
            grdLineas.Focus();
            grdLineas.BeginEdit(false);
            ((TextBox)grdLineas.EditingControl).SelectionLength = 0;
            ((TextBox)grdLineas.EditingControl).SelectionStart = ((TextBox)grdLineas.EditingControl).Text.Length;
        }

        private void RALLAVIOImagenZoom_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles typing in the Pedido column of rows that are not red; the grid edits only
        /// programmatically (EditProgrammatically), so these keys are what open the editor.
        /// </summary>
        private void grdLineas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdLineas.CurrentCell == null) return;
            if ((grdLineas.CurrentCell.Style.ForeColor != Color.Red) && (grdLineas.CurrentCell.ColumnIndex == grdLineas.Columns["Pedido"].Index))
            {
                // A digit replaces the cell's value and starts editing with just that digit and
                // the caret after it, so typing always starts a fresh quantity.
                if (Char.IsDigit(e.KeyChar))
                {
                    grdLineas.CurrentCell.Value = e.KeyChar.ToString();
                    grdLineas.BeginEdit(true);
                    ((TextBox)grdLineas.EditingControl).Text = e.KeyChar.ToString();
                    ((TextBox)grdLineas.EditingControl).SelectionLength = 0;
                    ((TextBox)grdLineas.EditingControl).SelectionStart = 1;
                }

                // '+' opens the comment panel only once a quantity is present; otherwise a
                // translated warning is shown.
                if (e.KeyChar == '+')
                {
                    if (grdLineas.CurrentCell.Value.ToString().Length > 0)
                    {
                        // The panel is created once and reused; later openings only move it and
                        // reload its text.
                        if (panelParaComentario == null)
                        {
                            panelParaComentario = new PanelComentario();
                            panelParaComentario.Visible = false;
                            panelParaComentario.Configuracion = this.Configuracion;
                            panelParaComentario.Parent = this;
                        }

                        DataGridView rejilla = grdLineas;
                        PictureBox imagen = Imagen;
                        PanelComentario resto = panelParaComentario;

                        // Positions the panel just above the grid, 20 pixels from its right edge,
                        // and loads the row's stored RTF, or an empty string when there is none.
                        resto.Top = grdLineas.Top - resto.Height;
                        resto.Left = grdLineas.Width - resto.Width - 20;
                        resto.richTextBox1.Rtf = grdLineas.Rows[grdLineas.CurrentCell.RowIndex].Cells["Observaciones"].Value!=null?grdLineas.Rows[grdLineas.CurrentCell.RowIndex].Cells["Observaciones"].Value.ToString():"";
                        resto.Visible = true;
                        resto.BringToFront();
                        resto.richTextBox1.Focus();
                        // Disabling the grid and the photo keeps input in the panel until
                        // Aceptar_Comentario or Cancelar_Comentario re-enables them.
                        imagen.Enabled = false;
                        rejilla.Enabled = false;
                    }
                    else
                    {
                        MessageBox.Show(Configuracion.TraduccionIdioma[39], Configuracion.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // Enter opens the editor with the current quantity fully selected, and marks the
                // key as handled.
                if (e.KeyChar == '\r')
                {
                    grdLineas.BeginEdit(true);
                    ((TextBox)grdLineas.EditingControl).Text = grdLineas.CurrentCell.Value.ToString();
                    ((TextBox)grdLineas.EditingControl).SelectionLength = ((TextBox)grdLineas.EditingControl).Text.Length;
                    ((TextBox)grdLineas.EditingControl).SelectionStart = 0;

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enter on an editable Pedido cell opens the editor with all text selected; Page Up and
        /// Page Down are swallowed; a letter or digit key in the Referencia column opens the search
        /// box.
        /// </summary>
        private void grdLineas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdLineas.CurrentCell != null && grdLineas.CurrentCell.Style.ForeColor != Color.Red && grdLineas.CurrentCell.ColumnIndex == grdLineas.Columns["Pedido"].Index)
                {
                    grdLineas.BeginEdit(true);
                    ((TextBox)grdLineas.EditingControl).Text = grdLineas.CurrentCell.Value.ToString();
                    ((TextBox)grdLineas.EditingControl).SelectionLength = ((TextBox)grdLineas.EditingControl).Text.Length;
                    ((TextBox)grdLineas.EditingControl).SelectionStart = 0;
                    e.Handled = true;
                    return;
                }
            }
			if (e.KeyCode == Keys.PageDown || e.KeyCode == Keys.PageUp) {
				e.Handled = true;
				return;
			}

            if (grdLineas.CurrentCell == null) return;
			if (grdLineas.CurrentCell.ColumnIndex == grdLineas.Columns["Referencia"].Index)
            {
                // Tests the key code as a character; the a-z range also lets through key codes
                // such as F1 (112, 'p') to F11 (122, 'z'), which is why function keys are excluded
                // below.
                if (Convert.ToChar(e.KeyValue) >= '0' && Convert.ToChar(e.KeyValue) <= '9' || (Convert.ToChar(e.KeyValue) >= 'A' && Convert.ToChar(e.KeyValue) <= 'Z') || (Convert.ToChar(e.KeyValue) >= 'a' && Convert.ToChar(e.KeyValue) <= 'z'))
                {
                    if (e.KeyCode != Keys.F1 && e.KeyCode != Keys.F2 && e.KeyCode != Keys.F3 && e.KeyCode != Keys.F4 && e.KeyCode != Keys.F5 && e.KeyCode != Keys.F6 && e.KeyCode != Keys.F7 && e.KeyCode != Keys.F8 && e.KeyCode != Keys.F9 && e.KeyCode != Keys.F10 && e.KeyCode != Keys.F11 && e.KeyCode != Keys.F12)
                    {
                        txtReferencia.Top = grdLineas.Top - txtReferencia.Height;
                        txtReferencia.Left = grdLineas.Left + picLupa.Width;
                        picLupa.Left = txtReferencia.Left - picLupa.Width;
                        picLupa.Top = txtReferencia.Top;
                        // Clearing the text first makes the next assignment always raise
                        // TextChanged, so filtering restarts from the first character;
                        // txtReferencia upper-cases what it shows.
                        txtReferencia.Text = null;
                        txtReferencia.Text = Convert.ToChar(e.KeyValue).ToString();
                        txtReferencia.SelectionStart = 1;
                        lblExplicacion1.Visible = false;
                        timer1.Enabled = false;
                        txtReferencia.Visible = true;
                        picLupa.BackColor = Color.Transparent;
                        picLupa.Visible = true;
                        Buscando = true;
                        txtReferencia.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer container, which owns timer1, before the base control's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls: the grid and the observations panel are docked
        /// to the bottom, the photo and search box start hidden, the hint timer fires after 2000
        /// ms, and both the photo and the control's own background close the form on click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RALLAVIOImagenZoom));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.picLupa = new PictureBox();
            this.Imagen = new PictureBox();
            this.txtReferencia = new TextBox();
            this.lblExplicacion1 = new Label();
            this.timer1 = new Timer(this.components);
            this.pnlObservaciones = new Panel();
            this.picEntradaEstimada = new PictureBox();
            this.picStock = new PictureBox();
            this.lblEntradaPrevista = new Label();
            this.lblStock = new Label();
            this.txtObservaciones = new TextBox();
            this.grdLineas = new myDataGridView();
            ((ISupportInitialize)(this.picLupa)).BeginInit();
            ((ISupportInitialize)(this.Imagen)).BeginInit();
            this.pnlObservaciones.SuspendLayout();
            ((ISupportInitialize)(this.picEntradaEstimada)).BeginInit();
            ((ISupportInitialize)(this.picStock)).BeginInit();
            ((ISupportInitialize)(this.grdLineas)).BeginInit();
            this.SuspendLayout();
            // 
            // picLupa
            // 
            this.picLupa.BackColor = Color.Transparent;
            this.picLupa.BorderStyle = BorderStyle.FixedSingle;
            this.picLupa.Image = Resources.search1;
            this.picLupa.Location = new Point(112, 439);
            this.picLupa.Name = "picLupa";
            this.picLupa.Size = new Size(22, 22);
            this.picLupa.SizeMode = PictureBoxSizeMode.Zoom;
            this.picLupa.TabIndex = 7;
            this.picLupa.TabStop = false;
            this.picLupa.Visible = false;
            // 
            // Imagen
            // 
            this.Imagen.Location = new Point(256, 91);
            this.Imagen.Name = "Imagen";
            this.Imagen.Size = new Size(130, 144);
            this.Imagen.SizeMode = PictureBoxSizeMode.Zoom;
            this.Imagen.TabIndex = 3;
            this.Imagen.TabStop = false;
            this.Imagen.Visible = false;
            this.Imagen.Click += new EventHandler(this.Imagen_Click);
            // 
            // txtReferencia
            // 
            this.txtReferencia.CharacterCasing = CharacterCasing.Upper;
            this.txtReferencia.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtReferencia.Location = new Point(112, 439);
            this.txtReferencia.Margin = new Padding(4);
            this.txtReferencia.MaxLength = 0;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new Size(152, 22);
            this.txtReferencia.TabIndex = 2;
            this.txtReferencia.Visible = false;
            this.txtReferencia.TextChanged += new EventHandler(this.txtReferencia_TextChanged);
            this.txtReferencia.KeyPress += new KeyPressEventHandler(this.txtReferencia_KeyPress);
            // 
            // lblExplicacion1
            // 
            this.lblExplicacion1.AutoSize = true;
            this.lblExplicacion1.BackColor = Color.FromArgb(255, 255, 192);
            this.lblExplicacion1.BorderStyle = BorderStyle.FixedSingle;
            this.lblExplicacion1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblExplicacion1.Location = new Point(177, 376);
            this.lblExplicacion1.Name = "lblExplicacion1";
            this.lblExplicacion1.Padding = new Padding(4);
            this.lblExplicacion1.Size = new Size(60, 28);
            this.lblExplicacion1.TabIndex = 89;
            this.lblExplicacion1.Text = "label1";
            this.lblExplicacion1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // pnlObservaciones
            // 
            this.pnlObservaciones.Controls.Add(this.picEntradaEstimada);
            this.pnlObservaciones.Controls.Add(this.picStock);
            this.pnlObservaciones.Controls.Add(this.lblEntradaPrevista);
            this.pnlObservaciones.Controls.Add(this.lblStock);
            this.pnlObservaciones.Controls.Add(this.txtObservaciones);
            this.pnlObservaciones.Dock = DockStyle.Bottom;
            this.pnlObservaciones.Location = new Point(0, 805);
            this.pnlObservaciones.Name = "pnlObservaciones";
            this.pnlObservaciones.Size = new Size(1224, 50);
            this.pnlObservaciones.TabIndex = 90;
            // 
            // picEntradaEstimada
            // 
            this.picEntradaEstimada.Image = ((Image)(resources.GetObject("picEntradaEstimada.Image")));
            this.picEntradaEstimada.Location = new Point(771, 26);
            this.picEntradaEstimada.Name = "picEntradaEstimada";
            this.picEntradaEstimada.Size = new Size(16, 17);
            this.picEntradaEstimada.TabIndex = 94;
            this.picEntradaEstimada.TabStop = false;
            // 
            // picStock
            // 
            this.picStock.Image = ((Image)(resources.GetObject("picStock.Image")));
            this.picStock.Location = new Point(771, 3);
            this.picStock.Name = "picStock";
            this.picStock.Size = new Size(16, 17);
            this.picStock.TabIndex = 93;
            this.picStock.TabStop = false;
            // 
            // lblEntradaPrevista
            // 
            this.lblEntradaPrevista.AutoSize = true;
            this.lblEntradaPrevista.Font = new Font("Arial", 12F);
            this.lblEntradaPrevista.ImeMode = ImeMode.NoControl;
            this.lblEntradaPrevista.Location = new Point(788, 25);
            this.lblEntradaPrevista.Name = "lblEntradaPrevista";
            this.lblEntradaPrevista.Size = new Size(188, 18);
            this.lblEntradaPrevista.TabIndex = 92;
            this.lblEntradaPrevista.Text = "ZZZZZZZZZZZZZZZZZZZZ";
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Font = new Font("Arial", 12F);
            this.lblStock.ImeMode = ImeMode.NoControl;
            this.lblStock.Location = new Point(788, 3);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new Size(28, 18);
            this.lblStock.TabIndex = 91;
            this.lblStock.Text = "     ";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.BackColor = Color.FromArgb(255, 255, 192);
            this.txtObservaciones.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtObservaciones.Location = new Point(0, 0);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.ReadOnly = true;
            this.txtObservaciones.ScrollBars = ScrollBars.Vertical;
            this.txtObservaciones.Size = new Size(762, 49);
            this.txtObservaciones.TabIndex = 0;
            this.txtObservaciones.Visible = false;
            // 
            // grdLineas
            // 
            this.grdLineas.AllowUserToAddRows = false;
            this.grdLineas.AllowUserToDeleteRows = false;
            this.grdLineas.AllowUserToResizeColumns = false;
            this.grdLineas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdLineas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLineas.ColumnHeadersHeight = 30;
            this.grdLineas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdLineas.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLineas.Dock = DockStyle.Bottom;
            this.grdLineas.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grdLineas.Location = new Point(0, 735);
            this.grdLineas.Name = "grdLineas";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grdLineas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdLineas.RowHeadersVisible = false;
            this.grdLineas.RowHeadersWidth = 38;
            this.grdLineas.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdLineas.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdLineas.Size = new Size(1224, 70);
            this.grdLineas.TabIndex = 0;
            this.grdLineas.Visible = false;
            this.grdLineas.CellEnter += new DataGridViewCellEventHandler(this.grdLineas_CellEnter);
            this.grdLineas.CellLeave += new DataGridViewCellEventHandler(this.grdLineas_CellLeave);
            this.grdLineas.KeyDown += new KeyEventHandler(this.grdLineas_KeyDown);
            this.grdLineas.KeyPress += new KeyPressEventHandler(this.grdLineas_KeyPress);
            // 
            // RALLAVIOImagenZoom
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkGray;
            this.Controls.Add(this.grdLineas);
            this.Controls.Add(this.pnlObservaciones);
            this.Controls.Add(this.lblExplicacion1);
            this.Controls.Add(this.picLupa);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.Imagen);
            this.Name = "RALLAVIOImagenZoom";
            this.Size = new Size(1224, 855);
            this.Load += new EventHandler(this.RALLAVIOImagenZoom_Load);
            this.Click += new EventHandler(this.Imagen_Click);
            this.Resize += new EventHandler(this.RALLAVIOImagenZoom_Resize);
            ((ISupportInitialize)(this.picLupa)).EndInit();
            ((ISupportInitialize)(this.Imagen)).EndInit();
            this.pnlObservaciones.ResumeLayout(false);
            this.pnlObservaciones.PerformLayout();
            ((ISupportInitialize)(this.picEntradaEstimada)).EndInit();
            ((ISupportInitialize)(this.picStock)).EndInit();
            ((ISupportInitialize)(this.grdLineas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
