/*
 * Shows a modal dialog for choosing a vehicle crew position on a roster and the adversary who
 * fills it. GetRosterPosition fills two grids whose rows carry their position or adversary object
 * in Tag, hooks the handlers, and shows the form. After the form closes, it reads both selections
 * back. The OK flag links the button handlers to that read-back, and ShowActions keeps the actions
 * box in step with the selected position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Picks a crew position on a roster's vehicle and the adversary who fills it.
    /// </summary>
    public partial class frmAddRosterPosition : DpiForm
    {
        /// <summary>
        /// Reset to false before each ShowDialog and set true only by btnOK_Click once both grids
        /// have a selection. Closing any other way leaves it false, so GetRosterPosition returns
        /// null.
        /// </summary>
        private bool OK;

        public frmAddRosterPosition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no existing position, the open positions of the roster's vehicle are offered
        /// together with the adversaries not crewing another roster. With an existing position, only
        /// its adversary can be changed. Returns a new position object, or null on Cancel.
        /// </summary>
        public EncRosterPosition GetRosterPosition(CharData data, Encounter enc, EncRoster ros, IWin32Window parent, EncRosterPosition existingPos)
        {
            PrepareForm();

            List<EncRosterPosition> positions = new List<EncRosterPosition>();
            if (existingPos != null)
                positions.Add(existingPos);
            else
                positions = enc.AvailablePositions(ros.refCharVeh);

            dvgPositions.Rows.Clear();
            foreach (EncRosterPosition rpos in positions)
            {
                DataGridViewRow row = dvgPositions.Rows[dvgPositions.Rows.Add()];
                row.Cells[0].Value = rpos.ToString();
                row.Tag = rpos;
            }
            // When editing, the grid holds only the existing position and is locked, so only the
            // adversary can change.
            dvgPositions.Enabled = existingPos == null;

            dvgAdversaries.Rows.Clear();
            foreach (EncRosterAdversary ead in enc.AvailableAdversaries(ros))
            {
                DataGridViewRow row = dvgAdversaries.Rows[dvgAdversaries.Rows.Add()];
                row.Cells[0].Value = ead.Group.FullName + " #" + (ead.Index + 1).ToString();
                row.Tag = ead;
                // Preselects the current crew member, matched by both group reference and index,
                // so two adversaries from one group stay distinct.
                row.Selected = existingPos != null && existingPos.refEncGroup == ead.Group && existingPos.EncGroupAdvIndex == ead.Index;
            }

            // These are hooked after both grids are filled, so adding rows does not run
            // ShowActions. The explicit call below lists the actions for the initial selection
            // instead.
            dvgPositions.SelectionChanged += dvgPositions_SelectionChanged;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            ShowActions();

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            // Index 0 is reached only when OK is true, which btnOK_Click allows only if both grids
            // have a selected row. The chosen position is cloned, so the object passed in or
            // listed is never altered.
            EncRosterPosition chosen = dvgPositions.SelectedRows[0].Tag as EncRosterPosition;
            EncRosterAdversary adv = dvgAdversaries.SelectedRows[0].Tag as EncRosterAdversary;
            EncRosterPosition result = chosen.Clone();
            result.refEncGroup = adv.Group;
            result.EncGroupKey = adv.Group.Key;
            result.EncGroupAdvIndex = adv.Index;
            return result;
        }

        private void dvgPositions_SelectionChanged(object sender, EventArgs e)
        {
            ShowActions();
        }

        /// <summary>
        /// Lists the actions the selected position allows on this vehicle.
        /// </summary>
        private void ShowActions()
        {
            List<string> names = new List<string>();
            if (dvgPositions.SelectedRows.Count > 0)
            {
                EncRosterPosition rpos = dvgPositions.SelectedRows[0].Tag as EncRosterPosition;
                foreach (VehAction act in rpos.AvailableActions)
                    names.Add(act.Name);
            }
            // With no selected row the list is empty and the box is cleared.
            txtActions.Text = string.Join(Environment.NewLine, names);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dvgPositions.SelectedRows.Count == 0 || dvgAdversaries.SelectedRows.Count == 0)
            {
                MessageBox.Show(tr("NoSel", "Select a position and the adversary who fills it."), tr("NoSelTitle", "Nothing Selected"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
