using System;
using System.Windows.Forms;

namespace RALLAVIO
{
    /// <summary>
    /// Comment of an order line; its parent is the RALLAVIOImagenZoom that opens it with '+'.
    /// </summary>
    public partial class PanelComentario : UserControl
    {
        public clsConfig Configuracion;

        public PanelComentario()
        {
            InitializeComponent();
        }

        private void PanelComentario_Load(object sender, EventArgs e)
        {
            cmdAceptar.Text = Configuracion.TraduccionIdioma[61]; // Aceptar
            cmdCancelar.Text = Configuracion.TraduccionIdioma[62]; // Cancelar
        }

        private void richTextBox1_Enter(object sender, EventArgs e)
        {
            // The caret goes to the end of the comment; Mono's RichTextBox, whose Rtf the opener
            // has just set, takes no typing until it is placed.
            richTextBox1.SelectionStart = richTextBox1.TextLength;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            ((RALLAVIOImagenZoom)this.Parent).Aceptar_Comentario();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            ((RALLAVIOImagenZoom)this.Parent).Cancelar_Comentario();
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
