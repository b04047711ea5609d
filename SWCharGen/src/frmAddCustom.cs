/*
 * Shows a modal list of entries gathered from many adversaries and returns a copy of the chosen
 * one. Each public getter passes Choose a selector for one kind of entry, a title and a
 * description builder. Choose fills the grid, keeps the builder in a field, shows the dialog and
 * then reads the flag that the Insert button sets. Filtering and selection events keep the
 * description pane and the Insert button in step with the selected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Picks a special ability, custom item, custom weapon or custom armor from the other
    /// adversaries, so it can be inserted into the adversary being edited. The copy returned has
    /// no key, so adding it to an adversary gives it a new one.
    /// </summary>
    public partial class frmAddCustom : DpiForm
    {
        /// <summary>
        /// Set to true only by the Insert path; Choose resets it before each ShowDialog, so closing
        /// any other way yields null.
        /// </summary>
        private bool OK;
        /// <summary>
        /// Replaced on every Choose call; it closes over that call's owner map and description
        /// builder.
        /// </summary>
        private Func<DataItem, string> describe;

        public frmAddCustom()
        {
            InitializeComponent();
            btnChoose.Click += new EventHandler(btnChoose_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            dvgCustom.SelectionChanged += new EventHandler(dvgCustom_SelectionChanged);
            dvgCustom.CellDoubleClick += new DataGridViewCellEventHandler(dvgCustom_CellDoubleClick);
            txtFilter.TextChanged += new EventHandler(txtFilter_TextChanged);
        }

        public AdvAbility GetAbility(CharData myData, IEnumerable<Adversary> advList, IWin32Window parent)
        {
            AdvAbility ab = Choose(advList, adv => adv.Abilities, tr("InsAbility", "INSERT A SPECIAL ABILITY:"),
                (di, adv) => di.Description, parent) as AdvAbility;
            if (ab == null)
                return null;
            // Builds a new ability instead of cloning, and copies the die modifiers into a fresh
            // list so the copy does not share the source's list.
            AdvAbility res = new AdvAbility(ab.Name, ab.Description);
            res.DieModifiers = ab.DieModifiers.ToList();
            return res;
        }

        public AdvItem GetItem(CharData myData, IEnumerable<Adversary> advList, IWin32Window parent)
        {
            // Items show their description followed by a [P] marker and the gear qualities text.
            AdvItem ai = Choose(advList, adv => adv.Items, tr("InsItem", "INSERT A CUSTOM ITEM:"),
                (di, adv) => di.Description + "[P]" + DescriptionProcessing.GetGearQualitiesDesc(di as AdvItem), parent) as AdvItem;
            if (ai == null)
                return null;
            AdvItem res = ai.Clone();
            res.Key = "";
            return res;
        }

        public AdvWeapon GetWeapon(CharData myData, IEnumerable<Adversary> advList, IWin32Window parent)
        {
            // Weapon and armor builders also receive the owning adversary, which Choose looks up
            // from its owner map.
            AdvWeapon aw = Choose(advList, adv => adv.SpecialWeapons, tr("InsWeapon", "INSERT A CUSTOM WEAPON:"),
                (di, adv) => DescriptionProcessing.GetAdvWeaponDisplay(di as AdvWeapon, adv), parent) as AdvWeapon;
            if (aw == null)
                return null;
            AdvWeapon res = aw.Clone();
            res.Key = "";
            return res;
        }

        public AdvArmor GetArmor(CharData myData, IEnumerable<Adversary> advList, IWin32Window parent)
        {
            AdvArmor aa = Choose(advList, adv => adv.SpecialArmor, tr("InsArmor", "INSERT CUSTOM ARMOR:"),
                (di, adv) => DescriptionProcessing.GetAdvArmorDisplay(di as AdvArmor, adv), parent) as AdvArmor;
            if (aa == null)
                return null;
            AdvArmor res = aa.Clone();
            res.Key = "";
            return res;
        }

        /// <summary>
        /// Lists the entries of every adversary, once per name and description, and returns the
        /// chosen one, or null on cancel.
        /// </summary>
        private DataItem Choose<T>(IEnumerable<Adversary> advList, Func<Adversary, IEnumerable<T>> entries, string title,
            Func<DataItem, Adversary, string> desc, IWin32Window parent) where T : DataItem
        {
            PrepareForm();
            lblTitle.Text = title;

            Dictionary<DataItem, Adversary> owners = new Dictionary<DataItem, Adversary>();
            dvgCustom.Rows.Clear();
            // A null adversary list gives an empty grid rather than an exception.
            foreach (Adversary adv in advList ?? new List<Adversary>())
            {
                foreach (T di in entries(adv))
                {
                    // Linear scan over kept entries: when two adversaries hold an entry with equal
                    // name and description, only the one met first is listed, with that adversary
                    // in the second column.
                    if (owners.Keys.Any(oo => oo.Name == di.Name && oo.Description == di.Description))
                        continue;
                    // Lets the description builder find the adversary that owns the entry.
                    owners[di] = adv;
                    DataGridViewRow dr = dvgCustom.Rows[dvgCustom.Rows.Add()];
                    dr.Cells[0].Value = di.Name;
                    dr.Cells[1].Value = adv.Name;
                    dr.Tag = di;
                }
            }
            dvgCustom.Sort(colName, System.ComponentModel.ListSortDirection.Ascending);
            describe = di => desc(di, owners[di]);
            // Called directly so the pane and the Insert button match whatever row is selected
            // after filling and sorting.
            dvgCustom_SelectionChanged(dvgCustom, EventArgs.Empty);

            OK = false;
            ShowDialog(parent);

            // Filtering can leave no row selected, so OK alone is not enough.
            if (OK && dvgCustom.SelectedRows.Count > 0)
                return dvgCustom.SelectedRows[0].Tag as DataItem;
            return null;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dvgCustom.Rows)
            {
                // Case-insensitive substring match on the name column; e.g. filter "rif" keeps
                // "Heavy Rifle". Hidden rows are deselected so a row the user cannot see is never
                // returned.
                dr.Visible = txtFilter.TextLength == 0 || dr.Cells[0].Value.ToString().ToUpper().Contains(txtFilter.Text.ToUpper());
                if (!dr.Visible)
                    dr.Selected = false;
            }
            dvgCustom_SelectionChanged(dvgCustom, EventArgs.Empty);
        }

        private void dvgCustom_SelectionChanged(object sender, EventArgs e)
        {
            DataItem di = dvgCustom.SelectedRows.Count > 0 ? dvgCustom.SelectedRows[0].Tag as DataItem : null;
            webDesc.DisplayText = di == null ? "" : "[H4]" + di.Name + "[h4]" + describe(di);
            btnChoose.Enabled = di != null;
        }

        private void dvgCustom_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was double-clicked, which must not insert.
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
