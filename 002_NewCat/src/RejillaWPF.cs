using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using L = NewCat.GlobalClass;

namespace MeldeDex
{
    public delegate void RejillaClick(object sender, MyControlEventArgs args);

    /// <summary>
    /// The viewer's grid: an Imagen tile for each page of the chosen categories, in their order,
    /// shown RowCount by ColCount at a time. A click on a tile raises OnButtonClick with the page's
    /// Id; the right button marks or unmarks the tile.
    /// </summary>
    public class RejillaWPF : UserControl
    {
        public event RejillaClick OnButtonClick;
        /// <summary>
        /// Ids of the categories shown, comma-separated; "" for all.
        /// </summary>
        public string Categorias = "";
        public int IntervaloMostrar;
        public int RowCount = 1, ColCount = 1;

        private Grid grdRejilla = new Grid();
        private List<Imagen> lstImagenes = new List<Imagen>();
        /// <summary>
        /// Ids of the marked pages, kept when the tiles are loaded again.
        /// </summary>
        private HashSet<string> lstMarcadas = new HashSet<string>();
        private bool blnSoloMarcadas;
        /// <summary>
        /// Index, among the tiles shown, of the first tile of the current block.
        /// </summary>
        private int intPrimera;

        public RejillaWPF()
        {
            this.Content = grdRejilla;
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(RejillaWPF_SizeChanged);
        }

        private void RejillaWPF_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            Dimensionar();
        }

        public void Establecer_Dimensiones(int intFilas, int intColumnas)
        {
            RowCount = intFilas;
            ColCount = intColumnas;
            grdRejilla.RowDefinitions.Clear();
            grdRejilla.ColumnDefinitions.Clear();
            for (int i = 0; i < RowCount; i++) grdRejilla.RowDefinitions.Add(new RowDefinition());
            for (int i = 0; i < ColCount; i++) grdRejilla.ColumnDefinitions.Add(new ColumnDefinition());
            Mostrar();
        }

