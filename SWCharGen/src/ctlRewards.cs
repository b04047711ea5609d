/*
 * Lets the user edit a character's rewards. A grid lists one row per CharReward, each tagged with
 * its CharReward and holding the Reward shown in its combo cell. Selecting or changing a row runs
 * UpdateRewardControls, which sets currCrew, writes any change of reward type back to the
 * character, and fills the choice buttons, option combo, craft-improvement combo, notes and title
 * fields, and description panes. The pushed choice button is the state that GetCurrentChoice,
 * UpdateCurrentReward and the option handlers all read. Handlers are detached around programmatic
 * changes so that loading values does not write them back to the character. Initailize must be
 * called before the control is used, since every path reads AllData and ch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class ctlRewards : DpiUserControl
    {
        /// <summary>
        /// Source data (reward list, craft improvements, characteristics) set by Initailize;
        /// CreateRewardsPanel, FillMakersMark and the New button all read it.
        /// </summary>
        private CharData AllData;
        /// <summary>
        /// Character being edited; every change goes through its methods (AddReward, ChangeReward,
        /// ChangeRewardOption, UpdateReward, RemoveReward).
        /// </summary>
        private Character ch;
        /// <summary>
        /// Reward of the selected row, set by UpdateRewardControls and by the New button; most
        /// handlers do nothing when it is null.
        /// </summary>
        private CharReward currCrew;
        /// <summary>
        /// Set by the New button so that the next UpdateRewardControls calls ChangeReward even when
        /// the picked reward key equals the placeholder's, then cleared there.
        /// </summary>
        private bool dirty = false;

        /// <summary>
        /// EditingControlShowing is attached only here, so it is not affected by the detach/attach
        /// cycle in CreateRewardsPanel.
        /// </summary>
        public ctlRewards()
        {
            // Stays false until CreateRewardsPanel finds at least one reward.
            RewardsExist = false;
            InitializeComponent();
            dvgReward.EditingControlShowing += dvgReward_EditingControlShowing;
        }

        /// <summary>
        /// True when the combined list of source rewards and the character's own rewards is
        /// non-empty; recomputed on each CreateRewardsPanel.
        /// </summary>
        public bool RewardsExist { get; set; }

        /// <summary>
        /// ch must not be null, because its Key is read whenever a character was loaded before. On
        /// the first call this.ch is null, so nothing is cleared.
        /// </summary>
        public void Initailize(CharData data, Character ch)
        {
            // Clearing rows on a change of character leaves no selected row, so CreateRewardsPanel
            // does not try to reselect a reward belonging to the previous character.
            if (this.ch != null && ch.Key != this.ch.Key)
                this.dvgReward.Rows.Clear();

            this.ch = ch;
            this.AllData = data;

            CreateRewardsPanel();
        }

        /// <summary>
        /// Rebuilds the grid from ch.Rewards and the combo column's list, keeping the current
        /// selection where possible, then refreshes the dependent controls.
        /// </summary>
        private void CreateRewardsPanel()
        {
            // All handlers are detached first so that clearing and refilling rows and setting the
            // selection do not run UpdateRewardControls or write changes to the character
            // mid-rebuild.
            dvgReward.SelectionChanged -= dvgReward_SelectionChanged;
            dvgReward.CellValueChanged -= dvgReward_CellValueChanged;
            dvgReward.CurrentCellDirtyStateChanged -= dvgReward_CurrentCellDirtyStateChanged;
            dvgReward.CellClick -= dvgReward_CellClick;
            btnRewardNew.Click -= btnRewardNew_Click;
            btnRewardRemove.Click -= btnRewardRemove_Click;
            txtRewardNotes.TextChanged -= txtRewardNotes_TextChanged;
            btnRewardChoice1.Click -= btnRewardChoice1_Click;
            btnRewardChoice2.Click -= btnRewardChoice2_Click;
            btnRewardChoice3.Click -= btnRewardChoice3_Click;
            cmbRewardOptions.SelectedValueChanged -= cmbRewardOptions_SelectedValueChanged;
            btnTalentChoose.Click -= btnTalentChoose_Click;
            cmbMakersMark.SelectedValueChanged -= cmbMakersMark_SelectedValueChanged;

            // The selected reward is remembered by RewardKey before the clear and matched again
            // below. If several of the character's rewards share that key, the last matching row
            // is the one selected.
            DataGridViewRow selectThis = null;
            CharReward selReward = null;
            if (this.dvgReward.SelectedRows.Count > 0)
                selReward = dvgReward.SelectedRows[0].Tag as CharReward;
            dvgReward.Rows.Clear();

            // Column 0 is the combo column. DisplayStyle Nothing makes cells show plain text until
            // editing begins. Cells receive Reward objects directly, so the values taken through
            // "This" from the data source must match them.
            DataGridViewComboBoxColumn dvc = (DataGridViewComboBoxColumn)dvgReward.Columns[0];
            dvc.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            dvc.DisplayMember = "Name";
            dvc.ValueMember = "This";

            // Working copy of the source list, so custom rewards added below do not change
            // AllData.
            List<Reward> rewards = AllData.Rewards.ListBySource.ToList();

            // add any custom rewards
            foreach (CharReward crew in ch.Rewards)
            {
                // see if this reward is in the list
                // if not add it
                if (!rewards.Exists(rr => (rr == crew.refReward)))
                    rewards.Add(crew.refReward);
            }

            // Counts custom rewards too. Example: 0 source rewards and 1 reward on the character
            // gives true.
            RewardsExist = rewards.Count > 0;

            // The dropdown lists rewards sorted by name, independent of source order.
            dvc.DataSource = rewards.OrderBy(rr => rr.Name).ToList();

            // Programmatic edit mode: editing starts only through BeginEdit in the cell-click
            // handler or ShowRewardDropdown.
            dvgReward.EditMode = DataGridViewEditMode.EditProgrammatically;
            foreach (CharReward crew in ch.Rewards)
            {
                // Rows.Add returns the new row's index, which is used to fetch the row.
                DataGridViewRow r = dvgReward.Rows[dvgReward.Rows.Add()];

                r.Cells[0].Value = crew.refReward;
                r.Tag = crew;

                // Null check on crew covers a null entry in ch.Rewards, though the cell assignment
                // above would already have dereferenced it.
                if (crew != null && selReward != null)
                {
                    if (crew.RewardKey == selReward.RewardKey)
                        selectThis = r;
                }
            }

            // Falls back to the first row when the previous selection is gone; with no rows
            // nothing is selected and UpdateRewardControls hides the editing area.
            if(dvgReward.Rows.Count > 0)
            {
                if(selectThis != null)
                    selectThis.Selected = true;
                else
                    dvgReward.Rows[0].Selected = true;
            }

            // Handlers come back only after the grid is in its final state.
            dvgReward.SelectionChanged += dvgReward_SelectionChanged;
            dvgReward.CellValueChanged += dvgReward_CellValueChanged;
            dvgReward.CurrentCellDirtyStateChanged += dvgReward_CurrentCellDirtyStateChanged;
            dvgReward.CellClick += dvgReward_CellClick;
            btnRewardNew.Click += btnRewardNew_Click;
            btnRewardRemove.Click += btnRewardRemove_Click;
            txtRewardNotes.TextChanged += txtRewardNotes_TextChanged;
            txtRewardSphere.TextChanged += txtRewardSphere_TextChanged;
            btnRewardChoice1.Click += btnRewardChoice1_Click;
            btnRewardChoice2.Click += btnRewardChoice2_Click;
            btnRewardChoice3.Click += btnRewardChoice3_Click;
            cmbRewardOptions.SelectedValueChanged += cmbRewardOptions_SelectedValueChanged;
            btnTalentChoose.Click += btnTalentChoose_Click;

            // The craft improvement list is filled before UpdateRewardControls, because showing an
            // option may set cmbMakersMark.SelectedIndex to 0, and that needs items in the list.
            // Its handler is attached after the fill, so the fill stores no improvement.
            FillMakersMark();
            cmbMakersMark.SelectedValueChanged += cmbMakersMark_SelectedValueChanged;
            // Called explicitly because the selection above was set while SelectionChanged was
            // detached.
            UpdateRewardControls();
            CheckButtons();
        }



        /// <summary>
        /// Stores the picked craft improvement only for rewards whose title is rteMakersMark,
        /// against the current choice and option; the description is refreshed in every case.
        /// </summary>
        private void cmbMakersMark_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((cmbMakersMark.SelectedIndex >= 0) &&
                (currCrew != null) && (currCrew.refReward.RewardTitle == RewardTitleEnum.rteMakersMark))
            {
                OptionChoice oc = GetCurrentChoice();
                Option op = cmbRewardOptions.SelectedValue as Option;

                if ((oc != null) && (op != null))
                    ch.ChangeRewardOption(currCrew, oc, op, (string)cmbMakersMark.SelectedValue, false);
            }
            SetDescription();
        }

        /// <summary>
        /// Opens the dialogs for every usable talent choice on the current reward.
        /// </summary>
        private void btnTalentChoose_Click(object sender, EventArgs e)
        {
            UpdateTalentChoices();
        }

        /// <summary>
        /// Writes notes and title text together, since UpdateReward takes both, then rebuilds the
        /// description from the updated reward.
        /// </summary>
        void txtRewardSphere_TextChanged(object sender, EventArgs e)
        {
            if (currCrew != null)
            {
                ch.UpdateReward(currCrew, txtRewardNotes.Text, txtRewardSphere.Text, true);
                SetDescription();
            }
        }

        /// <summary>
        /// The header row has index -1 and is skipped. BeginEdit is needed because the grid's edit
        /// mode is programmatic.
        /// </summary>
        void dvgReward_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex == 0))
                dvgReward.BeginEdit(true);
        }

        /// <summary>
        /// Committing at once makes CellValueChanged fire as soon as a reward is picked, not when
        /// the cell loses focus.
        /// </summary>
        void dvgReward_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            dvgReward.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Mono's combo editing control never marks the cell dirty, so a pick commits as the dirty
        /// state would. The editing control is reused, so its handler is attached once.
        /// </summary>
        void dvgReward_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox cb = (ComboBox)e.Control;
            cb.SelectionChangeCommitted -= dvgReward_CurrentCellDirtyStateChanged;
            cb.SelectionChangeCommitted += dvgReward_CurrentCellDirtyStateChanged;
        }

        /// <summary>
        /// Header changes are ignored. For data rows, UpdateRewardControls compares the cell's
        /// reward with currCrew and applies any change.
        /// </summary>
        private void dvgReward_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                UpdateRewardControls();
        }

        /// <summary>
        /// Any change of row reloads every dependent control for the new currCrew.
        /// </summary>
        void dvgReward_SelectionChanged(object sender, EventArgs e)
        {
            UpdateRewardControls();
        }

        /// <summary>
        /// Records the picked option for the current choice and lays out the option area. It also
        /// fires when UpdateCurrentReward restores a stored option, so the Exists check keeps an
        /// already stored option from being written again.
        /// </summary>
        void cmbRewardOptions_SelectedValueChanged(object sender, EventArgs e)
        {
            Option op = cmbRewardOptions.SelectedValue as Option;
            OptionChoice oc = GetCurrentChoice();
            if ((oc != null) && (op != null) && (currCrew != null))
            {
                // xp decides whether the lower area (XP label, craft combo, talent button) needs
                // room below the option description.
                bool xp = false;
                bool talent = false;

                if (!currCrew.SelectedOptions.Exists(oo => oo.ChoiceKey == oc.Key && oo.OptionKey == op.Key))
                    ch.ChangeRewardOption(currCrew, oc, op, "", false);

                webRewardOption.DisplayText = SWCharGenWebBrowser.GetDescription(new DataItem[] { op });

                // Example: an option with Experience 10 shows "XP Cost: 10"; with 0 the label is
                // hidden.
                if (op.StartingAttributes.Experience > 0)
                {
                    xp = true;
                    lblRewardXP.Text = tr("XPCost", "XP Cost: {0}", op.StartingAttributes.Experience);
                    lblRewardXP.Visible = true;
                }
                else
                {
                    lblRewardXP.Visible = false;
                }

                // Titled rewards also reserve the lower area, even without an XP cost.
                if(currCrew.refReward.RewardTitle != RewardTitleEnum.rteNone)
                    xp = true;

                // Besides returning the result, this call sets the talent button's visibility.
                bool notConfigured;
                talent = this.HasRewardTalentChoice(out notConfigured);

                if (!xp) xp = talent;

                if (xp)
                {
                    // Ends the description 4 px above the XP label. With the designer positions
                    // (label top 141, browser top 38) the height is 141 - 38 - 4 = 99.
                    webRewardOption.Height = (this.lblRewardXP.Top - this.webRewardOption.Top) - 4;

                    // The entry found here is the one recorded for this choice and option above.
                    if (op.SelectCraftImprovement)
                    {
                        CharOption cop = currCrew.SelectedOptions.Find(oo => oo.ChoiceKey == oc.Key && oo.OptionKey == op.Key);
                        // No improvement stored yet: the first list entry becomes the default and
                        // is saved at once, so the reward always carries an improvement key.
                        if (string.IsNullOrEmpty(cop.SelectedCraftImprovementKey))
                        {
                            this.cmbMakersMark.SelectedIndex = 0;
                            ch.ChangeRewardOption(currCrew, oc, op, (string)cmbMakersMark.SelectedValue, false);

                        }
                        else
                        {
                            // Restores the stored improvement in the combo.
                            cmbMakersMark.SelectedValue = cop.SelectedCraftImprovementKey;
                        }
                        cmbMakersMark.Visible = true;

                    }
                    else
                        cmbMakersMark.Visible = false;
                }
                else
                {
                    // Without a lower area the description stretches down to the bottom of the
                    // title text box.
                    webRewardOption.Height = (this.txtRewardSphere.Bottom - this.webRewardOption.Top);
                }

                // An unmade talent choice opens the choice dialogs straight away instead of
                // waiting for the button.
                if (talent & notConfigured)
                    UpdateTalentChoices();
            }

            SetDescription();
        }

        /// <summary>
        /// The pushed state must be set before UpdateCurrentReward, because that method reads it
        /// through GetCurrentChoice.
        /// </summary>
        void btnRewardChoice3_Click(object sender, EventArgs e)
        {
            SelectChoiceButton3();
            UpdateCurrentReward();
        }

        void btnRewardChoice2_Click(object sender, EventArgs e)
        {
            SelectChoiceButton2();
            UpdateCurrentReward();
        }

        void btnRewardChoice1_Click(object sender, EventArgs e)
        {
            SelectChoiceButton1();
            UpdateCurrentReward();
        }

        /// <summary>
        /// Exactly one button is pushed afterwards; GetCurrentChoice depends on this.
        /// </summary>
        private void SelectChoiceButton1()
        {
            btnRewardChoice1.PushedDown = true;
            btnRewardChoice2.PushedDown = false;
            btnRewardChoice3.PushedDown = false;
        }

        private void SelectChoiceButton2()
        {
            btnRewardChoice1.PushedDown = false;
            btnRewardChoice2.PushedDown = true;
            btnRewardChoice3.PushedDown = false;
        }

        private void SelectChoiceButton3()
        {
            btnRewardChoice1.PushedDown = false;
            btnRewardChoice2.PushedDown = false;
            btnRewardChoice3.PushedDown = true;
        }

        /// <summary>
        /// Also passes the title text, since UpdateReward stores both; unlike the title handler,
        /// this does not refresh the description.
        /// </summary>
        void txtRewardNotes_TextChanged(object sender, EventArgs e)
        {
            if (currCrew != null)
            {
                ch.UpdateReward(currCrew, txtRewardNotes.Text, txtRewardSphere.Text, true);
            }
        }

        /// <summary>
        /// Asks first, with No as the default. The reward is removed from the character before its
        /// row, then the buttons and dependent controls are refreshed for whichever row is now
        /// selected.
        /// </summary>
        void btnRewardRemove_Click(object sender, EventArgs e)
        {
            if (dvgReward.SelectedRows.Count > 0)
            {
                CharReward crew = (CharReward)dvgReward.SelectedRows[0].Tag;

                string prompt = tr("RewRemove", "Are you sure you want to remove the {0} reward?", crew.refReward.Name);
                string title = tr("RewRemoveTitle", "Remove Reward");

                if (MessageBox.Show(prompt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    ch.RemoveReward(crew);
                    dvgReward.Rows.Remove(dvgReward.SelectedRows[0]);
                    CheckButtons();
                    UpdateRewardControls();
                }


            }
        }

        /// <summary>
        /// Adds the first reward of the source list as a placeholder and opens the dropdown so the
        /// user can replace it. Setting CurrentCell selects the new row and runs
        /// UpdateRewardControls before dirty is set. Setting dirty afterwards makes the update that
        /// follows the user's pick call ChangeReward even if the placeholder is kept.
        /// </summary>
        void btnRewardNew_Click(object sender, EventArgs e)
        {
            Reward rw = AllData.Rewards.ListBySource[0];
            currCrew = ch.AddReward(rw.Key, "", false);
            DataGridViewRow r = dvgReward.Rows[dvgReward.Rows.Add()];
            r.Tag = currCrew;

            r.Cells[0].Value = rw;
            dvgReward.CurrentCell = r.Cells[0];
            dirty = true;

            ShowRewardDropdown();
        }

        /// <summary>
        /// BeginEdit creates the combo editing control; the type check covers the case where
        /// editing did not start. Focusing it and setting DroppedDown opens the list without a
        /// further click.
        /// </summary>
        private void ShowRewardDropdown()
        {
            dvgReward.BeginEdit(true);
            if (dvgReward.EditingControl is ComboBox)
            {
                ComboBox cb = (ComboBox)dvgReward.EditingControl;

                cb.Focus();
                cb.BackColor = System.Drawing.Color.White;
                cb.DroppedDown = true;
            }
        }

        /// <summary>
        /// Central refresh for the selected row. It applies any change of reward type and rebuilds
        /// the choice buttons and fields. With no selection it hides the editing area and leaves
        /// currCrew unchanged.
        /// </summary>
        private void UpdateRewardControls()
        {
            if (this.dvgReward.SelectedRows.Count > 0)
            {
                DataGridViewRow r = dvgReward.SelectedRows[0];
                // Rows made by CreateRewardsPanel and the New button always carry a tag.
                if (r.Tag != null)
                {
                    this.currCrew = r.Tag as CharReward;
                    // Mono's combo cell keeps the name picked, not the reward the value member gives.
                    Reward rw = r.Cells[0].Value as Reward ?? ((List<Reward>)((DataGridViewComboBoxColumn)dvgReward.Columns[0]).DataSource)
                        .Find(rr => rr.Name == r.Cells[0].Value as string);
                    if (rw != null)
                    {
                        // Example: the row's stored key is A and the user picks B, so ChangeReward
                        // switches currCrew to B and keeps its notes; with A kept and dirty false,
                        // nothing is written.
                        if (currCrew.RewardKey != rw.Key || dirty)
                        {
                            ch.ChangeReward(currCrew, rw.Key, currCrew.Notes);
                            dirty = false;
                        }

                        // All buttons are hidden, then one is shown per option choice. Only the
                        // first three choices can get a button.
                        btnRewardChoice1.Visible = false;
                        btnRewardChoice2.Visible = false;
                        btnRewardChoice3.Visible = false;
                        if (rw.OptionChoices.Count > 0)
                        {
                            btnRewardChoice1.Text = rw.OptionChoices[0].Name;
                            MyGlobals.EnsureLabelSize(btnRewardChoice1, -1, -1, false);
                            btnRewardChoice1.Tag = rw.OptionChoices[0];
                            btnRewardChoice1.PushedDown = false;
                            btnRewardChoice1.Visible = true;
                        }
                        if (rw.OptionChoices.Count > 1)
                        {
                            btnRewardChoice2.Text = rw.OptionChoices[1].Name;
                            MyGlobals.EnsureLabelSize(btnRewardChoice2, -1, -1, false);
                            btnRewardChoice2.Tag = rw.OptionChoices[1];
                            btnRewardChoice2.PushedDown = false;
                            btnRewardChoice2.Visible = true;
                        }
                        if (rw.OptionChoices.Count > 2)
                        {
                            btnRewardChoice3.Text = rw.OptionChoices[2].Name;
                            MyGlobals.EnsureLabelSize(btnRewardChoice3, -1, -1, false);
                            btnRewardChoice3.Tag = rw.OptionChoices[2];
                            btnRewardChoice3.PushedDown = false;
                            btnRewardChoice3.Visible = true;
                        }

                        // Every refresh starts on the first choice and loads its options.
                        if (rw.OptionChoices.Count > 0)
                        {
                            SelectChoiceButton1();
                            UpdateCurrentReward();
                        }

                        // Reward Options panel shows only for rewards that have choices.
                        panRewardOptions.Visible = (rw.OptionChoices.Count > 0);

                        SetDescription();

                        // Detaching around the assignment keeps the loaded notes from being
                        // written back through UpdateReward; the same applies to the title text
                        // below.
                        txtRewardNotes.TextChanged -= txtRewardNotes_TextChanged;
                        txtRewardNotes.Text = currCrew.Notes;
                        txtRewardNotes.TextChanged += txtRewardNotes_TextChanged;

                        txtRewardSphere.TextChanged -= txtRewardSphere_TextChanged;
                        txtRewardSphere.Text = currCrew.TitleText;
                        txtRewardSphere.TextChanged += txtRewardSphere_TextChanged;

                        txtRewardNotes.Visible = true;
                        webReward.Visible = true;
                        // Title field appears only for titled rewards, labelled with
                        // RewardTitleText plus a colon.
                        if (rw.RewardTitle == RewardTitleEnum.rteNone)
                        {
                            lblRewardSphere.Visible = false;
                            txtRewardSphere.Visible = false;
                        }
                        else
                        {
                            lblRewardSphere.Text = rw.RewardTitleText + ":";
                            lblRewardSphere.Visible = true;
                            txtRewardSphere.Visible = true;

                        }
                    }
                }
            }
            else
            {
                panRewardOptions.Visible = false;
                txtRewardNotes.Visible = false;
                webReward.Visible = false;
                lblRewardSphere.Visible = false;
                txtRewardSphere.Visible = false;


            }
            // Remove stays enabled only while a row is selected.
            CheckButtons();
        }

        /// <summary>
        /// Fills the craft-improvement combo with the improvements whose CostAdvThr is above 1.
        /// Each item has the improvement key as value and "type - name" as text. Example: type
        /// description "Weapon" and name "Keen" show as "Weapon - Keen".
        /// </summary>
        private void FillMakersMark()
        {
            List<KeyValuePair<string, string>> MM = new List<KeyValuePair<string, string>>();
            foreach (CraftImprovement ci in AllData.CraftImprovements)
            {
                if (ci.CostAdvThr > 1)
                {
                    string type = MySettings.GetEnumDescription(ci.TempType);
                    KeyValuePair<string, string> kvc = new KeyValuePair<string, string>(ci.Key, string.Format("{0} - {1}", type, ci.Name));
                    MM.Add(kvc);
                }
            }

            this.cmbMakersMark.DisplayMember = "Value";
            this.cmbMakersMark.ValueMember = "Key";

            cmbMakersMark.DataSource = MM;
            // With an empty list nothing is selected.
            if (MM.Count > 0)
                cmbMakersMark.SelectedIndex = 0;

        }

        /// <summary>
        /// Loads the option combo for the pushed choice and selects the option stored on currCrew.
        /// If the choice has none stored, its first option is recorded as the default, so
        /// oc.Options must not be empty.
        /// </summary>
        private void UpdateCurrentReward()
        {
            if (currCrew != null)
            {
                OptionChoice oc = GetCurrentChoice();
                if (oc != null)
                {
                    cmbRewardOptions.SelectedValueChanged -= cmbRewardOptions_SelectedValueChanged;
                    cmbRewardOptions.DisplayMember = "Name";
                    cmbRewardOptions.ValueMember = "This";
                    // The data source is bound while the handler is detached. The index is then
                    // cleared so that setting the value after reattaching counts as a change and
                    // runs the handler, which sets the XP label, layout and talent button.
                    cmbRewardOptions.DataSource = oc.Options;
                    cmbRewardOptions.SelectedIndex = -1;
                    cmbRewardOptions.SelectedValueChanged += cmbRewardOptions_SelectedValueChanged;

                    CharOption cop = currCrew.SelectedOptions.Find(o1 => o1.ChoiceKey == oc.Key);
                    // First visit to this choice stores its first option on the reward.
                    if (cop == null)
                        cop = ch.AddRewardOption(currCrew, oc, oc.Options[0], "", false);

                    Option op = oc.Options.Find(o1 => o1.Key == cop.OptionKey);
                    cmbRewardOptions.SelectedValue = op;

                    // Craft combo shows only for options that need an improvement.
                    this.cmbMakersMark.Visible = op.SelectCraftImprovement;


                }

                SetDescription();
            }
        }

        /// <summary>
        /// Entering the control puts focus on the grid.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            dvgReward.Focus();
        }

        /// <summary>
        /// Checks the buttons in order and returns the first pushed one's choice, or null when none
        /// is pushed.
        /// </summary>
        private OptionChoice GetCurrentChoice()
        {
            OptionChoice op = null;
            if (btnRewardChoice1.PushedDown)
                op = btnRewardChoice1.Tag as OptionChoice;
            else
                if (btnRewardChoice2.PushedDown)
                    op = btnRewardChoice2.Tag as OptionChoice;
                else
                    if (btnRewardChoice3.PushedDown)
                        op = btnRewardChoice3.Tag as OptionChoice;

            return op;
        }

        /// <summary>
        /// New is always enabled; Remove needs a selected row.
        /// </summary>
        private void CheckButtons()
        {
            btnRewardRemove.Enabled = (this.dvgReward.SelectedRows.Count > 0);
            btnRewardNew.Enabled = (true);

        }

        /// <summary>
        /// Shows the reward's general description, a "[P]" separator, then the text built for this
        /// character's reward. Nothing changes while currCrew is null.
        /// </summary>
        private void SetDescription()
        {
            if (currCrew != null)
            {
                webReward.DisplayText = SWCharGenWebBrowser.GetDescription(new DataItem[] { currCrew.refReward }) + "[P]" + DescriptionProcessing.GetRewardDescription(currCrew);
            }
        }

        /// <summary>
        /// Walks the talents granted by the current reward's selected options, looked up in
        /// ch.Talents, and stops at the first one that needs a choice. Force talents count only if
        /// the character can use them. Returns true when a usable talent has any choice type, sets
        /// notConfigured when such a choice is still unmade, and shows the talent button to match.
        /// </summary>
        private bool HasRewardTalentChoice(out bool notConfigured)
        {
            notConfigured = false;
            bool pendingOption = false;
            foreach (CharOption cop in currCrew.SelectedOptions)
            {
                foreach (TalentModifier tm in cop.TalentModifiers)
                {
                    CharTalent ct = ch.Talents.Find(t => t.Key == tm.Key);
                    if (ct != null)
                    {
                        Talent t = ct.refTalent;

                        if (t != null)
                        {
                            if (!t.ForceTalent || (t.ForceTalent && ch.CanUseForceTalents))
                            {
                                // Since && binds before ||, each line is one test: a choice type
                                // present and its result still empty. Hard points count as unmade
                                // while TinkeredItemCount is below MaxTinkeredHP; a missing
                                // vehicle key or the absence of skill-characteristic overrides
                                // also counts.
                                if (ct.refTalent.HasCharacteristicChoice && (ct.BonusChars.Count == 0) ||
                                    (ct.refTalent.HasCareerChoice && (ct.NewCareerSkills.Count == 0)) ||
                                    (ct.refTalent.HasSkillChoice && (ct.NewSelectSkills.Count == 0)) ||
                                    (t.AddlHP > 0 && ch.TinkeredItemCount < ch.MaxTinkeredHP) ||
                                    (ct.refTalent.Rigger.ChooseVehicle && (ch.Rigger.VehicleKey.Length == 0)) ||
                                    (ct.refTalent.HasSkillChar && !ch.SkillCharOverridesExist))
                                {
                                    notConfigured = true;
                                    pendingOption = true;
                                    break;
                                }
                                else
                                {
                                    // Every choice is already made, but the talent still offers
                                    // one, so the button stays visible for changes while
                                    // notConfigured stays false.
                                    if (ct.refTalent.HasCharacteristicChoice || ct.refTalent.HasCareerChoice ||
                                        ct.refTalent.HasSkillChoice || t.AddlHP > 0 ||
                                        ct.refTalent.Rigger.ChooseVehicle || ct.refTalent.HasSkillChar)
                                        pendingOption = true;
                                }
                            }
                        }
                        if (pendingOption)
                            break;
                    }
                }
                if (pendingOption)
                    break;
            }

            if (pendingOption)
                btnTalentChoose.Visible = true;
            else
                btnTalentChoose.Visible = false;


            return pendingOption;
        }

        /// <summary>
        /// Opens one dialog per choice type for each usable talent of the selected options, looking
        /// talents up in the reward's own RewardTalents list. Afterwards it refreshes the talent
        /// button.
        /// </summary>
        private void UpdateTalentChoices()
        {
            bool notConfigured;
            foreach (CharOption cop in currCrew.SelectedOptions)
            {
                foreach (TalentModifier tm in cop.TalentModifiers)
                {
                    CharTalent ct = currCrew.RewardTalents.Find(t => t.Key == tm.Key);
                    if (ct != null)
                    {
                        Talent t = ct.refTalent;
                        if (t != null)
                        {
                            if (!t.ForceTalent || (t.ForceTalent && ch.CanUseForceTalents))
                            {
                                if (t.HasCharacteristicChoice)
                                {
                                    string cKey = null;
                                    // Current bonus characteristic, if any, is passed to the
                                    // dialog as the preselection.
                                    if (ct.BonusChars.Count > 0)
                                        cKey = ct.BonusChars[0].CharKey;

                                    string charKey = "";
                                    string title = tr("ChooseCharTitle", "Choose Characteristic:");
                                    // generate the message
                                    string prompt = tr("ChooseCharPrompt", "Please choose a characteristic for the {0} talent:", t.Name);

                                    using (frmChooseDataItem<Characteristic> frm = new frmChooseDataItem<Characteristic>())
                                    {
                                        // New bonus is applied only when a key comes back, using
                                        // the bonus of the talent's first characteristic choice.
                                        charKey = frm.SelectDataItemKey(AllData.Characteristics, this, cKey, title, prompt);
                                    }
                                    MyGlobals.Collect();

                                    // set the new bonus
                                    if (charKey != null)
                                        ch.AddCharacteristicBonus(null, ct, charKey, t.CharacteristicChoices[0].Bonus, true);
                                }

                                if (t.HasCareerChoice)
                                {
                                    using (frmChooseSkill frm = new frmChooseSkill())
                                    {
                                        List<string> newSkKeys = frm.ChooseSkills(ct, AllData, ch, this, true, false, 1);
                                        if (newSkKeys != null)
                                            ch.UpdateCareerSkills(null, ct, newSkKeys);
                                    }
                                    MyGlobals.Collect();
                                }

                                if (t.HasSkillChoice)
                                {
                                    using (frmChooseSkill frm = new frmChooseSkill())
                                    {
                                        List<string> newSkKeys = frm.ChooseSkills(ct, AllData, ch, this, false, true, 1);
                                        if (newSkKeys != null)
                                            ch.UpdateSelectedSkills(null, ct, newSkKeys);
                                    }
                                    MyGlobals.Collect();
                                }

                                if (t.HasSkillChar)
                                {
                                    using (frmChooseSkillChar frm = new frmChooseSkillChar())
                                    {
                                        if (frm.ChooseSkillChar(ch, AllData, this))
                                            ch.Recalc(Character.ChangeEnum.HPItems);
                                    }
                                    MyGlobals.Collect();
                                }

                                if (t.AddlHP > 0)
                                {
                                    // Only equipment whose item has hard points can receive more;
                                    // with none the user is told so instead.
                                    List<CharModdableItem> myItems = ch.AllEquipment.FindAll(ee => ee.refItem.HP > 0);

                                    if (myItems.Count == 0)
                                    {
                                        string prompt = "This talent allows you to add Hard Points to modifiable items.  However, you do not currently have such items.  ";
                                        prompt += "To add Hard Points to future purchased items, return to this screen and click icon in the bottom right of this ";
                                        prompt += "talent block.";
                                        // English text is passed as the default for the translated
                                        // message.
                                        string otitle = tr("SpecHPNone", prompt);
                                        string title = tr("SpecHPNoneTitle", "No Equipment");
                                        MessageBox.Show(otitle, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        using (frmChooseItem frm = new frmChooseItem())
                                        {
                                            frm.ChooseItems(AllData, ch, this);
                                            // Hard-point and equipment changes are signalled after
                                            // the dialog whatever the user did in it.
                                            ch.ChangeCharacter(Character.ChangeEnum.HPItems);
                                            ch.ChangeCharacter(Character.ChangeEnum.AllEquipment);
                                        }
                                        MyGlobals.Collect();
                                    }
                                }

                                if (t.Rigger.ChooseVehicle)
                                {
                                    using (frmChooseVehicle frm = new frmChooseVehicle())
                                    {
                                        frm.ChooseVehicle(AllData, ch, this);
                                    }
                                    // Vehicle choice is signalled as a hard-point change.
                                    ch.ChangeCharacter(Character.ChangeEnum.HPItems);

                                    MyGlobals.Collect();
                                }
                            }
                        }
                    }
                }
            }

            // Result is ignored; the call only updates the talent button's visibility after the
            // dialogs.
            this.HasRewardTalentChoice(out notConfigured);
        }


    }
}
