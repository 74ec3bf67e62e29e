/*
 * Synchronises a local catalogue's database and page images, either from an FTP server or from a
 * folder the user picks, and lists each file handled in a grid. The FTP path downloads products.db
 * into a comm subfolder and copies its photo table into a staging table in the local database. It
 * then compares staging timestamps with the local ones to choose which images to delete or
 * download, and finally copies the downloaded database over the local one. The folder path copies
 * the database, the optional preview and logo, and every .jpg under images. Both paths call
 * RALLAVIO.ImagenManager.CrearImagenesTamanos for each image they bring in.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Conexion_FTP;

namespace NewCat
{
    /// <summary>
    /// Form with a six-column progress grid and two buttons; GlobalClass.Config supplies every
    /// path, FTP setting and translated text it uses.
    /// </summary>
    public class frmComunicaciones_Viewer : System.Windows.Forms.Form
    {
        #region "CLASES"

        #endregion

        #region "PROPIEDADES"

        #endregion

        #region "CONSTRUCTORES"

        public frmComunicaciones_Viewer()
        {
            InitializeComponent();
        }

        #endregion

        #region "METODOS"

        #region "Manejo_Ventanas"

        /// <summary>
        /// Builds the grid columns from scratch on each load, so any columns or rows left from the
        /// designer are dropped first.
        /// </summary>
        private void frmComunicaciones_Load(object sender, System.EventArgs e)
        {
            //cargar Idiomas
            this.cmdRecibir.Text = GlobalClass.Config.TraduccionIdioma[237];
            this.cmdImportarCD.Text = GlobalClass.Config.TraduccionIdioma[244];

            // Window title is the translated caption with the catalogue name in brackets.
            this.Text = GlobalClass.Config.TraduccionIdioma[230] + " - [" + GlobalClass.Config.NombreCatalogo + "]";
            this.grdNotificaciones.ColumnCount = 0;
            this.grdNotificaciones.RowCount = 0;
            grdNotificaciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdNotificaciones.MultiSelect = false;

            // Column 0 holds a one-character marker ("+", "-" or "*"); its text is white, so the
            // icon drawn in grdNotificaciones_CellPainting shows instead of the character.
            grdNotificaciones.Columns.Add("Accion", string.Empty);
            grdNotificaciones.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdNotificaciones.Columns[0].Width = 40;
            DataGridViewCellStyle columnHeaderStyle0 = grdNotificaciones.Columns[0].DefaultCellStyle;
            columnHeaderStyle0.ForeColor = Color.White;
            grdNotificaciones.Columns[0].DefaultCellStyle = columnHeaderStyle0;

            grdNotificaciones.Columns.Add("FileName", string.Empty);
            grdNotificaciones.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdNotificaciones.Columns[1].Width = 350;

            grdNotificaciones.Columns.Add("Estado", string.Empty);
            grdNotificaciones.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdNotificaciones.Columns[2].Width = 130;

            // The three hidden columns keep IdPagina, Indice and the new timestamp of each photo
            // row, which the receive loop reads back to update Paginas_Fotos. Summary rows such as
            // products.db pass only five values, so their sixth cell stays empty.
            grdNotificaciones.Columns.Add("IdPagina", string.Empty);
            grdNotificaciones.Columns[3].Visible = false;

            grdNotificaciones.Columns.Add("Indice", string.Empty);
            grdNotificaciones.Columns[4].Visible = false;

            grdNotificaciones.Columns.Add("UltimaModificacion", string.Empty);
            grdNotificaciones.Columns[5].Visible = false;
        }

        /// <summary>
        /// Both buttons share these hover handlers, which swap in the background image held by the
        /// hidden picEnter or picLeave box.
        /// </summary>
        private void cmdBusqueda_MouseEnter(object sender, System.EventArgs e)
        {
            ((Button)sender).BackgroundImage = this.picEnter.BackgroundImage;
        }

        private void cmdBusqueda_MouseLeave(object sender, System.EventArgs e)
        {
            ((Button)sender).BackgroundImage = this.picLeave.BackgroundImage;
        }

        #endregion

        #region "EVENTOS_CONTROLES"
        /// <summary>
        /// Runs the whole FTP receive on the UI thread: download the remote database, stage its
        /// photo rows, list changed photos, apply each one, replace the local database, then fetch
        /// the optional logo and preview. Any exception outside the two optional downloads aborts
        /// the sequence with one error message, leaving whatever was already applied in place.
        /// </summary>
        private void cmdRecibir_Click(object sender, System.EventArgs e)
        {
            FTPFactory Passive = null;
            SQLiteConnection m_dbConnectionT = null;
            SQLiteConnection m_dbConnectionT2 = null;
            SQLiteDataReader oReaderT = null;
            // DoEvents below lets clicks through: another receive or a CD import would clear the
            // grid that the loop walks, so both buttons stay off until the sync ends.
            cmdRecibir.Enabled = false;
            cmdImportarCD.Enabled = false;
            try
            {
                Passive = new FTPFactory();
                Passive.setRemoteHost(GlobalClass.Config.Servidor_FTP);
                Passive.setRemoteUser(GlobalClass.Config.Usuario_FTP);
                Passive.setRemotePass(GlobalClass.Config.Password_FTP);
                // A port of 0 is taken as not set, so FTPFactory keeps whatever port it uses by
                // default.
                if (GlobalClass.Config.Puerto_FTP != 0)
                {
                    Passive.setRemotePort(GlobalClass.Config.Puerto_FTP);
                }
                Passive.login();
                Passive.setBinaryMode(true);
                if (!string.IsNullOrEmpty(GlobalClass.Config.Ruta_FTP))
                {
                    Passive.chdir(GlobalClass.Config.Ruta_FTP);
                }

                // Row 0 of the grid is always the products.db entry added next; the later loop
                // relies on this position.
                grdNotificaciones.Rows.Clear();

                DataGridViewRowCollection rows = grdNotificaciones.Rows;
                //ver que base de datos hay en el comunicaciones y descargarla--> "products.db" 
                // la guardo en el comm anterior este era homonimo en la raiz del porgrama
                rows.Add("+", "products.db", GlobalClass.Config.TraduccionIdioma[238], "0", "0");
                grdNotificaciones.Refresh();
                // The remote database lands in the comm subfolder, so the local products.db stays
                // untouched until the photo changes have been applied.
                Passive.download("products.db", GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\comm\\products.db");
                grdNotificaciones.Rows[grdNotificaciones.Rows.Count - 1].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[235];
                grdNotificaciones.Refresh();
                Application.DoEvents();




                // m_dbConnectionT is the local database that gets changed; m_dbConnectionT2 is the
                // downloaded copy, read only for its Paginas_Fotos rows.
                m_dbConnectionT = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db");
                m_dbConnectionT2 = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\comm\\products.db");
                SQLiteCommand oCmdT = new SQLiteCommand(m_dbConnectionT);
                SQLiteCommand oCmdT2 = new SQLiteCommand(m_dbConnectionT2);
                m_dbConnectionT.Open();
                m_dbConnectionT2.Open();



                // A row from sqlite_master means the staging table already exists from an earlier
                // run.
                oCmdT.CommandText = "SELECT name FROM sqlite_master WHERE name='Paginas_Fotos_Download'";
                oReaderT = oCmdT.ExecuteReader();
                bool boAnyT = oReaderT.Read();
                oReaderT.Close();
                if (boAnyT == false)
                {
                    // CREATE TABLE ... AS SELECT gives the staging table the columns of
                    // Paginas_Fotos; the DELETE that follows clears the rows it copied.
                    oCmdT.CommandText = "CREATE TABLE Paginas_Fotos_Download AS SELECT * FROM Paginas_Fotos";
                    oCmdT.ExecuteNonQuery();
                }

                oCmdT.CommandText = "DELETE FROM Paginas_Fotos_Download";
                oCmdT.ExecuteNonQuery();



                // Every photo row of the downloaded database is copied into staging with Procesada
                // set to 0. EsEliminada is cast to bool and stored as 1 or 0, and the timestamp is
                // stored as text.
                oCmdT2.CommandText = "SELECT * FROM Paginas_Fotos";
                oReaderT = oCmdT2.ExecuteReader();
                while (oReaderT.Read())
                {
                    oCmdT.CommandText = "INSERT INTO Paginas_Fotos_Download (IdPagina, Indice, EsEliminada, UltimaModificacion, Procesada) VALUES (@IdPagina, @Indice, @EsEliminada, @UltimaModificacion, 0)";
                    oCmdT.Parameters.Clear();
                    oCmdT.Parameters.AddWithValue("@IdPagina", oReaderT["IdPagina"]);
                    oCmdT.Parameters.AddWithValue("@Indice", oReaderT["Indice"]);
                    oCmdT.Parameters.AddWithValue("@EsEliminada", ((bool)oReaderT["EsEliminada"]) ? 1 : 0);
                    oCmdT.Parameters.AddWithValue("@UltimaModificacion", oReaderT["UltimaModificacion"].ToString());
                    oCmdT.ExecuteNonQuery();
                }
                oReaderT.Close();
                oCmdT.Parameters.Clear();
                // The downloaded database is no longer read after staging, so its connection is
                // closed here.
                m_dbConnectionT2.Close();



                //Comprobar que hay cambios en las imagenes
                oCmdT.CommandText = "SELECT a.IdPagina, a.Indice, a.EsEliminada, a.UltimaModificacion AS UltimaModificacion_A, IFNULL(b.UltimaModificacion,'00000000000000') AS UltimaModificacion_B FROM Paginas_Fotos_DownLoad A LEFT OUTER JOIN Paginas_Fotos B ON a.IdPagina=b.IdPagina AND a.Indice=b.Indice WHERE a.UltimaModificacion>IFNULL(b.UltimaModificacion,'00000000000000')";
                // The query keeps only staged photos whose timestamp is greater than the local
                // one. A photo with no local row is compared against '00000000000000' and so is
                // listed. For example, staged 20240102000000 against local 20240101000000 is
                // listed, while equal values are not.
                oReaderT = oCmdT.ExecuteReader();
                string strFile4 = string.Empty;
                while (oReaderT.Read())
                {
                    // File name is IdPagina plus "_Indice" unless Indice is 0. For example,
                    // IdPagina 57 gives 57.jpg for Indice 0 and 57_2.jpg for Indice 2.
                    strFile4 = oReaderT["IdPagina"].ToString() + (Convert.ToInt32(oReaderT["Indice"]) == 0 ? "" : "_" + oReaderT["Indice"].ToString()) + ".jpg";
                    // Photos marked deleted become "-" rows and the rest "+" rows. Both carry the
                    // new timestamp in column 5 for the update step.
                    if ((bool)oReaderT["EsEliminada"])
                        rows.Add("-", strFile4, string.Empty, oReaderT["IdPagina"].ToString(), oReaderT["Indice"].ToString(), oReaderT["UltimaModificacion_A"].ToString());
                    else
                        rows.Add("+", strFile4, string.Empty, oReaderT["IdPagina"].ToString(), oReaderT["Indice"].ToString(), oReaderT["UltimaModificacion_A"].ToString());
                }
                oReaderT.Close();

                // Starts at 1 to skip the products.db row at index 0, whose hidden cells are not
                // filled.
                for (int i = 1; i < grdNotificaciones.Rows.Count; i++)
                {
                    strFile4 = grdNotificaciones.Rows[i].Cells[1].Value.ToString();
                    // A name that is empty, has invalid characters, or is "." or ".." is rejected.
                    // So is any name that Path.GetFileName would shorten, such as one with a
                    // folder part. The row shows text 265, and the continue also skips the
                    // database update for that photo.
                    if (!EsNombreArchivoSimple(strFile4))
                    {
                        grdNotificaciones.Rows[i].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[265];
                        grdNotificaciones.Refresh();
                        continue;
                    }
                    // A deletion removes the file from images and from its small, mini and micro
                    // subfolders, each only where it exists.
                    if (grdNotificaciones.Rows[i].Cells[0].Value.ToString() == "-")
                    {
                        grdNotificaciones.Rows[i].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[233];
                        grdNotificaciones.Refresh();
                        if (File.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\" + strFile4))
                            File.Delete(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\" + strFile4);
                        if (File.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\small\\" + strFile4))
                            File.Delete(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\small\\" + strFile4);
                        if (File.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\mini\\" + strFile4))
                            File.Delete(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\mini\\" + strFile4);
                        if (File.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\micro\\" + strFile4))
                            File.Delete(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\micro\\" + strFile4);
                        grdNotificaciones.Rows[i].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[235];
                        grdNotificaciones.Refresh();
                    }
                    else
                    {
                        grdNotificaciones.Rows[i].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[238];
                        grdNotificaciones.Refresh();
                        // Downloads the full-size image into images, then asks ImagenManager to
                        // build the other sizes from it.
                        Passive.download(strFile4, GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\" + strFile4);
                        grdNotificaciones.Rows[i].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[235];
                        grdNotificaciones.Refresh();

                        RALLAVIO.ImagenManager.CrearImagenesTamanos(GlobalClass.Config.RutaDatos, "" + GlobalClass.Config.IdCatalogo + "", strFile4);
                    }

                    // Records the new timestamp locally so the next receive no longer lists this
                    // photo.
                    oCmdT.CommandText = "UPDATE Paginas_Fotos SET UltimaModificacion=@UltimaModificacion WHERE IdPagina=@IdPagina AND Indice=@Indice";
                    oCmdT.Parameters.Clear();
                    oCmdT.Parameters.AddWithValue("@UltimaModificacion", grdNotificaciones.Rows[i].Cells[5].Value.ToString());
                    oCmdT.Parameters.AddWithValue("@IdPagina", grdNotificaciones.Rows[i].Cells[3].Value.ToString());
                    oCmdT.Parameters.AddWithValue("@Indice", grdNotificaciones.Rows[i].Cells[4].Value.ToString());
                    // Zero rows updated means the photo has no local row yet, so one is inserted.
                    // Its EsEliminada comes from the row's marker, and the parameters already
                    // added are reused.
                    if (oCmdT.ExecuteNonQuery() == 0)
                    {
                        oCmdT.CommandText = "INSERT INTO Paginas_Fotos (IdPagina, Indice, EsEliminada, UltimaModificacion, Procesada) VALUES (@IdPagina, @Indice, @EsEliminada, @UltimaModificacion, 0)";
                        oCmdT.Parameters.AddWithValue("@EsEliminada", (grdNotificaciones.Rows[i].Cells[0].Value.ToString() == "-") ? 1 : 0);
                        oCmdT.ExecuteNonQuery();
                    }
                    Application.DoEvents();
                }

                // The local connection is closed before File.Copy below overwrites the same
                // products.db file.
                m_dbConnectionT.Close();

                Passive.close();

                // The downloaded database replaces the local one, overwriting it if present.
                File.Copy(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\comm\\products.db", GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db", true);


                //logo cliente
                try
                {
                    // The logo is optional. A failed download only marks its row with text 265 and
                    // does not abort the receive.
                    rows.Add("*", "logo.jpg", GlobalClass.Config.TraduccionIdioma[238], "0", "0");
                    grdNotificaciones.Refresh();
                    Passive.download("logo.jpg", GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\logo.jpg");
                    grdNotificaciones.Rows[grdNotificaciones.Rows.Count - 1].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[235];
                    grdNotificaciones.Refresh();
                }
                catch (Exception)
                {
                    grdNotificaciones.Rows[grdNotificaciones.Rows.Count - 1].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[265];
                    grdNotificaciones.Refresh();
                }

                //preview cliente
                try
                {
                    // The preview page is optional in the same way as the logo.
                    rows.Add("*", "preview.html", GlobalClass.Config.TraduccionIdioma[238], "0", "0");
                    grdNotificaciones.Refresh();
                    Passive.download("preview.html", GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\preview.html");
                    grdNotificaciones.Rows[grdNotificaciones.Rows.Count - 1].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[235];
                    grdNotificaciones.Refresh();
                }
                catch (Exception)
                {
                    grdNotificaciones.Rows[grdNotificaciones.Rows.Count - 1].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[265];
                    grdNotificaciones.Refresh();
                }

                MessageBox.Show(GlobalClass.Config.TraduccionIdioma[6], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Shows text 264 with the exception message. The steps already completed are not
                // rolled back.
                MessageBox.Show(GlobalClass.Config.TraduccionIdioma[264] + "\n" + ex.Message, GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Whatever step failed, the reader, both databases and the FTP session are released.
                if (oReaderT != null) oReaderT.Close();
                if (m_dbConnectionT != null) m_dbConnectionT.Close();
                if (m_dbConnectionT2 != null) m_dbConnectionT2.Close();
                if (Passive != null) Passive.close();
                cmdRecibir.Enabled = true;
                cmdImportarCD.Enabled = true;
            }
        }

        private void grdNotificaciones_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the marker column is custom-drawn; other columns keep default painting.
            if (e.ColumnIndex == 0)
            {
                e.Graphics.DrawRectangle(Pens.Blue, e.CellBounds);
                e.Graphics.FillRectangle(Brushes.White, e.CellBounds);

                // Centres the icon in the cell. For example, a 40-pixel-wide column and a 16-pixel
                // icon give a left offset of 12.
                Rectangle pointF = new Rectangle(e.CellBounds.Left
                    + ((e.CellBounds.Width - this.picAgregar.Width) / 2),
                    e.CellBounds.Top + ((e.CellBounds.Height - this.picAgregar.Height) / 2), this.picAgregar.Width, this.picAgregar.Height);

                // "-" rows get the delete icon. "+" and "*" rows both get the add icon.
                if (grdNotificaciones.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "-")
                    e.Graphics.DrawImage(this.picEliminar.Image, pointF);
                else
                    e.Graphics.DrawImage(this.picAgregar.Image, pointF);
                // Paints the white marker text and the border over the icon. Setting Handled stops
                // the grid from painting the cell again.
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
                e.Handled = true;
            }
            else
            {
                // Handled stays false, so the grid paints the other columns itself.
                e.Handled = false;
            }
        }

        /// <summary>
        /// Accepts a name only if it is non-empty, has no invalid file-name characters, is not "."
        /// or "..", and is unchanged by Path.GetFileName. So "img.jpg" passes, but "..\\img.jpg"
        /// fails.
        /// </summary>
        private static bool EsNombreArchivoSimple(string nombre)
        {
            return !string.IsNullOrEmpty(nombre)
                && nombre.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && nombre != "." && nombre != ".."
                && Path.GetFileName(nombre) == nombre;
        }

        /// <summary>
        /// Copies one file between two folders, overwriting the target, then adds a finished row
        /// and scrolls it into view. Exceptions from File.Copy reach the caller.
        /// </summary>
        private void Copiar(string origen, string destino, string archivo)
        {
            File.Copy(Path.Combine(origen, archivo), Path.Combine(destino, archivo), true);

            grdNotificaciones.Rows.Add("+", archivo, GlobalClass.Config.TraduccionIdioma[235]);
            grdNotificaciones.Refresh();
            // Scrolling to the last row keeps the newest copy visible as the list grows.
            grdNotificaciones.FirstDisplayedScrollingRowIndex = grdNotificaciones.Rows.Count - 1;
            Application.DoEvents();
        }

        /// <summary>
        /// Imports a catalogue from a chosen folder. Unlike the FTP path, this copies files as they
        /// are, with no timestamp comparison or database update. It has no try/catch, so a failed
        /// copy leaves earlier files in place and raises to the caller.
        /// </summary>
        private void cmdImportarCD_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowNewFolderButton = true;
            folderBrowserDialog1.Description = GlobalClass.Config.TraduccionIdioma[246];
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                return;
            string origen = folderBrowserDialog1.SelectedPath;
            // Target is the catalogue's data folder; images go to its images subfolder.
            string destino = GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString();

            // Only products.db is required; the rest is copied where present.
            if (!File.Exists(Path.Combine(origen, "products.db")))
            {
                MessageBox.Show(GlobalClass.Config.TraduccionIdioma[245], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            grdNotificaciones.Rows.Clear();

            Copiar(origen, destino, "products.db");
            // The preview, the logo and the images subfolder are copied only where the folder has them.
            if (File.Exists(Path.Combine(origen, "preview.html")))
                Copiar(origen, destino, "preview.html");
            if (File.Exists(Path.Combine(origen, "logo.jpg")))
                Copiar(origen, destino, "logo.jpg");

            // A missing images subfolder yields an empty list, so only the top-level files are
            // imported.
            string[] asd = Directory.Exists(origen + "\\images") ? System.IO.Directory.GetFiles(origen + "\\images", "*.jpg") : new string[0];

            foreach (string intFoto in asd)
            {
                string strOrigFile = Path.GetFileName(intFoto);

                Copiar(origen + "\\images", destino + "\\images", strOrigFile);
                // Each copied image then gets its other sizes built, as in the FTP path.
                RALLAVIO.ImagenManager.CrearImagenesTamanos(GlobalClass.Config.RutaDatos, GlobalClass.Config.IdCatalogo.ToString(), strOrigFile);
            }
            MessageBox.Show(GlobalClass.Config.TraduccionIdioma[6], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        #region "EVENTOS_PERSONALIZADOS"

        #endregion

        #region "EVENTOS_BBDD"

        #endregion

        #endregion

        #region "Codigo generado por el diseñador de Windows Forms"

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components container is disposed only on an explicit Dispose,
            // not from a finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComunicaciones_Viewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.cmdRecibir = new System.Windows.Forms.Button();
            this.picAgregar = new System.Windows.Forms.PictureBox();
            this.picEliminar = new System.Windows.Forms.PictureBox();
            this.grdNotificaciones = new System.Windows.Forms.DataGridView();
            this.cmdImportarCD = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotificaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // picLeave
            // 
            this.picLeave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeave.BackgroundImage")));
            this.picLeave.Location = new System.Drawing.Point(364, 206);
            this.picLeave.Name = "picLeave";
            this.picLeave.Size = new System.Drawing.Size(70, 20);
            this.picLeave.TabIndex = 31;
            this.picLeave.TabStop = false;
            this.picLeave.Visible = false;
            // 
            // picEnter
            // 
            this.picEnter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEnter.BackgroundImage")));
            this.picEnter.Location = new System.Drawing.Point(364, 232);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 30;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
            // 
            // cmdRecibir
            // 
            this.cmdRecibir.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRecibir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdRecibir.BackgroundImage")));
            this.cmdRecibir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdRecibir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRecibir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRecibir.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRecibir.Image = ((System.Drawing.Image)(resources.GetObject("cmdRecibir.Image")));
            this.cmdRecibir.Location = new System.Drawing.Point(12, 239);
            this.cmdRecibir.Name = "cmdRecibir";
            this.cmdRecibir.Size = new System.Drawing.Size(159, 34);
            this.cmdRecibir.TabIndex = 29;
            this.cmdRecibir.Text = "Recibir Datos";
            this.cmdRecibir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRecibir.UseVisualStyleBackColor = false;
            this.cmdRecibir.Click += new System.EventHandler(this.cmdRecibir_Click);
            this.cmdRecibir.MouseEnter += new System.EventHandler(this.cmdBusqueda_MouseEnter);
            this.cmdRecibir.MouseLeave += new System.EventHandler(this.cmdBusqueda_MouseLeave);
            // 
            // picAgregar
            // 
            this.picAgregar.Image = ((System.Drawing.Image)(resources.GetObject("picAgregar.Image")));
            this.picAgregar.Location = new System.Drawing.Point(475, 239);
            this.picAgregar.Name = "picAgregar";
            this.picAgregar.Size = new System.Drawing.Size(16, 16);
            this.picAgregar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAgregar.TabIndex = 33;
            this.picAgregar.TabStop = false;
            this.picAgregar.Visible = false;
            // 
            // picEliminar
            // 
            this.picEliminar.Image = ((System.Drawing.Image)(resources.GetObject("picEliminar.Image")));
            this.picEliminar.Location = new System.Drawing.Point(514, 239);
            this.picEliminar.Name = "picEliminar";
            this.picEliminar.Size = new System.Drawing.Size(16, 16);
            this.picEliminar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picEliminar.TabIndex = 34;
            this.picEliminar.TabStop = false;
            this.picEliminar.Visible = false;
            // 
            // grdNotificaciones
            // 
            this.grdNotificaciones.AllowUserToAddRows = false;
            this.grdNotificaciones.AllowUserToDeleteRows = false;
            this.grdNotificaciones.AllowUserToResizeColumns = false;
            this.grdNotificaciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNotificaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdNotificaciones.ColumnHeadersHeight = 30;
            this.grdNotificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdNotificaciones.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNotificaciones.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdNotificaciones.Location = new System.Drawing.Point(12, 12);
            this.grdNotificaciones.MultiSelect = false;
            this.grdNotificaciones.Name = "grdNotificaciones";
            this.grdNotificaciones.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNotificaciones.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdNotificaciones.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNotificaciones.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdNotificaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdNotificaciones.ShowCellErrors = false;
            this.grdNotificaciones.ShowCellToolTips = false;
            this.grdNotificaciones.ShowEditingIcon = false;
            this.grdNotificaciones.ShowRowErrors = false;
            this.grdNotificaciones.Size = new System.Drawing.Size(539, 221);
            this.grdNotificaciones.TabIndex = 35;
            this.grdNotificaciones.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdNotificaciones_CellPainting);
            // 
            // cmdImportarCD
            // 
            this.cmdImportarCD.BackColor = System.Drawing.SystemColors.Control;
            this.cmdImportarCD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdImportarCD.BackgroundImage")));
            this.cmdImportarCD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdImportarCD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImportarCD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdImportarCD.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImportarCD.Image = ((System.Drawing.Image)(resources.GetObject("cmdImportarCD.Image")));
            this.cmdImportarCD.Location = new System.Drawing.Point(177, 239);
            this.cmdImportarCD.Name = "cmdImportarCD";
            this.cmdImportarCD.Size = new System.Drawing.Size(159, 34);
            this.cmdImportarCD.TabIndex = 37;
            this.cmdImportarCD.Text = "Crear CD";
            this.cmdImportarCD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImportarCD.UseVisualStyleBackColor = false;
            this.cmdImportarCD.Click += new System.EventHandler(this.cmdImportarCD_Click);
            this.cmdImportarCD.MouseEnter += new System.EventHandler(this.cmdBusqueda_MouseEnter);
            this.cmdImportarCD.MouseLeave += new System.EventHandler(this.cmdBusqueda_MouseLeave);
            // 
            // frmComunicaciones_Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 282);
            this.Controls.Add(this.cmdImportarCD);
            this.Controls.Add(this.grdNotificaciones);
            this.Controls.Add(this.picEliminar);
            this.Controls.Add(this.picAgregar);
            this.Controls.Add(this.picLeave);
            this.Controls.Add(this.picEnter);
            this.Controls.Add(this.cmdRecibir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmComunicaciones_Viewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comunicaciones";
            this.Load += new System.EventHandler(this.frmComunicaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotificaciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// picLeave and picEnter are hidden holders for the normal and hover button backgrounds.
        /// </summary>
        private System.Windows.Forms.PictureBox picLeave;
        private System.Windows.Forms.PictureBox picEnter;
        private System.Windows.Forms.Button cmdRecibir;
        /// <summary>
        /// picAgregar and picEliminar are hidden holders for the add and delete icons drawn in
        /// column 0. Their size sets the icon's centring.
        /// </summary>
        private System.Windows.Forms.PictureBox picAgregar;
        private System.Windows.Forms.PictureBox picEliminar;
        /// <summary>
        /// Progress grid rebuilt by frmComunicaciones_Load and cleared at the start of each receive
        /// or import.
        /// </summary>
        private System.Windows.Forms.DataGridView grdNotificaciones;
        private System.Windows.Forms.Button cmdImportarCD;
        /// <summary>
        /// Folder picker used by cmdImportarCD_Click to choose the source folder.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;

        #endregion
    }
}
