/*
 * Shows a list of ItemDescInfo mods in a single-column, read-only grid, and changes that list
 * through a dialog. Each row's Tag holds its ItemDescInfo, and Edit and Remove use the Tag to find
 * the entry in modList. After each change SetGrid rebuilds every row from modList. ItemType,
 * ShowWM, ShowInnate and the noQualities flag from Initialize are passed to frmAddAttachmentMod
 * each time the dialog opens, so changing them affects the next Add or Edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Lists an item's mods (ItemDescInfo) and adds, edits and removes them through
    /// frmAddAttachmentMod. The list handed to Initialize is edited in place and is also ModList.
    /// </summary>
    public partial class ctlMods : DpiUserControl
    {
        private CharData myData;
        /// <summary>
        /// Starts as an empty list so that the grid and ModList work before Initialize is called.
        /// </summary>
        private List<ItemDescInfo> modList = new List<ItemDescInfo>();
        /// <summary>
        /// Set by Initialize and passed to every Add and Edit dialog.
        /// </summary>
        private bool noQualities;

        public ctlMods()
        {
            InitializeComponent();
            ShowWM = true;
            ShowInnate = true;
            ItemType = "";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnRemove.Click += new EventHandler(btnRemove_Click);
            dvgMods.CellDoubleClick += new DataGridViewCellEventHandler(dvgMods_CellDoubleClick);
            dvgMods.SelectionChanged += new EventHandler(dvgMods_SelectionChanged);
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// The mod type handed to frmAddAttachmentMod: "Armor", "Weapon", "Gear", "Vehicle" or ""
        /// for descriptors of no type.
        /// </summary>
        public string ItemType { get; set; }

        public bool ShowWM { get; set; }

        public bool ShowInnate { get; set; }

        public List<ItemDescInfo> ModList
        {
            get { return modList; }
        }

        /// <summary>
        /// Shows mods (a new empty list when null); noQualities leaves weapon qualities out of the
        /// choices.
        /// </summary>
        public void Initialize(CharData myData, List<ItemDescInfo> mods, bool noQualities = false)
        {
            this.myData = myData;
            this.noQualities = noQualities;
            // When mods is null, the new list is not shared with the caller, who has to read it
            // back through ModList.
            modList = mods ?? new List<ItemDescInfo>();
            SetGrid(null);
        }

        /// <summary>
        /// The row whose entry is sel ends up selected, and every other row is deselected; with
        /// null nothing stays selected, so CheckButtons disables Edit and Remove.
        /// </summary>
        private void SetGrid(ItemDescInfo sel)
        {
            dvgMods.Rows.Clear();
            foreach (ItemDescInfo idi in modList)
            {
                DataGridViewRow dr = dvgMods.Rows[dvgMods.Rows.Add()];
                // An entry without a key shows its MiscDesc text. A keyed entry shows the
                // descriptor's name, or the key itself when GetDescriptor finds nothing, followed
                // by the count when it is above 1: a count of 2 gives "Name 2".
                string name = idi.MiscDesc;
                if (!string.IsNullOrEmpty(idi.Key))
                {
                    ItemDescriptor id = myData.GetDescriptor(idi);
                    name = (id == null ? idi.Key : id.Name) + (idi.Count > 1 ? " " + idi.Count : "");
                }
                dr.Cells[0].Value = name;
                dr.Tag = idi;
                dr.Selected = idi == sel;
            }
            CheckButtons();
        }

        private void CheckButtons()
        {
            btnEdit.Enabled = dvgMods.SelectedRows.Count > 0;
            btnRemove.Enabled = dvgMods.SelectedRows.Count > 0;
        }

        private void dvgMods_SelectionChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void dvgMods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, so only double-clicks on real rows open the editor.
            if (e.RowIndex >= 0)
                btnEdit_Click(btnEdit, EventArgs.Empty);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmAddAttachmentMod frm = new frmAddAttachmentMod())
            {
                frm.ShowWM = ShowWM;
                frm.ShowInnate = ShowInnate;
                // The dialog gets the current list and null as the entry to edit, which makes it
                // create a new mod; a null result means nothing was added.
                ItemDescInfo idi = frm.GetAttachmentMod(myData, FindForm(), modList, ItemType, null, noQualities);
                if (idi != null)
                {
                    modList.Add(idi);
                    SetGrid(idi);
                }
            }
            MyGlobals.Collect();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dvgMods.SelectedRows.Count == 0)
                return;
            // The row's Tag is the same object that sits in modList, which is what IndexOf below
            // relies on.
            ItemDescInfo old = dvgMods.SelectedRows[0].Tag as ItemDescInfo;
            using (frmAddAttachmentMod frm = new frmAddAttachmentMod())
            {
                frm.ShowWM = ShowWM;
                frm.ShowInnate = ShowInnate;
                ItemDescInfo idi = frm.GetAttachmentMod(myData, FindForm(), modList, ItemType, old, noQualities);
                if (idi != null)
                {
                    // The edited entry takes the old one's place, so the order of the list is
                    // kept.
                    modList[modList.IndexOf(old)] = idi;
                    SetGrid(idi);
                }
            }
            MyGlobals.Collect();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dvgMods.SelectedRows.Count == 0)
                return;
            // The entry is removed by reference, and the grid is rebuilt with no selection.
            modList.Remove(dvgMods.SelectedRows[0].Tag as ItemDescInfo);
            SetGrid(null);
        }
    }
}
