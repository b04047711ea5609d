/*
 * Runs a modal dialog where the user picks a vehicle weapon from a filtered, sorted grid and sets
 * its firing arcs, mount, location and linked count. GetWeaponUpgrade is the entry point: it
 * stores the data, vehicle and optional attachment, fills the grid, wires the handlers, shows the
 * dialog, and after it closes turns the control values into a CharVehicleWeaponUpgrade. FillGrid
 * reads myData, veh, testAttach and checkNoReplace, so those must be set before it runs. Each
 * selection change resets the linked counter from the chosen weapon's LINKED quality and refreshes
 * the description pane.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;


namespace SWCharGen
{
    public partial class frmWeaponInfo : DpiForm
    {
        CharData myData;
        CharVehicleWeapon myWeapon;
        CharVehicle veh;
        CharItemAttachment testAttach;
        /// <summary>
        /// Set only by the OK button handler and read after ShowDialog returns; any other way of
        /// closing leaves it false.
        /// </summary>
        bool OK;
        /// <summary>
        /// True only when an existing weapon is passed without a test attachment; FillGrid then
        /// leaves out weapons flagged VehicleNoReplace.
        /// </summary>
        bool checkNoReplace;

        public frmWeaponInfo()
        {
            InitializeComponent();
        }

        public string FormTitle { get; set; }

        /// <summary>
        /// Blocks until the dialog closes, then returns null if it was not confirmed with OK or if
        /// no row is selected. A null cvw means adding a weapon; otherwise its settings prefill the
        /// controls and its weapon is preselected.
        /// </summary>
        public CharVehicleWeaponUpgrade GetWeaponUpgrade(CharVehicleWeapon cvw, CharVehicle veh, CharData data, CharItemAttachment testAttach = null)
        {
            PrepareForm();

            myData = data;
            this.veh = veh;
            this.testAttach = testAttach;
            // An attachment takes precedence for the title; in the upgrade case the designer title
            // is kept and only the replace filter is switched on.
            if (testAttach != null)
            {
                lblTitle.Text = tr("Attach", "CHOOSE WEAPON SYSTEM FOR ATTACHMENT:");
            }
            else if (cvw == null)
            {
                lblTitle.Text = tr("AddWeap", "ADD WEAPON SYSTEM:");
            }
            else
            {
                checkNoReplace = true;
            }
            if (!String.IsNullOrEmpty(FormTitle))
            {
                Text = FormTitle;
            }
            MyGlobals.EnsureLabelSize(lblTitle);
            myWeapon = cvw;
            // The combo is bound before FillGrid runs, because FillGrid sets SelectedValue from
            // the existing weapon's location.
            cmbLocation.DataSource = MySettings.GetEnumComboBox<VehicleWeaponProperties.VehicleWeaponLocationEnum>();
            cmbLocation.DisplayMember = "Display";
            cmbLocation.ValueMember = "Value";
            FillGrid(cvw);
            // Handlers are attached after FillGrid, so the selection FillGrid makes does not run
            // dvgWeapons_SelectionChanged; FillGrid sets the description and linked count itself.
            dvgWeapons.SelectionChanged += dvgWeapons_SelectionChanged;
            dvgWeapons.MouseEnter += dvgWeapons_MouseEnter;
            btnWeapCancel.Click += btnWeapCancel_Click;
            btnWeapOK.Click += btnWeapOK_Click;

            ShowDialog();

            if (OK && dvgWeapons.SelectedRows.Count > 0)
            {
                // Build return object
                CharVehicleWeaponUpgrade cvwu = new CharVehicleWeaponUpgrade();

                cvwu.Properties.FiringArcs.Aft = chkAft.Checked;
                cvwu.Properties.FiringArcs.Dorsal = chkDorsal.Checked;
                cvwu.Properties.FiringArcs.Forward = chkFore.Checked;
                cvwu.Properties.FiringArcs.Port = chkPort.Checked;
                cvwu.Properties.FiringArcs.Starboard = chkStarboard.Checked;
                cvwu.Properties.FiringArcs.Ventral = chkVentral.Checked;
                cvwu.Properties.Location = (VehicleWeaponProperties.VehicleWeaponLocationEnum)cmbLocation.SelectedValue;
                cvwu.Properties.Retractable = chkRetractable.Checked;
                cvwu.Properties.Turret = chkTurret.Checked;

                // FillGrid stores the Weapon object in each row's Tag.
                Weapon selWep = dvgWeapons.SelectedRows[0].Tag as Weapon;

                cvwu.WeapKey = selWep.Key;

                // A LINKED quality with Count n means n + 1 weapons. New LINKED and LIMITEDAMMO
                // entries are added only when the chosen count is above what the base weapon
                // already has; at the base count no linked qualities are added.
                ItemDescInfo descInfo = selWep.Qualities.Find(ii => ii.Key == "LINKED");
                if (descInfo != null)
                {
                    // already a linked weapon
                    if (nudLinked.Value > 1)
                    {
                        // Example: base LINKED 1 (two guns) and a count of 4 give diff 2, so a
                        // LINKED quality with Count 3 is added.
                        int diff = (int)nudLinked.Value - (descInfo.Count + 1);
                        if (diff > 0)
                        {
                            // Create a new linked weapon
                            ItemDescInfo linked = new ItemDescInfo();
                            linked.Key = "LINKED";
                            linked.Count = Convert.ToInt32(nudLinked.Value - 1);
                            cvwu.Properties.Qualities.Add(linked);

                            // Is the weapon limited ammo?  If so, need to multiply the count by the linking count
                            ItemDescInfo limitedAmmo = selWep.Qualities.Find(ii => ii.Key == "LIMITEDAMMO");
                            if (limitedAmmo != null)
                            {
                                // Base ammo is divided back to a per-gun amount with integer
                                // division: LIMITEDAMMO 6 over two guns is 3, and with a count of
                                // 4 this gives 12.
                                int baseQty = limitedAmmo.Count / (descInfo.Count + 1);

                                ItemDescInfo ammo = new ItemDescInfo();
                                ammo.Key = "LIMITEDAMMO";
                                ammo.Count = baseQty * (int)nudLinked.Value;
                                cvwu.Properties.Qualities.Add(ammo);
                            }
                        }
                    }
                }
                else
                {
                    // For an unlinked weapon, a count of 3 adds LINKED 2; with LIMITEDAMMO 4 the
                    // ammo becomes (2 + 1) * 4 = 12.
                    if (nudLinked.Value > 1)
                    {
                        // Create a new linked weapon
                        ItemDescInfo linked = new ItemDescInfo();
                        linked.Key = "LINKED";
                        linked.Count = Convert.ToInt32(nudLinked.Value - 1);
                        cvwu.Properties.Qualities.Add(linked);

                        // Is the weapon limited ammo?  If so, need to multiply the count by the linking count
                        ItemDescInfo limitedAmmo = selWep.Qualities.Find(ii => ii.Key == "LIMITEDAMMO");
                        if (limitedAmmo != null)
                        {
                            ItemDescInfo ammo = new ItemDescInfo();
                            ammo.Key = "LIMITEDAMMO";
                            ammo.Count = (linked.Count + 1) * limitedAmmo.Count;
                            cvwu.Properties.Qualities.Add(ammo);
                        }
                    }
                }
                return cvwu;
            }
            else
            {
                return null;
            }
        }

        void dvgWeapons_MouseEnter(object sender, EventArgs e)
        {
            // Gives the grid focus as soon as the pointer enters it, without needing a click.
            dvgWeapons.Focus();
        }

        void btnWeapOK_Click(object sender, EventArgs e)
        {
            OK = true;
            // Close ends ShowDialog, and control returns to GetWeaponUpgrade with OK set.
            Close();
        }

        void btnWeapCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets the counter's minimum to the weapon's own linked count plus one, so the user cannot
        /// pick fewer linked guns than the weapon already has. Minimum is set before Value in both
        /// branches.
        /// </summary>
        void dvgWeapons_SelectionChanged(object sender, EventArgs e)
        {
            if (dvgWeapons.SelectedRows.Count > 0)
            {
                DataGridViewRow dvr = dvgWeapons.SelectedRows[0];
                Weapon wep = dvr.Tag as Weapon;

                ItemDescInfo descInfo = wep.Qualities.Find(ii => ii.Key == "LINKED");
                if (descInfo != null)
                {
                    nudLinked.Minimum = descInfo.Count + 1;
                    nudLinked.Value = descInfo.Count + 1;
                }
                else
                {
                    nudLinked.Minimum = 1;
                    nudLinked.Value = 1;
                }

                webInfo.ShowDescription(wep);
                // The quality text is appended after ShowDescription has filled the pane.
                webInfo.DisplayText += DescriptionProcessing.GetItemQualities(wep);
            }
            else
            {
                webInfo.DisplayText = "";
            }
        }

        /// <summary>
        /// Lists Vehicle-type weapons that are not ordnance and that pass VehicleQualifies for the
        /// current vehicle and attachment. It preselects the row whose key matches the existing
        /// weapon, or else the first row after sorting, then copies the existing weapon's settings
        /// into the controls.
        /// </summary>
        void FillGrid(CharVehicleWeapon cvw)
        {
            List<Weapon> waResults = myData.Weapons.FindAll(ww => ww.Type == "Vehicle" && !ww.Ordnance && (!checkNoReplace ||
                (checkNoReplace && !ww.VehicleNoReplace)));

            DataGridViewRow selectedRow = null;
            dvgWeapons.Rows.Clear();
            foreach (Weapon w in waResults)
            {
                if (w.VehicleQualifies(veh, testAttach))
                {
                    DataGridViewRow row = dvgWeapons.Rows[dvgWeapons.Rows.Add()];
                    row.Tag = w;
                    row.Cells[0].Value = w.Name;
                    row.Cells[1].Value = w.Damage;
                    row.Cells[2].Value = w.Crit;
                    // Clears any selection the grid gives a newly added row, so only the row
                    // chosen below ends up selected.
                    row.Selected = false;

                    // select this item if appropriate
                    if (cvw != null)
                    {
                        // If several rows share the key, the last one added is preselected.
                        if (w.Key == cvw.Weap.Key)
                        {
                            selectedRow = row;
                        }

                    }
                }
            }
            // Sort
            dvgWeapons.Sort(dvgWeapons.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

            if (dvgWeapons.Rows.Count > 0)
            {
                // select requested row
                if (selectedRow == null)
                {
                    selectedRow = dvgWeapons.Rows[0];
                    selectedRow.Selected = true;
                }
                else
                {
                    // Index is read after the sort, so it gives the row's sorted position, which
                    // is then scrolled into view.
                    dvgWeapons.FirstDisplayedScrollingRowIndex = selectedRow.Index;
                    selectedRow.Selected = true;
                }

                // Set Description, qualities
                webInfo.ShowDescription((Weapon)selectedRow.Tag);
                webInfo.DisplayText += DescriptionProcessing.GetItemQualities((Weapon)selectedRow.Tag);
            }

            // are we prepopulating?
            if (cvw != null)
            {
                // Firing arcs
                if (cvw.Properties.FiringArcs.Aft)
                {
                    // Arcs and properties are only ever switched on here, never cleared; this
                    // relies on the boxes starting unchecked.
                    chkAft.Checked = true;
                }
                if (cvw.Properties.FiringArcs.Dorsal)
                {
                    chkDorsal.Checked = true;
                }
                if (cvw.Properties.FiringArcs.Forward)
                {
                    chkFore.Checked = true;
                }
                if (cvw.Properties.FiringArcs.Port)
                {
                    chkPort.Checked = true;
                }
                if (cvw.Properties.FiringArcs.Starboard)
                {
                    chkStarboard.Checked = true;
                }
                if (cvw.Properties.FiringArcs.Ventral)
                {
                    chkVentral.Checked = true;
                }

                // Properties
                if (cvw.Properties.Turret)
                {
                    chkTurret.Checked = true;
                }
                if (cvw.Properties.Retractable)
                {
                    chkRetractable.Checked = true;
                }
                ItemDescInfo descInfo = cvw.Properties.Qualities.Find(qq => qq.Key == "LINKED");
                if (descInfo != null)
                {
                    // Shows the existing weapon's linked count: Count + 1 weapons, for example
                    // LINKED 2 shows 3.
                    nudLinked.Value = descInfo.Count + 1;
                }
                cmbLocation.SelectedValue = cvw.Properties.Location;
            }
        }
    }
}
