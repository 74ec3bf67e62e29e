using System;
using System.Data.SQLite;
using System.Windows.Forms;
using RALLAVIO;

namespace NewCat
{
    public partial class frmCategorias : Form
    {
        /// <summary>
        /// Price tiers shown, less one: 0 shows the first tier, 4 all five (RejillaWPF.IntervaloMostrar).
        /// </summary>
        public int Intervalo;
        /// <summary>
        /// Opened from the viewer: Aceptar only returns the choice. From the menu it opens the viewer.
        /// </summary>
        public bool DesdeVisor;
        /// <summary>
        /// Ids of the checked categories, comma-separated; "" for all.
        /// </summary>
        public string Categorias = "";

        public frmCategorias()
        {
            InitializeComponent();
        }

        private void frmCategorias_Load(object sender, EventArgs e)
        {
            this.Text = GlobalClass.Config.TraduccionIdioma[DesdeVisor ? 147 : 46] + " - [" + GlobalClass.Config.NombreCatalogo + "]";
            lblCategorias.Text = GlobalClass.Config.TraduccionIdioma[147];
            lblIntervalo.Text = GlobalClass.Config.TraduccionIdioma[193];
            cmdMarcarTodas.Text = GlobalClass.Config.TraduccionIdioma[80];
            cmdDesmarcarTodas.Text = GlobalClass.Config.TraduccionIdioma[81];
            cmdAceptar.Text = GlobalClass.Config.TraduccionIdioma[61];
            cmdCancelar.Text = GlobalClass.Config.TraduccionIdioma[62];

            // Categories in their order, checked when Categorias names them (all when it is empty).
            string strLista = "," + Categorias + ",";
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + GlobalClass.Config.RutaDatos + "\\data\\" + GlobalClass.Config.IdCatalogo + "\\products.db");
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM Categorias ORDER BY Orden", cnn);
            cnn.Open();
            SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                lstCategorias.Items.Add(new typCategoria_Catalogo(Convert.ToInt32(reader["Id"]), reader["Nombre"].ToString()), string.IsNullOrEmpty(Categorias) || strLista.Contains("," + reader["Id"].ToString() + ","));
            }
            reader.Close();
            cnn.Close();

            for (int i = 1; i <= 5; i++) cboIntervalo.Items.Add(i);
            cboIntervalo.SelectedIndex = Intervalo;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (lstCategorias.CheckedItems.Count == 0)
            {
                MessageBox.Show(GlobalClass.Config.TraduccionIdioma[194], GlobalClass.Config.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Categorias = "";
            if (lstCategorias.CheckedItems.Count < lstCategorias.Items.Count)
            {
                foreach (typCategoria_Catalogo oCategoria in lstCategorias.CheckedItems) Categorias += (Categorias == "" ? "" : ",") + oCategoria.IdCategoria;
            }
            Intervalo = cboIntervalo.SelectedIndex;

            if (!DesdeVisor) AbrirVisor();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The viewer on the chosen categories, interval and the catalogue's view size. frmVisor holds
        /// WPF, which Mono lacks: it is named only here, so that the rest of the form runs there.
        /// </summary>
        private void AbrirVisor()
        {
            frmVisor frm = new frmVisor();
            frm.NuevaRejilla.IntervaloMostrar = Intervalo;
            frm.NuevaRejilla.Establecer_Dimensiones(GlobalClass.Config.Vista_Filas, GlobalClass.Config.Vista_Columnas);
            frm.NuevaRejilla.Cargar_Datos(false, Categorias);
            frm.ShowDialog();
            // Its Salir only hides it; closing runs its FormClosing, which drops an empty current order.
            frm.Close();
            frm.Dispose();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdMarcarTodas_Click(object sender, EventArgs e)
        {
            for (int n = 0; n < lstCategorias.Items.Count; n++) lstCategorias.SetItemChecked(n, true);
        }

        private void cmdDesmarcarTodas_Click(object sender, EventArgs e)
        {
            for (int n = 0; n < lstCategorias.Items.Count; n++) lstCategorias.SetItemChecked(n, false);
        }

        private void frmCategorias_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                cmdAceptar_Click(sender, e);
            }
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                cmdCancelar_Click(sender, e);
            }
        }

        private void cmdAceptar_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdAceptar_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }
    }
}
