using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Picks a weapon from the game data and returns its profile as a weapon modifier, the way an
    /// item carries a weapon of its own.
    /// </summary>
    public partial class frmAddWeaponModifier : DpiForm
    {
        /// <summary>
        /// Set only by the OK button. Cancel or closing the window leaves it false.
        /// </summary>
        private bool OK;

        public frmAddWeaponModifier()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// The weapon named by current (its UnarmedName) starts selected. personalOnly leaves the
        /// vehicle weapons out of the list. Returns a new modifier on OK, else null.
        /// </summary>
        public WeaponModifier GetWeapon(CharData myData, IWin32Window parent, WeaponModifier current, string title, bool personalOnly)
        {
            PrepareForm();
            if (!string.IsNullOrEmpty(title))
                Text = title;

            List<Weapon> weapons = myData.Weapons.FindAll(ww => !personalOnly || ww.Type != "Vehicle").OrderBy(ww => ww.Name).ToList();
            cmbWeapon.DisplayMember = "Name";
            cmbWeapon.DataSource = weapons;
            if (current != null)
            {
                Weapon curr = weapons.Find(ww => ww.Name == current.UnarmedName);
                if (curr != null)
                    cmbWeapon.SelectedItem = curr;
            }
            btnOK.Enabled = weapons.Count > 0;

            OK = false;
            ShowDialog(parent);

            Weapon chosen = cmbWeapon.SelectedItem as Weapon;
            if (!OK || chosen == null)
                return null;

            WeaponModifier wm = new WeaponModifier();
            wm.UnarmedName = chosen.Name;
            wm.SkillKey = chosen.SkillKey;
            wm.Damage = chosen.Damage;
            wm.DamageAdd = chosen.DamageAdd;
            wm.Crit = chosen.Crit;
            wm.RangeValue = chosen.RangeValue;
            wm.Hands = chosen.Hands;
            wm.Scale = chosen.Scale;
            // The lists are copied, so the game data's weapon is never shared.
            foreach (ItemDescInfo idi in chosen.Qualities)
                wm.Qualities.Add(idi.Clone());
            foreach (ItemDescInfo idi in chosen.BaseMods)
                wm.BaseMods.Add(idi.Clone());
            return wm;
        }

        private void btnOK_Click(object sender, EventArgs e)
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
