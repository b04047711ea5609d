/*
 * Edits one Talent in a modal dialog. GetTalent fills the skill grids and combo boxes from the
 * given CharData and copies an existing talent's values into the controls. It then shows the form
 * modally and, if the user accepted, builds a Talent back from the controls. The OK flag is set
 * only by the Add button after its check passes, and it decides whether a talent or null is
 * returned. Each row of the skill/characteristic grid carries its own TalentSkillChar in Tag. Cell
 * edits update that object, and the objects are gathered back into the talent when it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// A reusable dialog whose controls serve as temporary state between SetControls and
    /// GetControls; nothing reaches a Talent until the user accepts.
    /// </summary>
    public class frmAddTalent : EditorForm
    {
        public frmAddTalent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when the dialog is cancelled or closed, and otherwise a new Talent object.
        /// Pass existingTalent to edit a talent; leave it null to create one.
        /// </summary>
        public Talent GetTalent(CharData myData, IWin32Window parent, string newKey = "", Talent existingTalent = null)
        {
            PrepareForm();
            // myData must be assigned before the FillSkillGrid calls below, since they read
            // myData.Skills.
            this.myData = myData;
            SaveDescription(existingTalent);

            // The damage grid lists only combat-type skills; the other two grids pass no type and
            // so list every skill.
            FillSkillGrid(dvgDamSkills, SkillTypeEnum.stCombat);
            FillSkillGrid(dvgChooseSkills);
            FillSkillGrid(dvgCareerSkills);
            FillSkillTypeCombo();
            FillActivationCombo();
            ctlBoost.ShowTitle = false;

            dvgSkillChar.EditingControlShowing += dvgSkillChar_EditingControlShowing;
            dvgSkillChar.CellValueChanged += dvgSkillChar_CellValueChanged;
            dvgSkillChar.SelectionChanged += dvgSkillChar_SelectionChanged;

            btnAdd.Click += btnAdd_Click;
            btnCancel.Click += btnCancel_Click;
            btnNew.Click += btnNew_Click;
            btnRemove.Click += btnRemove_Click;
            radCareerSkill.Click += (s, e) => CheckButtons();
            radCareerSkillList.Click += (s, e) => CheckButtons();

            chkForce.CheckedChanged += chkForce_CheckedChanged;
            SetKey(existingTalent, newKey);

            // An existing talent pushes its values into the controls and its die modifiers into
            // ctlBoost; a new talent gives ctlBoost null.
            if (existingTalent != null)
            {
                SetControls(existingTalent);
                ctlBoost.Initialize(myData, existingTalent.DieModifiers);
            }
            else
                ctlBoost.Initialize(myData, null);

            // Runs after the controls are loaded so the Remove button and the career choice panel
            // match the talent's state.
            CheckButtons();

            // Reset before showing, so closing through Cancel, the Escape key or the window's
            // close box leaves it false.
            OK = false;
            ShowDialog(parent);

            // GetControls receives newTal by ref and, when editing, replaces it with a clone of
            // the existing talent. Any fields this form does not touch therefore keep their old
            // values.
            if (OK)
            {
                Talent newTal = new Talent();
                GetControls(ref newTal, existingTalent);
                GetKey(newTal);
                SetDescription(newTal);
                return newTal;
            }
            else
                return null;
        }

        private void chkForce_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        /// <summary>
        /// The grid has MultiSelect off, so at most one row is selected. The row's TalentSkillChar
        /// leaves with the row and is not collected later.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dvgSkillChar.SelectedRows.Count > 0)
                dvgSkillChar.Rows.Remove(dvgSkillChar.SelectedRows[0]);
        }

        private void dvgSkillChar_SelectionChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        /// <summary>
        /// A change in column 0 stores the chosen skill's key and rebinds the characteristic combo
        /// in column 1. That list is sorted by name and starts with an "Any Characteristic" entry
        /// whose key is empty. The cell is then reselected by matching CharKey, so an empty CharKey
        /// shows that entry. A change in column 1 stores the chosen characteristic's key. Header
        /// rows (index -1) and rows without a Tag are ignored.
        /// </summary>
        private void dvgSkillChar_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = dvgSkillChar.Rows[e.RowIndex];
                TalentSkillChar skillChar = (TalentSkillChar)row.Tag;
                if (skillChar != null)
                {
                    if (e.ColumnIndex == 0) // skill
                    {
                        var chars = myData.Characteristics.OrderBy(ch => ch.Name).ToList();
                        chars.Insert(0, new Characteristic() { Key = "", Name = tr("AnyCharChoiceName", "Any Characteristic") });
                        // ValueMember "This" makes the cell's value the Skill object itself, so it
                        // can be cast directly.
                        var skill = (Skill)((DataGridViewComboBoxCell)row.Cells[0]).Value;
                        skillChar.SkillKey = skill.Key;

                        var charCell = ((DataGridViewComboBoxCell)row.Cells[1]);
                        charCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        charCell.DataSource = chars;
                        charCell.ValueMember = "This";
                        charCell.DisplayMember = "Name";
                        // Find returns null when CharKey matches no entry, which leaves the
                        // characteristic cell blank.
                        row.Cells[1].Value = chars.Find(cc => cc.Key == skillChar.CharKey);
                    }
                    else if (e.ColumnIndex == 1) // characteristic
                    {
                        Characteristic ch = (Characteristic)row.Cells[1].Value;
                        skillChar.CharKey = ch.Key;
                    }
                }
            }
        }

        /// <summary>
        /// Requires at least one characteristic and one skill in myData, since index 0 of each is
        /// read. The new entry defaults to the first characteristic and first skill in myData's own
        /// order, not the sorted order shown in the combo.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            DataGridViewRow newRow = dvgSkillChar.Rows[dvgSkillChar.Rows.Add()];
            TalentSkillChar skch = new TalentSkillChar();
            // Tag is assigned before the skill cell's value is set, so the CellValueChanged
            // handler finds the TalentSkillChar and fills the characteristic column.
            newRow.Tag = skch;;
            skch.CharKey = myData.Characteristics[0].Key;
            skch.SkillKey = myData.Skills[0].Key;

            var skillCell = ((DataGridViewComboBoxCell)newRow.Cells[0]);
            skillCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            skillCell.DataSource = myData.Skills.OrderBy(sk => sk.Name).ToList();
            skillCell.ValueMember = "This";
            skillCell.DisplayMember = "Name";
            // Setting the value raises CellValueChanged for column 0, which builds the
            // characteristic combo for this row.
            newRow.Cells[0].Value = myData.Skills.FindByKey(skch.SkillKey);

            dvgSkillChar.CurrentCell = newRow.Cells[0];
            // The current cell is the combo cell, so EditingControl is a ComboBox and can be
            // opened at once for the user to pick a skill.
            dvgSkillChar.BeginEdit(false);
            ((ComboBox)dvgSkillChar.EditingControl).DroppedDown = true;
        }

        private void dvgSkillChar_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        /// <summary>
        /// Called after selection changes, clicks on either career radio button, and changes to the
        /// Force Talent check box. The career choose panel is enabled only in "Choose Career
        /// Skills" mode.
        /// </summary>
        private void CheckButtons()
        {
            if (dvgSkillChar.SelectedRows.Count > 0)
                btnRemove.Enabled = true;
            else
                btnRemove.Enabled = false;

            if (radCareerSkill.Checked)
                panCarChoose.Enabled = true;
            else
                panCarChoose.Enabled = false;
        }

        /// <summary>
        /// Each row gets a clone of the talent's entry, so edits made in the grid do not reach the
        /// existing talent unless the dialog is accepted. Only the skill cell is set here. Setting
        /// its value raises CellValueChanged, which fills the characteristic cell from the clone's
        /// CharKey.
        /// </summary>
        private void SetUpSkillCharGrid(Talent tal)
        {
            foreach (TalentSkillChar tsc in tal.SkillChars)
            {
                DataGridViewRow newRow = dvgSkillChar.Rows[dvgSkillChar.Rows.Add()];
                newRow.Tag = tsc.Clone(); ;

                var skillCell = ((DataGridViewComboBoxCell)newRow.Cells[0]);
                skillCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                skillCell.ValueMember = "This";
                skillCell.DisplayMember = "Name";
                skillCell.DataSource = myData.Skills.OrderBy(sk => sk.Name).ToList();                
                newRow.Cells[0].Value = myData.Skills.FindByKey(tsc.SkillKey);
            }
        }

        /// <summary>
        /// Replaces the talent's list with the row Tags in the grid's current row order.
        /// </summary>
        private void GetskillCharGrid(Talent tal)
        {
            tal.SkillChars.Clear();
            foreach (DataGridViewRow row in dvgSkillChar.Rows)
            {
                TalentSkillChar tsk = row.Tag as TalentSkillChar;
                tal.SkillChars.Add(tsk);
            }
        }

        /// <summary>
        /// Closes without setting OK, so GetTalent returns null.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Blocks acceptance only in list mode when the count is above zero and nothing is checked.
        /// For example, a count of 2 with no checked skills shows the message and keeps the dialog
        /// open, while a count of 0 is accepted with no skills checked.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (radSkillList.Checked && (SkillCheckedCount(dvgChooseSkills) == 0) && (nupSkillCount.Value > 0))
            {
                MessageBox.Show(tr("NoSkills", "You have elected to allow skills to be chosen, but you haven't selected any skills.  Please select one or more skills."),
                    tr("NoSkillsTitle", "No Skill Choices"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            OK = true;
            this.Close();
        }

        /// <summary>
        /// Convert.ToBoolean turns a null cell value into false, so unset boxes are not counted.
        /// </summary>
        private int SkillCheckedCount(DataGridView dvg)
        {
            int retVal = 0;

            foreach (DataGridViewRow row in dvg.Rows)
                if (Convert.ToBoolean(((DataGridViewCheckBoxCell)row.Cells[0]).Value))
                    ++retVal;

            return retVal;
        }

        /// <summary>
        /// Toggles the check box in column 0 of whichever grid raised the event; clicks on the
        /// header row (index -1) or on other columns are ignored.
        /// </summary>
        private void GridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == 0) && (e.RowIndex >= 0))
            {

                DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)((sender as DataGridView).Rows[e.RowIndex].Cells[0]);
                cb.Value = !Convert.ToBoolean(cb.Value);
            }
        }


        /// <summary>
        /// Fills every control from the talent and must run after the grids and combo boxes are
        /// filled, because ApplySkills and SelectedValue look up existing rows and items.
        /// </summary>
        private void SetControls(Talent tal)
        {
            txtName.Text = tal.Name;
            // SelectedValue works because the combo's ValueMember is "Value", which matches the
            // enum items built in FillActivationCombo.
            cmbActivation.SelectedValue = tal.ActivationValue;
            chkRanked.Checked = tal.Ranked;
            chkJury.Checked = tal.JuryRigged;

            nupDamBonus.Value = tal.Damage.Bonus;
            ApplySkills(dvgDamSkills, tal.Damage.Skills);

            nupWound.Value = tal.Attributes.WoundThreshold;
            nupStrain.Value = tal.Attributes.StrainThreshold;
            nupSoak.Value = tal.Attributes.SoakValue;
            nupDefRanged.Value = tal.Attributes.DefenseRanged;
            nupDefMelee.Value = tal.Attributes.DefenseMelee;
            nupForce.Value = tal.Attributes.ForceRating;
            chkWearArmor.Checked = tal.Attributes.Requirement.WearingArmor;
            nupSoakAtLeast.Value = tal.Attributes.Requirement.SoakAtLeast;

            chkForce.Checked = tal.ForceTalent;
            nudModDiscount.Value = tal.ModPercentDiscount;
            nudConflict.Value = tal.Conflict;

            nupSkillCount.Value = tal.SkillChoice.SkillCount;
            // A non-empty Type means the skill choice is by type. Otherwise the list grid is
            // checked from myData.SkillChoiceList and the type combo falls back to its first item.
            if (tal.SkillChoice.Type.Length > 0)
            {
                radSkillType.Checked = true;
                radSkillList.Checked = false;
                cmbSkillType.SelectedValue = tal.SkillChoice.TypeValue;
            }
            else
            {
                radSkillList.Checked = true;
                radSkillType.Checked = false;
                ApplySkills(dvgChooseSkills, myData.SkillChoiceList(tal));
                cmbSkillType.SelectedIndex = 0;
            }
            chkAddSkillDamage.Checked = tal.SkillChoice.AddDamagePerSkillRank;
            chkAddSkillRank.Checked = tal.SkillChoice.AddSkillsPerRank;

            // A positive career SkillCount selects choose mode, either by type or "Any Skill".
            // Otherwise the talent's NewSkills are checked in the career grid.
            if (tal.ChooseCareerSkills.SkillCount > 0)
            {
                radCareerSkill.Checked = true;
                radCareerSkillList.Checked = false;
                nupCareerSkill.Value = tal.ChooseCareerSkills.SkillCount;
                if (tal.ChooseCareerSkills.ChooseByType)
                {
                    radCarSkillType.Checked = true;
                    cmbCarSkillType.SelectedValue = tal.ChooseCareerSkills.TypeValue;
                }
                else
                {
                    radCareerAll.Checked = true;
                }
                panCarChoose.Enabled = true;
            }
            else
            {
                radCareerSkillList.Checked = true;
                radCareerSkill.Checked = false;
                ApplySkills(dvgCareerSkills, tal.ChooseCareerSkills.NewSkills);
                panCarChoose.Enabled = false;
            }

            // Only the first characteristic choice's bonus is shown and edited.
            if (tal.CharacteristicChoices.Count > 0)
            {
                chkChooseChar.Checked = true;
                nupChar.Value = tal.CharacteristicChoices[0].Bonus;
            }
            else
                chkChooseChar.Checked = false;

            nupHP.Value = tal.AddlHP;
            nudHPItem.Value = tal.HPPerItem;


            SetUpSkillCharGrid(tal);
        }

        /// <summary>
        /// ref lets a clone of oldTalent replace the caller's empty Talent, so all control values
        /// below are written onto that clone.
        /// </summary>
        private void GetControls(ref Talent tal, Talent oldTalent = null)
        {
            if (oldTalent != null)
                tal = (Talent)oldTalent.Clone();

            tal.Name = txtName.Text;
            tal.ActivationValue = (TalentActivationEnum)cmbActivation.SelectedValue;
            tal.Ranked = chkRanked.Checked;
            tal.JuryRigged = chkJury.Checked;
            tal.Damage.Bonus = Convert.ToInt32(nupDamBonus.Value);
            RetrieveSkills(dvgDamSkills, tal.Damage.Skills);

            tal.Attributes.WoundThreshold = Convert.ToInt32(nupWound.Value);
            tal.Attributes.StrainThreshold = Convert.ToInt32(nupStrain.Value);
            tal.Attributes.SoakValue = Convert.ToInt32(nupSoak.Value);
            tal.Attributes.DefenseRanged = Convert.ToInt32(nupDefRanged.Value);
            tal.Attributes.DefenseMelee = Convert.ToInt32(nupDefMelee.Value);
            tal.Attributes.ForceRating = Convert.ToInt32(nupForce.Value);
            tal.Attributes.Requirement.WearingArmor = chkWearArmor.Checked;
            tal.Attributes.Requirement.SoakAtLeast = Convert.ToInt32(nupSoakAtLeast.Value);

            tal.ForceTalent = chkForce.Checked;
            tal.Conflict = Convert.ToInt32(nudConflict.Value);
            tal.ModPercentDiscount = Convert.ToInt32(nudModDiscount.Value);

            tal.SkillChoice.SkillCount = Convert.ToInt32(nupSkillCount.Value);
            // Type mode applies only with a positive count. In any other case Type is cleared, and
            // the checked list is read only when the count is above zero. With a count of 0,
            // SkillList keeps the cloned values.
            if (radSkillType.Checked && (nupSkillCount.Value > 0))
            {
                tal.SkillChoice.TypeValue = (SkillTypeEnum)cmbSkillType.SelectedValue;
            }
            else
            {
                tal.SkillChoice.Type = "";
                if (nupSkillCount.Value > 0)
                    RetrieveSkills(dvgChooseSkills, tal.SkillChoice.SkillList);
            }
            tal.SkillChoice.AddDamagePerSkillRank = chkAddSkillDamage.Checked;
            tal.SkillChoice.AddSkillsPerRank = chkAddSkillRank.Checked;

            // In choose mode NewSkills is left as cloned. In list mode the count is forced to 0
            // and NewSkills is rebuilt from the checked career grid rows.
            if (radCareerSkill.Checked)
            {
                tal.ChooseCareerSkills.SkillCount = Convert.ToInt32(nupCareerSkill.Value);
                if (radCarSkillType.Checked)
                {
                    tal.ChooseCareerSkills.ChooseByType = true;
                    tal.ChooseCareerSkills.TypeValue = (SkillTypeEnum)cmbCarSkillType.SelectedValue;
                }
                else
                    tal.ChooseCareerSkills.ChooseByType = false;
            }
            else
            {
                tal.ChooseCareerSkills.SkillCount = 0;
                RetrieveSkills(dvgCareerSkills, tal.ChooseCareerSkills.NewSkills);
            }

            if (chkChooseChar.Checked)
            {
                // Only the first choice is shown, so it is updated in place and keeps its list.
                if (tal.CharacteristicChoices.Count == 0)
                    tal.CharacteristicChoices.Add(new CharacteristicChoice());
                tal.CharacteristicChoices[0].Bonus = Convert.ToInt32(nupChar.Value);
            }
            else
                tal.CharacteristicChoices.Clear();
            tal.AddlHP = Convert.ToInt32(nupHP.Value);
            tal.HPPerItem = Convert.ToInt32(nudHPItem.Value);

            // The die modifiers come directly from ctlBoost, which was initialized with the
            // existing talent's modifiers or with null.
            tal.DieModifiers = ctlBoost.DieModifiers;

            // Read last, so the grid's rows become the talent's whole SkillChars list.
            GetskillCharGrid(tal);
        }

        /// <summary>
        /// Selects the first activation so a new talent always has a value to cast in GetControls.
        /// </summary>
        private void FillActivationCombo()
        {
            var list = MySettings.GetEnumComboBox<TalentActivationEnum>(false);
            cmbActivation.DataSource = list;
            cmbActivation.DisplayMember = "Display";
            cmbActivation.ValueMember = "Value";
            cmbActivation.SelectedIndex = 0;

        }

        /// <summary>
        /// stNone is removed from the list. The career combo receives a separate copy of the list,
        /// so the two combos are not bound to the same list object and keep independent selections.
        /// </summary>
        private void FillSkillTypeCombo()
        {
            var list = MySettings.GetEnumComboBox<SkillTypeEnum>(false);
            list.RemoveAll(st => st.Value == SkillTypeEnum.stNone);
            cmbSkillType.DataSource = list;
            cmbSkillType.DisplayMember = "Display";
            cmbSkillType.ValueMember = "Value";
            cmbSkillType.SelectedIndex = 0;

            cmbCarSkillType.DataSource = list.ToList();
            cmbCarSkillType.DisplayMember = "Display";
            cmbCarSkillType.ValueMember = "Value";
            cmbCarSkillType.SelectedIndex = 0;
        }

        /// <summary>
        /// A null type lists all skills. Each row gets an unchecked box in column 0, the name in
        /// column 1 and the Skill object in Tag. The grid is cleared first so repeated calls do not
        /// duplicate rows, and it is sorted by name after each skill is visited.
        /// </summary>
        private void FillSkillGrid(DataGridView dvg, SkillTypeEnum? type = null)
        {
            dvg.Rows.Clear();

            foreach (Skill sk in myData.Skills)
            {
                if (!type.HasValue || (type.HasValue && (type.Value == sk.TypeValue)))
                {
                    DataGridViewRow row = dvg.Rows[dvg.Rows.Add()];
                    row.Cells[0].Value = false;
                    row.Cells[1].Value = sk.Name;
                    row.Tag = sk;
                }
                dvg.Sort(dvg.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Every row is set explicitly, so skills missing from keys are unchecked. An empty list
        /// leaves the whole grid unchecked.
        /// </summary>
        private void ApplySkills(DataGridView dvg, List<string> keys)
        {
            foreach (DataGridViewRow row in dvg.Rows)
            {
                Skill sk = (Skill)row.Tag;
                DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)row.Cells[0];

                if (keys.Find(ss => ss == sk.Key) != null)
                {
                    cb.Value = true;
                }
                else
                    cb.Value = false;
            }
        }

        /// <summary>
        /// Clears the target list, then adds the keys of checked rows in grid (name-sorted) order.
        /// The bool cast relies on FillSkillGrid having set every check cell to false.
        /// </summary>
        private void RetrieveSkills(DataGridView dvg, List<string> keys)
        {
            keys.Clear();

            foreach (DataGridViewRow row in dvg.Rows)
            {
                Skill sk = (Skill)row.Tag;
                DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)row.Cells[0];

                if ((bool)cb.Value)
                    keys.Add(sk.Key);
            }
        }

        /// <summary>
        /// Disposes the components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control. btnAdd is the AcceptButton, and btnCancel is the
        /// CancelButton with DialogResult.Cancel. The skill grids use check-box plus name columns,
        /// and dvgSkillChar uses two combo columns whose cells are bound row by row in code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddTalent));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTalName = new System.Windows.Forms.Label();
            this.lblActivation = new System.Windows.Forms.Label();
            this.cmbActivation = new System.Windows.Forms.ComboBox();
            this.chkRanked = new System.Windows.Forms.CheckBox();
            this.dvgDamSkills = new System.Windows.Forms.DataGridView();
            this.dsCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTalDamTitle = new System.Windows.Forms.Label();
            this.panDamage = new System.Windows.Forms.Panel();
            this.nupDamBonus = new System.Windows.Forms.NumericUpDown();
            this.lblTalDamBon = new System.Windows.Forms.Label();
            this.lblTalDamApply = new System.Windows.Forms.Label();
            this.shapeControl1 = new ShapeControl();
            this.nupWound = new System.Windows.Forms.NumericUpDown();
            this.lblTalAtWound = new System.Windows.Forms.Label();
            this.nupStrain = new System.Windows.Forms.NumericUpDown();
            this.lblTalAtStrain = new System.Windows.Forms.Label();
            this.nupDefMelee = new System.Windows.Forms.NumericUpDown();
            this.lblTalAtMDef = new System.Windows.Forms.Label();
            this.nupDefRanged = new System.Windows.Forms.NumericUpDown();
            this.lblTalAtRDef = new System.Windows.Forms.Label();
            this.nupSoak = new System.Windows.Forms.NumericUpDown();
            this.lblTalAtSoak = new System.Windows.Forms.Label();
            this.nupForce = new System.Windows.Forms.NumericUpDown();
            this.lblTalAtFR = new System.Windows.Forms.Label();
            this.chkWearArmor = new System.Windows.Forms.CheckBox();
            this.nupSoakAtLeast = new System.Windows.Forms.NumericUpDown();
            this.panAttrib = new System.Windows.Forms.Panel();
            this.nudHPItem = new System.Windows.Forms.NumericUpDown();
            this.lblTalAtHPCheck = new System.Windows.Forms.Label();
            this.shapeControl7 = new ShapeControl();
            this.lblTalAtAtLeast = new System.Windows.Forms.Label();
            this.nupHP = new System.Windows.Forms.NumericUpDown();
            this.lblTalAtReq = new System.Windows.Forms.Label();
            this.lblTalATHPAdd = new System.Windows.Forms.Label();
            this.nupChar = new System.Windows.Forms.NumericUpDown();
            this.chkChooseChar = new System.Windows.Forms.CheckBox();
            this.shapeControl2 = new ShapeControl();
            this.lblTalAttribTitle = new System.Windows.Forms.Label();
            this.lblTalChSkillTitle = new System.Windows.Forms.Label();
            this.nupSkillCount = new System.Windows.Forms.NumericUpDown();
            this.lblTalChSkCount = new System.Windows.Forms.Label();
            this.radSkillType = new System.Windows.Forms.RadioButton();
            this.radSkillList = new System.Windows.Forms.RadioButton();
            this.cmbSkillType = new System.Windows.Forms.ComboBox();
            this.dvgChooseSkills = new System.Windows.Forms.DataGridView();
            this.csCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.csName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAddSkillRank = new System.Windows.Forms.CheckBox();
            this.chkAddSkillDamage = new System.Windows.Forms.CheckBox();
            this.shapeControl3 = new ShapeControl();
            this.lblTalCarSkillTitle = new System.Windows.Forms.Label();
            this.radCareerSkill = new System.Windows.Forms.RadioButton();
            this.nupCareerSkill = new System.Windows.Forms.NumericUpDown();
            this.radCareerSkillList = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panCarChoose = new System.Windows.Forms.Panel();
            this.cmbCarSkillType = new System.Windows.Forms.ComboBox();
            this.radCarSkillType = new System.Windows.Forms.RadioButton();
            this.radCareerAll = new System.Windows.Forms.RadioButton();
            this.dvgCareerSkills = new System.Windows.Forms.DataGridView();
            this.cskCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cskName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shapeControl4 = new ShapeControl();
            this.lblTalSkCharTitle = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnRemove = new ImageButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvgSkillChar = new System.Windows.Forms.DataGridView();
            this.scName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.scChar = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnNew = new ImageButton();
            this.shapeControl5 = new ShapeControl();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblTalKey = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ctlBoost = new ctlDieModifiers();
            this.shapeControl6 = new ShapeControl();
            this.lblTalSpDiceTitle = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
            this.chkForce = new System.Windows.Forms.CheckBox();
            this.chkJury = new System.Windows.Forms.CheckBox();
            this.lblConflict = new System.Windows.Forms.Label();
            this.nudConflict = new System.Windows.Forms.NumericUpDown();
            this.cmbSource = new ItemSourceCtl();
            this.nudModDiscount = new System.Windows.Forms.NumericUpDown();
            this.lblModDiscount = new System.Windows.Forms.Label();
            this.lblPerc = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dvgDamSkills)).BeginInit();
            this.panDamage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDamBonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupStrain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDefMelee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDefRanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSoak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupForce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSoakAtLeast)).BeginInit();
            this.panAttrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHPItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSkillCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgChooseSkills)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCareerSkill)).BeginInit();
            this.panel2.SuspendLayout();
            this.panCarChoose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgCareerSkills)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkillChar)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConflict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudModDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(140, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(232, 23);
            this.txtName.TabIndex = 0;
            // 
            // lblTalName
            // 
            this.lblTalName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalName.Location = new System.Drawing.Point(4, 11);
            this.lblTalName.Name = "lblTalName";
            this.lblTalName.Size = new System.Drawing.Size(130, 20);
            this.lblTalName.TabIndex = 42;
            this.lblTalName.Text = "TALENT NAME:";
            this.lblTalName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblActivation
            // 
            this.lblActivation.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblActivation.Location = new System.Drawing.Point(418, 11);
            this.lblActivation.Name = "lblActivation";
            this.lblActivation.Size = new System.Drawing.Size(130, 20);
            this.lblActivation.TabIndex = 44;
            this.lblActivation.Text = "ACTIVATION:";
            this.lblActivation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbActivation
            // 
            this.cmbActivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActivation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbActivation.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbActivation.FormattingEnabled = true;
            this.cmbActivation.Location = new System.Drawing.Point(554, 8);
            this.cmbActivation.Name = "cmbActivation";
            this.cmbActivation.Size = new System.Drawing.Size(152, 23);
            this.cmbActivation.TabIndex = 3;
            // 
            // chkRanked
            // 
            this.chkRanked.AutoSize = true;
            this.chkRanked.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRanked.Location = new System.Drawing.Point(554, 40);
            this.chkRanked.Name = "chkRanked";
            this.chkRanked.Size = new System.Drawing.Size(75, 20);
            this.chkRanked.TabIndex = 4;
            this.chkRanked.Text = "Ranked";
            this.chkRanked.UseVisualStyleBackColor = true;
            // 
            // dvgDamSkills
            // 
            this.dvgDamSkills.AllowUserToAddRows = false;
            this.dvgDamSkills.AllowUserToDeleteRows = false;
            this.dvgDamSkills.AllowUserToResizeColumns = false;
            this.dvgDamSkills.AllowUserToResizeRows = false;
            this.dvgDamSkills.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgDamSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgDamSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgDamSkills.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgDamSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgDamSkills.ColumnHeadersHeight = 28;
            this.dvgDamSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgDamSkills.ColumnHeadersVisible = false;
            this.dvgDamSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dsCheck,
            this.dsName});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgDamSkills.DefaultCellStyle = dataGridViewCellStyle5;
            this.dvgDamSkills.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgDamSkills.EnableHeadersVisualStyles = false;
            this.dvgDamSkills.Location = new System.Drawing.Point(18, 64);
            this.dvgDamSkills.MultiSelect = false;
            this.dvgDamSkills.Name = "dvgDamSkills";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgDamSkills.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvgDamSkills.RowHeadersVisible = false;
            this.dvgDamSkills.RowTemplate.Height = 25;
            this.dvgDamSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgDamSkills.ShowEditingIcon = false;
            this.dvgDamSkills.Size = new System.Drawing.Size(208, 128);
            this.dvgDamSkills.TabIndex = 1;
            // 
            // dsCheck
            // 
            this.dsCheck.HeaderText = "";
            this.dsCheck.Name = "dsCheck";
            this.dsCheck.Width = 25;
            // 
            // dsName
            // 
            this.dsName.HeaderText = "";
            this.dsName.Name = "dsName";
            this.dsName.ReadOnly = true;
            this.dsName.Width = 160;
            // 
            // lblTalDamTitle
            // 
            this.lblTalDamTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalDamTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalDamTitle.Location = new System.Drawing.Point(26, 160);
            this.lblTalDamTitle.Name = "lblTalDamTitle";
            this.lblTalDamTitle.Size = new System.Drawing.Size(189, 20);
            this.lblTalDamTitle.TabIndex = 62;
            this.lblTalDamTitle.Text = "DAMAGE BONUS:";
            this.lblTalDamTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panDamage
            // 
            this.panDamage.Controls.Add(this.nupDamBonus);
            this.panDamage.Controls.Add(this.lblTalDamBon);
            this.panDamage.Controls.Add(this.lblTalDamApply);
            this.panDamage.Controls.Add(this.dvgDamSkills);
            this.panDamage.Controls.Add(this.shapeControl1);
            this.panDamage.Location = new System.Drawing.Point(22, 184);
            this.panDamage.Name = "panDamage";
            this.panDamage.Size = new System.Drawing.Size(260, 204);
            this.panDamage.TabIndex = 63;
            // 
            // nupDamBonus
            // 
            this.nupDamBonus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupDamBonus.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupDamBonus.Location = new System.Drawing.Point(77, 14);
            this.nupDamBonus.Name = "nupDamBonus";
            this.nupDamBonus.Size = new System.Drawing.Size(44, 19);
            this.nupDamBonus.TabIndex = 0;
            // 
            // lblTalDamBon
            // 
            this.lblTalDamBon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalDamBon.ForeColor = System.Drawing.Color.Black;
            this.lblTalDamBon.Location = new System.Drawing.Point(15, 12);
            this.lblTalDamBon.Name = "lblTalDamBon";
            this.lblTalDamBon.Size = new System.Drawing.Size(56, 23);
            this.lblTalDamBon.TabIndex = 0;
            this.lblTalDamBon.Text = "Bonus:";
            this.lblTalDamBon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTalDamApply
            // 
            this.lblTalDamApply.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalDamApply.ForeColor = System.Drawing.Color.Black;
            this.lblTalDamApply.Location = new System.Drawing.Point(15, 40);
            this.lblTalDamApply.Name = "lblTalDamApply";
            this.lblTalDamApply.Size = new System.Drawing.Size(165, 23);
            this.lblTalDamApply.TabIndex = 2;
            this.lblTalDamApply.Text = "Applies to These Skills:";
            this.lblTalDamApply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // shapeControl1
            // 
            this.shapeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl1.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl1.BorderWidth = 4;
            this.shapeControl1.DoubleClick = true;
            this.shapeControl1.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl1.Location = new System.Drawing.Point(0, 0);
            this.shapeControl1.Name = "shapeControl1";
            this.shapeControl1.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl1.Size = new System.Drawing.Size(260, 204);
            this.shapeControl1.TabIndex = 61;
            this.shapeControl1.Text = "shapeControl1";
            this.shapeControl1.UseFill = true;
            // 
            // nupWound
            // 
            this.nupWound.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupWound.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupWound.Location = new System.Drawing.Point(86, 16);
            this.nupWound.Name = "nupWound";
            this.nupWound.Size = new System.Drawing.Size(44, 19);
            this.nupWound.TabIndex = 0;
            // 
            // lblTalAtWound
            // 
            this.lblTalAtWound.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAtWound.ForeColor = System.Drawing.Color.Black;
            this.lblTalAtWound.Location = new System.Drawing.Point(11, 14);
            this.lblTalAtWound.Name = "lblTalAtWound";
            this.lblTalAtWound.Size = new System.Drawing.Size(73, 23);
            this.lblTalAtWound.TabIndex = 0;
            this.lblTalAtWound.Text = "Wound:";
            this.lblTalAtWound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupStrain
            // 
            this.nupStrain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupStrain.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupStrain.Location = new System.Drawing.Point(86, 38);
            this.nupStrain.Name = "nupStrain";
            this.nupStrain.Size = new System.Drawing.Size(44, 19);
            this.nupStrain.TabIndex = 1;
            // 
            // lblTalAtStrain
            // 
            this.lblTalAtStrain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAtStrain.ForeColor = System.Drawing.Color.Black;
            this.lblTalAtStrain.Location = new System.Drawing.Point(11, 37);
            this.lblTalAtStrain.Name = "lblTalAtStrain";
            this.lblTalAtStrain.Size = new System.Drawing.Size(73, 23);
            this.lblTalAtStrain.TabIndex = 2;
            this.lblTalAtStrain.Text = "Strain:";
            this.lblTalAtStrain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupDefMelee
            // 
            this.nupDefMelee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupDefMelee.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupDefMelee.Location = new System.Drawing.Point(250, 37);
            this.nupDefMelee.Name = "nupDefMelee";
            this.nupDefMelee.Size = new System.Drawing.Size(44, 19);
            this.nupDefMelee.TabIndex = 4;
            // 
            // lblTalAtMDef
            // 
            this.lblTalAtMDef.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAtMDef.ForeColor = System.Drawing.Color.Black;
            this.lblTalAtMDef.Location = new System.Drawing.Point(139, 37);
            this.lblTalAtMDef.Name = "lblTalAtMDef";
            this.lblTalAtMDef.Size = new System.Drawing.Size(79, 23);
            this.lblTalAtMDef.TabIndex = 8;
            this.lblTalAtMDef.Text = "Melee Def:";
            this.lblTalAtMDef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupDefRanged
            // 
            this.nupDefRanged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupDefRanged.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupDefRanged.Location = new System.Drawing.Point(250, 14);
            this.nupDefRanged.Name = "nupDefRanged";
            this.nupDefRanged.Size = new System.Drawing.Size(44, 19);
            this.nupDefRanged.TabIndex = 3;
            // 
            // lblTalAtRDef
            // 
            this.lblTalAtRDef.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAtRDef.ForeColor = System.Drawing.Color.Black;
            this.lblTalAtRDef.Location = new System.Drawing.Point(139, 12);
            this.lblTalAtRDef.Name = "lblTalAtRDef";
            this.lblTalAtRDef.Size = new System.Drawing.Size(87, 23);
            this.lblTalAtRDef.TabIndex = 6;
            this.lblTalAtRDef.Text = "Ranged Def:";
            this.lblTalAtRDef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupSoak
            // 
            this.nupSoak.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupSoak.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupSoak.Location = new System.Drawing.Point(85, 60);
            this.nupSoak.Name = "nupSoak";
            this.nupSoak.Size = new System.Drawing.Size(44, 19);
            this.nupSoak.TabIndex = 2;
            // 
            // lblTalAtSoak
            // 
            this.lblTalAtSoak.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAtSoak.ForeColor = System.Drawing.Color.Black;
            this.lblTalAtSoak.Location = new System.Drawing.Point(11, 58);
            this.lblTalAtSoak.Name = "lblTalAtSoak";
            this.lblTalAtSoak.Size = new System.Drawing.Size(60, 23);
            this.lblTalAtSoak.TabIndex = 4;
            this.lblTalAtSoak.Text = "Soak:";
            this.lblTalAtSoak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupForce
            // 
            this.nupForce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupForce.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupForce.Location = new System.Drawing.Point(250, 60);
            this.nupForce.Name = "nupForce";
            this.nupForce.Size = new System.Drawing.Size(44, 19);
            this.nupForce.TabIndex = 5;
            // 
            // lblTalAtFR
            // 
            this.lblTalAtFR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAtFR.ForeColor = System.Drawing.Color.Black;
            this.lblTalAtFR.Location = new System.Drawing.Point(139, 58);
            this.lblTalAtFR.Name = "lblTalAtFR";
            this.lblTalAtFR.Size = new System.Drawing.Size(87, 23);
            this.lblTalAtFR.TabIndex = 10;
            this.lblTalAtFR.Text = "Force Rating:";
            this.lblTalAtFR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkWearArmor
            // 
            this.chkWearArmor.BackColor = System.Drawing.Color.Transparent;
            this.chkWearArmor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.chkWearArmor.Location = new System.Drawing.Point(147, 84);
            this.chkWearArmor.Name = "chkWearArmor";
            this.chkWearArmor.Size = new System.Drawing.Size(145, 20);
            this.chkWearArmor.TabIndex = 6;
            this.chkWearArmor.Text = "Wearing Armor";
            this.chkWearArmor.UseVisualStyleBackColor = false;
            // 
            // nupSoakAtLeast
            // 
            this.nupSoakAtLeast.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupSoakAtLeast.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupSoakAtLeast.Location = new System.Drawing.Point(250, 102);
            this.nupSoakAtLeast.Name = "nupSoakAtLeast";
            this.nupSoakAtLeast.Size = new System.Drawing.Size(44, 19);
            this.nupSoakAtLeast.TabIndex = 7;
            // 
            // panAttrib
            // 
            this.panAttrib.Controls.Add(this.nudHPItem);
            this.panAttrib.Controls.Add(this.lblTalAtHPCheck);
            this.panAttrib.Controls.Add(this.shapeControl7);
            this.panAttrib.Controls.Add(this.lblTalAtAtLeast);
            this.panAttrib.Controls.Add(this.nupHP);
            this.panAttrib.Controls.Add(this.lblTalAtReq);
            this.panAttrib.Controls.Add(this.nupSoakAtLeast);
            this.panAttrib.Controls.Add(this.lblTalATHPAdd);
            this.panAttrib.Controls.Add(this.chkWearArmor);
            this.panAttrib.Controls.Add(this.lblTalAtWound);
            this.panAttrib.Controls.Add(this.nupChar);
            this.panAttrib.Controls.Add(this.nupForce);
            this.panAttrib.Controls.Add(this.nupWound);
            this.panAttrib.Controls.Add(this.lblTalAtFR);
            this.panAttrib.Controls.Add(this.chkChooseChar);
            this.panAttrib.Controls.Add(this.lblTalAtStrain);
            this.panAttrib.Controls.Add(this.nupSoak);
            this.panAttrib.Controls.Add(this.nupStrain);
            this.panAttrib.Controls.Add(this.lblTalAtSoak);
            this.panAttrib.Controls.Add(this.lblTalAtMDef);
            this.panAttrib.Controls.Add(this.nupDefRanged);
            this.panAttrib.Controls.Add(this.nupDefMelee);
            this.panAttrib.Controls.Add(this.lblTalAtRDef);
            this.panAttrib.Controls.Add(this.shapeControl2);
            this.panAttrib.Location = new System.Drawing.Point(285, 184);
            this.panAttrib.Name = "panAttrib";
            this.panAttrib.Size = new System.Drawing.Size(307, 204);
            this.panAttrib.TabIndex = 81;
            // 
            // nudHPItem
            // 
            this.nudHPItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudHPItem.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudHPItem.Location = new System.Drawing.Point(248, 179);
            this.nudHPItem.Name = "nudHPItem";
            this.nudHPItem.Size = new System.Drawing.Size(44, 19);
            this.nudHPItem.TabIndex = 10;
            // 
            // lblTalAtHPCheck
            // 
            this.lblTalAtHPCheck.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAtHPCheck.ForeColor = System.Drawing.Color.Black;
            this.lblTalAtHPCheck.Location = new System.Drawing.Point(10, 177);
            this.lblTalAtHPCheck.Name = "lblTalAtHPCheck";
            this.lblTalAtHPCheck.Size = new System.Drawing.Size(232, 18);
            this.lblTalAtHPCheck.TabIndex = 114;
            this.lblTalAtHPCheck.Text = "Raise Hard Points with Check (max):";
            this.lblTalAtHPCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // shapeControl7
            // 
            this.shapeControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl7.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl7.BorderWidth = 2;
            this.shapeControl7.DoubleClick = true;
            this.shapeControl7.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl7.Location = new System.Drawing.Point(8, 126);
            this.shapeControl7.Name = "shapeControl7";
            this.shapeControl7.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl7.Size = new System.Drawing.Size(290, 4);
            this.shapeControl7.TabIndex = 113;
            this.shapeControl7.Text = "shapeControl7";
            this.shapeControl7.UseFill = true;
            // 
            // lblTalAtAtLeast
            // 
            this.lblTalAtAtLeast.BackColor = System.Drawing.Color.Transparent;
            this.lblTalAtAtLeast.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAtAtLeast.ForeColor = System.Drawing.Color.Black;
            this.lblTalAtAtLeast.Location = new System.Drawing.Point(147, 102);
            this.lblTalAtAtLeast.Name = "lblTalAtAtLeast";
            this.lblTalAtAtLeast.Size = new System.Drawing.Size(94, 18);
            this.lblTalAtAtLeast.TabIndex = 7;
            this.lblTalAtAtLeast.Text = "Soak At Least:";
            this.lblTalAtAtLeast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupHP
            // 
            this.nupHP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupHP.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupHP.Location = new System.Drawing.Point(249, 157);
            this.nupHP.Name = "nupHP";
            this.nupHP.Size = new System.Drawing.Size(44, 19);
            this.nupHP.TabIndex = 9;
            // 
            // lblTalAtReq
            // 
            this.lblTalAtReq.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAtReq.ForeColor = System.Drawing.Color.Black;
            this.lblTalAtReq.Location = new System.Drawing.Point(12, 80);
            this.lblTalAtReq.Name = "lblTalAtReq";
            this.lblTalAtReq.Size = new System.Drawing.Size(100, 20);
            this.lblTalAtReq.TabIndex = 12;
            this.lblTalAtReq.Text = "Requirements:";
            this.lblTalAtReq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTalATHPAdd
            // 
            this.lblTalATHPAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalATHPAdd.ForeColor = System.Drawing.Color.Black;
            this.lblTalATHPAdd.Location = new System.Drawing.Point(10, 155);
            this.lblTalATHPAdd.Name = "lblTalATHPAdd";
            this.lblTalATHPAdd.Size = new System.Drawing.Size(228, 18);
            this.lblTalATHPAdd.TabIndex = 2;
            this.lblTalATHPAdd.Text = "Add Hard Points to an Item:";
            this.lblTalATHPAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupChar
            // 
            this.nupChar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupChar.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupChar.Location = new System.Drawing.Point(249, 134);
            this.nupChar.Name = "nupChar";
            this.nupChar.Size = new System.Drawing.Size(44, 19);
            this.nupChar.TabIndex = 8;
            // 
            // chkChooseChar
            // 
            this.chkChooseChar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkChooseChar.Location = new System.Drawing.Point(12, 134);
            this.chkChooseChar.Name = "chkChooseChar";
            this.chkChooseChar.Size = new System.Drawing.Size(231, 18);
            this.chkChooseChar.TabIndex = 0;
            this.chkChooseChar.Text = "Raise a Characteristic by:";
            this.chkChooseChar.UseVisualStyleBackColor = true;
            // 
            // shapeControl2
            // 
            this.shapeControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl2.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl2.BorderWidth = 4;
            this.shapeControl2.DoubleClick = true;
            this.shapeControl2.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl2.Location = new System.Drawing.Point(0, 0);
            this.shapeControl2.Name = "shapeControl2";
            this.shapeControl2.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl2.Size = new System.Drawing.Size(307, 204);
            this.shapeControl2.TabIndex = 61;
            this.shapeControl2.Text = "shapeControl2";
            this.shapeControl2.UseFill = true;
            // 
            // lblTalAttribTitle
            // 
            this.lblTalAttribTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalAttribTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalAttribTitle.Location = new System.Drawing.Point(289, 160);
            this.lblTalAttribTitle.Name = "lblTalAttribTitle";
            this.lblTalAttribTitle.Size = new System.Drawing.Size(272, 20);
            this.lblTalAttribTitle.TabIndex = 82;
            this.lblTalAttribTitle.Text = "ATTRIBUTE BONUS/MISC:";
            this.lblTalAttribTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTalChSkillTitle
            // 
            this.lblTalChSkillTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalChSkillTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalChSkillTitle.Location = new System.Drawing.Point(597, 160);
            this.lblTalChSkillTitle.Name = "lblTalChSkillTitle";
            this.lblTalChSkillTitle.Size = new System.Drawing.Size(165, 20);
            this.lblTalChSkillTitle.TabIndex = 83;
            this.lblTalChSkillTitle.Text = "CHOOSE SKILLS:";
            this.lblTalChSkillTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupSkillCount
            // 
            this.nupSkillCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupSkillCount.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupSkillCount.Location = new System.Drawing.Point(92, 10);
            this.nupSkillCount.Name = "nupSkillCount";
            this.nupSkillCount.Size = new System.Drawing.Size(44, 19);
            this.nupSkillCount.TabIndex = 0;
            // 
            // lblTalChSkCount
            // 
            this.lblTalChSkCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalChSkCount.ForeColor = System.Drawing.Color.Black;
            this.lblTalChSkCount.Location = new System.Drawing.Point(8, 8);
            this.lblTalChSkCount.Name = "lblTalChSkCount";
            this.lblTalChSkCount.Size = new System.Drawing.Size(80, 23);
            this.lblTalChSkCount.TabIndex = 0;
            this.lblTalChSkCount.Text = "Skill Count:";
            this.lblTalChSkCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radSkillType
            // 
            this.radSkillType.AutoSize = true;
            this.radSkillType.Checked = true;
            this.radSkillType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSkillType.Location = new System.Drawing.Point(8, 32);
            this.radSkillType.Name = "radSkillType";
            this.radSkillType.Size = new System.Drawing.Size(131, 19);
            this.radSkillType.TabIndex = 2;
            this.radSkillType.TabStop = true;
            this.radSkillType.Text = "Skills Of This Type:";
            this.radSkillType.UseVisualStyleBackColor = true;
            // 
            // radSkillList
            // 
            this.radSkillList.AutoSize = true;
            this.radSkillList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSkillList.Location = new System.Drawing.Point(8, 52);
            this.radSkillList.Name = "radSkillList";
            this.radSkillList.Size = new System.Drawing.Size(142, 19);
            this.radSkillList.TabIndex = 4;
            this.radSkillList.Text = "Skills From This List:";
            this.radSkillList.UseVisualStyleBackColor = true;
            // 
            // cmbSkillType
            // 
            this.cmbSkillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkillType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSkillType.Font = new System.Drawing.Font("Candara", 8.75F);
            this.cmbSkillType.FormattingEnabled = true;
            this.cmbSkillType.Location = new System.Drawing.Point(144, 30);
            this.cmbSkillType.Name = "cmbSkillType";
            this.cmbSkillType.Size = new System.Drawing.Size(86, 22);
            this.cmbSkillType.TabIndex = 1;
            // 
            // dvgChooseSkills
            // 
            this.dvgChooseSkills.AllowUserToAddRows = false;
            this.dvgChooseSkills.AllowUserToDeleteRows = false;
            this.dvgChooseSkills.AllowUserToResizeColumns = false;
            this.dvgChooseSkills.AllowUserToResizeRows = false;
            this.dvgChooseSkills.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgChooseSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgChooseSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgChooseSkills.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgChooseSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dvgChooseSkills.ColumnHeadersHeight = 28;
            this.dvgChooseSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgChooseSkills.ColumnHeadersVisible = false;
            this.dvgChooseSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.csCheck,
            this.csName});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgChooseSkills.DefaultCellStyle = dataGridViewCellStyle8;
            this.dvgChooseSkills.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgChooseSkills.EnableHeadersVisualStyles = false;
            this.dvgChooseSkills.Location = new System.Drawing.Point(16, 72);
            this.dvgChooseSkills.MultiSelect = false;
            this.dvgChooseSkills.Name = "dvgChooseSkills";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgChooseSkills.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dvgChooseSkills.RowHeadersVisible = false;
            this.dvgChooseSkills.RowTemplate.Height = 25;
            this.dvgChooseSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgChooseSkills.ShowEditingIcon = false;
            this.dvgChooseSkills.Size = new System.Drawing.Size(208, 88);
            this.dvgChooseSkills.TabIndex = 2;
            // 
            // csCheck
            // 
            this.csCheck.HeaderText = "";
            this.csCheck.Name = "csCheck";
            this.csCheck.Width = 25;
            // 
            // csName
            // 
            this.csName.HeaderText = "";
            this.csName.Name = "csName";
            this.csName.Width = 160;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkAddSkillRank);
            this.panel1.Controls.Add(this.chkAddSkillDamage);
            this.panel1.Controls.Add(this.dvgChooseSkills);
            this.panel1.Controls.Add(this.lblTalChSkCount);
            this.panel1.Controls.Add(this.cmbSkillType);
            this.panel1.Controls.Add(this.nupSkillCount);
            this.panel1.Controls.Add(this.radSkillList);
            this.panel1.Controls.Add(this.radSkillType);
            this.panel1.Controls.Add(this.shapeControl3);
            this.panel1.Location = new System.Drawing.Point(595, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(242, 204);
            this.panel1.TabIndex = 90;
            // 
            // chkAddSkillRank
            // 
            this.chkAddSkillRank.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.chkAddSkillRank.Location = new System.Drawing.Point(8, 178);
            this.chkAddSkillRank.Name = "chkAddSkillRank";
            this.chkAddSkillRank.Size = new System.Drawing.Size(219, 20);
            this.chkAddSkillRank.TabIndex = 4;
            this.chkAddSkillRank.Text = "Add Skill per Talent Rank";
            this.chkAddSkillRank.UseVisualStyleBackColor = true;
            // 
            // chkAddSkillDamage
            // 
            this.chkAddSkillDamage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.chkAddSkillDamage.Location = new System.Drawing.Point(8, 161);
            this.chkAddSkillDamage.Name = "chkAddSkillDamage";
            this.chkAddSkillDamage.Size = new System.Drawing.Size(218, 20);
            this.chkAddSkillDamage.TabIndex = 3;
            this.chkAddSkillDamage.Text = "Add Damage per Skill Rank";
            this.chkAddSkillDamage.UseVisualStyleBackColor = true;
            // 
            // shapeControl3
            // 
            this.shapeControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl3.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl3.BorderWidth = 4;
            this.shapeControl3.DoubleClick = true;
            this.shapeControl3.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl3.Location = new System.Drawing.Point(0, 0);
            this.shapeControl3.Name = "shapeControl3";
            this.shapeControl3.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl3.Size = new System.Drawing.Size(242, 204);
            this.shapeControl3.TabIndex = 61;
            this.shapeControl3.Text = "shapeControl3";
            this.shapeControl3.UseFill = true;
            // 
            // lblTalCarSkillTitle
            // 
            this.lblTalCarSkillTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalCarSkillTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalCarSkillTitle.Location = new System.Drawing.Point(288, 408);
            this.lblTalCarSkillTitle.Name = "lblTalCarSkillTitle";
            this.lblTalCarSkillTitle.Size = new System.Drawing.Size(165, 20);
            this.lblTalCarSkillTitle.TabIndex = 91;
            this.lblTalCarSkillTitle.Text = "CAREER SKILLS:";
            this.lblTalCarSkillTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radCareerSkill
            // 
            this.radCareerSkill.Checked = true;
            this.radCareerSkill.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCareerSkill.Location = new System.Drawing.Point(12, 12);
            this.radCareerSkill.Name = "radCareerSkill";
            this.radCareerSkill.Size = new System.Drawing.Size(155, 18);
            this.radCareerSkill.TabIndex = 0;
            this.radCareerSkill.TabStop = true;
            this.radCareerSkill.Text = "Choose Career Skills:";
            this.radCareerSkill.UseVisualStyleBackColor = true;
            // 
            // nupCareerSkill
            // 
            this.nupCareerSkill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupCareerSkill.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupCareerSkill.Location = new System.Drawing.Point(172, 12);
            this.nupCareerSkill.Name = "nupCareerSkill";
            this.nupCareerSkill.Size = new System.Drawing.Size(44, 19);
            this.nupCareerSkill.TabIndex = 1;
            // 
            // radCareerSkillList
            // 
            this.radCareerSkillList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCareerSkillList.Location = new System.Drawing.Point(12, 78);
            this.radCareerSkillList.Name = "radCareerSkillList";
            this.radCareerSkillList.Size = new System.Drawing.Size(267, 18);
            this.radCareerSkillList.TabIndex = 2;
            this.radCareerSkillList.Text = "These Skills Become Career Skills:";
            this.radCareerSkillList.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panCarChoose);
            this.panel2.Controls.Add(this.dvgCareerSkills);
            this.panel2.Controls.Add(this.radCareerSkillList);
            this.panel2.Controls.Add(this.nupCareerSkill);
            this.panel2.Controls.Add(this.radCareerSkill);
            this.panel2.Controls.Add(this.shapeControl4);
            this.panel2.Location = new System.Drawing.Point(285, 432);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(307, 216);
            this.panel2.TabIndex = 96;
            // 
            // panCarChoose
            // 
            this.panCarChoose.BackColor = System.Drawing.Color.Transparent;
            this.panCarChoose.Controls.Add(this.cmbCarSkillType);
            this.panCarChoose.Controls.Add(this.radCarSkillType);
            this.panCarChoose.Controls.Add(this.radCareerAll);
            this.panCarChoose.Location = new System.Drawing.Point(18, 35);
            this.panCarChoose.Name = "panCarChoose";
            this.panCarChoose.Size = new System.Drawing.Size(274, 43);
            this.panCarChoose.TabIndex = 62;
            // 
            // cmbCarSkillType
            // 
            this.cmbCarSkillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarSkillType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCarSkillType.Font = new System.Drawing.Font("Candara", 8.75F);
            this.cmbCarSkillType.FormattingEnabled = true;
            this.cmbCarSkillType.Location = new System.Drawing.Point(149, 17);
            this.cmbCarSkillType.Name = "cmbCarSkillType";
            this.cmbCarSkillType.Size = new System.Drawing.Size(86, 22);
            this.cmbCarSkillType.TabIndex = 2;
            // 
            // radCarSkillType
            // 
            this.radCarSkillType.Checked = true;
            this.radCarSkillType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCarSkillType.Location = new System.Drawing.Point(3, 19);
            this.radCarSkillType.Name = "radCarSkillType";
            this.radCarSkillType.Size = new System.Drawing.Size(141, 18);
            this.radCarSkillType.TabIndex = 1;
            this.radCarSkillType.TabStop = true;
            this.radCarSkillType.Text = "Skills Of This Type:";
            this.radCarSkillType.UseVisualStyleBackColor = true;
            // 
            // radCareerAll
            // 
            this.radCareerAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCareerAll.Location = new System.Drawing.Point(3, -2);
            this.radCareerAll.Name = "radCareerAll";
            this.radCareerAll.Size = new System.Drawing.Size(141, 18);
            this.radCareerAll.TabIndex = 0;
            this.radCareerAll.Text = "Any Skill";
            this.radCareerAll.UseVisualStyleBackColor = true;
            // 
            // dvgCareerSkills
            // 
            this.dvgCareerSkills.AllowUserToAddRows = false;
            this.dvgCareerSkills.AllowUserToDeleteRows = false;
            this.dvgCareerSkills.AllowUserToResizeColumns = false;
            this.dvgCareerSkills.AllowUserToResizeRows = false;
            this.dvgCareerSkills.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgCareerSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgCareerSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgCareerSkills.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCareerSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dvgCareerSkills.ColumnHeadersHeight = 28;
            this.dvgCareerSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgCareerSkills.ColumnHeadersVisible = false;
            this.dvgCareerSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cskCheck,
            this.cskName});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgCareerSkills.DefaultCellStyle = dataGridViewCellStyle11;
            this.dvgCareerSkills.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgCareerSkills.EnableHeadersVisualStyles = false;
            this.dvgCareerSkills.Location = new System.Drawing.Point(18, 102);
            this.dvgCareerSkills.MultiSelect = false;
            this.dvgCareerSkills.Name = "dvgCareerSkills";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCareerSkills.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dvgCareerSkills.RowHeadersVisible = false;
            this.dvgCareerSkills.RowTemplate.Height = 25;
            this.dvgCareerSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgCareerSkills.ShowEditingIcon = false;
            this.dvgCareerSkills.Size = new System.Drawing.Size(269, 104);
            this.dvgCareerSkills.TabIndex = 3;
            // 
            // cskCheck
            // 
            this.cskCheck.HeaderText = "";
            this.cskCheck.Name = "cskCheck";
            this.cskCheck.Width = 25;
            // 
            // cskName
            // 
            this.cskName.HeaderText = "";
            this.cskName.Name = "cskName";
            this.cskName.ReadOnly = true;
            this.cskName.Width = 220;
            // 
            // shapeControl4
            // 
            this.shapeControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl4.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl4.BorderWidth = 4;
            this.shapeControl4.DoubleClick = true;
            this.shapeControl4.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl4.Location = new System.Drawing.Point(0, 0);
            this.shapeControl4.Name = "shapeControl4";
            this.shapeControl4.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl4.Size = new System.Drawing.Size(307, 216);
            this.shapeControl4.TabIndex = 61;
            this.shapeControl4.Text = "shapeControl4";
            this.shapeControl4.UseFill = true;
            // 
            // lblTalSkCharTitle
            // 
            this.lblTalSkCharTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalSkCharTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalSkCharTitle.Location = new System.Drawing.Point(599, 408);
            this.lblTalSkCharTitle.Name = "lblTalSkCharTitle";
            this.lblTalSkCharTitle.Size = new System.Drawing.Size(238, 20);
            this.lblTalSkCharTitle.TabIndex = 97;
            this.lblTalSkCharTitle.Text = "SKILL CHARACTERISTIC:";
            this.lblTalSkCharTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnRemove);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.btnNew);
            this.panel3.Controls.Add(this.shapeControl5);
            this.panel3.Location = new System.Drawing.Point(595, 432);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(242, 216);
            this.panel3.TabIndex = 100;
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DefaultImage = null;
            this.btnRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRemove.FlipImage = false;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(148, 184);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PushedDown = false;
            this.btnRemove.Repeat = false;
            this.btnRemove.RotateImage = false;
            this.btnRemove.Size = new System.Drawing.Size(80, 24);
            this.btnRemove.SubText = "";
            this.btnRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnRemove.SubTextBottom = "";
            this.btnRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRemove.SubTextBottomFont = null;
            this.btnRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.dvgSkillChar);
            this.panel5.Location = new System.Drawing.Point(8, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(224, 160);
            this.panel5.TabIndex = 110;
            // 
            // dvgSkillChar
            // 
            this.dvgSkillChar.AllowUserToAddRows = false;
            this.dvgSkillChar.AllowUserToDeleteRows = false;
            this.dvgSkillChar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgSkillChar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgSkillChar.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgSkillChar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSkillChar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSkillChar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkillChar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgSkillChar.ColumnHeadersHeight = 22;
            this.dvgSkillChar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSkillChar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.scName,
            this.scChar});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgSkillChar.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgSkillChar.EnableHeadersVisualStyles = false;
            this.dvgSkillChar.Location = new System.Drawing.Point(6, 12);
            this.dvgSkillChar.MultiSelect = false;
            this.dvgSkillChar.Name = "dvgSkillChar";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkillChar.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dvgSkillChar.RowHeadersVisible = false;
            this.dvgSkillChar.RowTemplate.Height = 25;
            this.dvgSkillChar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkillChar.ShowEditingIcon = false;
            this.dvgSkillChar.Size = new System.Drawing.Size(212, 136);
            this.dvgSkillChar.TabIndex = 0;
            // 
            // scName
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.scName.DefaultCellStyle = dataGridViewCellStyle14;
            this.scName.HeaderText = "Skill";
            this.scName.Name = "scName";
            this.scName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.scName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.scName.Width = 116;
            // 
            // scChar
            // 
            this.scChar.HeaderText = "Char";
            this.scChar.Name = "scChar";
            this.scChar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.scChar.Width = 80;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.DefaultImage = null;
            this.btnNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNew.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnNew.FlipImage = false;
            this.btnNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(16, 184);
            this.btnNew.Name = "btnNew";
            this.btnNew.PushedDown = false;
            this.btnNew.Repeat = false;
            this.btnNew.RotateImage = false;
            this.btnNew.Size = new System.Drawing.Size(80, 24);
            this.btnNew.SubText = "";
            this.btnNew.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnNew.SubTextBottom = "";
            this.btnNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnNew.SubTextBottomFont = null;
            this.btnNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // shapeControl5
            // 
            this.shapeControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl5.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl5.BorderWidth = 4;
            this.shapeControl5.DoubleClick = true;
            this.shapeControl5.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl5.Location = new System.Drawing.Point(0, 0);
            this.shapeControl5.Name = "shapeControl5";
            this.shapeControl5.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl5.Size = new System.Drawing.Size(242, 216);
            this.shapeControl5.TabIndex = 61;
            this.shapeControl5.Text = "shapeControl5";
            this.shapeControl5.UseFill = true;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(140, 36);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(126, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblTalKey
            // 
            this.lblTalKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalKey.Location = new System.Drawing.Point(4, 40);
            this.lblTalKey.Name = "lblTalKey";
            this.lblTalKey.Size = new System.Drawing.Size(130, 20);
            this.lblTalKey.TabIndex = 103;
            this.lblTalKey.Text = "TALENT KEY:";
            this.lblTalKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSource.Location = new System.Drawing.Point(4, 66);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(130, 20);
            this.lblSource.TabIndex = 105;
            this.lblSource.Text = "SOURCE:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ctlBoost);
            this.panel4.Controls.Add(this.shapeControl6);
            this.panel4.Location = new System.Drawing.Point(19, 432);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(260, 216);
            this.panel4.TabIndex = 107;
            // 
            // ctlBoost
            // 
            this.ctlBoost.Location = new System.Drawing.Point(9, 8);
            this.ctlBoost.Name = "ctlBoost";
            this.ctlBoost.RightJustified = false;
            this.ctlBoost.ShowTitle = true;
            this.ctlBoost.Size = new System.Drawing.Size(244, 196);
            this.ctlBoost.TabIndex = 0;
            // 
            // shapeControl6
            // 
            this.shapeControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl6.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl6.BorderWidth = 4;
            this.shapeControl6.DoubleClick = true;
            this.shapeControl6.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl6.Location = new System.Drawing.Point(0, 0);
            this.shapeControl6.Name = "shapeControl6";
            this.shapeControl6.ShapeType = ShapeControl.Shapes.Rectangle;
            this.shapeControl6.Size = new System.Drawing.Size(260, 216);
            this.shapeControl6.TabIndex = 61;
            this.shapeControl6.Text = "shapeControl6";
            this.shapeControl6.UseFill = true;
            // 
            // lblTalSpDiceTitle
            // 
            this.lblTalSpDiceTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalSpDiceTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalSpDiceTitle.Location = new System.Drawing.Point(25, 408);
            this.lblTalSpDiceTitle.Name = "lblTalSpDiceTitle";
            this.lblTalSpDiceTitle.Size = new System.Drawing.Size(232, 20);
            this.lblTalSpDiceTitle.TabIndex = 106;
            this.lblTalSpDiceTitle.Text = "SPECIAL DICE FOR SKILLS:";
            this.lblTalSpDiceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Skill";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 160;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Skill";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 160;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(426, 660);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(96, 40);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.FlipImage = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(326, 660);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(96, 40);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // chkForce
            // 
            this.chkForce.AutoSize = true;
            this.chkForce.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkForce.Location = new System.Drawing.Point(554, 60);
            this.chkForce.Name = "chkForce";
            this.chkForce.Size = new System.Drawing.Size(106, 20);
            this.chkForce.TabIndex = 6;
            this.chkForce.Text = "Force Talent";
            this.chkForce.UseVisualStyleBackColor = true;
            // 
            // chkJury
            // 
            this.chkJury.AutoSize = true;
            this.chkJury.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkJury.Location = new System.Drawing.Point(697, 40);
            this.chkJury.Name = "chkJury";
            this.chkJury.Size = new System.Drawing.Size(103, 20);
            this.chkJury.TabIndex = 5;
            this.chkJury.Text = "Jury-Rigged";
            this.chkJury.UseVisualStyleBackColor = true;
            // 
            // lblConflict
            // 
            this.lblConflict.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConflict.ForeColor = System.Drawing.Color.Black;
            this.lblConflict.Location = new System.Drawing.Point(694, 58);
            this.lblConflict.Name = "lblConflict";
            this.lblConflict.Size = new System.Drawing.Size(81, 23);
            this.lblConflict.TabIndex = 108;
            this.lblConflict.Text = "Conflict:";
            this.lblConflict.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudConflict
            // 
            this.nudConflict.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudConflict.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudConflict.Location = new System.Drawing.Point(781, 60);
            this.nudConflict.Name = "nudConflict";
            this.nudConflict.Size = new System.Drawing.Size(44, 19);
            this.nudConflict.TabIndex = 7;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(139, 66);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 109;
            // 
            // nudModDiscount
            // 
            this.nudModDiscount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudModDiscount.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudModDiscount.Location = new System.Drawing.Point(781, 88);
            this.nudModDiscount.Name = "nudModDiscount";
            this.nudModDiscount.Size = new System.Drawing.Size(44, 19);
            this.nudModDiscount.TabIndex = 110;
            // 
            // lblModDiscount
            // 
            this.lblModDiscount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblModDiscount.ForeColor = System.Drawing.Color.Black;
            this.lblModDiscount.Location = new System.Drawing.Point(551, 83);
            this.lblModDiscount.Name = "lblModDiscount";
            this.lblModDiscount.Size = new System.Drawing.Size(224, 23);
            this.lblModDiscount.TabIndex = 111;
            this.lblModDiscount.Text = "Add Attachment Mod Discount:";
            this.lblModDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPerc
            // 
            this.lblPerc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPerc.ForeColor = System.Drawing.Color.Black;
            this.lblPerc.Location = new System.Drawing.Point(822, 88);
            this.lblPerc.Name = "lblPerc";
            this.lblPerc.Size = new System.Drawing.Size(19, 23);
            this.lblPerc.TabIndex = 112;
            this.lblPerc.Text = "%";
            this.lblPerc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAddTalent
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(849, 710);
            this.Controls.Add(this.lblPerc);
            this.Controls.Add(this.nudModDiscount);
            this.Controls.Add(this.lblModDiscount);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.nudConflict);
            this.Controls.Add(this.lblConflict);
            this.Controls.Add(this.chkJury);
            this.Controls.Add(this.chkForce);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.lblTalSpDiceTitle);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblTalKey);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblTalSkCharTitle);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblTalCarSkillTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTalChSkillTitle);
            this.Controls.Add(this.lblTalAttribTitle);
            this.Controls.Add(this.panAttrib);
            this.Controls.Add(this.panDamage);
            this.Controls.Add(this.lblTalDamTitle);
            this.Controls.Add(this.chkRanked);
            this.Controls.Add(this.cmbActivation);
            this.Controls.Add(this.lblActivation);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblTalName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddTalent";
            this.Text = "Add or Modify Talent";
            ((System.ComponentModel.ISupportInitialize)(this.dvgDamSkills)).EndInit();
            this.panDamage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupDamBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupStrain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDefMelee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDefRanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSoak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupForce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSoakAtLeast)).EndInit();
            this.panAttrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudHPItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSkillCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgChooseSkills)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCareerSkill)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panCarChoose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgCareerSkills)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkillChar)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudConflict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudModDiscount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblTalName;
        private System.Windows.Forms.Label lblActivation;
        private System.Windows.Forms.ComboBox cmbActivation;
        private System.Windows.Forms.CheckBox chkRanked;
        private System.Windows.Forms.DataGridView dvgDamSkills;
        private ShapeControl shapeControl1;
        private System.Windows.Forms.Label lblTalDamTitle;
        private System.Windows.Forms.Panel panDamage;
        private System.Windows.Forms.Label lblTalDamBon;
        private System.Windows.Forms.Label lblTalDamApply;
        private System.Windows.Forms.NumericUpDown nupDamBonus;
        private System.Windows.Forms.NumericUpDown nupWound;
        private System.Windows.Forms.Label lblTalAtWound;
        private System.Windows.Forms.NumericUpDown nupStrain;
        private System.Windows.Forms.Label lblTalAtStrain;
        private System.Windows.Forms.NumericUpDown nupDefMelee;
        private System.Windows.Forms.Label lblTalAtMDef;
        private System.Windows.Forms.NumericUpDown nupDefRanged;
        private System.Windows.Forms.Label lblTalAtRDef;
        private System.Windows.Forms.NumericUpDown nupSoak;
        private System.Windows.Forms.Label lblTalAtSoak;
        private System.Windows.Forms.NumericUpDown nupForce;
        private System.Windows.Forms.Label lblTalAtFR;
        private System.Windows.Forms.CheckBox chkWearArmor;
        private System.Windows.Forms.NumericUpDown nupSoakAtLeast;
        private System.Windows.Forms.Panel panAttrib;
        private System.Windows.Forms.Label lblTalAtReq;
        private ShapeControl shapeControl2;
        private System.Windows.Forms.Label lblTalAttribTitle;
        private System.Windows.Forms.Label lblTalChSkillTitle;
        private System.Windows.Forms.NumericUpDown nupSkillCount;
        private System.Windows.Forms.Label lblTalChSkCount;
        private System.Windows.Forms.RadioButton radSkillType;
        private System.Windows.Forms.RadioButton radSkillList;
        private System.Windows.Forms.ComboBox cmbSkillType;
        private System.Windows.Forms.DataGridView dvgChooseSkills;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Panel panel1;
        private ShapeControl shapeControl3;
        private System.Windows.Forms.Label lblTalCarSkillTitle;
        private System.Windows.Forms.RadioButton radCareerSkill;
        private System.Windows.Forms.NumericUpDown nupCareerSkill;
        private System.Windows.Forms.RadioButton radCareerSkillList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dvgCareerSkills;
        private ShapeControl shapeControl4;
        private System.Windows.Forms.Label lblTalSkCharTitle;
        private System.Windows.Forms.CheckBox chkChooseChar;
        private System.Windows.Forms.NumericUpDown nupChar;
        private System.Windows.Forms.Panel panel3;
        private ShapeControl shapeControl5;
        private System.Windows.Forms.Label lblTalAtAtLeast;
        private System.Windows.Forms.NumericUpDown nupHP;
        private System.Windows.Forms.Label lblTalATHPAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblTalKey;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.CheckBox chkAddSkillDamage;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Edits the talent's die modifiers; it is initialized in GetTalent and read in
        /// GetControls.
        /// </summary>
        private ctlDieModifiers ctlBoost;
        private ShapeControl shapeControl6;
        private System.Windows.Forms.Label lblTalSpDiceTitle;
        private System.Windows.Forms.CheckBox chkAddSkillRank;
        private ImageButton btnRemove;
        private ImageButton btnNew;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Each row's Tag holds the TalentSkillChar it edits; the combo columns hold Skill and
        /// Characteristic objects.
        /// </summary>
        private System.Windows.Forms.DataGridView dvgSkillChar;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private ShapeControl shapeControl7;
        private System.Windows.Forms.CheckBox chkForce;
        private System.Windows.Forms.NumericUpDown nudHPItem;
        private System.Windows.Forms.Label lblTalAtHPCheck;
        private System.Windows.Forms.CheckBox chkJury;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dsCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn csCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn csName;
        private System.Windows.Forms.DataGridViewComboBoxColumn scName;
        private System.Windows.Forms.DataGridViewComboBoxColumn scChar;
        private System.Windows.Forms.Label lblConflict;
        private System.Windows.Forms.NumericUpDown nudConflict;
        /// <summary>
        /// Enabled only when the "Choose Career Skills" radio is checked; CheckButtons and
        /// SetControls keep it in step.
        /// </summary>
        private System.Windows.Forms.Panel panCarChoose;
        private System.Windows.Forms.ComboBox cmbCarSkillType;
        private System.Windows.Forms.RadioButton radCarSkillType;
        private System.Windows.Forms.RadioButton radCareerAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cskCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn cskName;
        private ItemSourceCtl cmbSource;
        private System.Windows.Forms.NumericUpDown nudModDiscount;
        private System.Windows.Forms.Label lblModDiscount;
        private System.Windows.Forms.Label lblPerc;
    }
}
