using System;
using System.Data.SQLite;
using System.Windows.Forms;
using RALLAVIO;

namespace NewCat
{
    public partial class chili : Form
    {
        public clsConfig Configuracion;
        public int kilo;        //0: desactivar la activación guardada en config.db

        public chili()
        {
            InitializeComponent();
        }

        private void chili_Load(object sender, EventArgs e)
        {
            this.Text = Configuracion.TraduccionIdioma[252] + " - [" + Configuracion.NombreCatalogo + "]";
            lblProductKey.Text = Configuracion.TraduccionIdioma[340];
            lblEmail.Text = Configuracion.TraduccionIdioma[341];
            cmdDesactivar.Text = Configuracion.TraduccionIdioma[252];
            cmdCancelar.Text = Configuracion.TraduccionIdioma[62];
            txtProductKey.Text = Configuracion.ProductKey;
            txtEmail.Text = Configuracion.Email;
        }

        private void chili_KeyDown(object sender, KeyEventArgs e)
        {
            //aceptar pulsando F9
            if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                cmdDesactivar_Click(sender, e);
            }
            //cancelar pulsando F10
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                cmdCancelar_Click(sender, e);
            }
        }

        private void cmdDesactivar_Click(object sender, EventArgs e)
        {
            //el servidor de licencias libera la activación; si la rechaza no se toca nada
            if (!new ServidorLicencias.clsServidorLicencias().Desactivar(Configuracion.ProductKey, Configuracion.Email))
            {
                MessageBox.Show(Configuracion.TraduccionIdioma[342], Configuracion.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + Configuracion.RutaDatos + "\\config.db");
            SQLiteCommand cmd = new SQLiteCommand("UPDATE Config SET ProductKey='', Email='', Info=''", cnn);
            cnn.Open();
            cmd.ExecuteNonQuery();
            cnn.Close();
            this.DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void cmdDesactivar_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picEnter.BackgroundImage;
        }

        private void cmdDesactivar_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = picLeave.BackgroundImage;
        }
    }
}
