using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The base of the editor's add/edit dialogs. A dialog's Get method calls PrepareForm, sets
    /// myData, SaveDescription(existing) and SetKey(existing, newKey), shows itself, and when OK
    /// was set builds a new item, calling GetKey and SetDescription on it. The key, name and
    /// source controls are the dialog's own, found by their names txtKey, txtName and cmbSource.
    /// </summary>
    public class EditorForm : DpiForm
    {
        /// <summary>
        /// The data the dialog chooses from.
        /// </summary>
        protected CharData myData;

        /// <summary>
        /// Set by the dialog's Add button; only then does the Get method return an item.
        /// </summary>
        protected bool OK;

        private string description = "";
        private DataItem existing;

        /// <summary>
        /// Keeps the description of the item being edited (none for a new item). The dialog
        /// does not edit it; SetDescription gives it to the item the dialog returns.
        /// </summary>
        protected void SaveDescription(DataItem existing)
        {
            description = existing == null ? "" : existing.Description;
        }

        /// <summary>
        /// Gives the item the description kept by SaveDescription.
        /// </summary>
        protected void SetDescription(DataItem item)
        {
            item.Description = description;
        }

        /// <summary>
        /// Fills the key, name and source controls. A new key (adding, also from a copy) is shown
        /// and may be changed; without one the existing item's key is kept and locked.
        /// </summary>
        protected void SetKey(DataItem existing, string newKey)
        {
            this.existing = existing;
            TextBox txtKey = FindControl<TextBox>("txtKey");
            TextBox txtName = FindControl<TextBox>("txtName");
            ItemSourceCtl cmbSource = FindControl<ItemSourceCtl>("cmbSource");
            bool isNew = existing == null || !string.IsNullOrEmpty(newKey);
            if (txtKey != null)
            {
                txtKey.Text = isNew ? newKey : existing.Key;
                txtKey.Enabled = isNew;
            }
            if (txtName != null)
                txtName.Text = existing == null ? "" : existing.Name;
            if (cmbSource != null)
                cmbSource.SetSource(existing);
        }

        /// <summary>
        /// Copies the key, name and sources from the controls to the item.
        /// </summary>
        protected void GetKey(DataItem item)
        {
            TextBox txtKey = FindControl<TextBox>("txtKey");
            TextBox txtName = FindControl<TextBox>("txtName");
            ItemSourceCtl cmbSource = FindControl<ItemSourceCtl>("cmbSource");
            if (txtKey != null)
                item.Key = txtKey.Text;
            else if (existing != null)
                item.Key = existing.Key;
            if (txtName != null)
                item.Name = txtName.Text;
            if (cmbSource != null)
                cmbSource.GetSource(item);
        }

        /// <summary>
        /// True when the name and key boxes are filled; otherwise says which is missing.
        /// </summary>
        protected bool CheckNameKey()
        {
            TextBox txtKey = FindControl<TextBox>("txtKey");
            TextBox txtName = FindControl<TextBox>("txtName");
            if (txtName != null && txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show(MySettings.CurrentTranslate.Translate("DateEditors", "NoName", "Item must have a name."),
                    MySettings.CurrentTranslate.Translate("DateEditors", "NoNameTitle", "No Name"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            if (txtKey != null && txtKey.Text.Trim().Length == 0)
            {
                MessageBox.Show(MySettings.CurrentTranslate.Translate("DateEditors", "NoKey", "Item must have a key."),
                    MySettings.CurrentTranslate.Translate("DateEditors", "NoKeyTitle", "No Key"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lists the items sorted by name, checking those whose key is in keys.
        /// </summary>
        protected static void FillChecked(CheckedListBox clb, IEnumerable<DataItem> items, List<string> keys)
        {
            clb.Items.Clear();
            foreach (DataItem item in items.OrderBy(ii => ii.Name))
                clb.Items.Add(item, keys != null && keys.Contains(item.Key));
        }

        /// <summary>
        /// The keys of the checked items, after the keys of oldKeys that the list does not show
        /// (items missing from the data are kept).
        /// </summary>
        protected static List<string> GetChecked(CheckedListBox clb, List<string> oldKeys = null)
        {
            List<DataItem> shown = clb.Items.Cast<DataItem>().ToList();
            List<string> keys = oldKeys == null ? new List<string>() : oldKeys.FindAll(kk => !shown.Exists(ii => ii.Key == kk));
            foreach (DataItem item in clb.CheckedItems)
                keys.Add(item.Key);
            return keys;
        }

        private T FindControl<T>(string name) where T : Control
        {
            foreach (Control c in Controls.Find(name, true))
                if (c is T)
                    return (T)c;
            return null;
        }
    }
}
