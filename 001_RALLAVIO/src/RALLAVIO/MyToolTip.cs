/*
 * Draws tooltips in a font chosen by the caller. The constructor turns on owner drawing and hooks
 * Popup and Draw. Popup measures the tip text in that font to size the window, and Draw paints the
 * background, border and text with the same font and the tip's colors, so the text fits the
 * measured box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RALLAVIO
{
    public class MyToolTip : ToolTip
    {
        private Font _font;

        public MyToolTip(Font font)
        {
            _font = font;
            this.OwnerDraw = true;
            this.Draw += new DrawToolTipEventHandler(this.OnDraw);
            this.Popup += new PopupEventHandler(this.OnPopup);
        }

        private void OnPopup(object sender, PopupEventArgs e)
        {
            if (this.IsBalloon)
            {
                // This is thrown from Popup, so with IsBalloon set every tip that would show
                // raises this exception.
                throw new Exception("The class tooltip does not support balloons.");
            }
            Graphics g = e.AssociatedControl.CreateGraphics();
            SizeF size = g.MeasureString(
             this.GetToolTip(e.AssociatedControl), _font);
            g.Dispose();
            e.ToolTipSize = new
             Size(Convert.ToInt32(size.Width), Convert.ToInt32(size.Height));

        }

        private void OnDraw(object sender, DrawToolTipEventArgs e)
        {
            DrawToolTipEventArgs args = new DrawToolTipEventArgs(e.Graphics,
                e.AssociatedWindow, e.AssociatedControl, e.Bounds, e.ToolTipText,
                this.BackColor, this.ForeColor, _font);
            args.DrawBackground();
            args.DrawBorder();
            args.DrawText(TextFormatFlags.TextBoxControl);
        }


    }
}
