/*
 * Limits a TextBox to digit input and turns the '+' key into a command that opens a comment panel
 * for the grid's current row. The control expects to sit two levels inside a DataGridView, which
 * in turn sits inside a RALLAVIOImagenZoom, and it reaches both through its Parent chain. On '+',
 * it compares the typed quantity with the row's "CM_1" value and creates the owner's shared
 * panelParaComentario on first use. It then loads the row's "Observaciones" RTF into that panel
 * and disables the grid and image so that input goes to the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALLAVIO
{
    class NumericTextBox : TextBox
    {
        public NumericTextBox()
        {
            this.Font = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
            this.BackColor = Color.Beige;
            this.ForeColor = Color.Black;
            // Nine digits stay below Int32.MaxValue, so typed digits always parse in the '+'
            // branch.
            this.MaxLength = 9;
        }

        public string Value
        {
            get { return this.Text; }
            set { this.Text = value.ToString(); }
        }
        //-------------------------------------------------------------------------
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Character 8 is backspace; it stays unhandled so the TextBox can still delete
                // text.
                case (char)(8):
                    e.Handled = false;
                    return;
                case '+':
                    // The '+' is swallowed, so it never reaches the text; it only triggers the
                    // panel.
                    e.Handled = true;
                    if (this.Text.ToString().Length == 0) return;
                    // Pasted text may hold other characters than digits: like empty text, it is no
                    // quantity. The row's "CM_1" value must also convert to Int32 or this throws.
                    int intCantidad;
                    if (!Int32.TryParse(this.Text.ToString(), out intCantidad)) return;
                    // A quantity below the row's "CM_1" only warns, and the panel still opens
                    // afterwards; for example, text "3" with CM_1 5 shows message 38 with "%1"
                    // replaced by 5.
                    if (Convert.ToInt32(this.Text.ToString()) < Convert.ToInt32(((DataGridView)(this.Parent.Parent)).Rows[((DataGridView)(this.Parent.Parent)).CurrentCell.RowIndex].Cells["CM_1"].Value))
                        System.Windows.Forms.MessageBox.Show(((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).Configuracion.TraduccionIdioma[38].Replace("%1", ((DataGridView)(this.Parent.Parent)).Rows[((DataGridView)(this.Parent.Parent)).CurrentCell.RowIndex].Cells["CM_1"].Value.ToString()), ((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).Configuracion.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                    // ------------------------------------------------------------------------
                    if (((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).panelParaComentario == null)
                    {
                        ((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).panelParaComentario = new PanelComentario();
                        ((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).panelParaComentario.Visible = false;
                        ((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).panelParaComentario.Configuracion = ((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).Configuracion;
                        ((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).panelParaComentario.Parent = (Control)((RALLAVIOImagenZoom)(this.Parent.Parent.Parent));
                    }
                    DataGridView dgv = (DataGridView)(this.Parent.Parent);
                    PictureBox pictureBoxLocal = ((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).Imagen;
                    PanelComentario panelComentario = ((RALLAVIOImagenZoom)(this.Parent.Parent.Parent)).panelParaComentario;
                    // Puts the panel directly above the grid: with grid Top 300 and panel Height
                    // 120, Top becomes 180.
                    panelComentario.Top = ((DataGridView)(this.Parent.Parent)).Top - panelComentario.Height;
                    // Aligns the panel's right edge 20 pixels inside the grid's width.
                    panelComentario.Left = ((DataGridView)(this.Parent.Parent)).Width - panelComentario.Width - 20;
                    // A null "Observaciones" cell opens the panel with empty text.
                    panelComentario.richTextBox1.Rtf = (((DataGridView)(this.Parent.Parent)).Rows[((DataGridView)(this.Parent.Parent)).CurrentCell.RowIndex].Cells["Observaciones"].Value != null) ? ((DataGridView)(this.Parent.Parent)).Rows[((DataGridView)(this.Parent.Parent)).CurrentCell.RowIndex].Cells["Observaciones"].Value.ToString() : "";
                    panelComentario.Visible = true;
                    panelComentario.BringToFront();
                    panelComentario.richTextBox1.Focus();
                    // The image and grid stay disabled until other code enables them again, so the
                    // panel keeps input.
                    pictureBoxLocal.Enabled = false;
                    dgv.Enabled = false;
                    return;
            }
            // Any other key gets through only if it is a digit, so '-', '.' and letters are
            // rejected.
            e.Handled = !Char.IsDigit(e.KeyChar);
        }
        //-------------------------------------------------------------------------
    }
}
