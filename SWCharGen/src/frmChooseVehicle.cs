using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Chooses the signature vehicle of a character's rigger talent among the vehicles it can
    /// reach (its own and its group's) that are not larger than the talents allow. When the talents
    /// also ask for a weapon, the weapon is chosen next.
    /// </summary>
    public partial class frmChooseVehicle : DpiForm
    {
        private bool OK;

        public frmChooseVehicle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog modally and makes the chosen vehicle the character's signature vehicle.
        /// Nothing changes when it is closed without OK.
        /// </summary>
        public void ChooseVehicle(CharData data, Character ch, IWin32Window parent)
        {
            PrepareForm();
            ch.Rigger.Recalc();
            int maxSil = ch.Rigger.MaxSilhouette;
            dvgVehicles.Rows.Clear();
            foreach (RiggerVeh rv in ch.Rigger.allVehicles)
            {
                int sil = rv.cveh.Attributes.Silhouette.FinalRank;
                if (maxSil > 0 && sil > maxSil)
                    continue;
                DataGridViewRow row = dvgVehicles.Rows[dvgVehicles.Rows.Add(rv.cveh.Name, rv.cveh.refVehicle.Name, sil)];
                row.Tag = rv.cveh;
                row.Selected = rv.cveh.Key == ch.Rigger.VehicleKey;
            }
            if (dvgVehicles.Rows.Count == 0)
            {
                MessageBox.Show(parent, tr("NoVehicle", "No vehicle of silhouette {0} or less is available. Add a vehicle, then choose the signature vehicle again.", maxSil),
                    tr("NoVehicleTitle", "No Vehicle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ShowSelected();
            dvgVehicles.SelectionChanged += (s, e) => ShowSelected();
            btnOK.Click += (s, e) => { OK = true; Close(); };
            btnCancel.Click += (s, e) => Close();
            OK = false;
            ShowDialog(parent);

            if (OK && dvgVehicles.SelectedRows.Count > 0)
            {
                CharVehicle cveh = (CharVehicle)dvgVehicles.SelectedRows[0].Tag;
                ch.Rigger.SetSigVehicle(cveh);
                if (ch.Rigger.custRigger.ChooseWeapon)
                {
                    using (frmChooseRigWeapon frm = new frmChooseRigWeapon())
                    {
                        frm.ChooseRigWeapon(data, ch, cveh, parent);
                    }
                    MyGlobals.Collect();
                }
            }
        }

        private void ShowSelected()
        {
            vehSumm.UpdateVehSummPanel(dvgVehicles.SelectedRows.Count > 0 ? dvgVehicles.SelectedRows[0].Tag as CharVehicle : null, true);
            btnOK.Enabled = dvgVehicles.SelectedRows.Count > 0;
        }
    }
}
