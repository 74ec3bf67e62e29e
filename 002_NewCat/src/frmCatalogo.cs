using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RALLAVIO;

namespace NewCat
{
    /// <summary>
    /// The pages of the current catalogue: their photos, the articles shown on each and the categories each belongs to.
    /// Every change is written at once; photo changes are left in Paginas_Fotos with Procesada 0 for the next send.
    /// </summary>
    public partial class frmCatalogo : Form
    {
        private string strIdPagina = ""; // Página seleccionada
        private bool blnCargandoCat;

        public frmCatalogo()
        {
            InitializeComponent();
        }

        private SQLiteConnection Conexion()
        {
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db");
            cnn.Open();
            return cnn;
        }

        private string Ruta(string carpeta)
        {
            return GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\images\\" + carpeta;
        }

        /// <summary>
        /// Index 0 is the page's main photo: page 12 gives 12.jpg, and 12_3.jpg for index 3.
        /// </summary>
        private string Nombre_Foto(int indice)
        {
            return strIdPagina + (indice == 0 ? "" : "_" + indice) + ".jpg";
        }

        private void frmCatalogo_Load(object sender, EventArgs e)
        {
            this.Text = GlobalClass.Config.TraduccionIdioma[44] + " - [" + GlobalClass.Config.NombreCatalogo + "]";
            cmdNuevaPagina.Text = GlobalClass.Config.TraduccionIdioma[104];
            cmdEliminarPagina.Text = GlobalClass.Config.TraduccionIdioma[105];
            lblFotos.Text = GlobalClass.Config.TraduccionIdioma[106];
            lblArticulos.Text = GlobalClass.Config.TraduccionIdioma[42];
            lblCategorias.Text = GlobalClass.Config.TraduccionIdioma[89];
            cmdAnadirFoto.Text = cmdAnadirArticulo.Text = GlobalClass.Config.TraduccionIdioma[83];
            cmdEliminarFoto.Text = cmdEliminarArticulo.Text = GlobalClass.Config.TraduccionIdioma[60];
            cmdCategorias.Text = GlobalClass.Config.TraduccionIdioma[89];
            cmdOrdenar.Text = GlobalClass.Config.TraduccionIdioma[90];
            lblReferencia.Text = GlobalClass.Config.TraduccionIdioma[163];
            cmdLocalizar.Text = GlobalClass.Config.TraduccionIdioma[85];
            cmdSalir.Text = GlobalClass.Config.TraduccionIdioma[63];
            dlgFoto.Title = GlobalClass.Config.TraduccionIdioma[110];

            grdArticulos.Columns.Add("Referencia", GlobalClass.Config.TraduccionIdioma[163]);
            grdArticulos.Columns.Add("Nombre", GlobalClass.Config.TraduccionIdioma[164]);
            grdArticulos.Columns.Add("Id", "Id");
            grdArticulos.Columns[0].Width = 140;
            grdArticulos.Columns[1].Width = 300;
            grdArticulos.Columns[2].Visible = false;

            foreach (Control control in this.Controls)
            {
                if (control.GetType().Name == "RALLAVIOText")
                    ((MeldeDex.RALLAVIOText)control).Configuracion = GlobalClass.Config;
            }

            Cargar_Categorias();
            Cargar_Paginas();
        }

        /// <summary>
        /// Rebuilds the page list with each page's photos and selects strIdPagina again if it still exists.
        /// </summary>
        private void Cargar_Paginas()
        {
            while (pnlPaginas.Controls.Count > 0) pnlPaginas.Controls[0].Dispose();
            SQLiteConnection cnn = Conexion();
            SQLiteCommand cmd = new SQLiteCommand("SELECT Id FROM Paginas ORDER BY Id", cnn);
            SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                RALLAVIOMinipagina pagina = new RALLAVIOMinipagina();
                pagina.Configuracion = GlobalClass.Config;
                pagina.Width = pnlPaginas.ClientSize.Width - 25;
                pagina.Height = 100;
                pnlPaginas.Controls.Add(pagina);
                pagina.Cargar(Convert.ToInt32(reader["Id"]).ToString());
                pagina.Click += new EventHandler(Click_Pagina);
            }
            reader.Close();
            cnn.Close();
            Seleccionar_Pagina(strIdPagina);
        }

