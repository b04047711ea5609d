using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Picks a vehicle weapon from the game data, with its count, firing arcs and turret mounting.
    /// </summary>
    public partial class frmAddVehicleWeapon : DpiForm
    {
        /// <summary>
        /// Set only by the OK button. Cancel or closing the window leaves it false.
        /// </summary>
        private bool OK;

        public frmAddVehicleWeapon()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// The window title; empty keeps the designer's.
        /// </summary>
        public string FormTitle { get; set; }

        /// <summary>
        /// Starts from weapon when one is given. A fixedCount above 0 sets the count and locks it.
        /// Returns a new vehicle weapon on OK, else null; the weapon passed in is not changed.
        /// </summary>
        public VehicleWeapon GetVehicleWeapon(CharData myData, IWin32Window parent, VehicleWeapon weapon, int fixedCount)
        {
            PrepareForm();
            if (!string.IsNullOrEmpty(FormTitle))
                Text = FormTitle;

            List<Weapon> weapons = myData.Weapons.FindAll(ww => ww.Type == "Vehicle").OrderBy(ww => ww.Name).ToList();
            cmbWeapon.DisplayMember = "Name";
            cmbWeapon.DataSource = weapons;
            if (weapon != null)
            {
                Weapon curr = weapons.Find(ww => ww.Key == weapon.WeapKey);
                if (curr != null)
                    cmbWeapon.SelectedItem = curr;
                nudCount.Value = Math.Min(nudCount.Maximum, Math.Max(nudCount.Minimum, weapon.Count));
                chkFore.Checked = weapon.FiringArcs.Forward;
                chkAft.Checked = weapon.FiringArcs.Aft;
                chkPort.Checked = weapon.FiringArcs.Port;
                chkStarboard.Checked = weapon.FiringArcs.Starboard;
                chkDorsal.Checked = weapon.FiringArcs.Dorsal;
                chkVentral.Checked = weapon.FiringArcs.Ventral;
                chkTurret.Checked = weapon.Turret;
            }
            if (fixedCount > 0)
            {
                nudCount.Value = fixedCount;
                nudCount.Enabled = false;
            }
            btnOK.Enabled = weapons.Count > 0;

            OK = false;
            ShowDialog(parent);

            Weapon chosen = cmbWeapon.SelectedItem as Weapon;
            if (!OK || chosen == null)
                return null;

            VehicleWeapon newWeapon = new VehicleWeapon();
            // Location, retraction and added qualities are kept from the weapon being changed.
            if (weapon != null)
                newWeapon.Properties = weapon.Properties.Clone();
            newWeapon.WeapKey = chosen.Key;
            newWeapon.Count = Convert.ToInt32(nudCount.Value);
            newWeapon.FiringArcs = new FiringArcs();
            newWeapon.FiringArcs.Forward = chkFore.Checked;
            newWeapon.FiringArcs.Aft = chkAft.Checked;
            newWeapon.FiringArcs.Port = chkPort.Checked;
            newWeapon.FiringArcs.Starboard = chkStarboard.Checked;
            newWeapon.FiringArcs.Dorsal = chkDorsal.Checked;
            newWeapon.FiringArcs.Ventral = chkVentral.Checked;
            newWeapon.Turret = chkTurret.Checked;
            return newWeapon;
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
