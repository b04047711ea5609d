using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Lets the user choose one item of a list, showing the description of the item selected.
    /// </summary>
    public partial class frmChooseDataItem<T> : DpiForm where T : DataItem
    {
        private bool OK;

        public frmChooseDataItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the items by name with startKey selected, under the given title and prompt.
        /// Returns the key of the item chosen, or null when the dialog is cancelled.
        /// </summary>
        public string SelectDataItemKey(IEnumerable<T> items, IWin32Window parent, string startKey, string title, string prompt)
        {
            PrepareForm();
            Text = title;
            lblPrompt.Text = prompt;
            lstItems.DataSource = items.OrderBy(ii => ii.Name).ToList();
            lstItems.DisplayMember = "Name";
            lstItems.SelectedIndexChanged += lstItems_SelectedIndexChanged;
            lstItems.DoubleClick += btnChoose_Click;
            btnChoose.Click += btnChoose_Click;
            btnCancel.Click += btnCancel_Click;
            lstItems.SelectedItem = (lstItems.DataSource as List<T>).Find(ii => ii.Key == startKey);
            lstItems_SelectedIndexChanged(lstItems, EventArgs.Empty);

            OK = false;
            ShowDialog(parent);
            T chosen = lstItems.SelectedItem as T;
            return OK && chosen != null ? chosen.Key : null;
        }

        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            T item = lstItems.SelectedItem as T;
            webDesc.DisplayText = item == null ? "" : SWCharGenWebBrowser.GetDescription(item);
            btnChoose.Enabled = item != null;
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            if (lstItems.SelectedItem == null)
                return;
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