        private void Click_Pagina(object sender, EventArgs e)
        {
            Seleccionar_Pagina(((RALLAVIOMinipagina)sender).IdPagina);
        }

        private void Seleccionar_Pagina(string idPagina)
        {
            strIdPagina = "";
            foreach (RALLAVIOMinipagina pagina in pnlPaginas.Controls)
            {
                pagina.BackColor = Color.White;
                if (pagina.IdPagina == idPagina)
                {
                    pagina.BackColor = Color.Navy;
                    strIdPagina = idPagina;
                    pnlPaginas.ScrollControlIntoView(pagina);
                }
            }
            cmdEliminarPagina.Enabled = pnlPagina.Enabled = strIdPagina != "";
            Cargar_Fotos();
            Cargar_Articulos();
            Marcar_Categorias();
        }

        private void Cargar_Fotos()
        {
            lstFotos.Items.Clear();
            imgFotos.Images.Clear();
            for (int i = 0; i < 22 && strIdPagina != ""; i++)
            {
                if (File.Exists(Ruta("micro\\") + Nombre_Foto(i)))
                {
                    // Through a FileStream, so that the file is not kept open (and GDI+ under Mono gets no backslashes).
                    FileStream image = new FileStream(Ruta("micro\\") + Nombre_Foto(i), FileMode.Open, FileAccess.Read);
                    imgFotos.Images.Add(Image.FromStream(image));
                    image.Close();
                    ListViewItem item = new ListViewItem(Nombre_Foto(i), imgFotos.Images.Count - 1);
                    item.Tag = i;
                    lstFotos.Items.Add(item);
                }
            }
        }

