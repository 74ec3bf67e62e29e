/*
 * Backs up the current catalog's data folder into a timestamped zip archive, or restores such an
 * archive, and logs each file as a row in the grid. Tipo picks the mode when the form loads: 0
 * shows only the backup button, and any other value shows only the restore button. A backup adds
 * the top-level files of the catalog folder and of its images and orders subfolders, then
 * re-checks the saved archive. A restore reads the catalog id from the first entry's path and asks
 * for confirmation if it differs from the current one. It then sends each entry that does not
 * contain "thumb" into the images, orders or catalog root folder, chosen by the entry's path.
 * Every path, caption and title is read from GlobalClass.Config.
 */
namespace NewCat
{
    public class frmBackup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mode flag that the caller sets before the form loads. It is read only in frmBackup_Load,
        /// so changing it after loading does not switch the visible button.
        /// </summary>
        public int Tipo;

        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose goes straight
        /// to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Progress log with one row per file handled; its five columns are built in
        /// frmBackup_Load.
        /// </summary>
        private System.Windows.Forms.DataGridView grdNotificaciones;

        /// <summary>
        /// Hidden holder whose Image is drawn as the icon for "R" rows. The picBackup holder plays
        /// the same part for every other row.
        /// </summary>
        private System.Windows.Forms.PictureBox picRestore;

        private System.Windows.Forms.PictureBox picBackup;

        /// <summary>
        /// Hidden holders for the two background images swapped when the pointer enters and leaves
        /// the backup button.
        /// </summary>
        private System.Windows.Forms.PictureBox picLeave;

        private System.Windows.Forms.PictureBox picEnter;

        private System.Windows.Forms.Button cmdBackup;

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        private System.Windows.Forms.Button cmdRestore;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        public frmBackup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows exactly one of the two buttons and titles the form with that mode's caption plus
        /// the catalog name. It also rebuilds the grid as a marker column (painted as an icon), a
        /// file name column, a status column and two hidden columns. The rows added in this file
        /// never fill the hidden columns.
        /// </summary>
        private void frmBackup_Load(object sender, System.EventArgs e)
        {
            this.cmdBackup.Text = NewCat.GlobalClass.Config.TraduccionIdioma[267];
            this.cmdRestore.Text = NewCat.GlobalClass.Config.TraduccionIdioma[270];
            this.cmdBackup.Visible = (this.Tipo == 0);
            this.cmdRestore.Visible = !this.cmdBackup.Visible;
            this.Text = NewCat.GlobalClass.Config.TraduccionIdioma[(this.Tipo != 0) ? 270 : 267] + " - [" + NewCat.GlobalClass.Config.NombreCatalogo + "]";
            // Zeroing the counts discards any earlier columns, so the Add calls below always
            // produce indices 0 to 4, which the painting and status code rely on.
            this.grdNotificaciones.ColumnCount = 0;
            this.grdNotificaciones.RowCount = 0;
            this.grdNotificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNotificaciones.MultiSelect = false;
            this.grdNotificaciones.Columns.Add("Accion", string.Empty);
            this.grdNotificaciones.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grdNotificaciones.Columns[0].Width = 40;
            // The style is read, changed and assigned back. White text on the white fill drawn in
            // CellPainting keeps the "B"/"R" letter from showing next to the icon.
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = this.grdNotificaciones.Columns[0].DefaultCellStyle;
            defaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.grdNotificaciones.Columns[0].DefaultCellStyle = defaultCellStyle;
            this.grdNotificaciones.Columns.Add("FileName", string.Empty);
            this.grdNotificaciones.Columns[1].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grdNotificaciones.Columns[1].Width = 350;
            this.grdNotificaciones.Columns.Add("Estado", string.Empty);
            this.grdNotificaciones.Columns[2].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grdNotificaciones.Columns[2].Width = 130;
            this.grdNotificaciones.Columns.Add("IdPagina", string.Empty);
            this.grdNotificaciones.Columns[3].Visible = false;
            this.grdNotificaciones.Columns.Add("Indice", string.Empty);
            this.grdNotificaciones.Columns[4].Visible = false;
        }

