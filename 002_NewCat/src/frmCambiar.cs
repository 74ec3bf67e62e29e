using System;
using System.Windows.Forms;

namespace NewCat
{
    public partial class frmCambiar : Form
    {
        //Los rellena quien llama antes de ShowDialog; Valor es el texto aceptado
        public string Titulo, Texto, Predeterminado, Valor;
        public int MaxLength;
        public bool PermitirMinusculas;

        public frmCambiar()
        {
            InitializeComponent();
        }

        private void frmCambiar_Load(object sender, EventArgs e)
        {
            this.Text = Titulo + " - [" + GlobalClass.Config.NombreCatalogo + "]";
            lblTexto.Text = Texto;
            txtValor.Configuracion = GlobalClass.Config;
            txtValor.MaxLength = MaxLength;
            txtValor.ConvertirMayusculas = !PermitirMinusculas;
            txtValor.Text = Predeterminado;
            cmdAceptar.Text = GlobalClass.Config.TraduccionIdioma[61];
            cmdCancelar.Text = GlobalClass.Config.TraduccionIdioma[62];
        }

        private void frmCambiar_KeyDown(object sender, KeyEventArgs e)
        {
            //aceptar pulsando F9
            if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                cmdAceptar_Click(sender, e);
            }
            //cancelar pulsando F10
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                cmdCancelar_Click(sender, e);
            }
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Valor = txtValor.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
