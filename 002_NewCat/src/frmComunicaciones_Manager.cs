/*
 * Runs the catalogue's sync screen. On load it translates the labels and builds a five-column
 * grid; the two hidden columns hold the page id and photo index of each row. Sending fills the
 * grid with products.db plus every unprocessed row of Paginas_Fotos, logs into FTP, and walks the
 * grid in order: each file is deleted or uploaded, photo rows are marked processed in SQLite, and
 * a done status goes into column 2. Creating a CD copies the same catalogue files into an empty
 * chosen folder and logs each one as a grid row.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NewCat
{
    /// <summary>
    /// Administrador de sincronización de catálogos en ftp
    /// </summary>
    public partial class frmComunicaciones_Manager : Form
    {
        /// <summary>
        /// Crea una instancia de la clase
        /// </summary>
        public frmComunicaciones_Manager()
        { InitializeComponent(); }

        private void frmComunicaciones_Load(object sender, EventArgs e)
        {
            //Traducir comunicaciones
            cmdEnviar.Text = GlobalClass.Config.TraduccionIdioma[236];
            // Labels and the window title come from the TraduccionIdioma table by index, so the
            // language follows the loaded configuration.
            cmdCrearCD.Text = GlobalClass.Config.TraduccionIdioma[239];

            //Titulo
            this.Text = GlobalClass.Config.TraduccionIdioma[230] + " - [" + GlobalClass.Config.NombreCatalogo + "]";

            //estilo de grid
            grdNotificaciones.ColumnCount = 0;
            // The columns are rebuilt from nothing each time the form loads, so the column indexes
            // 0 to 4 used elsewhere always refer to the columns added below.
            grdNotificaciones.RowCount = 0;
            grdNotificaciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdNotificaciones.MultiSelect = false;

            // Column 0 holds "*", "+" or "-" and decides what cmdEnviar_Click does with the row:
            // "*" copies a whole catalogue file, "+" uploads an image, and "-" deletes the remote
            // file.
            grdNotificaciones.Columns.Add("Accion", string.Empty);
            grdNotificaciones.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdNotificaciones.Columns[0].Width = 40;
            DataGridViewCellStyle defaultCellStyle = grdNotificaciones.Columns[0].DefaultCellStyle;
            // The white text sits over the white fill drawn in grdNotificaciones_CellPainting, so
            // the action symbol itself is hidden and only the icon drawn in its place shows.
            defaultCellStyle.ForeColor = Color.White;
            grdNotificaciones.Columns[0].DefaultCellStyle = defaultCellStyle;

            grdNotificaciones.Columns.Add("FileName", string.Empty);
            grdNotificaciones.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdNotificaciones.Columns[1].Width = 350;

            grdNotificaciones.Columns.Add("Estado", string.Empty);
            grdNotificaciones.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdNotificaciones.Columns[2].Width = 130;

            // Columns 3 and 4 are hidden but carry the keys that the UPDATE in cmdEnviar_Click
            // uses to mark a photo as processed.
            grdNotificaciones.Columns.Add("IdPagina", string.Empty);
            grdNotificaciones.Columns[3].Visible = false;

            grdNotificaciones.Columns.Add("Indice", string.Empty);
            grdNotificaciones.Columns[4].Visible = false;
        }

        /// <summary>
        /// Buttons share this handler and the one below. The hover look is swapped by copying the
        /// background image from the hidden picEnter or picLeave box onto whichever button raised
        /// the event.
        /// </summary>
        private void cmdBusqueda_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdBusqueda_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }

        private void cmdEnviar_Click(object sender, EventArgs e)
        {
            // These are declared outside the try so that the finally block can release whatever
            // was created before a failure.
            SQLiteConnection Conn = null;
            SQLiteCommand Cmd = null;
            SQLiteDataReader Reader = null;
            Conexion_FTP.FTPFactory ftp = null;
            // DoEvents below lets clicks through: another send or a CD would clear the grid that
            // the loop walks, so both buttons stay off until the run ends.
            cmdEnviar.Enabled = false;
            cmdCrearCD.Enabled = false;
            try
            {
                grdNotificaciones.Rows.Clear();
                // products.db always goes first with IdPagina "0". That value makes the loop skip
                // the Procesada update for it, because it has no Paginas_Fotos row.
                grdNotificaciones.Rows.Add(new object[] { "*", "products.db", string.Empty, "0", "0" });
                //---- Leer archivos de imagen por procesar ----

                Conn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db");
                // Only unprocessed photos are read, oldest change first, so the remote side
                // receives the changes in the order they were made.
                Cmd = new SQLiteCommand("SELECT * FROM Paginas_Fotos WHERE Procesada=0 ORDER BY UltimaModificacion", Conn);
                Conn.Open();
                Reader = Cmd.ExecuteReader();
                while (Reader.Read())
                {
                    // The remote name is the page id, plus "_" and the index when the index is not
                    // 0. For example, IdPagina 12 with Indice 0 gives "12.jpg", and with Indice 2
                    // gives "12_2.jpg".
                    string Archivo = Reader["IdPagina"].ToString() + (Convert.ToInt32(Reader["Indice"]) == 0 ? "" : "_" + Reader["Indice"].ToString()) + ".jpg";
                    grdNotificaciones.Rows.Add(new object[] { ((bool)Reader["EsEliminada"]) ? "-" : "+", Archivo, string.Empty, Reader["IdPagina"].ToString(),Reader["Indice"].ToString() });
                }
                // All pending rows are now in the grid, and the rest of the run works from the
                // grid rather than from the reader.
                Reader.Close();

                //Conectar FTP
                ftp = new Conexion_FTP.FTPFactory();
                ftp.setRemoteHost(GlobalClass.Config.Servidor_FTP);
                ftp.setRemoteUser(GlobalClass.Config.Usuario_FTP);
                ftp.setRemotePass(GlobalClass.Config.Password_FTP);
                // A port of 0 means setRemotePort is never called, so the factory keeps its own
                // port.
                if (GlobalClass.Config.Puerto_FTP != 0)
                    ftp.setRemotePort(GlobalClass.Config.Puerto_FTP);
                ftp.login();
                ftp.setBinaryMode(true);
                if (!string.IsNullOrEmpty(GlobalClass.Config.Ruta_FTP))
                    ftp.chdir(GlobalClass.Config.Ruta_FTP);

                Cmd.Dispose();
                Cmd = new SQLiteCommand(Conn);
                string Msg = string.Empty;
                for (int i = 0; i < grdNotificaciones.Rows.Count; i++)
                {
                    // Rows already showing the done text at index 235 are passed over. Each row
                    // gets that text only after its file is handled.
                    if (grdNotificaciones.Rows[i].Cells[2].Value.ToString() != GlobalClass.Config.TraduccionIdioma[235])
                    {
                        string Archivo = grdNotificaciones.Rows[i].Cells[1].Value.ToString();

                        switch (grdNotificaciones.Rows[i].Cells[0].Value.ToString())
                        {
                            case "-":
                                grdNotificaciones.Rows[i].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[233];
                                grdNotificaciones.Refresh();
                                // Any failure of the remote delete is swallowed. The row then
                                // still goes on to be marked processed and done.
                                try { ftp.deleteRemoteFile(Archivo); }
                                catch { }
                                break;
                            case "+":
                                grdNotificaciones.Rows[i].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[232];
                                grdNotificaciones.Refresh();
                                // The image is uploaded and then renamed from its name plus "_" to
                                // its final name. The final remote name is only replaced once
                                // upload returns true. A false return stops the whole run, and
                                // rows finished before it stay marked processed.
                                if (!ftp.upload(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\" + Archivo, "_", ref Msg))
                                    throw new IOException(Msg);
                                ftp.renameRemoteFile(Archivo + "_", Archivo);
                                break;
                            case "*":
                                grdNotificaciones.Rows[i].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[232];
                                grdNotificaciones.Refresh();
                                // The database is not uploaded directly. It is first copied into
                                // the comm folder under its name plus "_", while Conn still has
                                // products.db open. That copy is uploaded, renamed remotely, and
                                // then the local copy is deleted.
                                string Source = GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\" + Archivo;
                                string TargetTemp = GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\comm\\" + Archivo + "_";
                                System.IO.File.Copy(Source, TargetTemp, true);
                                if (!ftp.upload(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\comm\\" + Archivo + "_", string.Empty, ref Msg))
                                    throw new IOException(Msg);
                                ftp.renameRemoteFile(Archivo + "_", Archivo);
                                System.IO.File.Delete(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\comm\\" + Archivo + "_");
                                break;
                        }

                        //Marcar foto como procesada
                        if (grdNotificaciones.Rows[i].Cells[3].Value.ToString() != "0")
                        {
                            // This runs only for photo rows, whose IdPagina is not "0". The same
                            // command object is reused for every row, and its parameters are
                            // cleared first so the values from the previous row do not stay
                            // attached.
                            Cmd.CommandText = "UPDATE Paginas_Fotos SET Procesada=1 WHERE IdPagina=@IdPagina AND Indice=@Indice";
                            Cmd.Parameters.Clear();
                            Cmd.Parameters.AddWithValue("@IdPagina", grdNotificaciones.Rows[i].Cells[3].Value);
                            Cmd.Parameters.AddWithValue("@Indice", grdNotificaciones.Rows[i].Cells[4].Value);
                            Cmd.ExecuteNonQuery();
                        }

                        grdNotificaciones.Rows[i].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[235];
                        grdNotificaciones.Refresh();

                        // The grid scrolls only when row i is outside the visible band. For
                        // example, with row 5 first and 8 rows shown, rows 5 to 12 are visible; at
                        // i = 13 the test 8 + 5 - 1 < 13 holds, so row 13 becomes the first shown.
                        if (i < grdNotificaciones.FirstDisplayedScrollingRowIndex || grdNotificaciones.DisplayedRowCount(false) + grdNotificaciones.FirstDisplayedScrollingRowIndex - 1 < i)
                            grdNotificaciones.FirstDisplayedScrollingRowIndex = i;
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                //Subir logo
                if (System.IO.File.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString() + "\\logo.jpg"))
                {
                    // Logo and preview are sent after the loop as extra "*" rows. They are
                    // addressed as the last grid row and have no database row to mark.
                    grdNotificaciones.Rows.Add(new object[] { "*", "logo.jpg", string.Empty, "0", "0" });
                    grdNotificaciones.Rows[grdNotificaciones.Rows.Count - 1].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[232];
                    grdNotificaciones.Refresh();
                    if (!ftp.upload(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString() + "\\logo.jpg", "_", ref Msg))
                        throw new IOException(Msg);
                    ftp.renameRemoteFile("logo.jpg" + "_", "logo.jpg");
                    grdNotificaciones.Rows[grdNotificaciones.Rows.Count - 1].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[235];
                    grdNotificaciones.Refresh();
                }

                //Subir preview
                if (System.IO.File.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString() + "\\preview.html"))
                {
                    grdNotificaciones.Rows.Add(new object[] { "*", "preview.html", string.Empty, "0", "0" });
                    grdNotificaciones.Rows[grdNotificaciones.Rows.Count - 1].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[232];
                    grdNotificaciones.Refresh();
                    if (!ftp.upload(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo.ToString() + "\\preview.html", "_", ref Msg))
                        throw new IOException(Msg);
                    ftp.renameRemoteFile("preview.html" + "_", "preview.html");
                    grdNotificaciones.Rows[grdNotificaciones.Rows.Count - 1].Cells[2].Value = GlobalClass.Config.TraduccionIdioma[235];
                    grdNotificaciones.Refresh();
                }

                ftp.close();
                Conn.Close();

                // This success message appears only if every step above finished without throwing.
                // Any exception skips it and shows the error text with the exception message
                // instead.
                System.Windows.Forms.MessageBox.Show(GlobalClass.Config.TraduccionIdioma[6], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(GlobalClass.Config.TraduccionIdioma[234] + "\n" + ex.Message, GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally
            {
                // Whatever step failed, the reader, the database and the FTP session are released.
                if (Reader != null) Reader.Close();
                if (Cmd != null) Cmd.Dispose();
                if (Conn != null) Conn.Close();
                if (ftp != null) ftp.close();
                cmdEnviar.Enabled = true;
                cmdCrearCD.Enabled = true;
            }
        }

        private void grdNotificaciones_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.Graphics.DrawRectangle(Pens.Blue, e.CellBounds);
                e.Graphics.FillRectangle(Brushes.White, e.CellBounds);
                // The icon is centred using picAgregar's size for both icons. In a 40-pixel-wide
                // column with a 16-pixel icon, it starts 12 pixels in from the cell's left edge.
                Rectangle Icono = new Rectangle(e.CellBounds.Left + (e.CellBounds.Width - picAgregar.Width) / 2, e.CellBounds.Top + (e.CellBounds.Height - picAgregar.Height) / 2, picAgregar.Width, picAgregar.Height);
                if (grdNotificaciones.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "-")
                    e.Graphics.DrawImage(picEliminar.Image, Icono);
                else
                    e.Graphics.DrawImage(picAgregar.Image, Icono);
                // The border and the white content text are painted over the image, and Handled
                // stops the grid from painting this cell again. Every other column paints
                // normally.
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
            else
                e.Handled = false;
        }

        /// <summary>
        /// Copies one file under the same name without overwriting it, appends a "+" row already
        /// showing the done text, and scrolls that row into view. Only three cells are filled, so
        /// the hidden key cells stay empty.
        /// </summary>
        void Copiar(string origen, string destino, string archivo)
        {
            System.IO.File.Copy(System.IO.Path.Combine(origen, archivo), System.IO.Path.Combine(destino, archivo));
            grdNotificaciones.Rows.Add(new string[] { "+", archivo, GlobalClass.Config.TraduccionIdioma[235] });
            grdNotificaciones.Refresh();
            grdNotificaciones.FirstDisplayedScrollingRowIndex = grdNotificaciones.Rows.Count - 1;
            Application.DoEvents();
        }

        private void cmdCrearCD_Click(object sender, EventArgs e)
        {
            //Seleccionar ruta de crear CD
            folderBrowserDialog1.ShowNewFolderButton = true;
            folderBrowserDialog1.Description = GlobalClass.Config.TraduccionIdioma[240];
            // Cancelling the folder dialog leaves the grid and the disk untouched.
            if (folderBrowserDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            String CDpath = folderBrowserDialog1.SelectedPath;

            //Verificar que la carpeta esté completamente vacía
            var files = Directory.EnumerateFileSystemEntries(CDpath).ToList();
            // Any file or subfolder in the chosen folder stops the run before anything is cleared
            // or copied. This is also why the copies below, which never overwrite, find no
            // existing targets.
            if (files.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show(GlobalClass.Config.TraduccionIdioma[243], GlobalClass.Config.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            
            // The grid is cleared only after the folder passes the check, so it then lists just
            // the files copied in this run.
            grdNotificaciones.Rows.Clear();

            // The output mirrors the source layout: logo.jpg, products.db and preview.html at the
            // top, and every .jpg under images. Only products.db is copied unconditionally.
            string Source = GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo;

            //Crear estructura
            Directory.CreateDirectory(CDpath + "\\images");

            //Logo
            if (System.IO.File.Exists(System.IO.Path.Combine(Source, "logo.jpg")))
                Copiar(Source, CDpath, "logo.jpg");

            //Copiar db novedades
            Copiar(Source, CDpath, "products.db");

            //Copiar html, si lo hay, como el logo
            if (System.IO.File.Exists(System.IO.Path.Combine(Source, "preview.html")))
                Copiar(Source, CDpath, "preview.html");

            //Eliminar imagen temporal
            if (System.IO.File.Exists(Source + "\\images\\phototemp.jpg"))
                System.IO.File.Delete(Source + "\\images\\phototemp.jpg");

            // phototemp.jpg was removed just above, so it is not in this list and never reaches
            // the output. The files are copied in the order GetFiles returns them.
            string[] Archivos = System.IO.Directory.GetFiles(Source + "\\images", "*.jpg");
            foreach (string ArchivoOriginal in Archivos)
            {
                // Strips the folder to get the bare name.
                string Archivo= System.IO.Path.GetFileName(ArchivoOriginal);
                
                //Copiar imagen
                Copiar(Source + "\\images", CDpath + "\\images", Archivo);
            }

            //Finalizar
            System.Windows.Forms.MessageBox.Show(GlobalClass.Config.TraduccionIdioma[6], GlobalClass.Config.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        private void folderBrowserDialog1_HelpRequest(object sender, EventArgs e)
        {

        }
    }
}