        /// <summary>
        /// Swaps the hovered button's background to picEnter's image, and back to picLeave's on
        /// leave. Only cmdBackup is wired to these handlers.
        /// </summary>
        private void cmdEnviar_MouseEnter(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Button)sender).BackgroundImage = this.picEnter.BackgroundImage;
        }

        private void cmdEnviar_MouseLeave(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Button)sender).BackgroundImage = this.picLeave.BackgroundImage;
        }

        /// <summary>
        /// Owner-draws column 0 and sets Handled so the grid does not paint that cell itself; other
        /// columns are left to default painting. The icon is centred using picBackup's size for
        /// both images. For example, a 40×30 cell and a 16×16 icon give offsets (40-16)/2 = 12 and
        /// (30-16)/2 = 7.
        /// </summary>
        private void grdNotificaciones_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.Graphics.DrawRectangle(System.Drawing.Pens.Blue, e.CellBounds);
                e.Graphics.FillRectangle(System.Drawing.Brushes.White, e.CellBounds);
                System.Drawing.Rectangle rect = e.CellBounds;
                rect = new System.Drawing.Rectangle(e.CellBounds.Left + (e.CellBounds.Width - this.picBackup.Width) / 2, e.CellBounds.Top + (e.CellBounds.Height - this.picBackup.Height) / 2, this.picBackup.Width, this.picBackup.Height);
                if (this.grdNotificaciones.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "R")
                {
                    e.Graphics.DrawImage(picRestore.Image, rect);
                }
                else
                {
                    e.Graphics.DrawImage(picBackup.Image, rect);
                }

                // Only the border and the foreground are painted on top, so the white fill and the
                // icon stay visible.
                e.Paint(e.CellBounds, System.Windows.Forms.DataGridViewPaintParts.Border | System.Windows.Forms.DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Asks for a destination folder and does nothing on cancel. The archive name is the local
        /// time as yyyyMMddHHmmss, an underscore and the cleaned catalog name, so a catalog called
        /// "My Shop" ends in "_MyShop.zip". Any failure, such as a missing images or orders folder
        /// making GetFiles throw, ends in the error message.
        /// </summary>
        private void cmdBackup_Click(object sender, System.EventArgs e)
        {
            this.folderBrowserDialog1.ShowNewFolderButton = true;
            this.folderBrowserDialog1.Description = NewCat.GlobalClass.Config.TraduccionIdioma[269];
            if (this.folderBrowserDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string selectedPath = this.folderBrowserDialog1.SelectedPath;
            this.grdNotificaciones.Rows.Clear();
            // Spaces and the characters Windows rejects in file names are removed from the
            // catalog name.
            string path = System.DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + NewCat.GlobalClass.Config.NombreCatalogo.Replace(" ", "").Replace("\\", "").Replace("/", "").Replace(":", "").Replace("*", "").Replace("?", "").Replace("\"", "").Replace("<", "").Replace(">", "").Replace("|", "") + ".zip";
            try
            {
                Ionic.Zip.ZipFile zipFile = new Ionic.Zip.ZipFile();
                // The three calls are non-recursive, so only the direct files of each folder go
                // in. Nested folders such as images\small are not archived. AddFile with a single
                // argument stores each file's directory path in the entry name, and RestoreFiles
                // later parses that path.
                this.AddFiles(ref zipFile, string.Concat(NewCat.GlobalClass.Config.RutaDatos, "\\data\\", NewCat.GlobalClass.Config.IdCatalogo), false);
                this.AddFiles(ref zipFile, string.Concat(new object[]
				{
					NewCat.GlobalClass.Config.RutaDatos,
					"\\data\\",
					NewCat.GlobalClass.Config.IdCatalogo,
					"\\images"
				}), false);
                this.AddFiles(ref zipFile, string.Concat(new object[]
				{
					NewCat.GlobalClass.Config.RutaDatos,
					"\\data\\",
					NewCat.GlobalClass.Config.IdCatalogo,
					"\\orders"
				}), false);
                // The archive is saved and disposed before CheckZip so that the check re-reads a
                // complete, closed file. A failed check throws into the catch below, and the saved
                // file stays on disk.
                zipFile.Save(System.IO.Path.Combine(selectedPath, path));
                zipFile.Dispose();
                if (!Ionic.Zip.ZipFile.CheckZip(System.IO.Path.Combine(selectedPath, path)))
                {
                    throw new System.Exception("Invalid zip file.");
                }
                System.Windows.Forms.MessageBox.Show(NewCat.GlobalClass.Config.TraduccionIdioma[6], NewCat.GlobalClass.Config.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(NewCat.GlobalClass.Config.TraduccionIdioma[272] + "\n" + ex.Message, NewCat.GlobalClass.Config.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Adds every file in targetDirectory to the archive and logs a "B" row for each. The row's
        /// status caption is replaced once the file has been added. The displayed name is the path
        /// relative to the catalog folder, so "&lt;RutaDatos&gt;\data\5\images\a.jpg" shows as
        /// "\images\a.jpg". Subfolders are walked depth-first only when recurseDirectories is true.
        /// </summary>
        public void AddFiles(ref Ionic.Zip.ZipFile zipDestino, string targetDirectory, bool recurseDirectories)
        {
            string[] files = System.IO.Directory.GetFiles(targetDirectory);
            string[] array = files;
            for (int i = 0; i < array.Length; i++)
            {
                string text = array[i];
                zipDestino.AddFile(text);
                this.grdNotificaciones.Rows.Add(new object[]
				{
					"B",
					text.Replace(NewCat.GlobalClass.Config.RutaDatos + "\\data\\" + NewCat.GlobalClass.Config.IdCatalogo, ""),
					NewCat.GlobalClass.Config.TraduccionIdioma[268]
				});
                this.grdNotificaciones.Refresh();
                // Scrolling to the last row keeps the newest file in view.
                this.grdNotificaciones.FirstDisplayedScrollingRowIndex = this.grdNotificaciones.Rows.Count - 1;
                this.grdNotificaciones.Rows[this.grdNotificaciones.Rows.Count - 1].Cells[2].Value = NewCat.GlobalClass.Config.TraduccionIdioma[235];
                this.grdNotificaciones.Refresh();
                // The loop runs on the UI thread, so DoEvents lets the grid repaint and the form
                // respond between files.
                System.Windows.Forms.Application.DoEvents();
            }
            if (recurseDirectories)
            {
                string[] directories = System.IO.Directory.GetDirectories(targetDirectory);
                string[] array2 = directories;
                for (int j = 0; j < array2.Length; j++)
                {
                    string text2 = array2[j];
                    this.AddFiles(ref zipDestino, text2, recurseDirectories);
                }
            }
        }

        /// <summary>
        /// Limits the choice to .zip files and clears the designer's default name
        /// "openFileDialog1". RestoreFiles reads the chosen path from this dialog, so it runs only
        /// after the user presses OK.
        /// </summary>
        private void cmdRestore_Click(object sender, System.EventArgs e)
        {
            this.openFileDialog1.Filter = "Zip Files ZIP|*.zip";
            this.openFileDialog1.FileName = string.Empty;
            this.openFileDialog1.Title = this.cmdRestore.Text + "...";
            if (this.openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            this.RestoreFiles();
        }

        /// <summary>
        /// Asks first, with No as the default button, and stops on any answer other than Yes. Only
        /// the first entry name is parsed, and its prefix and id are reused for every entry. An
        /// empty archive makes ElementAt throw and a non-numeric id makes ToInt32 throw; both reach
        /// the catch.
        /// </summary>
        private void RestoreFiles()
        {
            if (System.Windows.Forms.MessageBox.Show(NewCat.GlobalClass.Config.TraduccionIdioma[271], NewCat.GlobalClass.Config.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            Ionic.Zip.ZipFile zipFile = null;
            try
            {
                this.grdNotificaciones.Rows.Clear();
                zipFile = new Ionic.Zip.ZipFile(this.openFileDialog1.FileName);
                // Each entry is written straight into the folder passed to Extract, without its
                // stored directories. For example, ".../data/5/images/a.jpg" lands directly in the
                // catalog's images folder.
                zipFile.FlattenFoldersOnExtract = true;
                string text = System.Linq.Enumerable.ElementAt<string>(zipFile.EntryFileNames, 0);
                // "newcat/data" is 11 characters, so +12 also takes the following "/". For
                // example, "Users/x/newcat/data/5/a.db" gives str "Users/x/newcat/data/" and text2
                // "5". The match is case-sensitive.
                string str = text.Substring(0, text.IndexOf("newcat/data") + 12);
                string text2 = text.Replace(str, string.Empty);
                text2 = text2.Substring(0, text2.IndexOf("/"));
                // && short-circuits, so the question is asked only when the archive's id differs
                // from the current catalog. Answering No only disposes the archive, with no
                // message shown.
                if (System.Convert.ToInt32(text2) != NewCat.GlobalClass.Config.IdCatalogo && System.Windows.Forms.MessageBox.Show(NewCat.GlobalClass.Config.TraduccionIdioma[274], NewCat.GlobalClass.Config.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                {
                    zipFile.Dispose();
                }
                else
                {
                    string text3 = string.Empty;
                    // Creates the images folder, its small, mini and micro subfolders, and the
                    // orders folder before any entry is extracted.
                    if (!System.IO.Directory.Exists(string.Concat(new object[]
					{
						NewCat.GlobalClass.Config.RutaDatos,
						"\\data\\",
						NewCat.GlobalClass.Config.IdCatalogo,
						"\\images"
					})))
                    {
                        System.IO.Directory.CreateDirectory(string.Concat(new object[]
						{
							NewCat.GlobalClass.Config.RutaDatos,
							"\\data\\",
							NewCat.GlobalClass.Config.IdCatalogo,
							"\\images"
						}));
                    }
                    if (!System.IO.Directory.Exists(string.Concat(new object[]
					{
						NewCat.GlobalClass.Config.RutaDatos,
						"\\data\\",
						NewCat.GlobalClass.Config.IdCatalogo,
						"\\images\\small"
					})))
                    {
                        System.IO.Directory.CreateDirectory(string.Concat(new object[]
						{
							NewCat.GlobalClass.Config.RutaDatos,
							"\\data\\",
							NewCat.GlobalClass.Config.IdCatalogo,
							"\\images\\small"
						}));
                    }
                    if (!System.IO.Directory.Exists(string.Concat(new object[]
					{
						NewCat.GlobalClass.Config.RutaDatos,
						"\\data\\",
						NewCat.GlobalClass.Config.IdCatalogo,
						"\\images\\mini"
					})))
                    {
                        System.IO.Directory.CreateDirectory(string.Concat(new object[]
						{
							NewCat.GlobalClass.Config.RutaDatos,
							"\\data\\",
							NewCat.GlobalClass.Config.IdCatalogo,
							"\\images\\mini"
						}));
                    }
                    if (!System.IO.Directory.Exists(string.Concat(new object[]
					{
						NewCat.GlobalClass.Config.RutaDatos,
						"\\data\\",
						NewCat.GlobalClass.Config.IdCatalogo,
						"\\images\\micro"
					})))
                    {
                        System.IO.Directory.CreateDirectory(string.Concat(new object[]
						{
							NewCat.GlobalClass.Config.RutaDatos,
							"\\data\\",
							NewCat.GlobalClass.Config.IdCatalogo,
							"\\images\\micro"
						}));
                    }
                    if (!System.IO.Directory.Exists(string.Concat(new object[]
					{
						NewCat.GlobalClass.Config.RutaDatos,
						"\\data\\",
						NewCat.GlobalClass.Config.IdCatalogo,
						"\\orders"
					})))
                    {
                        System.IO.Directory.CreateDirectory(string.Concat(new object[]
						{
							NewCat.GlobalClass.Config.RutaDatos,
							"\\data\\",
							NewCat.GlobalClass.Config.IdCatalogo,
							"\\orders"
						}));
                    }
                    // Entries whose name contains "thumb" in any letter case are skipped without a
                    // row, for example "images/Thumbs.db".
                    foreach (string current in zipFile.EntryFileNames)
                    {
                        if (current.ToLower().IndexOf("thumb") < 0)
                        {
                            // Display name without the catalog prefix, e.g. "images/a.jpg".
                            text3 = current.Replace(str + text2 + "/", string.Empty);
                            this.grdNotificaciones.Rows.Add(new object[]
							{
								"R",
								text3,
								NewCat.GlobalClass.Config.TraduccionIdioma[268]
							});
                            this.grdNotificaciones.Refresh();
                            this.grdNotificaciones.FirstDisplayedScrollingRowIndex = this.grdNotificaciones.Rows.Count - 1;
                            // The destination is chosen by substring on the lowercased path.
                            // "/images/" is tested first, so a path with both names goes to
                            // images, and anything else goes to the catalog root. After each image
                            // is extracted, CrearImagenesTamanos is called with the data root, the
                            // id as text and the bare file name.
                            if (current.ToLower().IndexOf("/images/") >= 0)
                            {
                                zipFile[current].Extract(string.Concat(new object[]
								{
									NewCat.GlobalClass.Config.RutaDatos,
									"\\data\\",
									NewCat.GlobalClass.Config.IdCatalogo,
									"\\images"
								}), Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                RALLAVIO.ImagenManager.CrearImagenesTamanos(NewCat.GlobalClass.Config.RutaDatos, NewCat.GlobalClass.Config.IdCatalogo.ToString(), System.IO.Path.GetFileName(current));
                            }
                            else
                            {
                                if (current.ToLower().IndexOf("/orders/") >= 0)
                                {
                                    zipFile[current].Extract(string.Concat(new object[]
									{
										NewCat.GlobalClass.Config.RutaDatos,
										"\\data\\",
										NewCat.GlobalClass.Config.IdCatalogo,
										"\\orders"
									}), Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                }
                                else
                                {
                                    zipFile[current].Extract(string.Concat(NewCat.GlobalClass.Config.RutaDatos, "\\data\\", NewCat.GlobalClass.Config.IdCatalogo), Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                }
                            }
                            // Marks the row finished only after its extraction returns. An
                            // exception leaves the status caption set when the row was added.
                            this.grdNotificaciones.Rows[this.grdNotificaciones.Rows.Count - 1].Cells[2].Value = NewCat.GlobalClass.Config.TraduccionIdioma[235];
                            this.grdNotificaciones.Refresh();
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    // The return still runs the finally block below, which disposes the archive.
                    System.Windows.Forms.MessageBox.Show(NewCat.GlobalClass.Config.TraduccionIdioma[6], NewCat.GlobalClass.Config.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // Shows the caption, a colon and the exception text; the finally block then
                // disposes the archive.
                System.Windows.Forms.MessageBox.Show(NewCat.GlobalClass.Config.TraduccionIdioma[273] + ":\n" + ex.Message, NewCat.GlobalClass.Config.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                // The archive is released however the restore ends.
                if (zipFile != null)
                {
                    zipFile.Dispose();
                }
            }
        }

        /// <summary>
        /// Standard form disposal that releases the components container when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the grid, the hidden image holders, both buttons and both dialogs.
        /// Images come from the form's own resources. The two buttons share location (12, 238), and
        /// frmBackup_Load makes only one of them visible and replaces their placeholder text. The
        /// grid is read-only, without headers, and selects one row at a time.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewCat.frmBackup));
            this.grdNotificaciones = new System.Windows.Forms.DataGridView();
            this.picRestore = new System.Windows.Forms.PictureBox();
            this.picBackup = new System.Windows.Forms.PictureBox();
            this.picLeave = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.cmdBackup = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cmdRestore = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)this.grdNotificaciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picRestore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picBackup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picLeave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picEnter).BeginInit();
            this.SuspendLayout();
            this.grdNotificaciones.AllowUserToAddRows = false;
            this.grdNotificaciones.AllowUserToDeleteRows = false;
            this.grdNotificaciones.AllowUserToResizeColumns = false;
            this.grdNotificaciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNotificaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.grdNotificaciones.ColumnHeadersHeight = 30;
            this.grdNotificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdNotificaciones.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNotificaciones.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdNotificaciones.Location = new System.Drawing.Point(12, 11);
            this.grdNotificaciones.MultiSelect = false;
            this.grdNotificaciones.Name = "grdNotificaciones";
            this.grdNotificaciones.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNotificaciones.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdNotificaciones.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grdNotificaciones.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdNotificaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdNotificaciones.ShowCellErrors = false;
            this.grdNotificaciones.ShowCellToolTips = false;
            this.grdNotificaciones.ShowEditingIcon = false;
            this.grdNotificaciones.ShowRowErrors = false;
            this.grdNotificaciones.Size = new System.Drawing.Size(539, 221);
            this.grdNotificaciones.TabIndex = 41;
            this.grdNotificaciones.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdNotificaciones_CellPainting);
            this.picRestore.Image = (System.Drawing.Image)resources.GetObject("picRestore.Image");
            this.picRestore.Location = new System.Drawing.Point(514, 238);
            this.picRestore.Name = "picRestore";
            this.picRestore.Size = new System.Drawing.Size(16, 16);
            this.picRestore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRestore.TabIndex = 40;
            this.picRestore.TabStop = false;
            this.picRestore.Visible = false;
            this.picBackup.Image = (System.Drawing.Image)resources.GetObject("picBackup.Image");
            this.picBackup.Location = new System.Drawing.Point(475, 238);
            this.picBackup.Name = "picBackup";
            this.picBackup.Size = new System.Drawing.Size(16, 16);
            this.picBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBackup.TabIndex = 39;
            this.picBackup.TabStop = false;
            this.picBackup.Visible = false;
            this.picLeave.BackgroundImage = (System.Drawing.Image)resources.GetObject("picLeave.BackgroundImage");
            this.picLeave.Location = new System.Drawing.Point(364, 205);
            this.picLeave.Name = "picLeave";
            this.picLeave.Size = new System.Drawing.Size(70, 20);
            this.picLeave.TabIndex = 38;
            this.picLeave.TabStop = false;
            this.picLeave.Visible = false;
            this.picEnter.BackgroundImage = (System.Drawing.Image)resources.GetObject("picEnter.BackgroundImage");
            this.picEnter.Location = new System.Drawing.Point(364, 231);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(70, 20);
            this.picEnter.TabIndex = 37;
            this.picEnter.TabStop = false;
            this.picEnter.Visible = false;
            this.cmdBackup.BackColor = System.Drawing.SystemColors.Control;
            this.cmdBackup.BackgroundImage = (System.Drawing.Image)resources.GetObject("cmdBackup.BackgroundImage");
            this.cmdBackup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBackup.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdBackup.Image = (System.Drawing.Image)resources.GetObject("cmdBackup.Image");
            this.cmdBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBackup.Location = new System.Drawing.Point(12, 238);
            this.cmdBackup.Name = "cmdBackup";
            this.cmdBackup.Size = new System.Drawing.Size(200, 34);
            this.cmdBackup.TabIndex = 36;
            this.cmdBackup.Text = "Enviar Datos";
            this.cmdBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBackup.UseVisualStyleBackColor = false;
            this.cmdBackup.Click += new System.EventHandler(this.cmdBackup_Click);
            this.cmdBackup.MouseEnter += new System.EventHandler(this.cmdEnviar_MouseEnter);
            this.cmdBackup.MouseLeave += new System.EventHandler(this.cmdEnviar_MouseLeave);
            this.cmdRestore.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRestore.BackgroundImage = (System.Drawing.Image)resources.GetObject("cmdRestore.BackgroundImage");
            this.cmdRestore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRestore.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdRestore.Image = (System.Drawing.Image)resources.GetObject("cmdRestore.Image");
            this.cmdRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRestore.Location = new System.Drawing.Point(12, 238);
            this.cmdRestore.Name = "cmdRestore";
            this.cmdRestore.Size = new System.Drawing.Size(200, 34);
            this.cmdRestore.TabIndex = 42;
            this.cmdRestore.Text = "Enviar Datos";
            this.cmdRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRestore.UseVisualStyleBackColor = false;
            this.cmdRestore.Click += new System.EventHandler(this.cmdRestore_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 282);
            this.Controls.Add(this.cmdRestore);
            this.Controls.Add(this.grdNotificaciones);
            this.Controls.Add(this.picRestore);
            this.Controls.Add(this.picBackup);
            this.Controls.Add(this.picLeave);
            this.Controls.Add(this.picEnter);
            this.Controls.Add(this.cmdBackup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "frmBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmBackup";
            this.Load += new System.EventHandler(this.frmBackup_Load);
            ((System.ComponentModel.ISupportInitialize)this.grdNotificaciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picRestore).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picBackup).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picLeave).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picEnter).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
