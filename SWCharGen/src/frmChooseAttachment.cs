/*
 * Shows a modal grid of attachments for one item and returns the one the user picks.
 * ChooseAttachment fills the grid, with each row's Tag holding its ItemAttachment, and then opens
 * the dialog. The button and grid handlers only set the private OK flag and close the form.
 * ChooseAttachment then reads OK and the selected row to build its result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Picks one attachment from a list for an item.
    /// </summary>
    public partial class frmChooseAttachment : DpiForm
    {
        /// <summary>
        /// Set only by btnChoose_Click, and reset to false before each ShowDialog, so closing the
        /// dialog any other way yields null.
        /// </summary>
        private bool OK;

        public frmChooseAttachment()
        {
            InitializeComponent();
            btnChoose.Click += new EventHandler(btnChoose_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            dvgAttach.SelectionChanged += new EventHandler(dvgAttach_SelectionChanged);
            dvgAttach.CellDoubleClick += new DataGridViewCellEventHandler(dvgAttach_CellDoubleClick);
        }

        public string FormTitle { get; set; }

        /// <summary>
        /// Returns the chosen attachment, or null on cancel. Unless ignoreHP is set, only
        /// attachments that fit the item's remaining hard points are offered; ignoreCost hides the
        /// prices. The current attachment starts selected.
        /// </summary>
        public ItemAttachment ChooseAttachment(CharModdableItem citem, ModdableItem item, CharData myData, Character myChar,
            List<ItemAttachment> attachList, IWin32Window parent, bool ignoreHP = false, int count = 1, bool ignoreCost = false,
            ItemAttachment current = null)
        {
            PrepareForm();

            if (!string.IsNullOrEmpty(FormTitle))
                Text = FormTitle;
            lblTitle.Text = tr("ChooseAttach", "CHOOSE {0} ATTACHMENT FOR {1}:", count, item == null ? "" : item.Name.ToUpper());
            colPrice.Visible = !ignoreCost;

            DataGridViewRow selRow = null;
            foreach (ItemAttachment att in attachList)
            {
                // Null entries are always dropped, and citem is read only when ignoreHP is false.
                // With RemainingHP 2, an attachment of HP 3 is skipped and one of HP 2 is kept.
                if (att == null || (!ignoreHP && att.HP > citem.RemainingHP))
                    continue;
                DataGridViewRow dr = dvgAttach.Rows[dvgAttach.Rows.Add()];
                dr.Cells[0].Value = att.Name;
                dr.Cells[1].Value = att.HP;
                dr.Cells[2].Value = att.Price;
                dr.Tag = att;
                // Matching is by Key rather than by reference, so a distinct object with the same
                // key still finds its row.
                if (current != null && att.Key == current.Key)
                    selRow = dr;
            }
            // Sorting reorders the rows, so the current row is selected afterwards through its row
            // object rather than through an index.
            dvgAttach.Sort(colName, System.ComponentModel.ListSortDirection.Ascending);
            if (selRow != null)
            {
                dvgAttach.ClearSelection();
                selRow.Selected = true;
            }
            // Called by hand so the description and the Choose button match the starting selection
            // even when no SelectionChanged event fires.
            dvgAttach_SelectionChanged(dvgAttach, EventArgs.Empty);

            OK = false;
            ShowDialog(parent);

            // A selected row is also required here, because btnChoose_Click does not check for one
            // itself.
            if (OK && dvgAttach.SelectedRows.Count > 0)
                return dvgAttach.SelectedRows[0].Tag as ItemAttachment;
            return null;
        }

        private void dvgAttach_SelectionChanged(object sender, EventArgs e)
        {
            ItemAttachment att = dvgAttach.SelectedRows.Count > 0 ? dvgAttach.SelectedRows[0].Tag as ItemAttachment : null;
            webDesc.DisplayText = att == null ? "" : DescriptionProcessing.GetAttachDesc(att);
            btnChoose.Enabled = att != null;
        }

        private void dvgAttach_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking the header does not choose.
            if (e.RowIndex >= 0)
                btnChoose_Click(btnChoose, EventArgs.Empty);
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
