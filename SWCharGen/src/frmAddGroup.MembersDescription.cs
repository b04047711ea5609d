/*
 * Links a group-editing form to its description fields, member grids, equipment editor and
 * resource choices, and writes every edit straight into MyGroup. Each panel has an Init method
 * that fills its controls and then attaches its handlers, and a Term method that detaches them
 * again. Most handlers copy one control value into MyGroup and then call ChangeGroup, UpdateSumm
 * or both. UpdateDescription pushes group values back into the controls with the handlers
 * detached, so those writes are not echoed back. Character edits made from here are saved through
 * groupLoad.AllChars and relinked to the group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;

using SWCharGen;

using System.Resources;

namespace SWCharGen
{
    public partial class frmAddGroup : DpiForm
    {
        /// <summary>
        /// Builds the transfer list for the equipment editor: one source for each member character
        /// whose key resolves in groupLoad.AllChars, then one for each group vehicle and each base.
        /// The group itself becomes the destination only when at least one source was added;
        /// otherwise dest keeps the value the caller passed in.
        /// </summary>
        private void equipEdit_GetTransferInfo(object sender, ref TransferSource dest, List<TransferSource> sources)
        {
            foreach (CharacterDisplay ch in this.MyGroup.Chars)
            {
                // A member whose key no longer resolves to a loaded character is skipped rather
                // than listed with no equipment.
                Character actch = this.groupLoad.AllChars.FindByKey(ch.Key);
                if (actch != null)
                {
                    sources.Add(new TransferSource(tr("Char", "Character \"{0}\"", actch.ToString()), actch.AllEquipment, ch));
                }
            }

            foreach (CharVehicle ch in this.MyGroup.Vehicles)
            {
                sources.Add(new TransferSource(tr("Veh", "Vehicle \"{0}\"", ch.ToString()), ch.AllEquipment, ch));
            }

            foreach (CharBase ch in this.MyGroup.Bases)
            {
                sources.Add(new TransferSource(tr("Bas", "Base \"{0}\"", ch.ToString()), ch.AllEquipment, ch));
            }

            if (sources.Count > 0)
            {
                dest = new TransferSource(tr("Gr", "Group \"{0}\"", this.MyGroup.ToString()), this.MyGroup.AllEquipment, this.MyGroup);
            }
        }

        private void equipEdit_AvailableEncumbrance(object sender, ref int EncTotal, ref int EncCapacity)
        {
            // Always too much!
            EncTotal = -1;
            EncCapacity = -1;
        }

        /// <summary>
        /// Any item changed in the editor is marked as held by the group before the change is
        /// announced through ChangeGroup.
        /// </summary>
        private void equipEdit_EquipmentUpdated(object sender, CharModdableItem item)
        {
            item.Held = true;
            this.MyGroup.ChangeGroup();
        }

        private void equipEdit_AvailableCredits(object sender, ref int Credits)
        {
            Credits = this.MyGroup.Credits;
        }

        /// <summary>
        /// The editor reports a new credit total, which replaces the group's credits before the
        /// change is announced.
        /// </summary>
        private void equipEdit_CreditsUpdated(object sender, int newCredits)
        {
            this.MyGroup.Credits = newCredits;
            this.MyGroup.ChangeGroup();
        }

        /// <summary>
        /// Rebinds the equipment editor to the group's current equipment, so it must be called
        /// again after MyGroup.AllEquipment changes outside the editor.
        /// </summary>
        private void UpdateInventory()
        {
            this.equipEdit.Initialize(this.myData, this.MyGroup.AllEquipment);
        }

        /// <summary>
        /// Detaches the same handlers that InitDescription attaches, so the two should be kept in
        /// step.
        /// </summary>
        private void TermDescription()
        {
            this.cmbCampaign.TextChanged -= cmbCampaign_TextChanged;
            this.txtName.TextChanged -= txtName_TextChanged;
            this.txtBase.TextChanged -= txtBase_TextChanged;
            this.txtNotes.TextChanged -= txtNotes_TextChanged;
            this.chkUsePortrait.CheckedChanged -= chkUsePortrait_CheckedChanged;
            nudCredits.ValueChanged -= nudCredits_ValueChanged;
        }

        private void InitDescription()
        {
            // Starts from the group loader's campaign names and appends each encounter-loader
            // campaign not already present, so a name known to both appears once.
            List<string> campaigns = this.groupLoad.Campaigns;

            foreach (string campaign in this.encLoad.Campaigns)
            {
                // Matching uses exact string equality, so names that differ only in case are both
                // kept.
                if (campaigns.Find(delegate(string camp) { return camp == campaign; }) == null)
                {
                    campaigns.Add(campaign);
                }
            }

            // The list is bound before the handlers are attached, so text changes caused by
            // binding do not overwrite MyGroup.Campaign.
            this.cmbCampaign.DataSource = campaigns;

            this.cmbCampaign.TextChanged += cmbCampaign_TextChanged;
            this.txtName.TextChanged += txtName_TextChanged;
            this.txtBase.TextChanged += txtBase_TextChanged;
            this.txtNotes.TextChanged += txtNotes_TextChanged;
            this.chkUsePortrait.CheckedChanged += chkUsePortrait_CheckedChanged;
            nudCredits.ValueChanged += nudCredits_ValueChanged;
        }

        private void nudCredits_ValueChanged(object sender, EventArgs e)
        {
            this.MyGroup.Credits = (int)this.nudCredits.Value;
            this.MyGroup.ChangeGroup();
        }

        /// <summary>
        /// Turning the portrait on or off changes both the summary and the description panel, so
        /// both are refreshed before ChangeGroup.
        /// </summary>
        private void chkUsePortrait_CheckedChanged(object sender, EventArgs e)
        {
            this.MyGroup.UsePortrait = this.chkUsePortrait.Checked;
            this.UpdateSumm();
            this.UpdateDescription();
            this.MyGroup.ChangeGroup();
        }

        /// <summary>
        /// Notes are only stored; unlike the other fields, no summary refresh or ChangeGroup
        /// follows.
        /// </summary>
        private void txtNotes_TextChanged(object sender, EventArgs e)
        {
            this.MyGroup.Notes = this.txtNotes.Text;
        }

        private void txtBase_TextChanged(object sender, EventArgs e)
        {
            this.MyGroup.Base = this.txtBase.Text;
            this.UpdateSumm();
        }

        /// <summary>
        /// A name change also rebuilds the members description text, which is generated from
        /// MyGroup.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            this.MyGroup.Name = this.txtName.Text;
            this.UpdateSumm();
            this.webMembers.DisplayText = DescriptionProcessing.GetGroupInfoDesc(this.MyGroup);
        }

        private void cmbCampaign_TextChanged(object sender, EventArgs e)
        {
            this.MyGroup.Campaign = this.cmbCampaign.Text;
            this.UpdateSumm();
        }

        /// <summary>
        /// Copies group values into the description controls and sets the income, rarity and
        /// portrait displays from the group's current totals.
        /// </summary>
        private void UpdateDescription()
        {
            // Handlers are detached first because each assignment below would otherwise fire its
            // handler, write the same value back into MyGroup and call ChangeGroup or UpdateSumm
            // during the refresh.
            this.cmbCampaign.TextChanged -= cmbCampaign_TextChanged;
            this.txtName.TextChanged -= txtName_TextChanged;
            this.txtBase.TextChanged -= txtBase_TextChanged;
            this.txtNotes.TextChanged -= txtNotes_TextChanged;
            this.chkUsePortrait.CheckedChanged -= chkUsePortrait_CheckedChanged;
            this.nudCredits.ValueChanged -= nudCredits_ValueChanged;
            this.nudContrib.ValueChanged -= nudContrib_ValueChanged;
            this.btnAdvanceContrib.Click -= btnAdvanceContrib_Click;
            this.btnAddIncome.Click -= btnAddIncome_Click;

            this.cmbCampaign.Text = this.MyGroup.Campaign;
            this.txtName.Text = this.MyGroup.Name;
            this.txtBase.Text = this.MyGroup.Base;
            this.txtNotes.Text = this.MyGroup.Notes;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when given a value outside
            // Minimum and Maximum, so Credits and ContributionRank must fit the control ranges.
            this.nudCredits.Value = this.MyGroup.Credits;
            this.chkUsePortrait.Checked = this.MyGroup.UsePortrait;
            this.nudContrib.Value = this.MyGroup.ContributionRank;
            this.lblTotDuty.Text = "(" + tr("TotDut", "Total Duty: {0}", this.MyGroup.TotalDutySize.ToString()) + ")";
            if (this.MyGroup.CanContribute)
            {
                this.btnAdvanceContrib.Enabled = true;
            }
            else
            {
                this.btnAdvanceContrib.Enabled = false;
            }

            // The income panel is enabled only for positive income; zero or negative income shows
            // the no-income text.
            if (this.MyGroup.MonthlyIncome > 0)
            {
                // The singular text is used only when there is exactly one base; for example 1500
                // income with 2 bases uses the plural form, with N0 adding group separators in the
                // current culture.
                this.lblIncome.Text = (this.MyGroup.Bases.Count == 1 ? 
                    tr("CrBase", "{0} credits from {1} base", this.MyGroup.MonthlyIncome.ToString("N0"), this.MyGroup.Bases.Count) :
                    tr("CrBases", "{0} credits from {1} bases", this.MyGroup.MonthlyIncome.ToString("N0"), this.MyGroup.Bases.Count));
                this.panIncome.Enabled = true;
            }
            else
            {
                this.lblIncome.Text = tr("NoIn", "No monthly income");
                this.panIncome.Enabled = false;
            }

            // The singular form is used only for exactly one decrease; any larger count takes the
            // plural form.
            if (this.MyGroup.TotalBaseRarityDecrease > 0)
            {
                this.lblRarity.Text = (this.MyGroup.TotalBaseRarityDecrease == 1 ?
                    tr("RarDec", "{0} rarity decrease", this.MyGroup.TotalBaseRarityDecrease.ToString("N0")) :
                    tr("RarDecs", "{0} rarity decreases", this.MyGroup.TotalBaseRarityDecrease.ToString("N0")));
                this.panRarity.Enabled = true;
            }
            else
            {
                this.lblRarity.Text = tr("NoRar", "No rarity decreases");
                this.panRarity.Enabled = false;
            }

            // Handlers are reattached only after every control holds the group's value, which
            // keeps the detach and attach lists matched.
            this.cmbCampaign.TextChanged += cmbCampaign_TextChanged;
            this.txtName.TextChanged += txtName_TextChanged;
            this.txtBase.TextChanged += txtBase_TextChanged;
            this.txtNotes.TextChanged += txtNotes_TextChanged;
            this.chkUsePortrait.CheckedChanged += chkUsePortrait_CheckedChanged;
            this.nudCredits.ValueChanged += nudCredits_ValueChanged;
            this.nudContrib.ValueChanged += nudContrib_ValueChanged;
            this.btnAdvanceContrib.Click += btnAdvanceContrib_Click;
            this.btnAddIncome.Click += btnAddIncome_Click;

            // The portrait image is always assigned, but the portrait and its select button are
            // shown only while UsePortrait is set.
            this.porDesc.PortraitImage = this.MyGroup.Portrait;
            if (this.MyGroup.UsePortrait)
            {
                this.porDesc.Visible = true;
                this.btnSelectPort.Visible = true;
            }
            else
            {
                this.porDesc.Visible = false;
                this.btnSelectPort.Visible = false;
            }
        }

        /// <summary>
        /// Opens the income dialog for the whole-number month count from nudMonths and passes the
        /// group, loader and this form; the dialog is disposed when the call returns.
        /// </summary>
        private void btnAddIncome_Click(object sender, EventArgs e)
        {
            using (frmAddIncome frm= new frmAddIncome())
            {
                frm.AddIncome(this.MyGroup, this.groupLoad, Convert.ToInt32(this.nudMonths.Value), this);
            }
        }

        // Hard update of group, as it's too difficult otherwise to keep all
        // the characters in sync
        private void nudContrib_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 on the decimal Value rounds to the nearest integer, with ties going
            // to the even number.
            this.MyGroup.ContributionRank = Convert.ToInt32(this.nudContrib.Value);
            this.MyGroup.ChangeGroup();
        }

        private void btnAdvanceContrib_Click(object sender, EventArgs e)
        {
            // Repeats the CanContribute check so the button cannot advance the rank once the group
            // no longer qualifies.
            if (!this.MyGroup.CanContribute)
            {
                return;
            }

            // Only a Yes answer makes changes. The advance is TotalDutySize divided by 100 with
            // integer division, so 250 duty raises the rank by 2 and 99 duty raises it by 0. Each
            // member that resolves to a loaded character has every duty size zeroed, is
            // recalculated and is saved through AllChars.Add; unresolved members are skipped.
            if (MessageBox.Show(tr("AdvCont", "Congratulations!  You have earned enough Duty to advance your contribution rank.  In order to do this, your group will be saved and Duty earned by the group or any member will be reset.  Are you sure you want to do this?"), 
                tr("AdvContTitle", "Advance Contribution Rank"), 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Warning, 
                MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Figure out how much to advance the group
                int iadv = this.MyGroup.TotalDutySize / 100;

                // Reset all duty on the group and characters
                foreach (CharacterDisplay chd in this.MyGroup.Chars)
                {
                    Character ch = this.groupLoad.AllChars.FindByKey(chd.Key);
                    if (ch == null)
                    {
                        continue;
                    }

                    // Reset the character duties
                    foreach (CharDuty duty in ch.Duties)
                    {
                        duty.Size = 0;
                    }
                    // Recalculation runs after the duties are zeroed so derived totals are rebuilt
                    // from the reset sizes before the character is saved.
                    ch.Recalc(Character.ChangeEnum.SkillsChanged, true);

                    // Save changes
                    this.groupLoad.AllChars.Add(ch);
                }

                // Do it here for group in case some member didn't bubble properly
                foreach (CharDuty duty in this.MyGroup.Duties)
                {
                    // Group duties are zeroed directly as well, so the group total is reset even
                    // when a member was skipped.
                    duty.Size = 0;
                }

                // The advance computed before the reset is added, because TotalDutySize would be
                // lower once duties are zeroed.
                this.MyGroup.ContributionRank += iadv;
                this.MyGroup.ChangeGroup();

                // MyGroup_GroupChanged is detached while the group is saved through groupLoad.Add,
                // so any GroupChanged raised during that call does not reach this form; it is
                // reattached right after.
                this.MyGroup.GroupChanged -= MyGroup_GroupChanged;
                this.groupLoad.Add(this.MyGroup);
                this.MyGroup.GroupChanged += MyGroup_GroupChanged;
            }
        }

        /// <summary>
        /// Detaches the handlers attached by InitCharacterPanel.
        /// </summary>
        private void TermCharacterPanel()
        {
            this.dvgCharacters.SelectionChanged -= dvgCharacters_SelectionChanged;
            this.dvgCharacters.CellDoubleClick -= dvgCharacters_CellDoubleClick;
            this.dvgCharacters.CellClick -= Grids_CellClick;
            this.dvgMembers.CellClick -= Grids_CellClick;
            this.btnCharAdd.Click -= CharacterButtonClick;
            this.btnCharRemove.Click -= CharacterButtonClick;
            this.btnCharRefresh.Click -= btnCharRefresh_Click;
            this.btnCharAward.Click -= CharacterButtonClick;
            this.btnCharToggleAll.Click -= CharacterButtonClick;
            this.dvgMembers.SelectionChanged -= dvgMembers_SelectionChanged;
        }

        private void InitCharacterPanel()
        {
            // Both grids are filled and the buttons set before any handler is attached, so the
            // selection changes made while filling do not trigger selection handlers.
            this.CreateCharacters();
            this.UpdateMembers();
            this.CheckCharButtons();  

            this.dvgCharacters.SelectionChanged += dvgCharacters_SelectionChanged;
            this.dvgCharacters.CellDoubleClick += dvgCharacters_CellDoubleClick;
            this.dvgCharacters.CellClick += Grids_CellClick;
            this.dvgMembers.CellClick += Grids_CellClick;
            this.btnCharAdd.Click += CharacterButtonClick;
            this.btnCharRemove.Click += CharacterButtonClick;
            this.btnCharRefresh.Click += btnCharRefresh_Click;
            this.btnCharAward.Click += CharacterButtonClick;
            this.btnCharToggleAll.Click += CharacterButtonClick;
            this.dvgMembers.SelectionChanged += dvgMembers_SelectionChanged;
        }

        /// <summary>
        /// Shared by both grids: a click in the checkbox column of a data row flips its check
        /// value. RowIndex is -1 for the header row, which is excluded.
        /// </summary>
        private void Grids_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewRow row = (sender as DataGridView).Rows[e.RowIndex];
                // The cast to bool expects every row's check cell to hold a bool, which holds
                // because each grid fill sets it to false.
                row.Cells[0].Value = (!(bool)row.Cells[0].Value); // Toggle it
            }
        }

        /// <summary>
        /// Reloads characters and encounters from their loaders, relinks them to all groups and
        /// then to this group, and rebuilds both grids. The relinking follows the reloads so it
        /// works on the fresh data.
        /// </summary>
        private void btnCharRefresh_Click(object sender, EventArgs e)
        {
            this.groupLoad.AllChars.Reload();
            this.groupLoad.RelinkCharsToGroups();
            this.encLoad.Reload();

            // This group is relinked separately, so its members match the reloaded characters
            // before the grids are rebuilt from it.
            this.groupLoad.RelinkCharsToGroup(this.MyGroup);
            
            this.CreateCharacters();
            this.UpdateMembers();
        }

        private void dvgMembers_SelectionChanged(object sender, EventArgs e)
        {
            this.CheckCharButtons();
        }

        /// <summary>
        /// Rebuilds the members grid from MyGroup.Chars, keeping the previously selected member
        /// selected when its key is still present and otherwise selecting the first row, then
        /// refreshes the group description.
        /// </summary>
        private void UpdateMembers()
        {
            string realKey = "";

            DataGridViewRow rowToSelect = null;
            if (this.dvgMembers.SelectedRows.Count > 0)
            {
                // The selected row's Tag holds the member key, which is used to find the same
                // member again after the rows are recreated.
                realKey = this.dvgMembers.SelectedRows[0].Tag as string;
            }

            // Clearing the rows also discards every checkbox state, so all members come back
            // unchecked.
            this.dvgMembers.Rows.Clear();
            foreach (CharacterDisplay chard in this.MyGroup.Chars)
            {
                DataGridViewRow row = this.dvgMembers.Rows[this.dvgMembers.Rows.Add()];

                string actname = (string.IsNullOrEmpty(chard.Name) ? "<No Name>" : chard.Name);

                row.Cells[0].Value = false;
                row.Cells[1].Value = actname;
                row.Tag = chard.Key;
                row.Selected = false;
                if (chard.Key == realKey)
                {
                    rowToSelect = row;
                }
            }

            // A row is selected only after the loop, because each new row is unselected while it
            // is added.
            if (rowToSelect != null)
            {
                rowToSelect.Selected = true;
            }
            else if (this.dvgMembers.Rows.Count > 0)
            {
                this.dvgMembers.Rows[0].Selected = true;
            }

            this.webMembers.DisplayText = DescriptionProcessing.GetGroupInfoDesc(this.MyGroup);
        }

        /// <summary>
        /// Rebuilds the available-characters grid from every loaded character that is not already
        /// in the group, keeping the previous selection by key and otherwise selecting the first
        /// row.
        /// </summary>
        private void CreateCharacters()
        {
            string realKey = "";

            DataGridViewRow rowToSelect = null;
            if (this.dvgCharacters.SelectedRows.Count > 0)
            {
                realKey = this.dvgCharacters.SelectedRows[0].Tag as string;
            }

            this.dvgCharacters.Rows.Clear();

            foreach (CharacterDisplay chard in this.groupLoad.AllChars.DisplayList)
            {
                // Skip characters already in the group
                if (this.MyGroup.SelectChar(chard.Key))
                {
                    continue;
                }

                DataGridViewRow row = this.dvgCharacters.Rows[this.dvgCharacters.Rows.Add()];

                // An empty name is shown as a translated placeholder so the row is not blank.
                string actname = (chard.Name.Length == 0 ? tr("NoName", "<No Name>") : chard.Name);

                row.Cells[0].Value = false;
                row.Cells[1].Value = actname;
                row.Tag = chard.Key;
                row.Selected = false;
                if (chard.Key == realKey)
                {
                    rowToSelect = row;
                }
            }

            // The kept row is also made the current cell, so the grid's current position follows
            // the restored selection.
            if (rowToSelect != null)
            {
                rowToSelect.Selected = true;
                this.dvgCharacters.CurrentCell = rowToSelect.Cells[0];
            }
            else if (this.dvgCharacters.Rows.Count > 0)
            {
                this.dvgCharacters.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Double-clicking a data row does the same as pressing the add button; header
        /// double-clicks with RowIndex -1 are ignored.
        /// </summary>
        private void dvgCharacters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.CharacterButtonClick(this.btnCharAdd, new EventArgs());
            }
        }

        /// <summary>
        /// Works out the action from the sender, so one handler serves the add, remove, award and
        /// toggle-all buttons, and the button states are refreshed at the end in every case.
        /// </summary>
        private void CharacterButtonClick(object sender, EventArgs e)
        {
            // Always process the selected item if no checks
            if (sender == this.btnCharAdd)
            {
                // GetChecked returns the checked rows, or the selected row when none is checked,
                // so a single selection can be added without ticking it.
                foreach (DataGridViewRow row in this.GetChecked(this.dvgCharacters))
                {
                    string charKey = row.Tag as string;

                    // Each key is looked up again in the display list, and a key with no match is
                    // skipped.
                    CharacterDisplay ch = this.groupLoad.AllChars.DisplayList.Find(delegate(CharacterDisplay display)
                        { return display.Key == charKey; });
                    if (ch != null)
                    {
                        this.MyGroup.AddOrReplaceChar(ch, true);
                    }
                }
                // ChangeGroup is called once after all rows are processed, not once per character.
                this.MyGroup.ChangeGroup();
            }

            // Removes each checked member by key, or the selected one when nothing is checked,
            // then announces the change once.
            if (sender == this.btnCharRemove)
            {
                foreach (DataGridViewRow row in this.GetChecked(this.dvgMembers))
                {
                    string charKey = row.Tag as string;
                    this.MyGroup.RemoveChar(charKey, true);
                }
                this.MyGroup.ChangeGroup();
            }

            // The award dialog fills in the XP and credit amounts through the two ref values; both
            // start at zero, so a member is only changed when the dialog sets a nonzero amount.
            if (sender == this.btnCharAward)
            {
                // If we don't give them anything, don't attempt to award
                int iNewXP = 0;
                int iNewCreds = 0;
                using (frmAward frm = new frmAward())
                {
                    frm.AwardXPCredits(ref iNewXP, ref iNewCreds, this);
                    // Any exception thrown while awarding stops the loop and is discarded, so
                    // later members get nothing; the using block still disposes the dialog.
                    try
                    {
                        // Process checks if selected
                        foreach (DataGridViewRow row in this.GetChecked(this.dvgMembers))
                        {
                            string charKey = row.Tag as string;
                            if (!string.IsNullOrEmpty(charKey))
                            {
                                // Only characters that resolve by key are awarded, and each amount
                                // is applied only when it is nonzero.
                                Character ch = this.groupLoad.AllChars.FindByKey(charKey);
                                if (ch != null)
                                {
                                    if (iNewXP != 0)
                                    {
                                        ch.AddToExperience(iNewXP);
                                    }
                                    if (iNewCreds != 0)
                                    {
                                        ch.AddToCredits(iNewCreds);
                                    }
                                    // A character is saved only if the awards marked it dirty,
                                    // which keeps unchanged characters from being rewritten.
                                    if (ch.Dirty)
                                    {
                                        // After saving, the group is relinked so it picks up the
                                        // updated character, and the group-changed handler is
                                        // called directly so the totals on screen are refreshed.
                                        this.groupLoad.AllChars.Add(ch);
                                        // Need to punch along the character update!
                                        this.groupLoad.RelinkCharsToGroup(this.MyGroup);

                                        // Totals need to be updated on screen as well!
                                        this.MyGroup_GroupChanged(null);
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // DO nothing! just escape from using
                    }
                }
            }

            if (sender == this.btnCharToggleAll) // Toggle all - clears all if any checked, otherwise checks all
            {
                // With three members and one checked, every box is cleared; with none checked, all
                // three are checked.
                bool bAnyChecked = this.GridHasCheckedItems(this.dvgMembers);

                DataGridViewRow rowSelected = null;
                // The selected row is unselected and the current cell cleared before the values
                // change, then the selection is restored afterwards.
                if (this.dvgMembers.SelectedRows.Count > 0)
                {
                    rowSelected = this.dvgMembers.SelectedRows[0];
                    rowSelected.Selected = false;
                }
                this.dvgMembers.CurrentCell = null;

                foreach (DataGridViewRow row in this.dvgMembers.Rows)
                {
                    DataGridViewCheckBoxCell rowCell = row.Cells[0] as DataGridViewCheckBoxCell;
                    row.Cells[0].Value = (!bAnyChecked);
                    rowCell.Value = (!bAnyChecked);
                    // FalseValue and TrueValue are set to false and true so the check cells keep
                    // holding bools, which GetChecked and GridHasCheckedItems cast directly.
                    rowCell.FalseValue = false;
                    rowCell.TrueValue = true;
                }

                if (rowSelected != null)
                {
                    rowSelected.Selected = true;
                }
            }

            this.CheckCharButtons();
        }

        /// <summary>
        /// Returns every row whose checkbox is set; when none is checked it falls back to the first
        /// selected row, and it returns an empty list when there are no checks and no selection.
        /// </summary>
        private List<DataGridViewRow> GetChecked(DataGridView grid)
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in grid.Rows)
            {
                if ((bool)row.Cells[0].Value)
                {
                    rows.Add(row);
                }
            }
            if (rows.Count == 0 && grid.SelectedRows.Count > 0)
            {
                rows.Add(grid.SelectedRows[0]);
            }

            return rows;
        }

        /// <summary>
        /// Stops at the first checked row, returning false for an empty grid or when no box is
        /// checked.
        /// </summary>
        private bool GridHasCheckedItems(DataGridView grid)
        {
            bool bGotOne = false;

            foreach (DataGridViewRow row in grid.Rows)
            {
                if ((bool)row.Cells[0].Value)
                {
                    bGotOne = true;
                    break;
                }
            }

            return bGotOne;
        }

        /// <summary>
        /// Shows the description of the selected available character; the text is emptied when
        /// nothing is selected or the row key matches no loaded character.
        /// </summary>
        private void dvgCharacters_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dvgCharacters.SelectedRows.Count > 0)
            {
                string charKey = this.dvgCharacters.SelectedRows[0].Tag as string;
                CharacterDisplay ch = this.groupLoad.AllChars.DisplayList.Find(delegate(CharacterDisplay display)
                        { return display.Key == charKey; });
                if (ch != null)
                {
                    this.webChars.DisplayText = DescriptionProcessing.GetCharacterInfo(ch);
                }
                else
                {
                    this.webChars.DisplayText = "";
                }
            }
            else
            {
                this.webChars.DisplayText = "";
            }
            this.CheckCharButtons();
        }

        /// <summary>
        /// Enables add only while an available character is selected and remove only while a member
        /// is selected; the award and toggle-all buttons are left as they are.
        /// </summary>
        private void CheckCharButtons()
        {
            // Need characters to select add button
            if (this.dvgCharacters.SelectedRows.Count == 0)
            {
                this.btnCharAdd.Enabled = false;
            }
            else
            {
                this.btnCharAdd.Enabled = true;
            }

            // Need members to select remove button
            if (this.dvgMembers.SelectedRows.Count == 0)
            {
                this.btnCharRemove.Enabled = false;
                return;
            }

            this.btnCharRemove.Enabled = true;
        }

        /// <summary>
        /// Detaches the resource handlers attached by InitResources.
        /// </summary>
        private void TermResources()
        {
            this.btnResVal.Click -= btnResVal_Click;
            this.cmbResEotEShip.SelectedIndexChanged -= cmbResEotEShip_SelectedIndexChanged;
            this.cmbResFaDHolo.SelectedIndexChanged -= cmbResFaDHolo_SelectedIndexChanged;
            this.cmbResFaDShip.SelectedIndexChanged -= cmbResFaDShip_SelectedIndexChanged;
            this.radResEotEShip.CheckedChanged -= radRes_CheckedChanged;
            this.radResEotEBase.CheckedChanged -= radRes_CheckedChanged;
            this.radResAoRBase.CheckedChanged -= radRes_CheckedChanged;
            this.radResAoRShip.CheckedChanged -= radRes_CheckedChanged;
            this.radResAoRSquad.CheckedChanged -= radRes_CheckedChanged;
            this.radResFaDHolo.CheckedChanged -= radRes_CheckedChanged;
            this.radResFaDMentor.CheckedChanged -= radRes_CheckedChanged;
            this.radResFaDShip.CheckedChanged -= radRes_CheckedChanged;
            this.txtResNotes.TextChanged -= txtResNotes_TextChanged;
            this.cmbCampType.SelectedIndexChanged -= cmbCampType_SelectedIndexChanged;
        }

        /// <summary>
        /// Fills the resource lists, each with a placeholder entry at index 0, clears any stored
        /// key that does not match an entry in its list, and attaches the handlers before setting
        /// the campaign type.
        /// </summary>
        private void InitResources()
        {
            // List of available EotE ships costing 120000 or less and allowing the starship flag,
            // with some freighters always included
            List<Vehicle> eoteShipList = new List<Vehicle>();
            // Three vehicles are looked up by key and placed ahead of the filtered list, so they
            // come first whatever their price.
            eoteShipList.Add(myData.Vehicles.FindByKey("WAYFARER"));
            eoteShipList.Add(myData.Vehicles.FindByKey("YT1300"));
            eoteShipList.Add(myData.Vehicles.FindByKey("FIRESPRAY"));

            // Adds starships priced at 120000 or less, including exactly 120000, skipping those
            // already listed and sorting them by name.
            eoteShipList.AddRange(this.myData.Vehicles.FindAll(
                delegate(Vehicle vv) { return vv.Price <= 120000 && vv.Starship && 
                    !eoteShipList.Exists(delegate(Vehicle v2) {return v2.Key == vv.Key; }); })
                        .OrderBy((Vehicle v3) => { return v3.Name; }));

            // A placeholder vehicle is inserted at index 0 and selected, so the list starts on the
            // prompt text.
            Vehicle sel = new Vehicle();
            sel.Key = "";
            sel.Name = tr("SelStar", "Select Starship");
            eoteShipList.Insert(0, sel);

            this.cmbResEotEShip.DataSource = eoteShipList;
            this.cmbResEotEShip.ValueMember = "Key";
            this.cmbResEotEShip.DisplayMember = "Name";
            this.cmbResEotEShip.SelectedIndex = 0;
            // A non-empty stored key that matches no entry in the list is cleared on the group.
            if (this.MyGroup.ResShipEotEKey.Length > 0 &&
                !eoteShipList.Exists(delegate(Vehicle vv) { return vv.Key == this.MyGroup.ResShipEotEKey; }))
            {
                this.MyGroup.ResShipEotEKey = "";
            }

            // List of available FaD ships costing 60000 or less and allowing the starship flag
            List<Vehicle> fadShipList = new List<Vehicle>();
            // One vehicle is placed first by key, then the list is extended with starships priced
            // at 60000 or less, skipping any already listed, sorted by name.
            fadShipList.Add(myData.Vehicles.FindByKey("G9RIGGER"));

            // The same duplicate check as the first list keeps the fixed vehicle from appearing
            // twice.
            fadShipList.AddRange(this.myData.Vehicles.FindAll(
                    delegate(Vehicle vv) { return vv.Price <= 60000 && vv.Starship &&
                    !fadShipList.Exists(delegate(Vehicle v2) { return v2.Key == vv.Key; }); })
                    .OrderBy((Vehicle v3) => { return v3.Name; }));

            sel = new Vehicle();
            sel.Key = "";
            sel.Name = tr("SelStar", "Select Starship");
            fadShipList.Insert(0, sel);

            this.cmbResFaDShip.DataSource = fadShipList;
            this.cmbResFaDShip.ValueMember = "Key";
            this.cmbResFaDShip.DisplayMember = "Name";
            this.cmbResFaDShip.SelectedIndex = 0;
            // As above, a stored ship key with no matching entry is cleared.
            if (this.MyGroup.ResShipFaDKey.Length > 0 &&
                !fadShipList.Exists(delegate(Vehicle vv) { return vv.Key == this.MyGroup.ResShipFaDKey; }))
            {
                this.MyGroup.ResShipFaDKey = "";
            }

            // List for holocron
            List<Gear> holoList = this.myData.Gear.FindAll(
                    delegate(Gear gg) { return gg.Type.Contains("Holocron"); })
                    .OrderBy((Gear gg) => { return gg.Name; })
                    .ToList();

            // Holocrons are gear whose Type contains the text Holocron, matched as a
            // case-sensitive substring and sorted by name, with a placeholder inserted first.
            Gear selHolo = new Gear();
            selHolo.Key = "";
            selHolo.Name = tr("SelHol", "Select Holocron");
            holoList.Insert(0, selHolo);

            this.cmbResFaDHolo.DataSource = holoList;
            this.cmbResFaDHolo.ValueMember = "Key";
            this.cmbResFaDHolo.DisplayMember = "Name";
            this.cmbResFaDHolo.SelectedIndex = 0;
            // A stored holocron key missing from the list is cleared.
            if (this.MyGroup.ResHoloKey.Length > 0 &&
                !holoList.Exists(delegate(Gear vv) { return vv.Key == this.MyGroup.ResHoloKey; }))
            {
                this.MyGroup.ResHoloKey = "";
            }

            // Campaign type list for resident campaigns
            List<ComboBoxLoader<Group.CampaignType>> campTypes = MySettings.GetEnumComboBox<Group.CampaignType>(false);

            // The campaign types come from the CampaignType enum through MySettings, with Value as
            // the bound value and Display as the shown text.
            this.cmbCampType.DataSource = campTypes;
            this.cmbCampType.ValueMember = "Value";
            this.cmbCampType.DisplayMember = "Display";

            this.txtResNotes.Text = this.MyGroup.ResNotes;

            // The handlers are attached before the campaign type is set, unlike the other panels.
            this.btnResVal.Click += btnResVal_Click;
            this.cmbResEotEShip.SelectedIndexChanged += cmbResEotEShip_SelectedIndexChanged;
            this.cmbResFaDHolo.SelectedIndexChanged += cmbResFaDHolo_SelectedIndexChanged;
            this.cmbResFaDShip.SelectedIndexChanged += cmbResFaDShip_SelectedIndexChanged;

            this.radResEotEShip.CheckedChanged += radRes_CheckedChanged;
            this.radResEotEBase.CheckedChanged += radRes_CheckedChanged;
            this.radResAoRBase.CheckedChanged += radRes_CheckedChanged;
            this.radResAoRShip.CheckedChanged += radRes_CheckedChanged;
            this.radResAoRSquad.CheckedChanged += radRes_CheckedChanged;
            this.radResFaDHolo.CheckedChanged += radRes_CheckedChanged;
            this.radResFaDMentor.CheckedChanged += radRes_CheckedChanged;
            this.radResFaDShip.CheckedChanged += radRes_CheckedChanged;

            this.txtResNotes.TextChanged += txtResNotes_TextChanged;
            this.cmbCampType.SelectedIndexChanged += cmbCampType_SelectedIndexChanged;

            // Setting the index to -1 and then the value to ResCampaign goes through the attached
            // cmbCampType_SelectedIndexChanged handler for any index change these assignments
            // cause.
            this.cmbCampType.SelectedIndex = -1;
            this.cmbCampType.SelectedValue = this.MyGroup.ResCampaign;
        }
    }
}