        /// <summary>
        /// Builds the tiles of the pages of strCategorias with the prices of their articles. A page
        /// whose articles are all Baja is Agotado, and is left out unless blnIncluirAgotados.
        /// </summary>
        public void Cargar_Datos(bool blnIncluirAgotados, string strCategorias)
        {
            Categorias = strCategorias;
            string strLista = "," + strCategorias + ",";
            List<string> lstPaginas = new List<string>();
            Dictionary<string, List<InfoPrecio>> dicInfo = new Dictionary<string, List<InfoPrecio>>();

            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + L.Config.RutaDatos + "\\data\\" + L.Config.IdCatalogo + "\\products.db");
            SQLiteCommand cmd = new SQLiteCommand("SELECT Categorias_Paginas.IdCategoria, Categorias_Paginas.IdPagina FROM Categorias_Paginas INNER JOIN Categorias ON Categorias.Id = Categorias_Paginas.IdCategoria ORDER BY Categorias.Orden, Categorias_Paginas.Orden", cnn);
            cnn.Open();
            SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // A page in two of the categories comes once, in the first.
                if ((string.IsNullOrEmpty(strCategorias) || strLista.Contains("," + reader["IdCategoria"].ToString() + ",")) && !lstPaginas.Contains(reader["IdPagina"].ToString()))
                    lstPaginas.Add(reader["IdPagina"].ToString());
            }
            reader.Close();

            cmd.CommandText = "SELECT Paginas_Articulos.IdPagina, Articulos.* FROM Paginas_Articulos INNER JOIN Articulos ON Articulos.Id = Paginas_Articulos.IdArticulo ORDER BY Paginas_Articulos.Id";
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // "Reference|price minimum|..." with the first IntervaloMostrar + 1 tiers, as Imagen's
                // timer splits it; a tier with neither is " ", since each field is split at a space.
                string strPrecios = reader["Referencia"].ToString();
                for (int i = 1; i <= IntervaloMostrar + 1; i++)
                {
                    double dblPrecio = Convert.ToDouble(reader[i == 1 ? "PVP1" : "Pvp" + i]);
                    int intMinimo = Convert.ToInt32(reader["CM" + i]);
                    strPrecios += "|" + (dblPrecio == 0 && intMinimo == 0 ? " " : dblPrecio.ToString("N2") + " " + intMinimo);
                }
                string strPagina = reader["IdPagina"].ToString();
                if (!dicInfo.ContainsKey(strPagina)) dicInfo[strPagina] = new List<InfoPrecio>();
                InfoPrecio info = new InfoPrecio();
                info.Referencia = reader["Referencia"].ToString();
                info.Precios_Display = strPrecios;
                info.Baja = Convert.ToBoolean(reader["Baja"]);
                dicInfo[strPagina].Add(info);
            }
            reader.Close();
            cnn.Close();

            lstImagenes.Clear();
            foreach (string strPagina in lstPaginas)
            {
                List<InfoPrecio> lstInfo = dicInfo.ContainsKey(strPagina) ? dicInfo[strPagina] : new List<InfoPrecio>();
                bool blnAgotado = lstInfo.Count > 0;
                foreach (InfoPrecio info in lstInfo)
                    if (!info.Baja) blnAgotado = false;
                if (blnAgotado && !blnIncluirAgotados) continue;
                // The timer reads Info on hover, so a page without articles gets an empty entry.
                if (lstInfo.Count == 0)
                {
                    InfoPrecio info = new InfoPrecio();
                    info.Referencia = "";
                    info.Precios_Display = "";
                    lstInfo.Add(info);
                }

                Imagen img = new Imagen();
                img.Configuracion = L.Config;
                img.Id = strPagina;
                img.IndiceOriginal = lstImagenes.Count;
                img.Info = lstInfo;
                img.PosicPrecio = 0;
                img.IntervaloMostrar = IntervaloMostrar;
                img.MostrarPrecio = true;
                // True shows the Baja articles' prices too: with sold-out pages included, a page of
                // Baja articles only would otherwise show no prices.
                img.OmitirAgotados = blnIncluirAgotados;
                img.Agotado = blnAgotado;
                img.Marcado = lstMarcadas.Contains(strPagina);
                Cargar_Fotos(img);
                img.MouseLeftButtonUp += Imagen_Click;
                img.MouseRightButtonUp += Imagen_Marcar;
                lstImagenes.Add(img);
            }
            intPrimera = 0;
            Mostrar();
        }

        /// <summary>
        /// The page's small photo (nophoto.jpg without one) and, with two photos or more, the strip
        /// of their micro copies, which Imagen shows large on hover.
        /// </summary>
        private void Cargar_Fotos(Imagen img)
        {
            string strRuta = L.Config.RutaDatos + "\\data\\" + L.Config.IdCatalogo + "\\images\\";
            BitmapImage bmi = new BitmapImage();
            bmi.BeginInit();
            bmi.CacheOption = BitmapCacheOption.OnLoad;
            bmi.UriSource = new Uri(File.Exists(strRuta + "small\\" + img.Id + ".jpg") ? strRuta + "small\\" + img.Id + ".jpg" : L.Config.RutaApp + "\\images\\nophoto.jpg");
            bmi.EndInit();
            ((Image)img.FindName("Foto")).Source = bmi;

            List<string> lstFotos = new List<string>();
            for (int i = 0; i < 22; i++)
            {
                string strFoto = strRuta + "micro\\" + img.Id + (i == 0 ? "" : "_" + i.ToString()) + ".jpg";
                if (File.Exists(strFoto)) lstFotos.Add(strFoto);
            }
            if (lstFotos.Count < 2) return;
            for (int i = 0; i < lstFotos.Count; i++) img.Establecer_Small(i + 1, lstFotos[i]);
            img.Marcar_Primer_Borde();
        }

        /// <summary>
        /// 0 goes to the first block, 1 to the next and -1 to the previous, staying within the tiles.
        /// </summary>
        public void Mover_Bloque(int intDireccion)
        {
            int intBloque = RowCount * ColCount;
            if (intDireccion == 0) intPrimera = 0;
            else if (intDireccion > 0 && intPrimera + intBloque < Visibles().Count) intPrimera += intBloque;
            else if (intDireccion < 0) intPrimera = Math.Max(0, intPrimera - intBloque);
            Mostrar();
        }

        /// <summary>
        /// Shows only the marked tiles, or all of them again; returns true when only the marked show.
        /// </summary>
        public bool Cambiar_Marcadas()
        {
            blnSoloMarcadas = !blnSoloMarcadas;
            intPrimera = 0;
            Mostrar();
            return blnSoloMarcadas;
        }

        private List<Imagen> Visibles()
        {
            List<Imagen> lstVisibles = new List<Imagen>();
            foreach (Imagen img in lstImagenes)
                if (!blnSoloMarcadas || img.Marcado) lstVisibles.Add(img);
            return lstVisibles;
        }

        private void Mostrar()
        {
            List<Imagen> lstVisibles = Visibles();
            grdRejilla.Children.Clear();
            for (int i = 0; i < RowCount * ColCount && intPrimera + i < lstVisibles.Count; i++)
            {
                Grid.SetRow(lstVisibles[intPrimera + i], i / ColCount);
                Grid.SetColumn(lstVisibles[intPrimera + i], i % ColCount);
                grdRejilla.Children.Add(lstVisibles[intPrimera + i]);
            }
            Dimensionar();
        }

        /// <summary>
        /// Imagen lays itself out from its Width and Height, so each tile gets its cell's size.
        /// </summary>
        private void Dimensionar()
        {
            if (ActualWidth == 0 || ActualHeight == 0) return;
            foreach (Imagen img in grdRejilla.Children)
            {
                img.Width = ActualWidth / ColCount;
                img.Height = ActualHeight / RowCount;
            }
        }

        private void Imagen_Click(object sender, MouseButtonEventArgs e)
        {
            if (OnButtonClick != null) OnButtonClick(this, new MyControlEventArgs(((Imagen)sender).Id));
        }

        private void Imagen_Marcar(object sender, MouseButtonEventArgs e)
        {
            Imagen img = (Imagen)sender;
            img.Marcado = !img.Marcado;
            if (img.Marcado) lstMarcadas.Add(img.Id); else lstMarcadas.Remove(img.Id);
        }
    }
}
