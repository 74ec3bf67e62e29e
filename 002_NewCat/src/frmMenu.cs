/*
 * Main menu of the program. It opens each section as a modal dialog, lists catalogs from config.db
 * as logo pictures in the hidden pnlContenedor, and lets the user pick one by clicking a logo or
 * stepping with the arrow pictures. It also switches the interface language, saving the choice and
 * relabelling the buttons. The position m_IndiceCatalogo and GlobalClass.Config.IdCatalogo are
 * kept in step by every selection path. They are read back from each logo's Tag, written as
 * "Id_index". Load must run first: it fills the language list before CargarCatalogos(-1) builds
 * the logos that the arrows and clicks index into.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using RALLAVIO;

namespace NewCat
{
    public partial class frmMenu : Form
    {
        
        /// <summary>
        /// Set while cboLenguaje_SelectedIndexChanged rewrites the combo items, so the change
        /// events those writes can raise return at once instead of saving and relabelling again.
        /// </summary>
        bool cambiandoIdioma = false;
        /// <summary>
        /// Position in pnlContenedor.Controls of the selected logo; 0 both for the first catalog
        /// and when there are none.
        /// </summary>
        int m_IndiceCatalogo = 0;

        public frmMenu()
        {
            InitializeComponent();
        }

        private void frmMenu_Activated(object sender, EventArgs e)
        {
          
        }

        private void pictureBox2_MouseHover(object sender, EventArgs e)
        {
          
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
        }

        private void frmMenu_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees Enter even while a button or the
            // language list has focus.
            if (e.KeyCode == Keys.Enter)
            {
                picVerCatalogo_Click(sender, new EventArgs());
            }
        }

        private void picArticulos_Click(object sender, EventArgs e)
        {
         
        }

        private void picClientes_Click(object sender, EventArgs e)
        {
        }

        private void picCatalogo_Click(object sender, EventArgs e)
        {
          
        }

        private void picOpciones_Click(object sender, EventArgs e)
        {
          
        }

        private void picVerCatalogo_Click(object sender, EventArgs e)
        {
          
        }

        private void picSalir_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each section button opens its form modally and disposes it afterwards, since a form
        /// shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmArticulos oFrm = new frmArticulos();
            oFrm.ShowDialog();
            oFrm.Dispose();
        }

        private void cmdClientes_Click(object sender, EventArgs e)
        {
            frmClientes oFrm = new frmClientes();
            oFrm.ShowDialog();
            oFrm.Dispose();
        }

        private void cmdPaginas_Click(object sender, EventArgs e)
        {
            frmCatalogo oFrm = new frmCatalogo();
            oFrm.ShowDialog();
            oFrm.Dispose();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            frmOpciones oFrm = new frmOpciones();
            // The current catalog is captured before the options dialog so the reload can reselect
            // it; if it no longer exists, the first catalog by Orden is selected.
            int IdCatalogoAnterior = GlobalClass.Config.IdCatalogo;
            oFrm.ShowDialog();
            oFrm.Dispose();

            CargarCatalogos(IdCatalogoAnterior);
        }

        /// <summary>
        /// Shared MouseEnter handler for all eight menu buttons: it swaps in the hover background
        /// held by the hidden picEnter, and MouseLeave restores the one in picLeave.
        /// </summary>
        private void cmdArticulos_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdArticulos_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }

        private void frmMenu_Load(object sender, EventArgs e)
        {
            // If this check returns false, the process ends with exit code 0 before any list or
            // catalog is loaded.
            if (!GlobalClass.Config.aiosfjioajsfasdfoij())
            {
                Environment.Exit(0);
            }

            // The six entries carry language ids 500 to 505 with their names from
            // TraduccionIdioma, replacing the two designer items.
            cboLenguaje.Items.Clear();
            cboLenguaje.Items.Add(new typLenguaje(500, GlobalClass.Config.TraduccionIdioma[500]));
            cboLenguaje.Items.Add(new typLenguaje(501, GlobalClass.Config.TraduccionIdioma[501]));
            cboLenguaje.Items.Add(new typLenguaje(502, GlobalClass.Config.TraduccionIdioma[502]));
            cboLenguaje.Items.Add(new typLenguaje(503, GlobalClass.Config.TraduccionIdioma[503]));
            cboLenguaje.Items.Add(new typLenguaje(504, GlobalClass.Config.TraduccionIdioma[504]));
            cboLenguaje.Items.Add(new typLenguaje(505, GlobalClass.Config.TraduccionIdioma[505]));

            // Ids map to positions by subtracting 500, e.g. 502 selects index 2. The list was just
            // cleared, so the index changes from -1 and cboLenguaje_SelectedIndexChanged runs
            // here, saving the language and applying the captions. An id outside 500–505 makes
            // this assignment throw.
            cboLenguaje.SelectedIndex = GlobalClass.Config.IdLenguaje - 500;

            // Passing -1 matches no catalog unless one has that Id, so the first catalog by Orden
            // is selected.
            CargarCatalogos(-1);
        }

        /// <summary>
        /// Rebuilds the logo list from the Catalogos table in Orden sequence and selects the
        /// catalog whose Id equals idCatalogo, or the first one. It sets picLogoProveedor,
        /// GlobalClass.Config.IdCatalogo and m_IndiceCatalogo.
        /// </summary>
        private void CargarCatalogos(int idCatalogo)
        {
            // Connection
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\config.db");

            // Command
            SQLiteCommand cmd = new SQLiteCommand(null, conn);
            
            // Array con nombres de catalogos
            List<RALLAVIO.Catalogo> lstCatalogos = new List<RALLAVIO.Catalogo>();

            // Borrar los posibles logos que estuvieran en el panel, liberando sus controles e imágenes
            picLogoProveedor.Image = null;
            // The children are copied out before Clear so each can be disposed, with its image,
            // after it has left the panel; the casts hold because this method adds only
            // PictureBoxes.
            Control[] Logos = new Control[pnlContenedor.Controls.Count];
            pnlContenedor.Controls.CopyTo(Logos, 0);
            pnlContenedor.Controls.Clear();
            foreach (Control Logo in Logos)
            {
                if (((PictureBox)Logo).Image != null) ((PictureBox)Logo).Image.Dispose();
                Logo.Dispose();
            }

            // Buscar en la BD los catálogos
            cmd.CommandText = "SELECT * FROM Catalogos ORDER BY Orden";

            // Abrir la conexión
            conn.Open();

            // Índice que almacena el índice en el que está el catálogo seleccionado en la ventana de selección
            int IndiceSeleccionado = 0;

            // Cargar los datos
            SQLiteDataReader oRsd = null;
            // The reader, command and connection are closed in the finally even if the query or a
            // read fails.
            try
            {
                oRsd = cmd.ExecuteReader();

                // Ancho del logo
                int Ancho = pnlContenedor.Width - 20;

                // Alto del logo
                int Alto = (Ancho * 80) / 255;
            
                // Variable que almacena la posición vertical de los controles
                int Posicion = 0;

                // DEclarar controles nuevos
                while (oRsd.Read())
                {
                    // Añadir control
                    pnlContenedor.Controls.Add(new PictureBox());

                    // Posicion
                    ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).Left = 0;
                    ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).Top = Posicion;
                    ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).Width = Ancho;
                    ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).Height = Alto;
                    ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).SizeMode = PictureBoxSizeMode.Zoom;

                    // Evento de que se ha seleccionado
                    ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).Click += new EventHandler(SeleccionLogo);
                    ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).Cursor = Cursors.Hand;

                    // Color de fondo
                    ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).BackColor = Color.White;

                    // Posición Vertical para siguiente control
                    Posicion +=((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).Height + 1;

                    // A failure on one row, such as an unreadable image, is swallowed so the
                    // remaining catalogs still load; that logo keeps whatever was set before the
                    // failure.
                    try
                    {
                        // Id del catalogo, antes de la imagen: un logo que no se puede leer deja el control sin imagen, pero con su Id
                        ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).Tag = oRsd["Id"].ToString() + "_" + (pnlContenedor.Controls.Count - 1).ToString();

                        // Si coincide con el catálogo que está seleccionado
                        if ((idCatalogo) == Convert.ToInt32(oRsd["Id"]))
                        {
                            // Logo size comes from the panel width: 498 - 20 = 478 wide, and 478 *
                            // 80 / 255 = 149 high with integer division, so logos stack at tops 0,
                            // 150, 300 and so on.
                            IndiceSeleccionado = pnlContenedor.Controls.Count - 1;
                        }

                        // Cargar imagen: una copia, ya que una imagen leída de un stream lo necesita abierto mientras vive
                        string RutaLogo;
                        // A catalog's own logo is data\<Id>\logo.jpg under RutaDatos; without it
                        // the shared images\blanklogo.jpg under RutaApp is shown.
                        if (File.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + oRsd["Id"].ToString() + "\\logo.jpg"))
                        {
                            RutaLogo = GlobalClass.Config.RutaDatos + "\\data\\" + oRsd["Id"].ToString() + "\\logo.jpg";
                        }
                        else
                        {
                            RutaLogo = GlobalClass.Config.RutaApp + "\\images\\blanklogo.jpg";
                        }
                        FileStream oFS = new FileStream(RutaLogo, FileMode.Open, FileAccess.Read);
                        try
                        {
                            // The Bitmap copy no longer depends on the stream, so both the decoded
                            // original and the file can be released right away.
                            System.Drawing.Image Original = System.Drawing.Image.FromStream(oFS);
                            ((PictureBox)pnlContenedor.Controls[pnlContenedor.Controls.Count - 1]).Image = new Bitmap(Original);
                            Original.Dispose();
                        }
                        finally
                        {
                            oFS.Close();
                            oFS.Dispose();
                        }
                    }
                    catch (Exception)
                    {
                    }

                }
            }
            finally
            {
                // Only the reader is checked for null, because ExecuteReader may throw before
                // assigning it.
                if (oRsd != null) oRsd.Close();
                cmd.Dispose();
                conn.Close();
            }

            // Sin catálogos no hay ninguno que seleccionar, y las flechas no tienen logo al que ir
            if (pnlContenedor.Controls.Count == 0)
            {
                // With no logos there is nothing to index, so the position resets and IdCatalogo
                // keeps its previous value.
                m_IndiceCatalogo = 0;
                return;
            }

            // Seleccionar el logo por defecto
            picLogoProveedor.Image = ((PictureBox)pnlContenedor.Controls[IndiceSeleccionado]).Image;
            
            // The Id is the Tag text before '_'; for Tag "7_2" this stores 7.
            GlobalClass.Config.IdCatalogo = Convert.ToInt32(((PictureBox)pnlContenedor.Controls[IndiceSeleccionado]).Tag.ToString().Substring(0, pnlContenedor.Controls[IndiceSeleccionado].Tag.ToString().IndexOf('_')));
            m_IndiceCatalogo = IndiceSeleccionado;
        }

        /// <summary>
        /// Click handler of every logo: takes the Id and position from the Tag, for example "12_3"
        /// gives IdCatalogo 12 and position 3, shows that logo and hides the list again.
        /// </summary>
        void SeleccionLogo(object sender, EventArgs e)
        {
            GlobalClass.Config.IdCatalogo = Convert.ToInt32(((PictureBox)sender).Tag.ToString().Substring(0, ((PictureBox)sender).Tag.ToString().IndexOf('_')));
            m_IndiceCatalogo = Convert.ToInt32(((PictureBox)sender).Tag.ToString().Substring(((PictureBox)sender).Tag.ToString().IndexOf('_') + 1));
                
            picLogoProveedor.Image=((PictureBox)sender).Image;
            pnlContenedor.Visible = false;
        }

        private void cboLenguaje_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nested events raised while the items below are rewritten stop here.
            if (cambiandoIdioma)
            {
                return;
            }

            // Actualizar la configuración
            GlobalClass.Config.IdLenguaje = ((typLenguaje)(cboLenguaje.SelectedItem)).IdIdioma;
            // A parameterized UPDATE writes the chosen language id to the Lenguaje column of the
            // config table.
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\config.db");
            SQLiteCommand cmd = new SQLiteCommand(null, conn);
            conn.Open();
            try
            {
                cmd.CommandText = "UPDATE config SET Lenguaje=@Lenguaje";
                cmd.Parameters.AddWithValue("@Lenguaje", GlobalClass.Config.IdLenguaje);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            
            cambiandoIdioma = true;

            // Each language name is reread from TraduccionIdioma and its item is written back into
            // Items, so the list displays the new Nombre.
            typLenguaje oLenguaje = (typLenguaje)(cboLenguaje.Items[0]);
            oLenguaje.Nombre = GlobalClass.Config.TraduccionIdioma[500];
            cboLenguaje.Items[0] = oLenguaje;
            
            oLenguaje = (typLenguaje)(cboLenguaje.Items[1]);
            oLenguaje.Nombre = GlobalClass.Config.TraduccionIdioma[501];
            cboLenguaje.Items[1] = oLenguaje;

            oLenguaje = (typLenguaje)(cboLenguaje.Items[2]);
            oLenguaje.Nombre = GlobalClass.Config.TraduccionIdioma[502];
            cboLenguaje.Items[2] = oLenguaje;

            oLenguaje = (typLenguaje)(cboLenguaje.Items[3]);
            oLenguaje.Nombre = GlobalClass.Config.TraduccionIdioma[503];
            cboLenguaje.Items[3] = oLenguaje;

            oLenguaje = (typLenguaje)(cboLenguaje.Items[4]);
            oLenguaje.Nombre = GlobalClass.Config.TraduccionIdioma[504];
            cboLenguaje.Items[4] = oLenguaje;

            oLenguaje = (typLenguaje)(cboLenguaje.Items[5]);
            oLenguaje.Nombre = GlobalClass.Config.TraduccionIdioma[505];
            cboLenguaje.Items[5] = oLenguaje;

            this.Text = GlobalClass.Config.TituloAplicacion;
            // Captions come from fixed TraduccionIdioma keys; 47 is also used for the About
            // window's exit text.
            cmdArticulos.Text = GlobalClass.Config.TraduccionIdioma[42];
            cmdClientes.Text = GlobalClass.Config.TraduccionIdioma[43];
            cmdPaginas.Text = GlobalClass.Config.TraduccionIdioma[44];
            cmdCatalogo.Text = GlobalClass.Config.TraduccionIdioma[46];
            cmdOpciones.Text = GlobalClass.Config.TraduccionIdioma[45];
            cmdComunicaciones.Text = GlobalClass.Config.TraduccionIdioma[230];
            cmdSalir.Text = GlobalClass.Config.TraduccionIdioma[47];
            cmdOpcionesGenerales.Text = GlobalClass.Config.TraduccionIdioma[253];
            
            cambiandoIdioma = false;
        }

        private void cmdComunicaciones_Click(object sender, EventArgs e)
        {
            Form oFrm;
            int IdCatalogoAnterior = GlobalClass.Config.IdCatalogo;

            // When EsCentral is true the manager form opens, otherwise the viewer form opens.
            // Catalogs are reloaded afterwards only in the viewer case, keeping the earlier
            // selection when that catalog is still present.
            if (GlobalClass.Config.EsCentral)
            {
                oFrm = new frmComunicaciones_Manager();
            }
            else
            {
                oFrm = new frmComunicaciones_Viewer();
            }

            oFrm.ShowDialog();
            oFrm.Dispose();

            if (!GlobalClass.Config.EsCentral)
            {
                CargarCatalogos(IdCatalogoAnterior);
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            string Idioma;
            // Language 500 opens the Spanish manual and any other id the English one;
            // Process.Start hands the PDF path to the shell.
            if(GlobalClass.Config.IdLenguaje==500)
            {
                Idioma="Spanish";
            }
            else
            {
                Idioma = "English";
            }

            Process.Start(GlobalClass.Config.RutaApp + "\\help\\Newcat Manual - " + Idioma + ".pdf");
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            RALLAVIO.frmAcercade oFrm = new RALLAVIO.frmAcercade();

            oFrm.Texto_Salir = GlobalClass.Config.TraduccionIdioma[47];
            oFrm.ShowDialog();
            oFrm.Dispose();
        }

        private void picLogoProveedor_DoubleClick(object sender, EventArgs e)
        {
            // pnlContenedor is added to the form last, which puts it at the back of the z-order,
            // so it must be brought to the front to cover the buttons.
            pnlContenedor.BringToFront();
            pnlContenedor.Visible = true;
        }

        private void picRetroceso_Click(object sender, EventArgs e)
        {
            // Stops at the first logo; moving back from position 2 reads the Tag of position 1,
            // e.g. "9_1", giving IdCatalogo 9.
            if (m_IndiceCatalogo == 0)
            {
                return;
            }

            m_IndiceCatalogo--;

            GlobalClass.Config.IdCatalogo = Convert.ToInt32(((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Tag.ToString().Substring(0, ((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Tag.ToString().IndexOf('_')));
            // The position is reread from the Tag, whose index part equals the control's place in
            // the panel.
            m_IndiceCatalogo = Convert.ToInt32(((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Tag.ToString().Substring(((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Tag.ToString().IndexOf('_') + 1));

            picLogoProveedor.Image = ((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Image;

        }

        private void picAvance_Click(object sender, EventArgs e)
        {
            // Stops at the last logo. With no logos Count - 1 is -1, so the check also returns
            // when the list is empty.
            if (m_IndiceCatalogo >= (pnlContenedor.Controls.Count - 1))
            {
                return;
            }

            m_IndiceCatalogo++;

            GlobalClass.Config.IdCatalogo = Convert.ToInt32(((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Tag.ToString().Substring(0, ((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Tag.ToString().IndexOf('_')));
            m_IndiceCatalogo = Convert.ToInt32(((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Tag.ToString().Substring(((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Tag.ToString().IndexOf('_') + 1));

            picLogoProveedor.Image = ((PictureBox)(pnlContenedor.Controls[m_IndiceCatalogo])).Image;
        }

        private void cmdCatalogo_Click(object sender, EventArgs e)
        {
            frmCategorias oFrm = new frmCategorias();
            // The dialog title joins the button's current caption with the catalog name, e.g.
            // "Catálogo - [name]".
            oFrm.Text = cmdCatalogo.Text + " - [" + GlobalClass.Config.NombreCatalogo + "]";
            oFrm.Enabled = true;
            oFrm.Intervalo = GlobalClass.Config.Intervalo_Mostrar;
            oFrm.DesdeVisor = false;
            oFrm.ShowDialog();
            oFrm.Dispose();

        }

        private void cmdOpcionesGenerales_Click(object sender, EventArgs e)
        {
            frmOpciones_Generales oFrm = new frmOpciones_Generales();
            // As with the other options dialog, the selection is captured first and restored by
            // reloading the catalogs afterwards.
            int IdCatalogoAnterior = GlobalClass.Config.IdCatalogo;
            oFrm.ShowDialog();
            oFrm.Dispose();

            CargarCatalogos(IdCatalogoAnterior);

        }

    }
}
