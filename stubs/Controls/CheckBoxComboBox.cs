// Small replacement for a third-party check-box combo box (CheckBoxComboBox, CheckBoxComboBoxItem,
// CheckBoxProperties), which NuGet does not serve: a combo box whose drop-down holds one check box
// for each of its Items. Only the members that the project's forms use are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public class CheckBoxComboBox : ComboBox
    {
        private const int WM_LBUTTONDOWN = 0x0201, WM_LBUTTONDBLCLK = 0x0203;

        private readonly List<CheckBoxComboBoxItem> checkBoxItems = new List<CheckBoxComboBoxItem>();
        private readonly FlowLayoutPanel listPanel = new FlowLayoutPanel();
        private readonly ToolStripControlHost listHost;
        private readonly ToolStripDropDown popup = new ToolStripDropDown();
        private CheckBoxProperties checkBoxProperties = new CheckBoxProperties();

        public CheckBoxComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            listPanel.FlowDirection = FlowDirection.TopDown;
            listPanel.WrapContents = false;
            listPanel.AutoScroll = true;
            listPanel.Margin = Padding.Empty;
            listPanel.BackColor = SystemColors.Window;
            listHost = new ToolStripControlHost(listPanel) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, ControlAlign = ContentAlignment.TopLeft };
            popup.Padding = Padding.Empty;
            popup.Items.Add(listHost);
            popup.Closed += (s, e) => Invalidate();
        }

        /// <summary>
        /// Raised when one of the check boxes is checked or unchecked, by the user or by code; the
        /// sender is the CheckBoxComboBoxItem.
        /// </summary>
        public event EventHandler CheckBoxCheckedChanged;

        /// <summary>
        /// The look of the check boxes (ForeColor).
        /// </summary>
        public CheckBoxProperties CheckBoxProperties
        {
            get { return checkBoxProperties; }
            set
            {
                checkBoxProperties = value ?? new CheckBoxProperties();
                foreach (var item in checkBoxItems)
                    checkBoxProperties.ApplyTo(item);
            }
        }

        /// <summary>
        /// The property of an item that the closed box shows for each checked item; empty for the
        /// item's own text.
        /// </summary>
        public string DisplayMemberSingleItem { get; set; } = "";

        /// <summary>
        /// One check box for each entry of Items, in the same order.
        /// </summary>
        public IReadOnlyList<CheckBoxComboBoxItem> CheckBoxItems
        {
            get
            {
                SyncItems();
                return checkBoxItems.AsReadOnly();
            }
        }

        internal void OnCheckBoxCheckedChanged(CheckBoxComboBoxItem item)
        {
            CheckBoxCheckedChanged?.Invoke(item, EventArgs.Empty);
            Invalidate();
        }

        /// <summary>
        /// Matches the check boxes to Items, keeping the state of those whose item stays.
        /// </summary>
        private void SyncItems()
        {
            bool same = checkBoxItems.Count == Items.Count;
            for (int i = 0; same && i < Items.Count; i++)
                same = Equals(checkBoxItems[i].ComboBoxItem, Items[i]);
            if (same)
                return;

            var old = new List<CheckBoxComboBoxItem>(checkBoxItems);
            checkBoxItems.Clear();
            foreach (object o in Items)
            {
                var item = old.Find(c => Equals(c.ComboBoxItem, o)) ?? new CheckBoxComboBoxItem(this, o);
                old.Remove(item);
                checkBoxItems.Add(item);
            }
            foreach (var item in old)
                item.Dispose();
            listPanel.Controls.Clear();
            listPanel.Controls.AddRange(checkBoxItems.ToArray());
            Invalidate();
        }

        /// <summary>
        /// The text the closed box shows: the checked items, separated by commas.
        /// </summary>
        private string CheckedText()
        {
            return string.Join(", ", CheckBoxItems.Where(c => c.Checked).Select(c =>
            {
                if (string.IsNullOrEmpty(DisplayMemberSingleItem))
                    return c.Text;
                var prop = TypeDescriptor.GetProperties(c.ComboBoxItem)[DisplayMemberSingleItem];
                return prop == null ? c.Text : Convert.ToString(prop.GetValue(c.ComboBoxItem));
            }));
        }

        private void ShowList()
        {
            SyncItems();
            if (checkBoxItems.Count == 0 || popup.Visible)
                return;
            int height = checkBoxItems.Sum(c => c.PreferredSize.Height + c.Margin.Vertical) + 2;
            int maxHeight = Math.Max(DropDownHeight, ItemHeight * MaxDropDownItems);
            listHost.Size = new Size(Math.Max(Width, DropDownWidth), Math.Min(height, maxHeight));
            popup.Show(this, new Point(0, Height));
            listPanel.Focus();
        }

        protected override void WndProc(ref Message m)
        {
            // A click opens the list of check boxes instead of the plain drop-down list.
            if ((m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK) && Enabled)
            {
                Focus();
                if (popup.Visible)
                    popup.Close();
                else
                    ShowList();
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnDropDown(EventArgs e)
        {
            // The plain list (opened from the keyboard) is swapped for the list of check boxes.
            base.OnDropDown(e);
            BeginInvoke((Action)(() =>
            {
                DroppedDown = false;
                ShowList();
            }));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool edit = (e.State & DrawItemState.ComboBoxEdit) != 0 || e.Index < 0;
            string text = edit ? CheckedText() : (e.Index < Items.Count ? GetItemText(Items[e.Index]) : "");
            TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, e.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                popup.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The check box of one entry of a CheckBoxComboBox's Items.
    /// </summary>
    public class CheckBoxComboBoxItem : CheckBox
    {
        private readonly CheckBoxComboBox owner;

        internal CheckBoxComboBoxItem(CheckBoxComboBox owner, object comboBoxItem)
        {
            this.owner = owner;
            ComboBoxItem = comboBoxItem;
            AutoSize = true;
            Text = owner.GetItemText(comboBoxItem);
            Font = owner.Font;
            owner.CheckBoxProperties.ApplyTo(this);
        }

        /// <summary>
        /// The entry of the owner's Items that this check box stands for.
        /// </summary>
        public object ComboBoxItem { get; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            owner.OnCheckBoxCheckedChanged(this);
        }
    }

    /// <summary>
    /// The look given to every check box of a CheckBoxComboBox.
    /// </summary>
    public class CheckBoxProperties
    {
        public Color ForeColor { get; set; } = SystemColors.ControlText;

        internal void ApplyTo(CheckBox box)
        {
            box.ForeColor = ForeColor;
        }
    }
}
