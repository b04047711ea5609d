/*
 * Lets the user pick a second weapon from the character's equipment to pair with a given weapon,
 * and records the choice as a TwoWeaponSet. GetWeaponSet stores its arguments in fields, wires the
 * handlers and shows the form modally. OnShown then fills the grid through SetGrid from those
 * fields, so GetWeaponSet must be the call that shows the form. Each selection change refreshes
 * the description panel through ShowDesc. After OK, the chosen weapon's key goes into the existing
 * set or into a new set added to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmTwoWeapons : DpiForm
    {
        private CharData myData;
        private Character myChar;
        private List<TwoWeaponSet> tempList;
        private TwoWeaponSet existingSet;
        private CharWeapon cwep;
        /// <summary>
        /// Only the two button handlers set this, so closing the dialog any other way leaves it
        /// false and GetWeaponSet returns false.
        /// </summary>
        private bool OK;

        public frmTwoWeapons()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The grid is filled here, after GetWeaponSet has stored cwep and existingSet, because
            // ShowDialog only returns once the dialog closes.
            SetGrid(cwep, existingSet);
        }

        public bool GetWeaponSet(CharWeapon cwep, List<TwoWeaponSet> tempList, Character myChar, CharData myData, IWin32Window parent, TwoWeaponSet existingSet)
        {
            this.myData = myData;
            this.myChar = myChar;
            this.tempList = tempList;
            this.existingSet = existingSet;
            this.cwep = cwep;
            btnWeapCancel.Click += new EventHandler(btnWeapCancel_Click);
            btnWeapOK.Click += new EventHandler(btnWeapOK_Click);
            dvgWeapons.SelectionChanged += dvgWeapons_SelectionChanged;

            // The grid has no rows yet because SetGrid runs only in OnShown, so this call clears
            // the description.
            ShowDesc();

            OK = false; // until cancelled or ok clicked, OK is false;
            ShowDialog(parent);
            if (OK)
            {
                if (dvgWeapons.SelectedRows.Count == 0)
                    return false;
                var row = dvgWeapons.SelectedRows[0];
                // A row without a weapon in its Tag ends the call with false, and nothing is
                // changed.
                if (!(row.Tag is CharWeapon addCwep))
                    return false;
                if (existingSet != null)
                {
                    // In edit mode only the existing set's SecondKey changes. The set is not added
                    // to tempList again.
                    existingSet.SecondKey = addCwep.Key;
                    return true;
                }
                else
                {
                    TwoWeaponSet tw = new TwoWeaponSet();
                    tw.SecondKey = addCwep.Key;
                    tempList.Add(tw);
                    return true;
                }
            }

            return false;
        }

        private void dvgWeapons_SelectionChanged(object sender, EventArgs e)
        {
            ShowDesc();
        }

        private void ShowDesc()
        {
            if (dvgWeapons.SelectedRows.Count > 0)
            {
                var row = dvgWeapons.SelectedRows[0];
                // The text is the weapon name between heading markers, followed by its item
                // qualities.
                if (row.Tag is CharWeapon weapon)
                    webWep.DisplayText = "[H3]" + weapon.Name + "[h3]" + DescriptionProcessing.GetItemQualities(weapon, myChar, false, null);
                else
                    webWep.DisplayText = "";
            }
            else
                webWep.DisplayText = "";
        }

        private void btnWeapOK_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        private void btnWeapCancel_Click(object sender, EventArgs e)
        {
            OK = false;
            Close();
        }

        private void SetGrid(CharWeapon cwep, TwoWeaponSet existing)
        {
            // make a list of everything that's already in use or removed earlier (and is not the current one), then remove those from the list of to-be-added possibilities
            List<TwoWeaponSet> useList = tempList.ToList();
            // The set being edited is dropped from the copy so that its current second weapon
            // stays in the list.
            if (existing != null)
            {
                useList.Remove(existing);
            }

            // When cwep is unarmed, every unarmed weapon qualifies, including cwep itself and
            // weapons already used. Otherwise a weapon is left out if it is cwep or is the
            // SecondKey of another set.
            List<CharModdableItem> nextWeapons = myChar.AllEquipment.FindAll(cc => {
                if (cc is CharWeapon)
                {
                    // if the first is unarmed, get more unarmed weapons so options are here
                    if (cwep.IsUnarmed && ((CharWeapon)cc).IsUnarmed)
                        return true;
                    
                    // also here if this is not the same weapon as the first
                    return cc != cwep && !useList.Exists(xx => xx.SecondKey == cc.Key);
                }

                return false;
            } );

            DataGridViewRow selRow = null;
            foreach (var item in nextWeapons)
            {
                // The row is added before the type check, but the filter above returns only
                // CharWeapon items.
                var row = dvgWeapons.Rows[dvgWeapons.Rows.Add()];
                if (!(item is CharWeapon weapon)) continue;
                row.Cells[0].Value = weapon.Name;

                int damage;
                // For example, with Damage 0, Brawn final rank 3 and DamageAdd 2, a melee weapon
                // gets 5, plus any attachment damage.
                if (weapon.SkillAfterAttachments == "MELEE" || weapon.SkillAfterAttachments == "BRAWL")
                {
                    // damage for melee is damage add, unless weapon has a set damage
                    damage = weapon.refWeap.Damage > 0 ? weapon.refWeap.Damage : myChar.Characteristics.FindByKey("BR").Rank.FinalRank + weapon.refWeap.DamageAdd;
                }
                else
                {
                    damage = weapon.refWeap.Damage;
                }
                // add damage from attachments
                damage += weapon.DamageFromAttachments;

                // damage is displayed
                if (damage == 0)
                    row.Cells[1].Value = "-";
                else
                    row.Cells[1].Value = damage;

                // A crit of zero is shown as "-", the same way zero damage is.
                if (weapon.CritAfterAttachments(myChar.Talents) == 0)
                    row.Cells[2].Value = "-";
                else
                    row.Cells[2].Value = weapon.CritAfterAttachments(myChar.Talents);

                // if there is an existing one then select that row
                if (existing != null && existing.SecondKey == weapon.Key)
                {
                    // If several rows match the existing key, the last one is the one selected.
                    selRow = row;
                }
                row.Tag = weapon;
                // Rows start unselected so that only the selection made after the loop counts.
                row.Selected = false;
            }

            // if none are selected, select the first one
            if (dvgWeapons.Rows.Count > 0 && selRow == null)
            {
                // Selecting a row raises SelectionChanged, which fills the description through
                // ShowDesc.
                dvgWeapons.Rows[0].Selected = true;
            }
            else if (selRow != null)
                selRow.Selected = true;
        }
    }
}
