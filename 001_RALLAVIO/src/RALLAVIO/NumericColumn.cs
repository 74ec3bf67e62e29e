using System;
using System.Windows.Forms;

namespace RALLAVIO
{
    /// <summary>
    /// Grid column for whole quantities: its cells edit with a NumericTextBox.
    /// </summary>
    public class NumericColumn : DataGridViewColumn
    {
        public NumericColumn() : base(new NumericCell())
        {
        }
    }

    class NumericCell : DataGridViewTextBoxCell
    {
        public NumericCell()
        {
            // The text box cell would otherwise give the editor a MaxLength of 32767 instead of its 9.
            this.MaxInputLength = 9;
        }

        public override Type EditType
        {
            get { return typeof(NumericEditingControl); }
        }

        /// <summary>
        /// Edits start from code only (RALLAVIOImagenZoom); Mono asks this even of a grid that
        /// edits programmatically.
        /// </summary>
        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            return false;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            NumericEditingControl editor = (NumericEditingControl)this.DataGridView.EditingControl;
            // Mono has no editing panel: it puts the editor straight on the grid, and its text box
            // cell would swap in an editor of its own. There the editor gets a panel of its own, so
            // that its Parent.Parent is the grid, as NumericTextBox's '+' code expects.
            if (editor.Parent == this.DataGridView)
            {
                editor.pnlMono = new Panel();
                this.DataGridView.Controls.Add(editor.pnlMono);
                editor.pnlMono.Controls.Add(editor);
                editor.EditingControlFormattedValue = initialFormattedValue;
                return;
            }
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }
    }

    /// <summary>
    /// The NumericTextBox as the grid's editing control; it keeps its own font and colours.
    /// </summary>
    class NumericEditingControl : NumericTextBox, IDataGridViewEditingControl
    {
        public Panel pnlMono; // Its own editing panel under Mono (see NumericCell)
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get { return this.Value; }
            set { this.Value = Convert.ToString(value); }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.Value;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // The caret keys stay in the box while they can move in it; Delete always does.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Home:
                    return this.SelectionLength > 0 || this.SelectionStart > 0;
                case Keys.Right:
                case Keys.End:
                    return this.SelectionLength > 0 || this.SelectionStart < this.TextLength;
                case Keys.Delete:
                    return true;
                case Keys.Up:
                case Keys.Down:
                    return false;
            }
            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            this.Focus();
            if (selectAll)
                this.SelectAll();
            else
                this.SelectionStart = this.TextLength;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Mono places the editor in grid coordinates: its panel takes them.
            if (pnlMono != null)
            {
                pnlMono.SetBounds(x, y, width, height, specified);
                x = y = 0;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void Dispose(bool disposing)
        {
            // Mono disposes the editor when the edit ends; its panel goes with it.
            Panel pnl = pnlMono;
            pnlMono = null;
            if (disposing && pnl != null) pnl.Dispose();
            base.Dispose(disposing);
        }
    }
}
