/*
 * Lets the user pick one weapon from a signature vehicle's current weapons, offering only weapons
 * whose qualities include every key in the rigger's WeaponMods list. ChooseRigWeapon stores its
 * arguments and warns and returns if no vehicle key is set or no weapon qualifies. Otherwise it
 * wires the grid and button handlers, fills and sorts the grid, and shows the form modally. After
 * the dialog closes, the OK flag decides whether the selected weapon is written back to the
 * rigger.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace SWCharGen
{
    public partial class frmChooseRigWeapon : DpiForm
    {
        private CharData mData;
        private Character mChar;
        /// <summary>
        /// Set only by the OK button, so Cancel or closing the window leaves it false and nothing
        /// is written back.
        /// </summary>
        private bool OK;
        private CharVehicle cveh;

        public frmChooseRigWeapon()
        {
            InitializeComponent();
        }

        public void ChooseRigWeapon(CharData mData, Character mChar, CharVehicle cveh, IWin32Window parent)
        {
            this.mChar = mChar;
            this.mData = mData;
            this.cveh = cveh;

            List<CharVehicleWeapon> weapList = new List<CharVehicleWeapon>();

            if (mChar.Rigger.VehicleKey.Length == 0)
            {
                MessageBox.Show(tr("NoVeh", "You must first select a Signature Vehicle before selecting a weapon.", new object[0]),
                                tr("NoVehTitle", "No Signature Vehicle", new object[0]),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            if (!CheckWeapons(weapList))
            {
                MessageBox.Show(tr("NoWeapon", "The Signature Vehicle does not have any qualifying weapons.  If weapons are changed in the future, you may attempt to choose one again.", new object[0]),
                                tr("NoWeaponTitle", "No Qualifying Weapons Found", new object[0]),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            // Handlers are attached before FillGrid so the row it selects fires SelectionChanged
            // and its description is already shown when the dialog opens.
            dvgWeapons.SelectionChanged += dvgWeapons_SelectionChanged;
            btnWeapCancel.Click += btnWeapCancel_Click;
            btnWeapOK.Click += btnWeapOK_Click;
            FillGrid(weapList);

            OK = false;

            ShowDialog(parent);

            if (this.OK)
            {
                if (dvgWeapons.SelectedRows.Count > 0)
                {
                    DataGridViewRow r = dvgWeapons.SelectedRows[0];
                    CharVehicleWeapon cvw = r.Tag as CharVehicleWeapon;
                    // The row's Tag holds the weapon object, so the value stored is its position
                    // in the vehicle's full CurrentWeapons list, not its row index in the
                    // filtered, sorted grid.
                    mChar.Rigger.SetSigVehicle(cveh, cveh.CurrentWeapons.IndexOf(cvw));
                }
                else
                {
                    // Accepting with no row selected clears the choice, with -1 standing for no
                    // weapon.
                    mChar.Rigger.WeaponIndex = -1;
                    mChar.Rigger.Recalc();
                }
            }
        }

        private void btnWeapOK_Click(object sender, EventArgs e)
        {
            this.OK = true;
            this.Close();
        }

        private void btnWeapCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dvgWeapons_SelectionChanged(object sender, EventArgs e)
        {
            if (dvgWeapons.SelectedRows.Count > 0)
            {
                DataGridViewRow r = dvgWeapons.SelectedRows[0];
                CharVehicleWeapon cvw = r.Tag as CharVehicleWeapon;
                webWeap.DisplayText = DescriptionProcessing.GetVehicleWeapon(cvw);
            }
        }

        /// <summary>
        /// A weapon qualifies when each WeaponMods key matches some quality key, so an empty
        /// WeaponMods list lets every weapon qualify. Qualifying weapons are appended to weapList
        /// when it is given, and the result is true if at least one weapon qualifies.
        /// </summary>
        private bool CheckWeapons(List<CharVehicleWeapon> weapList = null)
        {
            return cveh.CurrentWeapons.FindAll(delegate(CharVehicleWeapon cvw)
            {
                bool b = true;
                foreach (ItemDescInfo idi in mChar.Rigger.custRigger.WeaponMods)
                {
                    if (!cvw.Properties.Qualities.Exists(delegate(ItemDescInfo qq) { return qq.Key == idi.Key; }))
                    {
                        b = false;
                        break;
                    }
                }

                if (b && weapList != null)
                {
                    weapList.Add(cvw);
                }

                return b;
            }).Count > 0;
        }

        private void FillGrid(List<CharVehicleWeapon> weapList)
        {
            DataGridViewRow rowSelect = null;
            
            dvgWeapons.Rows.Clear();

            foreach (CharVehicleWeapon cvw in weapList)
            {
                DataGridViewRow dvr = dvgWeapons.Rows[dvgWeapons.Rows.Add()];
                dvr.Tag = cvw;
                dvr.Cells[0].Value = cvw.Weap.Name;
                dvr.Cells[1].Value = cvw.Weap.Damage;
                dvr.Cells[2].Value = cvw.Weap.Crit;
                dvr.Selected = false;

                // Remembers the row whose weapon matches the stored WeaponIndex, so the earlier
                // choice can be reselected after sorting moves rows around.
                if (cvw != null && cveh.CurrentWeapons.IndexOf(cvw) == mChar.Rigger.WeaponIndex)
                {
                    rowSelect = dvr;
                }
            }

            dvgWeapons.Sort(dvgWeapons.Columns[0], ListSortDirection.Ascending);

            if (dvgWeapons.Rows.Count > 0)
            {
                if (rowSelect == null)
                {
                    dvgWeapons.Rows[0].Selected = true;
                }
                else
                {
                    // Scrolls the remembered row into view before selecting it; with no match, the
                    // first row in name order is selected instead.
                    dvgWeapons.FirstDisplayedScrollingRowIndex = rowSelect.Index;
                    rowSelect.Selected = true;
                }
            }
        }
    }
}