        private void Cargar_Articulos()
        {
            grdArticulos.Rows.Clear();
            SQLiteConnection cnn = Conexion();
            SQLiteCommand cmd = new SQLiteCommand("SELECT Articulos.Id, Referencia, Nombre FROM Articulos INNER JOIN Paginas_Articulos ON Articulos.Id = Paginas_Articulos.IdArticulo WHERE IdPagina=@IdPagina ORDER BY Referencia", cnn);
            cmd.Parameters.AddWithValue("@IdPagina", strIdPagina);
            SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                grdArticulos.Rows.Add(reader["Referencia"].ToString(), reader["Nombre"].ToString(), reader["Id"].ToString());
            }
            reader.Close();
            cnn.Close();
        }

        private void Cargar_Categorias()
        {
            blnCargandoCat = true;
            lstCategorias.Items.Clear();
            SQLiteConnection cnn = Conexion();
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM Categorias ORDER BY Orden", cnn);
            SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                lstCategorias.Items.Add(new typCategoria_Catalogo(Convert.ToInt32(reader["Id"]), reader["Nombre"].ToString()));
            }
            reader.Close();
            cnn.Close();
            blnCargandoCat = false;
        }

        /// <summary>
        /// Checks the categories the selected page belongs to, without writing anything.
        /// </summary>
        private void Marcar_Categorias()
        {
            List<int> lstIds = new List<int>();
            SQLiteConnection cnn = Conexion();
            SQLiteCommand cmd = new SQLiteCommand("SELECT IdCategoria FROM Categorias_Paginas WHERE IdPagina=@IdPagina", cnn);
            cmd.Parameters.AddWithValue("@IdPagina", strIdPagina);
            SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read()) lstIds.Add(Convert.ToInt32(reader["IdCategoria"]));
            reader.Close();
            cnn.Close();

            blnCargandoCat = true;
            for (int n = 0; n < lstCategorias.Items.Count; n++)
                lstCategorias.SetItemChecked(n, lstIds.Contains(((typCategoria_Catalogo)lstCategorias.Items[n]).IdCategoria));
            blnCargandoCat = false;
        }

        /// <summary>
        /// A page added to a category goes last in its Orden; removed, its row goes.
        /// </summary>
        private void lstCategorias_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (blnCargandoCat) return;

            SQLiteConnection cnn = Conexion();
            SQLiteCommand cmd = new SQLiteCommand(cnn);
            if (e.NewValue == CheckState.Checked)
                cmd.CommandText = "INSERT INTO Categorias_Paginas (IdCategoria, IdPagina, Orden) SELECT @IdCategoria, @IdPagina, IFNULL(MAX(Orden), 0) + 1 FROM Categorias_Paginas WHERE IdCategoria=@IdCategoria";
            else
                cmd.CommandText = "DELETE FROM Categorias_Paginas WHERE IdCategoria=@IdCategoria AND IdPagina=@IdPagina";
            cmd.Parameters.AddWithValue("@IdCategoria", ((typCategoria_Catalogo)lstCategorias.Items[e.Index]).IdCategoria);
            cmd.Parameters.AddWithValue("@IdPagina", strIdPagina);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            cnn.Close();
        }

        private void cmdNuevaPagina_Click(object sender, EventArgs e)
        {
            if (dlgFoto.ShowDialog() != DialogResult.OK) return;

            SQLiteConnection cnn = Conexion();
            SQLiteCommand cmd = new SQLiteCommand("INSERT INTO Paginas DEFAULT VALUES; SELECT last_insert_rowid()", cnn);
            strIdPagina = Convert.ToInt32(cmd.ExecuteScalar()).ToString();
            cmd.Dispose();
            cnn.Close();

            Guardar_Foto(0);
            Cargar_Paginas();
        }

        /// <summary>
        /// The new photo takes the first free index, 0 to 21.
        /// </summary>
        private void cmdAnadirFoto_Click(object sender, EventArgs e)
        {
            int intIndice = 0;
            while (intIndice < 22 && File.Exists(Ruta("micro\\") + Nombre_Foto(intIndice))) intIndice++;
            if (intIndice == 22)
            {
                MessageBox.Show(GlobalClass.Config.TraduccionIdioma[109], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dlgFoto.ShowDialog() != DialogResult.OK) return;

            Guardar_Foto(intIndice);
            Cargar_Paginas();
        }

        /// <summary>
        /// Copies the picked file under the page's name, makes its small, mini and micro copies and marks it to be sent.
        /// </summary>
        private void Guardar_Foto(int indice)
        {
            try
            {
                File.Copy(dlgFoto.FileName, Ruta("") + Nombre_Foto(indice), true);
                ImagenManager.CrearImagenesTamanos(GlobalClass.Config.RutaDatos, GlobalClass.Config.IdCatalogo.ToString(), Nombre_Foto(indice));
                Marcar_Foto(indice, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(GlobalClass.Config.TraduccionIdioma[111] + ":\n" + ex.Message, GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One Paginas_Fotos row a photo, left unprocessed with the time of the change; frmComunicaciones_Manager
        /// uploads it, or deletes it on the server when EsEliminada is set.
        /// </summary>
        private void Marcar_Foto(int indice, bool eliminada)
        {
            SQLiteConnection cnn = Conexion();
            SQLiteCommand cmd = new SQLiteCommand("UPDATE Paginas_Fotos SET EsEliminada=@EsEliminada, UltimaModificacion=@UltimaModificacion, Procesada=0 WHERE IdPagina=@IdPagina AND Indice=@Indice", cnn);
            cmd.Parameters.AddWithValue("@IdPagina", strIdPagina);
            cmd.Parameters.AddWithValue("@Indice", indice);
            cmd.Parameters.AddWithValue("@EsEliminada", eliminada ? 1 : 0);
            cmd.Parameters.AddWithValue("@UltimaModificacion", DateTime.Now.ToString("yyyyMMddHHmmss"));
            if (cmd.ExecuteNonQuery() == 0)
            {
                cmd.CommandText = "INSERT INTO Paginas_Fotos (IdPagina, Indice, EsEliminada, UltimaModificacion, Procesada) VALUES (@IdPagina, @Indice, @EsEliminada, @UltimaModificacion, 0)";
                cmd.ExecuteNonQuery();
            }
            cmd.Dispose();
            cnn.Close();
        }

        private void Eliminar_Foto(int indice)
        {
            foreach (string strCarpeta in new string[] { "", "small\\", "mini\\", "micro\\" })
                File.Delete(Ruta(strCarpeta) + Nombre_Foto(indice));
            Marcar_Foto(indice, true);
        }

        private void cmdEliminarFoto_Click(object sender, EventArgs e)
        {
            if (lstFotos.SelectedItems.Count == 0) return;
            if (MessageBox.Show(GlobalClass.Config.TraduccionIdioma[108], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;

            Eliminar_Foto((int)lstFotos.SelectedItems[0].Tag);
            Cargar_Paginas();
        }

        private void cmdEliminarPagina_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(GlobalClass.Config.TraduccionIdioma[107], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;

            for (int i = 0; i < 22; i++)
            {
                if (File.Exists(Ruta("micro\\") + Nombre_Foto(i))) Eliminar_Foto(i);
            }
            SQLiteConnection cnn = Conexion();
            SQLiteCommand cmd = new SQLiteCommand("DELETE FROM Paginas WHERE Id=@IdPagina; DELETE FROM Paginas_Articulos WHERE IdPagina=@IdPagina; DELETE FROM Categorias_Paginas WHERE IdPagina=@IdPagina", cnn);
            cmd.Parameters.AddWithValue("@IdPagina", strIdPagina);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            cnn.Close();

            strIdPagina = "";
            Cargar_Paginas();
        }

        private void cmdAnadirArticulo_Click(object sender, EventArgs e)
        {
            frmBuscar_Articulos frm = new frmBuscar_Articulos();
            frm.Configuracion = GlobalClass.Config;
            frm.Titulos = GlobalClass.Config.TraduccionIdioma[163] + "," + GlobalClass.Config.TraduccionIdioma[164];
            frm.Campos = "Referencia,Nombre";
            frm.Anchos = "150,760";
            frm.Campo_Busqueda1 = 0;
            frm.Campo_Busqueda2 = 1;
            frm.Campo_Orden = 0;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                SQLiteConnection cnn = Conexion();
                // An article already on the page is not added twice.
                SQLiteCommand cmd = new SQLiteCommand("INSERT INTO Paginas_Articulos (IdPagina, IdArticulo) SELECT @IdPagina, @IdArticulo WHERE NOT EXISTS (SELECT * FROM Paginas_Articulos WHERE IdPagina=@IdPagina AND IdArticulo=@IdArticulo)", cnn);
                cmd.Parameters.AddWithValue("@IdPagina", strIdPagina);
                cmd.Parameters.AddWithValue("@IdArticulo", frm.Id);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                cnn.Close();
                Cargar_Articulos();
            }
            frm.Dispose();
        }

        private void cmdEliminarArticulo_Click(object sender, EventArgs e)
        {
            if (grdArticulos.CurrentRow == null) return;

            SQLiteConnection cnn = Conexion();
            SQLiteCommand cmd = new SQLiteCommand("DELETE FROM Paginas_Articulos WHERE IdPagina=@IdPagina AND IdArticulo=@IdArticulo", cnn);
            cmd.Parameters.AddWithValue("@IdPagina", strIdPagina);
            cmd.Parameters.AddWithValue("@IdArticulo", grdArticulos.CurrentRow.Cells[2].Value);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            cnn.Close();
            Cargar_Articulos();
        }

        private void cmdCategorias_Click(object sender, EventArgs e)
        {
            frmCategorias_Gestion frm = new frmCategorias_Gestion();
            frm.ShowDialog();
            frm.Dispose();
            Cargar_Categorias();
            Marcar_Categorias();
        }

        private void cmdOrdenar_Click(object sender, EventArgs e)
        {
            frmPaginas_Ordenar frm = new frmPaginas_Ordenar();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// The page chosen among those that show the reference becomes the selected page.
        /// </summary>
        private void cmdLocalizar_Click(object sender, EventArgs e)
        {
            frmReferencia_Localizar frm = new frmReferencia_Localizar();
            frm.Configuracion = GlobalClass.Config;
            frm.Referencia = txtReferencia.Text;
            frm.DesdeArticulos = false;
            frm.ShowDialog();
            if (!string.IsNullOrEmpty(frm.IdPagina)) Seleccionar_Pagina(frm.IdPagina);
            frm.Dispose();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCatalogo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                cmdSalir_Click(sender, e);
            }
        }

        private void cmdSalir_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdSalir_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }
    }
}
