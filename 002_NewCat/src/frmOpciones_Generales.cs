/*
 * Edits the agent name, a clear-after-accept flag and the list of catalogues, all backed by
 * GlobalClass.Config and the Catalogos table of config.db under RutaDatos. Load fills the captions
 * from TraduccionIdioma and the list box from the database in Orden order. Add, modify, delete and
 * the two move buttons change only the list box and the hidden lstCatalogosEliminar list of Ids.
 * Nothing reaches disk until Aceptar: it saves the options, saves each listed catalogue with its
 * position as Orden, builds a data folder for each new one from emptied copies of the current
 * catalogue's files, then removes the queued catalogues. Cancelar, or closing the window, drops
 * every pending list change.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using RALLAVIO;
using System.Drawing.Imaging;
using MeldeDex;

namespace NewCat
{
    public partial class frmOpciones_Generales : Form
    {
        
        public frmOpciones_Generales()
        {
            // Builds the controls and hooks up the Load and KeyDown handlers and every button
            // handler below, so it must run before anything touches a control.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. Each caption comes from a fixed index into
        /// TraduccionIdioma, so a shorter translation table would throw here.
        /// </summary>
        private void frmEditaOpciones_Load(object sender, EventArgs e)
        {

            //Asigno a los objetos el valor de los objetos del formulario frmOpciones
            this.Text = GlobalClass.Config.TraduccionIdioma[253] + " - [" + GlobalClass.Config.NombreCatalogo + "]";


            //General
            tabControl1.TabPages[0].Text = GlobalClass.Config.TraduccionIdioma[130];
            // Collection order comes from the Controls.Add calls in InitializeComponent: tabPage1,
            // tabPage2, tabPage4, tabPage3.
            lblNombreAgente.Text = GlobalClass.Config.TraduccionIdioma[132];
            // Index 2 is tabPage4, the page that holds chkLimpiarFichaAceptar, not tabPage3.
            tabControl1.TabPages[2].Text = GlobalClass.Config.TraduccionIdioma[176];          
            cmdAceptar.Text = GlobalClass.Config.TraduccionIdioma[61];
            cmdCancelar.Text = GlobalClass.Config.TraduccionIdioma[62];
            cmdDesactivar.Text = GlobalClass.Config.TraduccionIdioma[252];
            // Index 3 is tabPage3, the page that holds cmdDesactivar.
            tabControl1.TabPages[3].Text = GlobalClass.Config.TraduccionIdioma[266];
            chkLimpiarFichaAceptar.Text = GlobalClass.Config.TraduccionIdioma[277];

            //En la pestaña general se carga el nombre del agente

            txtNombre_Agente.Text = GlobalClass.Config.NombreAgente;
            // The checkbox shows the value stored in memory; Aceptar writes it back as 1 or 0.
            chkLimpiarFichaAceptar.Checked = GlobalClass.Config.LimpiarFichaAceptar;

            cmdAceptar.Text = GlobalClass.Config.TraduccionIdioma[61];
            cmdCancelar.Text = GlobalClass.Config.TraduccionIdioma[62];

            // The button is enabled only when both ProductKey and Email hold text; null or empty
            // in either one disables it.
            cmdDesactivar.Enabled = !string.IsNullOrEmpty(GlobalClass.Config.ProductKey) && !string.IsNullOrEmpty(GlobalClass.Config.Email);

            //catálogos
            tabControl1.TabPages[1].Text = GlobalClass.Config.TraduccionIdioma[254];
            cmdAddCat.Text = GlobalClass.Config.TraduccionIdioma[83];
            cmdDelCat.Text = GlobalClass.Config.TraduccionIdioma[60];
            cmdModifyCat.Text = GlobalClass.Config.TraduccionIdioma[100];

            //ToolTips
            MyToolTip toolTip1 = new MyToolTip(new Font("Arial", 12F));
            // The arrow buttons show only an image, so their meaning appears only in these
            // tooltips.
            toolTip1.SetToolTip(this.cmdArriba, GlobalClass.Config.TraduccionIdioma[255]);
            toolTip1.SetToolTip(this.cmdAbajo, GlobalClass.Config.TraduccionIdioma[256]);
              
            SQLiteConnection cnn;
            SQLiteCommand cmd;
            SQLiteDataReader reader;
            // The catalogue list lives in config.db at the root of RutaDatos. Each catalogue's own
            // files live under data\<Id>, the folder that Aceptar creates or deletes.
            cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\config.db");
            // Loading in Orden order makes the list position match the stored order. Aceptar
            // relies on this when it writes each item's index back as its new Orden.
            cmd = new SQLiteCommand("SELECT * FROM Catalogos ORDER BY Orden", cnn);
            cnn.Open();
            reader = cmd.ExecuteReader();
            // The list is cleared first so that a reload never leaves duplicate entries.
            lstCatalogos.Items.Clear();
            while (reader.Read())
            {
                // Each row becomes an item that carries its database Id. Items added later in this
                // dialog get Id -1 instead, which is how Aceptar tells an insert from an update.
                lstCatalogos.Items.Add(new typCategoria_Catalogo(Convert.ToInt32(reader["Id"]), reader["Nombre"].ToString()));                
            }
            reader.Close();
            cnn.Close();
            

            //asigno configuracion a los controles de la aplicacion
            {
                // Visits only the form's own Controls collection, not controls nested inside the
                // tab pages. A control matches only when its runtime type name is exactly one of
                // the two names tested.
                foreach (Control control in this.Controls)
                {
                    if (control.GetType().Name == "RALLAVIOImagenZoom")
                        ((RALLAVIOImagenZoom)control).Configuracion = GlobalClass.Config;

                    if (control.GetType().Name == "RALLAVIOText")
                        ((RALLAVIOText)control).Configuracion = GlobalClass.Config;
                }
            }
        }
        
        //eventos generales de todos los formularios
        private void frmOpciones_General_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //aceptar pulsando F9, mientras el botón esté activo
            if (e.KeyCode == Keys.F9 && cmdAceptar.Enabled)
            {
                // KeyPreview is set in InitializeComponent, so the form sees these keys before the
                // focused control. Marking the event handled keeps that control from receiving the
                // key as well.
                e.Handled = true;
                // F9 is honoured only while Aceptar is enabled. Because cmdAceptar_Click disables
                // the button first, a repeated F9 cannot start a second save.
                cmdAceptar_Click(sender, e);
            }
             //cancelar pulsando F10
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                // F10 closes the form with no check, so all pending list changes are discarded.
                cmdCancelar_Click(sender, e);
            }
        }
        /// <summary>
        /// Copies one file with the same name from folder origen into folder destino. File.Copy
        /// without the overwrite flag throws if that file already exists at the destination.
        /// </summary>
        private void Copiar(string origen, string destino, string archivo)
        {
            File.Copy(Path.Combine(origen, archivo), Path.Combine(destino, archivo));
                        
            //este método es usado para actualizar la barra de información y poder moverla
            Application.DoEvents();
        }

        //botones afectan a todo el formulario
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Copiar's DoEvents lets a second click or F9 through while a new catalogue is copied,
            // so Aceptar stays off from here on. After a failure it stays off: reopening the
            // dialog reloads the list, so catalogues already inserted are not inserted again.
            cmdAceptar.Enabled = false;
            // The in-memory Config is changed before any database write, so it already holds the
            // new values if a later step throws.
            GlobalClass.Config.NombreAgente = txtNombre_Agente.Text;
            GlobalClass.Config.LimpiarFichaAceptar = chkLimpiarFichaAceptar.Checked;
            //guardo los datos
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\config.db");
            cnn.Open();
            // This one command runs every statement against config.db. Its parameters are cleared
            // after each use so the next statement starts with none.
            SQLiteCommand cmd = new SQLiteCommand(null, cnn);
            SQLiteConnection connection = null;
            SQLiteCommand command = null;
            try
            {
                // The UPDATE has no WHERE clause, so it sets every row of the config table. The
                // flag is written as the literal 1 or 0.
                cmd.CommandText = "UPDATE config SET Nombre_Agente=@nombre, LimpiarFichaAceptar=" + (chkLimpiarFichaAceptar.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@nombre", txtNombre_Agente.Text);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();

                // Each item's list position becomes its Orden. For example, with A(Id 3), New(-1),
                // B(Id 5), A gets Orden 0, New is inserted with Orden 1 and B gets Orden 2.
                for (int a = 0; a < lstCatalogos.Items.Count; a++)
                {

                    typCategoria_Catalogo cat = (typCategoria_Catalogo)lstCatalogos.Items[a];
                    // Id -1 marks an item added in this dialog that has no database row yet.
                    if (cat.IdCategoria == -1)
                    {
                        cmd.CommandText = "INSERT INTO Catalogos (Nombre, Orden) VALUES (@nombre, " +
                            a.ToString() + ")";
                        cmd.Parameters.AddWithValue("@nombre", cat.Nombre);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();

                        // last_insert_rowid runs on the same connection, so it returns the rowid
                        // of the INSERT just before it. That value names the new catalogue's
                        // folder.
                        cmd.CommandText = "SELECT last_insert_rowid() AS Id";
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        int Id = -1;
                        if (reader.Read())
                            Id = Convert.ToInt32(reader["Id"]);
                        reader.Close();

                        // hay que crear directorios
                        Directory.CreateDirectory(GlobalClass.Config.RutaDatos + "\\data\\" + Id);
                        // Directory.CreateDirectory also creates any missing parent folders and
                        // does nothing when the folder already exists.
                        Directory.CreateDirectory(GlobalClass.Config.RutaDatos + "\\data\\" + Id + "\\comm");
                        Directory.CreateDirectory(GlobalClass.Config.RutaDatos + "\\data\\" + Id + "\\images");
                        Directory.CreateDirectory(GlobalClass.Config.RutaDatos + "\\data\\" + Id + "\\images\\micro");
                        Directory.CreateDirectory(GlobalClass.Config.RutaDatos + "\\data\\" + Id + "\\images\\small");
                        Directory.CreateDirectory(GlobalClass.Config.RutaDatos + "\\data\\" + Id + "\\images\\mini");
                        Directory.CreateDirectory(GlobalClass.Config.RutaDatos + "\\data\\" + Id + "\\orders");

                        //copiar los archivos de prototipo
                        Copiar(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo,
                                GlobalClass.Config.RutaDatos + "\\data\\" + Id,
                                "config.db");


                        //config
                        connection = new SQLiteConnection();
                        // One connection and one command serve all four copied databases. The
                        // ConnectionString is reassigned only after the previous Close.
                        command = new SQLiteCommand(connection);
                        connection.ConnectionString = "Data Source=" + Path.Combine(GlobalClass.Config.RutaDatos + "\\data\\" + Id, "config.db");
                        connection.Open();

                        // Deleting the rows from sqlite_sequence restarts AUTOINCREMENT numbering
                        // at 1 in the copy. VACUUM then shrinks the file, since deleted rows leave
                        // free pages behind.
                        command.CommandText = "delete from config";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Config'";
                        command.ExecuteNonQuery();
                        command.CommandText = "VACUUM";
                        command.ExecuteNonQuery();

                        connection.Close();

                        //clientes
                        Copiar(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo,
                            GlobalClass.Config.RutaDatos + "\\data\\" + Id,
                            "customers.db");


                        // The same sequence follows for customers.db: copy, open, empty clientes,
                        // reset its counter, vacuum.
                        connection.ConnectionString = "Data Source=" + Path.Combine(GlobalClass.Config.RutaDatos + "\\data\\" + Id, "customers.db");
                        connection.Open();

                        command.CommandText = "delete from clientes";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Clientes'";
                        command.ExecuteNonQuery();
                        command.CommandText = "VACUUM";
                        command.ExecuteNonQuery();

                        connection.Close();


                        //pedidos
                        Copiar(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo,
                            GlobalClass.Config.RutaDatos + "\\data\\" + Id,
                            "orders.db");


                        // Both order tables are emptied and both of their counters are reset.
                        connection.ConnectionString = "Data Source=" + Path.Combine(GlobalClass.Config.RutaDatos + "\\data\\" + Id, "orders.db");
                        connection.Open();

                        command.CommandText = "delete from pedidos";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from pedidos_lineas";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Pedidos'";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Pedidos_Lineas'";
                        command.ExecuteNonQuery();
                        command.CommandText = "VACUUM";
                        command.ExecuteNonQuery();

                        connection.Close();


                        //productos
                        Copiar(GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo,
                            GlobalClass.Config.RutaDatos + "\\data\\" + Id,
                            "products.db");

                        // Every product and page table is emptied, and the sequence entry of each
                        // one is removed, before the VACUUM.
                        connection.ConnectionString = "Data Source=" + Path.Combine(GlobalClass.Config.RutaDatos + "\\data\\" + Id, "products.db");
                        connection.Open();

                        command.CommandText = "delete from articulos";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from categorias";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from categorias_paginas";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from paginas";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from paginas_articulos";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from paginas_fotos";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from paginas_fotos_download";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Articulos'";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Categorias'";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Categorias_Paginas'";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Paginas'";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Paginas_Articulos'";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Paginas_Fotos'";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from sqlite_sequence where name = 'Paginas_Fotos_Download'";
                        command.ExecuteNonQuery();

                        command.CommandText = "VACUUM";
                        command.ExecuteNonQuery();

                        connection.Close();

                        //preview
                        Copiar(GlobalClass.Config.RutaDatos +
                                "\\data\\" + GlobalClass.Config.IdCatalogo,
                                GlobalClass.Config.RutaDatos + "\\data\\" + Id,
                                "preview.html");

                    }
                    else
                    {
                        // An existing catalogue is saved with its current name and its new
                        // position.
                        cmd.CommandText = "UPDATE Catalogos SET Nombre=@nombre, Orden=" + a.ToString() +
                            " WHERE Id=" + cat.IdCategoria;
                        cmd.Parameters.AddWithValue("@nombre", cat.Nombre);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                }

                // Runs only after all inserts and updates. Each queued Id loses its Catalogos row,
                // and its data folder is deleted recursively if that folder exists.
                for (int a = 0; a < lstCatalogosEliminar.Items.Count; a++)
                {
                    cmd.CommandText = "DELETE FROM Catalogos WHERE Id=" + lstCatalogosEliminar.Items[a];
                    cmd.ExecuteNonQuery();
                    if (Directory.Exists(GlobalClass.Config.RutaDatos + "\\data\\" + lstCatalogosEliminar.Items[a]))
                        Directory.Delete(GlobalClass.Config.RutaDatos + "\\data\\" + lstCatalogosEliminar.Items[a], true);                
                }
            }
            finally
            {
                // Whatever step failed, the databases are closed.
                if (connection != null)
                {
                    // connection is non-null only if at least one new catalogue got as far as its
                    // template databases. Either way the main config.db command and connection are
                    // released next.
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                cmd.Dispose();
                cnn.Close();
                cnn.Dispose();
            }

            // Reached only when every step succeeded. An exception leaves the form open with
            // Aceptar disabled.
            this.Close();
        }
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving. Changes made with the list buttons exist only in the list
            // boxes, so they are lost.
            this.Close();
        }
        /// <summary>
        /// Every button on the form shares this handler. The hidden picEnter holds the hover image,
        /// and the cast works because only Buttons subscribe.
        /// </summary>
        private void cmdAceptar_MouseEnter(object sender, System.EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }
        /// <summary>
        /// Restores the normal image, which is held by the hidden picLeave.
        /// </summary>
        private void cmdAceptar_MouseLeave(object sender, System.EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }

        private void cmdDesactivar_Click(object sender, System.EventArgs e)
        {
            // Opens the unshown chili dialog with the shared configuration and kilo set to 0. Only
            // an OK result matters here.
            chili ip = new chili();
            ip.Configuracion = GlobalClass.Config;
            ip.kilo = 0;
            ip.ShowDialog();
            // The result is read before Dispose so that it is still available.
            var dialogresult = ip.DialogResult;
            ip.Dispose();

            if (dialogresult == DialogResult.OK)
                Application.Exit();
        }


        //catálogos
        private void cmdAddCat_Click(object sender, EventArgs e)
        {
            // The new name is requested through frmCambiar, with at most 50 characters and
            // lowercase allowed.
            frmCambiar cambio = new frmCambiar();
            cambio.Titulo = GlobalClass.Config.TraduccionIdioma[257];        //"Añadir categoría";
            cambio.Texto = GlobalClass.Config.TraduccionIdioma[258];        //"Introduzca el nombre de la nueva categoría";
            cambio.Predeterminado = string.Empty;
            cambio.MaxLength = 50;
            cambio.PermitirMinusculas = true;

            cambio.ShowDialog();
            if (cambio.DialogResult == DialogResult.OK)
            {
                // Compares with the text each item shows. The comparison is exact and
                // case-sensitive, so "Norte" and "NORTE" are treated as different names.
                for (int a = 0; a < lstCatalogos.Items.Count; a++)
                {
                    if (lstCatalogos.Items[a].ToString() == cambio.Valor)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            GlobalClass.Config.TraduccionIdioma[259],       //"El nombre del catálogo ya existe. Debe introducir un nombre distinto.",
                            GlobalClass.Config.TituloAplicacion,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        cambio.Dispose();
                        return;
                    }
                }
                // The new item gets Id -1 and is selected. It is written to the database only when
                // Aceptar runs.
                lstCatalogos.Items.Add(new typCategoria_Catalogo(-1, cambio.Valor));
                lstCatalogos.SelectedIndex = lstCatalogos.Items.Count - 1;
            }
            cambio.Dispose();
        }
        private void cmdModifyCat_Click(object sender, EventArgs e)
        {
            // Does nothing when no catalogue is selected.
            if (lstCatalogos.SelectedItem == null)
                return;
                        
            frmCambiar cambio = new frmCambiar();
            cambio.Titulo = GlobalClass.Config.TraduccionIdioma[257];//"Añadir categoría";
            cambio.Texto = GlobalClass.Config.TraduccionIdioma[258];//"Introduzca el nombre de la nueva categoría"; 
            // The dialog opens pre-filled with the current name.
            cambio.Predeterminado = lstCatalogos.SelectedItem.ToString();
            cambio.PermitirMinusculas = true;
            cambio.MaxLength = 50;

            cambio.ShowDialog();
            if (cambio.DialogResult == DialogResult.OK)
            {
                int a;
                for (a = 0; a < lstCatalogos.Items.Count; a++)
                {
                    // The selected row is skipped, so saving the same name, or only a change of
                    // case, passes the check.
                    if (lstCatalogos.Items[a].ToString() == cambio.Valor &&
                        a != lstCatalogos.SelectedIndex)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            GlobalClass.Config.TraduccionIdioma[259],//"El nombre del catálogo ya existe. Debe introducir un nombre distinto.",
                            GlobalClass.Config.TituloAplicacion,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        cambio.Dispose();
                        return;
                    }
                }
                // The item is replaced at the same index and keeps its Id. Aceptar then updates an
                // existing row, or inserts it if the Id is still -1.
                int index = lstCatalogos.SelectedIndex;
                int id = ((typCategoria_Catalogo)lstCatalogos.SelectedItem).IdCategoria;
                lstCatalogos.Items.RemoveAt(index);
                lstCatalogos.Items.Insert(index, new typCategoria_Catalogo(id, cambio.Valor));

                // The selection is restored because removing the item cleared it.
                lstCatalogos.SelectedIndex = index;
                lstCatalogos.Refresh();

            }

            cambio.Dispose();

        }
        /// <summary>
        /// Queues the selected catalogue for deletion. Its row and folder are removed only when
        /// Aceptar runs.
        /// </summary>
        private void cmdDelCat_Click(object sender, EventArgs e)
        {
            if (lstCatalogos.SelectedItem == null)
                return;

            // At least one catalogue must always remain in the list.
            if (lstCatalogos.Items.Count == 1)
            {
                System.Windows.Forms.MessageBox.Show(
                    GlobalClass.Config.TraduccionIdioma[262],//"No se pueden eliminar todos los catálogos",
                    GlobalClass.Config.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Two Yes answers are needed in a row; any other answer leaves the list unchanged.
            if (System.Windows.Forms.MessageBox.Show(
                GlobalClass.Config.TraduccionIdioma[260],//"¿Desea eliminar el catálogo actual?",
                GlobalClass.Config.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Yes) return;

            if (System.Windows.Forms.MessageBox.Show(
                GlobalClass.Config.TraduccionIdioma[261],//"¿Confirma la eliminación del catálogo?",
                GlobalClass.Config.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Yes) return;


            // The Id is queued before the item is removed, because SelectedItem is gone once the
            // removal happens.
            lstCatalogosEliminar.Items.Add(((typCategoria_Catalogo)lstCatalogos.SelectedItem).IdCategoria);
            lstCatalogos.Items.Remove(lstCatalogos.SelectedItem);
        }
        /// <summary>
        /// Swaps the selected item with the one above it. For example, with index 2 selected, items
        /// 1 and 2 trade places and index 1 becomes selected.
        /// </summary>
        private void cmdArriba_Click(object sender, EventArgs e)
        {
            if (lstCatalogos.SelectedItem == null)
                return;

            int index = lstCatalogos.SelectedIndex;
            // The first item cannot move up.
            if (index <= 0)
                return;

            typCategoria_Catalogo temp = (typCategoria_Catalogo)lstCatalogos.Items[index - 1];
            // Assigning by index replaces the entry in place, so the list keeps the same number of
            // items.
            lstCatalogos.Items[index - 1] = lstCatalogos.Items[index];
            lstCatalogos.Items[index] = temp;
            lstCatalogos.SelectedIndex = index - 1;
        }
        /// <summary>
        /// Swaps the selected item with the one below it. The new order reaches the database only
        /// as Orden values when Aceptar runs.
        /// </summary>
        private void cmdAbajo_Click(object sender, EventArgs e)
        {
            if (lstCatalogos.SelectedItem == null)
                return;

            int index = lstCatalogos.SelectedIndex;
            // The last item cannot move down. For example, with 4 items and index 3 selected,
            // nothing changes.
            if (index == lstCatalogos.Items.Count - 1)
                return;

            typCategoria_Catalogo temp = (typCategoria_Catalogo)lstCatalogos.Items[index + 1];
            lstCatalogos.Items[index + 1] = lstCatalogos.Items[index];
            lstCatalogos.Items[index] = temp;
            lstCatalogos.SelectedIndex = index + 1;
        }

    }
}
