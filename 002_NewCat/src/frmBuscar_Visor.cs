using System;
using System.Windows.Forms;

namespace NewCat
{
    /// <summary>
    /// The viewer's article search: frmBuscar_Articulos by reference and name, kept to the viewer's
    /// categories, so that it finds articles on their pages. Id and DialogResult.OK give the choice.
    /// </summary>
    public class frmBuscar_Visor : frmBuscar_Articulos
    {
        /// <summary>
        /// Ids of the viewer's categories, comma-separated; "" for all.
        /// </summary>
        public string Categorias;

        public frmBuscar_Visor()
        {
            Configuracion = GlobalClass.Config;
            Titulos = GlobalClass.Config.TraduccionIdioma[163] + "," + GlobalClass.Config.TraduccionIdioma[164];
            Campos = "Referencia,Nombre";
            Anchos = "150,740";
            Campo_Busqueda1 = 0;
            Campo_Busqueda2 = 1;
            Campo_Orden = 0;
            // Runs after the search's own Load, which lists every category checked.
            this.Load += new EventHandler(frmBuscar_Visor_Load);
        }

        private void frmBuscar_Visor_Load(object sender, EventArgs e)
        {
            // Item 0 (articles on no page) stays unchecked; the other categories than the viewer's go,
            // and the list is fixed.
            CheckedListBox lstCategorias = (CheckedListBox)Controls["lstCategorias"];
            string strLista = "," + Categorias + ",";
            for (int n = lstCategorias.Items.Count - 1; n > 0; n--)
            {
                if (!string.IsNullOrEmpty(Categorias) && !strLista.Contains("," + ((RALLAVIO.typCategoria_Catalogo)lstCategorias.Items[n]).IdCategoria + ",")) lstCategorias.Items.RemoveAt(n);
            }
            lstCategorias.Enabled = Controls["cmdMarcarTodas"].Enabled = Controls["cmdDesmarcarTodas"].Enabled = false;
        }
    }
}
