/*
 * Shows a modal dialog that builds a new Reward from user input and returns it, or returns null if
 * the dialog is dismissed without Add. GetReward fills the option-choice grid and the title combo
 * from an optional existing reward, attaches the event handlers and shows the dialog. When OK is
 * set, it assembles the result from the grid rows, the chosen title and the base form's key and
 * description. Each grid row keeps its OptionChoice in Tag, edited through a child
 * frmAddOptionChoice dialog, and ValidateButtons re-syncs the controls after every change.
 * OnClosing refuses an Add when a user title type has blank text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace SWCharGen
{
    public partial class frmAddReward : EditorForm
    {
        CraftImprovement imp = null;
        /// <summary>
        /// Data source for cmbRewardTitle; the combo binds to each item's Value and Display
        /// properties.
        /// </summary>
        private List<ComboBoxLoader<RewardTitleEnum>> titles = null;

        public frmAddReward()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a freshly built Reward, or null on cancel; newKey and existingReward feed the
        /// base form's key and description handling.
        /// </summary>
        public Reward GetReward(CharData myData, 
            IWin32Window parent,
            string newKey = "",
            Reward existingReward = null)
        {
            PrepareForm();
            this.myData = myData;
            base.SaveDescription(existingReward);
            SetKey(existingReward, newKey);
            txtKey.Visible = true;
            cmbSource.Visible = true;
            this.dvgOptionChoices.SelectionChanged += new EventHandler(dvgOptionChoices_SelectionChanged);
            this.dvgOptionChoices.DoubleClick += new EventHandler(dvgOptionChoices_DoubleClick);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnOCNew.Click += new EventHandler(btnOCNew_Click);
            this.btnOCModify.Click += new EventHandler(btnOCModify_Click);
            this.btnOCRemove.Click += new EventHandler(btnOCRemove_Click);
            // Handlers are attached before the combo is filled, so setting SelectedValue below
            // already fires cmbRewardTitle_SelectedIndexChanged, loading the stored title text and
            // running ValidateButtons.
            this.cmbRewardTitle.SelectedIndexChanged += new EventHandler(cmbRewardTitle_SelectedIndexChanged);
            this.txtUserRewardTitle.TextChanged += new EventHandler(txtUserRewardTitle_TextChanged);
            if (existingReward != null)
            {
                FillOCGrid(existingReward);
                FillRewardTitleCombo(existingReward.RewardTitle);
            }
            else
            {
                // A new reward starts with the title whose enum value is 0.
                FillRewardTitleCombo(0);
            }

            ValidateButtons();
            // Cleared so that any close other than btnAdd_Click, or an Add rejected by OnClosing,
            // yields null.
            this.OK = false;
            this.ShowDialog(parent);
            if (this.OK)
            {
                Reward rew = new Reward();
                if (cmbRewardTitle.SelectedIndex > -1)
                {
                    rew.RewardTitle = (RewardTitleEnum)cmbRewardTitle.SelectedValue;
                    // The user text goes through the static Reward.SetRewardTitleText, keyed by
                    // title type, not into rew itself.
                    if (rew.RewardTitle >= RewardTitleEnum.rteUserTitle1 && txtUserRewardTitle.Text.Length > 0)
                    {
                        Reward.SetRewardTitleText(rew.RewardTitle, txtUserRewardTitle.Text);
                    }
                }
                // Option choices first, then the key and description handled by the base form.
                GetOC(rew);
                base.GetKey(rew);
                base.SetDescription(rew);
                return rew;
            }
            return null;
        }



        #region Control Event Handlers
        private void btnImpr_Click(object sender, EventArgs e)
        {

        }

        private void txtUserRewardTitle_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The grid allows only one selected row, so at most one row is removed; the confirmation
        /// defaults to No.
        /// </summary>
        private void btnOCRemove_Click(object sender, EventArgs e)
        {
            if (dvgOptionChoices.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(
                    tr("RemOC", "Are you sure you want to remove this item?"),
                    tr("RemOCTitle", "Remove Item"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    dvgOptionChoices.Rows.Remove(dvgOptionChoices.SelectedRows[0]);
                    ValidateButtons();
                }
            }
        }

        private void dvgOptionChoices_DoubleClick(object sender, EventArgs e)
        {
            if (dvgOptionChoices.SelectedRows.Count > 0)
            {
                // Double-click reuses the Modify path, including its selection check.
                btnOCModify_Click(btnOCModify, new EventArgs());
            }
        }

        private void btnOCModify_Click(object sender, EventArgs e)
        {
            if (dvgOptionChoices.SelectedRows.Count > 0)
            {
                DataGridViewRow rw = dvgOptionChoices.SelectedRows[0];
                // The child dialog edits this row's OptionChoice; if it returns null, the row
                // keeps its old Tag and text.
                OptionChoice opc = rw.Tag as OptionChoice;
                using (frmAddOptionChoice frm = new frmAddOptionChoice())
                {
                    OptionChoice oc = frm.GetOptionChoice(myData, this, opc);
                    if (oc != null)
                    {
                        rw.Tag = oc;
                        rw.Cells[0].Value = oc.Name;
                    }
                }
                MyGlobals.Collect();
            }
        }

        private void btnOCNew_Click(object sender, EventArgs e)
        {
            using (frmAddOptionChoice frm = new frmAddOptionChoice())
            {
                // A row is added only when the child dialog returns a choice; ValidateButtons then
                // disables New once three rows exist.
                OptionChoice opc = frm.GetOptionChoice(myData, this, null);
                if (opc != null)
                {
                    DataGridViewRow row = dvgOptionChoices.Rows[dvgOptionChoices.Rows.Add()];
                    row.Tag = opc;
                    row.Cells[0].Value = opc.Name;
                }
            }
            MyGlobals.Collect();
            ValidateButtons();
        }

        private void dvgOptionChoices_SelectionChanged(object sender, EventArgs e)
        {
            ValidateButtons();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }
        #endregion

        /// <summary>
        /// Rebuilds the grid with one row per option choice, storing the object in Tag and showing
        /// its Name in the only column.
        /// </summary>
        private void FillOCGrid(Reward rew)
        {
            dvgOptionChoices.Rows.Clear();
            foreach (OptionChoice oc in rew.OptionChoices)
            {
                DataGridViewRow dr = dvgOptionChoices.Rows[dvgOptionChoices.Rows.Add()];
                dr.Tag = oc;
                dr.Cells[0].Value = oc.Name;
            }
        }

        /// <summary>
        /// Every row's Tag must be an OptionChoice; choices with no Options are left out of the
        /// reward without any message.
        /// </summary>
        private void GetOC(Reward rew)
        {
            foreach (DataGridViewRow dr in dvgOptionChoices.Rows)
            {
                OptionChoice oc = dr.Tag as OptionChoice;
                if (oc.Options.Count > 0)
                {
                    rew.OptionChoices.Add(oc);
                }
            }
        }

        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource, and SelectedValue after it, so
        /// the item is picked by enum value.
        /// </summary>
        private void FillRewardTitleCombo(RewardTitleEnum title)
        {
            titles = MySettings.GetEnumComboBox<RewardTitleEnum>(true);
            cmbRewardTitle.ValueMember = "Value";
            cmbRewardTitle.DisplayMember = "Display";
            cmbRewardTitle.DataSource = titles;
            cmbRewardTitle.SelectedValue = title;
        }
        /// <summary>
        /// Picking a title replaces whatever is in the text box with the text stored for that title
        /// type.
        /// </summary>
        private void cmbRewardTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRewardTitle.SelectedIndex >= 0)
            {
                RewardTitleEnum title = (RewardTitleEnum)cmbRewardTitle.SelectedValue;
                txtUserRewardTitle.Text = Reward.GetRewardTitleText(title);
            }


            ValidateButtons();
        }

        /// <summary>
        /// Keeps the controls in step with the grid and combo. Modify and Remove need a selected
        /// row, and New is capped by row count: with 3 rows New is off, after one removal (2 rows)
        /// it is on again. The user-title label and box show only for titles at or above
        /// rteUserTitle1.
        /// </summary>
        private void ValidateButtons()
        {
            if (dvgOptionChoices.SelectedRows.Count > 0)
            {
                btnOCRemove.Enabled = true;
                btnOCModify.Enabled = true;
            }
            else
            {
                btnOCRemove.Enabled = false;
                btnOCModify.Enabled = false;
            }
            if (dvgOptionChoices.Rows.Count >= 3)
            {
                btnOCNew.Enabled = false;
            }
            else
            {
                btnOCNew.Enabled = true;
            }
            if (cmbRewardTitle.SelectedIndex > -1)
            {
                RewardTitleEnum title = (RewardTitleEnum)cmbRewardTitle.SelectedValue;
                lblUserRewardTitle.Visible = title >= RewardTitleEnum.rteUserTitle1;
                txtUserRewardTitle.Visible = lblUserRewardTitle.Visible;
            }
            else
            {
                lblUserRewardTitle.Visible = false;
                txtUserRewardTitle.Visible = false;
            }
        }


        /// <summary>
        /// Runs after the base handler and checks only closes that follow Add and are not already
        /// cancelled.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            if (OK && !e.Cancel)
            {
                if (cmbRewardTitle.SelectedIndex >= 0)
                {
                    RewardTitleEnum title = (RewardTitleEnum)cmbRewardTitle.SelectedValue;
                    // Example: a user title type with an empty box shows a warning, cancels the
                    // close and clears OK, so the dialog stays open until Add is pressed again
                    // with text.
                    if (title >= RewardTitleEnum.rteUserTitle1 && txtUserRewardTitle.Text.Length == 0)
                    {
                        string titleName = MySettings.GetEnumDescription(title, true);
                        string msg = tr("BlankUserTitle", "The title text for reward type '{0}' must not be blank.", titleName);
                        string caption = tr("BlankUserTitleCaption", "Blank Title Text");
                        MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                        OK = false;
                    }
                }

            }

        }
    }
}
