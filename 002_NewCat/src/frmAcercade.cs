using System;
using System.Windows.Forms;
using NewCat;

namespace RALLAVIO
{
    /// <summary>
    /// Acerca de: título y versión de la aplicación y un botón que cierra la ventana.
    /// </summary>
    public partial class frmAcercade : Form
    {
        /// <summary>Texto del botón, que pone quien abre la ventana.</summary>
        public string Texto_Salir;

        public frmAcercade()
        {
            InitializeComponent();
        }

        private void frmAcercade_Load(object sender, EventArgs e)
        {
            this.Text = GlobalClass.Config.TituloAplicacion;
            lblTitulo.Text = GlobalClass.Config.TituloAplicacion;
            cmdSalir.Text = Texto_Salir;
        }

        private void frmAcercade_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 y F10 cierran la ventana, que sólo tiene el botón Salir.
            if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                cmdSalir_Click(sender, e);
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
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
