/*
 * Modal editor for a base upgrade. GetBaseUpgrade loads an existing upgrade, or designer defaults,
 * into the controls, attaches the event handlers, shows the dialog, and after the Add button
 * builds a brand-new BaseUpgrade from the control values. Options live as BaseUpgradeOption
 * objects in the Tag of each dvgOptions row and are edited through frmAddBaseUpgradeOption. Every
 * skill in the data set becomes a dvgSkills row with a bool in column 0 and the Skill in its Tag.
 * The OK flag is set to true only by btnAdd_Click, and it decides whether the caller gets an
 * object or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddBaseUpgrade : EditorForm
    {
        #region CONSTRUCTOR
        /// <summary>
        /// Creates a new form.
        /// </summary>
        public frmAddBaseUpgrade()
        {
            InitializeComponent();
        }
        #endregion

        #region Get Item (static call)
        /// <summary>
        /// Shows the form and returns an appropriate object.
        /// </summary>
        /// <param name="myData">The data set.</param>
        /// <param name="parent">The parent window.</param>
        /// <param name="newKey">The key to suggest for a new item.</param>
        /// <param name="existingUpgrade">A base upgrade to copy from (null if none).</param>
        /// <returns>The created item; null if it was cancelled.</returns>
        public BaseUpgrade GetBaseUpgrade(CharData myData, IWin32Window parent, string newKey = "", BaseUpgrade existingUpgrade = null)
        {
            PrepareForm();

            // Save the data.
            this.myData = myData;
            
            // Save specifics
            SaveDescription(existingUpgrade);
            SetKey(existingUpgrade, newKey);

            // Make changes to the labels
            txtKey.Visible = true;
            lblSource.Visible = true;
            cmbSource.Visible = true;

            // Subscribe to the events
            dvgOptions.SelectionChanged += new EventHandler(dvgOptionChoices_SelectionChanged);
            // Handlers are added on each call, and FillSkills adds rows without clearing, so every
            // call on the same instance adds another subscription and another set of skill rows.
            dvgOptions.DoubleClick += new EventHandler(dvgOptionChoices_DoubleClick);

            dvgSkills.CellClick += new DataGridViewCellEventHandler(dvgSkills_CellClick);
            
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOCNew.Click += new EventHandler(btnOCNew_Click);
            btnOCModify.Click += new EventHandler(btnOCModify_Click);
            btnOCRemove.Click += new EventHandler(btnOCRemove_Click);

            // Fill the controls
            if (existingUpgrade != null)
            {
                txtName.Text = existingUpgrade.Name;
                // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum:
                // profit, rarity and credits accept 0 to 999,999,999 and obligation 0 to 50, as
                // set in the designer.
                nudProfit.Value = existingUpgrade.MonthlyProfit;

                // Only the lower bound is checked, so a stored PurchaseCount of 0 leaves the
                // designer default of 1 in place instead of throwing.
                if (existingUpgrade.PurchaseCount >= nudPurchaseCount.Minimum)
                {
                    nudPurchaseCount.Value = existingUpgrade.PurchaseCount;
                }

                nudRarity.Value = existingUpgrade.RarityDecrease;
                chkPerPC.Checked = existingUpgrade.ProfitPerPC;

                nudCredits.Value = existingUpgrade.Cost.Credits;
                nudOblig.Value = existingUpgrade.Cost.Obligation;
                chkRefit.Checked = existingUpgrade.CivilianRefit;

                // First, the options
                FillOptions(existingUpgrade);

                // Now skills
                FillSkills(existingUpgrade);
            }
            else
            {
                // With no upgrade, every skill is listed unchecked.
                FillSkills(null);
            }
            
            // Button refresh
            OK = false;
            // Nothing is selected yet, so Modify and Remove start disabled.
            ValidateButtons();

            // Blocks until a handler calls Close. Closing by Cancel, Escape or the title bar
            // leaves OK false.
            ShowDialog(parent);

            if (OK == true)
            {
                // Create the upgrade.
                BaseUpgrade Upgrade = new BaseUpgrade();
                cmbSource.GetSource(Upgrade);

                Upgrade.Name = txtName.Text;
                Upgrade.Key = txtKey.Text;

                // The controls use no decimal places, so the conversion only turns whole decimals
                // into int, and 999,999,999 fits in Int32.
                Upgrade.MonthlyProfit = Convert.ToInt32(nudProfit.Value);
                Upgrade.PurchaseCount = Convert.ToInt32(nudPurchaseCount.Value);
                Upgrade.RarityDecrease = Convert.ToInt32(nudRarity.Value);

                Upgrade.ProfitPerPC = chkPerPC.Checked;
                Upgrade.CivilianRefit = chkRefit.Checked;

                Upgrade.Cost.Credits = Convert.ToInt32(nudCredits.Value);
                Upgrade.Cost.Obligation = Convert.ToInt32(nudOblig.Value);

                // Capture options
                GetOptions(Upgrade);

                // And then skills
                GetSkills(Upgrade);

                SetDescription(Upgrade);

                // Return.
                return Upgrade;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Event handlers

        private void dvgSkills_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // skCheck is read-only in the designer, so the checkbox is flipped here by hand. A
            // click on column 0 of a checked row sets it to false.
            if (e.ColumnIndex == 0)
            {
                DataGridViewRow myRow = dvgSkills.Rows[e.RowIndex];
                // The cast relies on FillSkills having stored a bool in every column 0 cell.
                myRow.Cells[e.ColumnIndex].Value = (!((bool)myRow.Cells[e.ColumnIndex].Value));
            }

            if (e.ColumnIndex == 2)
            {
                DataGridViewRow myRow = dvgSkills.Rows[e.RowIndex];
                dvgSkills.CurrentCell = myRow.Cells[e.ColumnIndex];
                dvgSkills.BeginEdit(false);
            }

        }

        private void FillSkills(BaseUpgrade Upgrade)
        {
            // Rows come out sorted by skill name, and each Tag holds the Skill that GetSkills
            // later reads the key from.
            foreach (Skill sk in myData.Skills.OrderBy(ss => ss.Name).ToList())
            {
                bool isMarked = false;
                if (Upgrade != null)
                {
                    // A skill is marked when its key appears in the upgrade's CareerSkillKeys,
                    // compared as exact strings.
                    isMarked =
                      Upgrade.CareerSkillKeys.Exists(ss => ss == sk.Key);
                }

              
                DataGridViewRow myRow = dvgSkills.Rows[dvgSkills.Rows.Add()];
                myRow.Cells[0].Value = isMarked;
                myRow.Cells[1].Value = sk.Name;
                myRow.Tag = sk;

            }
        }

        private void GetSkills(BaseUpgrade Upgrade)
        {
            // Clearing first makes the result reflect only the rows checked now. Keys are added in
            // grid order, which is alphabetical by skill name.
            Upgrade.CareerSkillKeys.Clear();
            foreach (DataGridViewRow myRow in dvgSkills.Rows)
            {
                if (((bool)myRow.Cells[0].Value) == true)
                {
                    Skill skData = myRow.Tag as Skill;
                    Upgrade.CareerSkillKeys.Add(skData.Key);
                }
            }
        }

        private void btnOCRemove_Click(object sender, EventArgs e)
        {
            // The prompt is shown only when a row is selected, thanks to short-circuit evaluation,
            // and its default button is No.
            if (dvgOptions.SelectedRows.Count > 0 &&
                MessageBox.Show(tr("Remove", "Are you sure you want to remove this item?"),
                  tr("RemoveTitle", "Remove Item"),
                  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                  MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                dvgOptions.Rows.Remove(dvgOptions.SelectedRows[0]);
                // Removing the row can leave no selection, so the buttons are re-evaluated.
                ValidateButtons();
            }
        }

        private void dvgOptionChoices_DoubleClick(object sender, EventArgs e)
        {
            if (dvgOptions.SelectedRows.Count > 0)
            {
                // Just simulate a modify.
                btnOCModify_Click(btnOCModify, new EventArgs());
            }
        }

        private void btnOCModify_Click(object sender, EventArgs e)
        {
            if (dvgOptions.SelectedRows.Count > 0)
            {
                DataGridViewRow myRow = dvgOptions.SelectedRows[0];
                // The option dialog gets the row's current option. A null result, meaning it was
                // cancelled, leaves the row and its Tag unchanged.
                BaseUpgradeOption origOption = myRow.Tag as BaseUpgradeOption;
                using (frmAddBaseUpgradeOption myForm = new frmAddBaseUpgradeOption())
                {
                    BaseUpgradeOption newOption = myForm.GetBaseUpgradeOption(myData, this, origOption);
                    if (newOption != null)
                    {
                        myRow.Tag = newOption;
                        myRow.Cells[0].Value = newOption.Name;
                    }
                }
                MyGlobals.Collect();
            }
        }

        private void btnOCNew_Click(object sender, EventArgs e)
        {
            using (frmAddBaseUpgradeOption myForm = new frmAddBaseUpgradeOption())
            {
                BaseUpgradeOption newOption = myForm.GetBaseUpgradeOption(myData, this, null);
                if (newOption != null)
                {
                    // Rows.Add returns the new row's index, which is used to fetch that row.
                    DataGridViewRow myRow = dvgOptions.Rows[dvgOptions.Rows.Add()];
                    myRow.Tag = newOption;
                    myRow.Cells[0].Value = newOption.Name;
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
            // Close the window.
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Turn OK on.
            OK = true;
            // OK must be set before Close so that GetBaseUpgrade sees it once ShowDialog returns.
            Close();
        }

        /// <summary>
        /// Fills up based on the item.
        /// </summary>
        /// <param name="bup">The base upgrade.</param>
        private void FillOptions(BaseUpgrade bup)
        {
            // Clearing keeps rows from an earlier fill from being doubled.
            dvgOptions.Rows.Clear();
            foreach (BaseUpgradeOption buo in bup.Options)
            {
                DataGridViewRow myRow = dvgOptions.Rows[dvgOptions.Rows.Add()];
                myRow.Tag = buo;
                myRow.Cells[0].Value = buo.Name;
            }
        }

        /// <summary>
        /// Gets all options on the list.
        /// </summary>
        /// <param name="up">The upgrade.</param>
        private void GetOptions(BaseUpgrade up)
        {
            // Options are rebuilt in row order from the Tag objects without copying, so rows that
            // were never modified hand the same option instances from the loaded upgrade to the
            // new one.
            up.Options.Clear();
            foreach (DataGridViewRow myRow in dvgOptions.Rows)
            {
                BaseUpgradeOption person = myRow.Tag as BaseUpgradeOption;
                up.Options.Add(person);
            }
        }

        /// <summary>
        /// Sets the validation of buttons.
        /// </summary>
        private void ValidateButtons()
        {
            // The grid allows one full-row selection at most, so this checks for exactly one
            // selected option. New stays enabled at all times.
            if (dvgOptions.SelectedRows.Count > 0)
            {
                btnOCRemove.Enabled = true;
                btnOCModify.Enabled = true;
            }
            else
            {
                btnOCRemove.Enabled = false;
                btnOCModify.Enabled = false;
            }
            btnOCNew.Enabled = true;
        }

        #endregion

        #region Translation
        /// <summary>
        /// Looks up text in the "frmAddBaseUpgrade" section of the current translation, passing the
        /// name, the default English text and any format arguments.
        /// </summary>
        private string tr(string name, String defaultText = "", params object[] args)
        {
            return MySettings.CurrentTranslate.Translate("frmAddBaseUpgrade",
              name, defaultText, args);
        }
        #endregion
    }
}
