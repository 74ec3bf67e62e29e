using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RALLAVIO
{
    /// <summary>
    /// Preview of a catalogue page: its photos in a row inside a margin of BackColor, which the
    /// caller changes to mark the selected preview. A click on a photo is the preview's own click.
    /// </summary>
    public class RALLAVIOMinipagina : UserControl
    {
        public clsConfig Configuracion;
        public string IdPagina;
        private const int Margen = 5;

        public RALLAVIOMinipagina()
        {
            this.BackColor = Color.White;
        }

        /// <summary>
        /// Shows the mini copies (340 px high) of strId, strId_1 up to strId_21 that exist, gaps
        /// allowed, scaled to the current size; nophoto.jpg stands in when the page has none.
        /// </summary>
        public void Cargar(string strId)
        {
            List<string> ficheros = new List<string>();
            int intAlto = this.Height - 2 * Margen;
            int intAncho = intAlto * 640 / 480;

            IdPagina = strId;
            for (int i = 0; i < 22; i++)
            {
                string fichero = Configuracion.RutaDatos + "\\data\\" + Configuracion.IdCatalogo + "\\images\\mini\\" + strId + ((i == 0) ? "" : "_" + i.ToString()) + ".jpg";
                if (File.Exists(fichero)) ficheros.Add(fichero);
            }
            if (ficheros.Count == 0) ficheros.Add(Configuracion.RutaApp + "\\images\\nophoto.jpg");

            // Photos keep 4:3 and narrow only when the row would not fit the width.
            if (ficheros.Count * (intAncho + Margen) + Margen > this.Width) intAncho = (this.Width - Margen) / ficheros.Count - Margen;

            for (int i = 0; i < ficheros.Count; i++)
            {
                PictureBox pic = new PictureBox();
                FileStream image = new FileStream(ficheros[i], FileMode.Open, FileAccess.Read);
                pic.Image = Image.FromStream(image);
                image.Close();
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.BackColor = Color.DarkGray;
                pic.SetBounds(Margen + i * (intAncho + Margen), Margen, intAncho, intAlto);
                pic.Click += new EventHandler(pic_Click);
                pic.DoubleClick += new EventHandler(pic_DoubleClick);
                this.Controls.Add(pic);
            }
        }

        private void pic_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void pic_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }
    }
}
