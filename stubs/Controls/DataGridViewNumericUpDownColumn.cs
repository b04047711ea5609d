// Small replacement for a third-party DataGridView number column (DataGridViewNumericUpDownColumn),
// which NuGet does not serve: its cells show a number as text and edit it with a NumericUpDown
// kept between the column's Minimum and Maximum. Only the members that the project's forms use
// are here.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is DataGridViewNumericUpDownCell))
                    throw new InvalidCastException("CellTemplate must be a DataGridViewNumericUpDownCell");
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// The smallest value a cell of the column can be edited to.
        /// </summary>
        public decimal Minimum
        {
            get { return Template.Minimum; }
            set { SetRange(value, Maximum); }
        }

        /// <summary>
        /// The largest value a cell of the column can be edited to.
        /// </summary>
        public decimal Maximum
        {
            get { return Template.Maximum; }
            set { SetRange(Minimum, value); }
        }

        private DataGridViewNumericUpDownCell Template
        {
            get { return (DataGridViewNumericUpDownCell)CellTemplate; }
        }

        /// <summary>
        /// Gives the range to the template and to the cells of the rows already there.
        /// </summary>
        private void SetRange(decimal min, decimal max)
        {
            Template.Minimum = min;
            Template.Maximum = max;
            if (DataGridView == null)
                return;
            for (int i = 0; i < DataGridView.Rows.Count; i++)
            {
                if (DataGridView.Rows.SharedRow(i).Cells[Index] is DataGridViewNumericUpDownCell cell)
                {
                    cell.Minimum = min;
                    cell.Maximum = max;
                }
            }
        }
    }

    /// <summary>
    /// A cell shown as text and edited with a NumericUpDown. It derives from DataGridViewCell, not
    /// DataGridViewTextBoxCell, since Mono's text box cell puts its own TextBox in as the editor.
    /// </summary>
    public class DataGridViewNumericUpDownCell : DataGridViewCell
    {
        public decimal Minimum { get; set; } = 0;

        public decimal Maximum { get; set; } = 100;

        public override Type EditType
        {
            get { return typeof(DataGridViewNumericUpDownEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(decimal); }
        }

        public override Type FormattedValueType
        {
            get { return typeof(string); }
        }

        public override object DefaultNewRowValue
        {
            get { return Minimum; }
        }

        public override object Clone()
        {
            var cell = (DataGridViewNumericUpDownCell)base.Clone();
            cell.Minimum = Minimum;
            cell.Maximum = Maximum;
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView.EditingControl is DataGridViewNumericUpDownEditingControl ctl)
            {
                // Setting up the control is no edit of the cell.
                ctl.Loading = true;
                ctl.Minimum = Math.Min(Minimum, Maximum);
                ctl.Maximum = Maximum;
                decimal value;
                if (!decimal.TryParse(Convert.ToString(initialFormattedValue, CultureInfo.CurrentCulture), NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                    value = ctl.Minimum;
                ctl.Value = Math.Max(ctl.Minimum, Math.Min(ctl.Maximum, value));
                ctl.Loading = false;
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0 && (paintParts & DataGridViewPaintParts.SelectionBackground) != 0;
            if ((paintParts & DataGridViewPaintParts.Background) != 0)
            {
                using (var brush = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
                    graphics.FillRectangle(brush, cellBounds);
            }
            if ((paintParts & DataGridViewPaintParts.Border) != 0)
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0 && formattedValue is string text)
            {
                var bounds = new Rectangle(cellBounds.X + cellStyle.Padding.Left + 2, cellBounds.Y + cellStyle.Padding.Top,
                    cellBounds.Width - cellStyle.Padding.Horizontal - 4, cellBounds.Height - cellStyle.Padding.Vertical - 1);
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                if ((cellStyle.Alignment & (DataGridViewContentAlignment.TopRight | DataGridViewContentAlignment.MiddleRight | DataGridViewContentAlignment.BottomRight)) != 0)
                    flags |= TextFormatFlags.Right;
                else if ((cellStyle.Alignment & (DataGridViewContentAlignment.TopCenter | DataGridViewContentAlignment.MiddleCenter | DataGridViewContentAlignment.BottomCenter)) != 0)
                    flags |= TextFormatFlags.HorizontalCenter;
                TextRenderer.DrawText(graphics, text, cellStyle.Font, bounds, selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, flags);
            }
        }
    }

    /// <summary>
    /// The NumericUpDown that edits a DataGridViewNumericUpDownCell.
    /// </summary>
    public class DataGridViewNumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        internal bool Loading;

        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set
            {
                decimal d;
                if (decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                    Value = Math.Max(Minimum, Math.Min(Maximum, d));
            }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            if (dataGridViewCellStyle.BackColor.A == 255)
                BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Back:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // Text typed but not yet taken into Value is taken now.
            ValidateEditText();
            return Value.ToString(CultureInfo.CurrentCulture);
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
                Select(0, Text.Length);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            NotifyChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            NotifyChanged();
        }

        /// <summary>
        /// Tells the grid that the cell has been edited.
        /// </summary>
        private void NotifyChanged()
        {
            if (Loading || EditingControlDataGridView == null || EditingControlValueChanged)
                return;
            EditingControlValueChanged = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
