/*
 * Shows a modal dialog for editing a vehicle action and returns a new VehAction built from the
 * controls, or null if the dialog is closed without a valid Add. GetAction fills the controls from
 * an existing action or from defaults, shows the dialog, and reads the controls back only when
 * btnAdd_Click has validated both ranges and set the OK flag. The four limit combos share one
 * encoding through SetCombo and GetCombo: index 0 means unlimited (-1) and index n means the value
 * n. Each skill row keeps its Skill in Tag so that checked rows can be turned back into skill
 * keys.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SWCharGen
{
	/// <summary>
	/// Summary description for frmAddAction.
	/// </summary>
	public partial class frmAddAction : EditorForm
	{
        /// <summary>
        /// Only btnAdd_Click sets this to true, after validation. Cancel, Escape or the window's
        /// close box leave it false, and GetAction then returns null.
        /// </summary>
        bool OK =false;

		public frmAddAction()
		{
			InitializeComponent();
		}

        public VehAction GetAction(CharData myData, IWin32Window parent, string newKey = "", VehAction existingAction = null)
        {
            PrepareForm();

            // Must be assigned before CreateSkillList, which builds its rows from myData.Skills.
            this.myData = myData;

            SaveDescription(existingAction);

            // Close the dialog boxes.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            SetKey(existingAction, newKey);

            string silPref = tr("SilPref", "Silh");
            string speedPref = tr("SpeedPref", "Speed");

            if (existingAction != null)
            {
                // Set data into the form.
                SetCombo(cmbSilHigh, existingAction.SilhHigh, silPref);
                SetCombo(cmbSilLow, existingAction.SilhLow, silPref);
                SetCombo(cmbSpeedHigh, existingAction.SpeedHigh, speedPref);
                SetCombo(cmbSpeedLow, existingAction.SpeedLow, speedPref);

                CreateSkillList(existingAction);

                chkPilotOnly.Checked = existingAction.PilotOnly;
                chkActive.Checked = existingAction.Active;
                chkRequiresSpeed.Checked = existingAction.RequiresSpeed;

                CreateActionType(existingAction);
            }
            else
            {
                // Sets defaults
                txtKey.Text = newKey;
                txtKey.Enabled = true;
                SetCombo(cmbSilHigh, -1, silPref);
                SetCombo(cmbSilLow, -1, silPref);
                SetCombo(cmbSpeedHigh, -1, speedPref);
                SetCombo(cmbSpeedLow, -1, speedPref);

                CreateSkillList(null);

                CreateActionType(null);
            }

            // Show the form
            OK = false;
            // Blocks until the form closes. btnAdd has DialogResult None, so only a Close() call
            // in the handler ends the dialog, and a failed check keeps it open.
            ShowDialog(parent);

            // Save data if everything is successful
            if (OK)
            {
                // A new object is always built, so the existingAction passed in is not changed
                // here.
                VehAction action = new VehAction();

                // Save the description
                action.Name = txtName.Text;
                action.Key = txtKey.Text;
                cmbSource.GetSource(action);
                action.PilotOnly = chkPilotOnly.Checked;
                action.SilhHigh = GetCombo(cmbSilHigh);
                action.SilhLow = GetCombo(cmbSilLow);
                action.SpeedHigh = GetCombo(cmbSpeedHigh);
                action.SpeedLow = GetCombo(cmbSpeedLow);
                action.Active = chkActive.Checked;
                action.RequiresSpeed = chkRequiresSpeed.Checked;

                GetSkills(action);

                action.ActionTypeValue = GetActionType();

                SetDescription(action);

                return action;
            }

            return null;
        }

        /// <summary>
        /// Close the form.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Make sure the choices the user has made are allowed before closing the window.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            // Check the silhouette numbers
            int lowSil = GetCombo(cmbSilLow);
            int highSil = GetCombo(cmbSilHigh);

            // -1 means unlimited, so a range is only checked when both ends are limited. For
            // example, low 5 and high 3 is rejected, while low 3 and high unlimited is allowed.
            if (lowSil != -1 && highSil != -1 && lowSil > highSil)
            {
                MessageBox.Show(tr("LowSil", "The low value for silhouette must be lower than the high value"), tr("LowSilTitle", "Bad Silhouette Range"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Now check the speed numbers
            lowSil = GetCombo(cmbSpeedLow);
            highSil = GetCombo(cmbSpeedHigh);

            if (lowSil != -1 && highSil != -1 && lowSil > highSil)
            {
                MessageBox.Show(tr("LowSpeed", "The low value for speed must be lower than the high value"), tr("LowSpeedTitle", "Bad Speed Range"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Now close the window and get data from the main window
            OK = true;
            Close();
        }

        private void CreateActionType(VehAction action)
        {
            // Each item exposes Display and Value, which are bound as the display and value
            // members below.
            var data = MySettings.GetEnumComboBox<VehicleActionType>(false);

            // Fill out the combo list.
            cmbType.DataSource = data;
            cmbType.DisplayMember = "Display";
            cmbType.ValueMember = "Value";

            // Sets the active item
            if (action != null)
                cmbType.SelectedValue = action.ActionTypeValue;
            else
                cmbType.SelectedIndex = 0;
        }

        private VehicleActionType GetActionType()
        {
            // This cast depends on ValueMember being "Value" and on an item being selected.
            return (VehicleActionType)cmbType.SelectedValue;
        }

        /// <summary>
        /// Creates the list of all skills associated with this action
        /// </summary>
        private void CreateSkillList(VehAction action)
        {
            dvgSkills.Rows.Clear();

            // Fill in a possible list of skills
            foreach (Skill sk in myData.Skills)
            {
                // Add() returns the index of the new row, which is used to fetch that row.
                DataGridViewRow row = dvgSkills.Rows[dvgSkills.Rows.Add()];

                bool check = false;

                // A skill is checked when the action's list holds its Key. With no action, every
                // row starts unchecked.
                if (action != null)
                    check = action.Skills.Find(delegate(string ss)
                    {
                        return ss == sk.Key;
                    }) != null;

                row.Cells[0].Value = check;
                row.Cells[1].Value = sk.Name;
                // GetSkills reads the Skill back from Tag. Sorting the rows afterwards does not
                // break this link.
                row.Tag = sk;
            }

            // Sort the list by name
            dvgSkills.Sort(dvgSkills.Columns[1], ListSortDirection.Ascending);
        }

        /// <summary>
        /// This looks at all the checked skills and saves those that need to be saved to the action
        /// </summary>
        private void GetSkills(VehAction action)
        {
            // Clear out the old list
            action.Skills.Clear();

            // Convert.ToBoolean turns a null cell value into false, so untouched rows count as
            // unchecked.
            foreach (DataGridViewRow dr in dvgSkills.Rows)
                if (Convert.ToBoolean(dr.Cells[0].Value) == true)
                {
                    Skill sk = dr.Tag as Skill;

                    action.Skills.Add(sk.Key);
                }
        }

        /// <summary>
        /// Builds 11 items: "Unlimited" at index 0, then prefix plus 1 to 10. DataSource is
        /// assigned before the selection, because binding a new list resets SelectedIndex.
        /// </summary>
        private void SetCombo(ComboBox cmb, int value, string prefix)
        {
            List<string> list = new List<string>();
            list.Add(tr("Unlimited", "Unlimited"));

            for (int i = 1; i <= 10; i++)
                list.Add(prefix + " " + i.ToString());

            cmb.DataSource = list;

            // Values above 10 are capped at 10, so 14 shows as "Silh 10" and is saved as 10.
            if (value > 10)
                value = 10;

            // For example, 3 selects index 3, "Speed 3". A value of 0 also selects index 0, which
            // GetCombo reads back as -1.
            if (value == -1)
                cmb.SelectedIndex = 0;
            else
                cmb.SelectedIndex = value;
        }

        private int GetCombo(ComboBox cmb)
        {
            int index = cmb.SelectedIndex;

            // Index 0 is the "Unlimited" item. Any other index is the limit itself, so index 4
            // returns 4.
            if (index == 0)
                return -1;
            
            return index;
        }
	}
}
