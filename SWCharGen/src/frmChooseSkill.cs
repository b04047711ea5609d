/*
 * Shows a modal checkbox grid where the user picks either new career skills or skills from a skill
 * choice, and returns the ticked skill keys, or null on cancel. ChooseSkill takes loose choice
 * objects and ChooseSkills takes them from a talent. Both store their inputs in shared fields,
 * pick career or skill mode, set maxCount and the heading, then call FillGrid,
 * UpdateNonCareerSkillTotal and ShowDialog in that order. FillGrid records careerMode, which
 * GetRealCount reads to cap how many boxes the click handler lets the user tick. After the dialog
 * closes, the OK flag decides whether GetSkills reads the checked rows into the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public class frmChooseSkill : DpiForm
    {
        public frmChooseSkill()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set only by the Choose button, so closing any other way leaves it false and both entry
        /// points return null.
        /// </summary>
        private bool OK = false;
        private CharData myData;
        private CharTalent ctal;
        private Character myChar;
        /// <summary>
        /// Feeds only the heading text; the tick limit itself comes from GetRealCount, which works
        /// out the same number from careerMode, SkillChoice and ranks.
        /// </summary>
        private int maxCount;
        /// <summary>
        /// Written by FillGrid and read by GetRealCount, so the limit follows whichever grid was
        /// last filled.
        /// </summary>
        private bool careerMode;
        /// <summary>
        /// Used as the pick limit only when the skill choice adds skills per rank.
        /// </summary>
        private int ranks;
        private SkillChoice SkillChoice;
        private ChooseCareerSkills ChooseCareerSkills;
        private List<string> SelectedSkills;
        private List<string> SelectedCareerSkills;
        /// <summary>
        /// ChooseSkills never assigns this, so on a fresh form it is null, which SkillList allows
        /// for.
        /// </summary>
        private List<string> excludeSkills;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panSpeciesNonCareer;
        private System.Windows.Forms.DataGridView dvgNonCareer;
        private System.Windows.Forms.Label lblNonCareerCnt;
        private System.Windows.Forms.Label lblNonCareer;
        private ImageButton btnChoose;
        private ImageButton btnCancel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ncChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn ncSkill;

        /// <summary>
        /// The handlers are attached on load, which ShowDialog triggers, so they are in place
        /// before the user can click.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.dvgNonCareer.CellClick += new DataGridViewCellEventHandler(this.dvgNonCareer_CellClick);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnChoose.Click += new EventHandler(this.btnChoose_Click);
        }

        public string FormTitle { get; set; }

        /// <summary>
        /// Null optional arguments become empty objects so the later code can read SkillCount, Type
        /// and the lists without null checks. ctal is cleared so FillGrid uses this call's
        /// SkillChoice and SelectedSkills.
        /// </summary>
        public List<string> ChooseSkill(CharData myData, Character myChar, SkillChoice skillChoice = null, ChooseCareerSkills chooseCareerSkills = null, List<string> selectedSkills = null, List<string> selectedCareerSkills = null, List<string> excludedSkills = null, IWin32Window parent = null, bool forceCareer = false, bool forceSkill = false, int ranks = 1)
        {
            PrepareForm();

            if (chooseCareerSkills == null)
                chooseCareerSkills = new ChooseCareerSkills();
            if (skillChoice == null)
                skillChoice = new SkillChoice();
            if (selectedSkills == null)
                selectedSkills = new List<string>();
            if (selectedCareerSkills == null)
                selectedCareerSkills = new List<string>();
            if (excludedSkills == null)
                excludedSkills = new List<string>();

            if (!string.IsNullOrEmpty(FormTitle))
                this.Text = FormTitle;

            this.myData = myData;
            this.myChar = myChar;
            this.SkillChoice = skillChoice;
            this.ChooseCareerSkills = chooseCareerSkills;
            this.SelectedSkills = selectedSkills;
            this.SelectedCareerSkills = selectedCareerSkills;
            this.excludeSkills = excludedSkills;
            this.ctal = null;

            this.ranks = ranks;

            // A forced mode with nothing to pick returns null before the dialog is shown.
            if (forceCareer && this.ChooseCareerSkills.SkillCount == 0)
                return null;
            if (forceSkill && this.SkillChoice.SkillCount == 0)
                return null;

            // With neither mode forced, career mode wins whenever it has skills. For example, a
            // career SkillCount of 2 gives the heading for choosing 2 career skills.
            if (!forceSkill && !forceCareer)
            {
                if (this.ChooseCareerSkills.SkillCount > 0)
                    forceCareer = true;
                else
                    forceSkill = true;
            }

            if (forceCareer)
            {
                maxCount = this.ChooseCareerSkills.SkillCount;
                lblNonCareer.Text = tr("ChooseCareer", "CHOOSE {0} NEW CAREER SKILLS:", maxCount);
            }
            else
            {
                // With per-rank picks and ranks = 3, the limit is 3 whatever SkillCount says.
                if (this.SkillChoice.AddSkillsPerRank)
                    this.maxCount = this.ranks;
                else
                    this.maxCount = this.SkillChoice.SkillCount;
                if (this.SkillChoice.Type.Length > 0)
                    lblNonCareer.Text = tr("ChooseTypeSkill", "CHOOSE {0} {1} SKILLS:", maxCount, this.SkillChoice.Type.ToUpper());
                else
                    lblNonCareer.Text = tr("ChooseSkill", "CHOOSE {0} SKILLS:", maxCount);
            }
            FillGrid(forceCareer);
            UpdateNonCareerSkillTotal();
            // Blocks until a button handler calls Close, so OK is final when it is tested below.
            ShowDialog(parent);

            if (OK)
                return GetSkills();
            else
                return null;
        }

        /// <summary>
        /// Both the choice definitions and the earlier picks come from the talent, so
        /// SelectedSkills and SelectedCareerSkills are the talent's own lists. FormTitle is not
        /// applied on this path.
        /// </summary>
        public List<string> ChooseSkills(CharTalent ctal, CharData myData, Character myChar, IWin32Window parent, bool forceCareer = false, bool forceSkill = false, int ranks = 1)
        {
            PrepareForm();

            this.myData = myData;
            this.ctal = ctal;
            this.myChar = myChar;
            this.ranks = ranks;
            
            // Returns null if a forced mode is one the talent does not offer, or if both modes are
            // forced at once.
            if (forceCareer && !ctal.refTalent.HasCareerChoice)
                return null;
            if (forceSkill && !ctal.refTalent.HasSkillChoice)
                return null;
            if (forceCareer & forceSkill)
                return null;

            this.SkillChoice = ctal.refTalent.SkillChoice;
            this.ChooseCareerSkills = ctal.refTalent.ChooseCareerSkills;
            this.SelectedSkills = ctal.SelectedSkills;
            this.SelectedCareerSkills = ctal.CareerSkills;

            if (!forceSkill && !forceCareer)
            {
                if (ctal.refTalent.HasCareerChoice)
                    forceCareer = true;
                else
                    forceSkill = true;
            }

            if (forceCareer)
            {
                maxCount = ctal.refTalent.ChooseCareerSkills.SkillCount;
                lblNonCareer.Text = tr("ChooseCareer", "CHOOSE {0} NEW CAREER SKILLS:", maxCount);
            }
            else
            {
                if (ctal.refTalent.SkillChoice.AddSkillsPerRank)
                    maxCount = this.ranks;
                else
                    maxCount = ctal.refTalent.SkillChoice.SkillCount;
                if (ctal.refTalent.SkillChoice.Type.Length > 0)
                    lblNonCareer.Text = tr("ChooseTypeSkill", "CHOOSE {0} {1} SKILLS:", maxCount, ctal.refTalent.SkillChoice.Type.ToUpper());
                else
                    lblNonCareer.Text = tr("ChooseSkill", "CHOOSE {0} SKILLS:", maxCount);
            }
            FillGrid(forceCareer);
            UpdateNonCareerSkillTotal();
            ShowDialog(parent);
            if (OK)
                return GetSkills();
            else
                return null;
        }


        /// <summary>
        /// The checkbox column is read-only, so ticks change only here, and a click on any cell of
        /// a row toggles it. Ticking is allowed only below the limit, while unticking is always
        /// allowed. With a limit of 2 and two rows ticked, clicking an unticked row does nothing
        /// and clicking a ticked row unticks it.
        /// </summary>
        private void dvgNonCareer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = this.dvgNonCareer.Rows[e.RowIndex];
                DataGridViewCheckBoxCell ck = (DataGridViewCheckBoxCell)row.Cells[0];
                if (NonCareerCheckedCount() < GetRealCount() || Convert.ToBoolean(ck.Value))
                {
                    ck.Value = !Convert.ToBoolean(ck.Value);
                    UpdateNonCareerSkillTotal();
                }
            }
        }
        /// <summary>
        /// The career count applies when the dialog was filled in career mode. Otherwise a
        /// per-rank choice allows one pick per rank (ranks = 3 gives 3), and a
        /// fixed choice allows SkillCount.
        /// </summary>
        private int GetRealCount()
        {
            if (careerMode)
                return ChooseCareerSkills.SkillCount;
            if (SkillChoice.AddSkillsPerRank)
                return ranks;
            else
                return SkillChoice.SkillCount;
        }

        /// <summary>
        /// Convert.ToBoolean turns a null cell value into false, so untouched cells count as
        /// unticked.
        /// </summary>
        private int NonCareerCheckedCount()
        {
            int count = 0;
            foreach (DataGridViewRow row in this.dvgNonCareer.Rows)
            {
                DataGridViewCheckBoxCell ck = (DataGridViewCheckBoxCell)row.Cells[0];
                if (Convert.ToBoolean(ck.Value))
                    count++;
            }

            return count;
        }

        /// <summary>
        /// The remaining count is the limit minus the ticked rows. For example, 3 - 1 shows 1
        /// ticked and 2 more allowed.
        /// </summary>
        private void UpdateNonCareerSkillTotal()
        {
            int cnt = NonCareerCheckedCount();
            lblNonCareerCnt.Text = tr("ChooseLabel", "You may choose {0} more skill(s)", GetRealCount() - cnt);
        }

        /// <summary>
        /// OK must be set before Close, because the entry points read it right after ShowDialog
        /// returns.
        /// </summary>
        private void btnChoose_Click(object sender, System.EventArgs e)
        {
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// A non-empty Type lists every skill of that type from myData.Skills. Otherwise it uses a
        /// ToList copy of the choice's explicit keys, so the RemoveAll below does not alter
        /// SkillChoice.SkillList. Excluded keys are removed in both cases.
        /// </summary>
        private List<string> SkillList
        {
            get
            {
                List<string> list = new List<string>();

                if (SkillChoice.Type.Length > 0)
                {
                    foreach (Skill skill in myData.Skills)
                    {
                        if (skill.Type == SkillChoice.Type)
                            list.Add(skill.Key);
                    }
                }
                else
                {
                    list = this.SkillChoice.SkillList.ToList();
                }

                if (excludeSkills != null && excludeSkills.Count > 0)
                {
                    list.RemoveAll(ss => excludeSkills.Exists(ee => ee == ss));
                }

                return list;
            }
        }

        private void FillGrid(bool doCareer)
        {       
            this.careerMode = doCareer;
            this.dvgNonCareer.Rows.Clear();

            if (!doCareer)
            {
                // Keys are mapped to Skill objects and sorted by name, so rows appear
                // alphabetically.
                List<Skill> skillc = SkillList.ConvertAll<Skill>(ss => myData.Skills.FindByKey(ss)).OrderBy(sk => sk.Name).ToList();
                foreach (Skill sk in skillc)
                {
                    SkillChoice skillChoice = null;
                    List<string> selectedSkills = null;

                    bool skip = false;

                    // When a talent is given and the character already holds a talent with the
                    // same key, that held talent's choice and selections are used instead of this
                    // form's.
                    if (myChar != null && ctal != null)
                    {
                        CharTalent thisTalent = myChar.Talents.Find(tt => tt.refTalent.Key == ctal.refTalent.Key);
                        if (thisTalent == null)
                        {
                            skillChoice = this.SkillChoice;
                            selectedSkills = this.SelectedSkills;
                        }
                        else
                        {
                            skillChoice = thisTalent.refTalent.SkillChoice;
                            selectedSkills = thisTalent.SelectedSkills;
                            // A per-rank skill already picked by the held talent, but not in this
                            // call's selections, gets no row, so it cannot be picked a second
                            // time.
                            if (skillChoice.AddSkillsPerRank && selectedSkills.Exists(ss => ss == sk.Key) && !SelectedSkills.Exists(ss => ss == sk.Key))
                                skip = true;
                        }
                    }
                    else
                    {
                        skillChoice = this.SkillChoice;
                        selectedSkills = this.SelectedSkills;
                    }
                    if (!skip)
                    {
                        DataGridViewRow row = this.dvgNonCareer.Rows[this.dvgNonCareer.Rows.Add()];
                        row.Cells[1].Value = sk.Name;
                        // Earlier picks are pre-ticked only while the limit is not yet reached.
                        // With a limit of 1 and two earlier picks, only the first in name order
                        // starts ticked.
                        row.Cells[0].Value = ((selectedSkills.Find(ss => ss == sk.Key) != null) && GetRealCount() > NonCareerCheckedCount());
                        // The Tag keeps the Skill so GetSkills can return its key.
                        row.Tag = sk;
                    }
                }
            }
            else
            {
                List<Skill> skillc = new List<Skill>();
                // Career mode offers every skill from ListBySource, or only those whose TypeValue
                // matches when choosing by type.
                if (!ChooseCareerSkills.ChooseByType)
                    skillc = myData.Skills.ListBySource;
                else
                    skillc = myData.Skills.FindAll(ss => ss.TypeValue == ChooseCareerSkills.TypeValue);
                foreach (Skill sk in skillc)
                {
                    // For mixed type talents, we'll skip any skill to which the character already has access to. That means they
                    // count towards the limit, but not the first type.
                    if (myChar != null && myChar.Skills.FindByKey(sk.Key).isCareer && SelectedCareerSkills.Find(ss => ss == sk.Key) == null)
                        continue;
                    DataGridViewRow row = this.dvgNonCareer.Rows[this.dvgNonCareer.Rows.Add()];
                    row.Cells[1].Value = sk.Name;
                    // Career rows are pre-ticked from SelectedCareerSkills with no limit check.
                    row.Cells[0].Value = (SelectedCareerSkills.Find(ss => ss == sk.Key) != null);
                    row.Tag = sk;
                }
            }
        }

        /// <summary>
        /// Every row's checkbox value was set to a bool by FillGrid or the click handler, which is
        /// why the plain cast works. Keys come back in grid order.
        /// </summary>
        private List<string> GetSkills()
        {
            List<string> choices = new List<string>();

            foreach (DataGridViewRow row in this.dvgNonCareer.Rows)
            {
                Skill sk = (Skill)row.Tag;
                if ((bool)row.Cells[0].Value)
                    choices.Add(sk.Key);
            }

            return choices;
        }
        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Builds the panel, grid, labels and buttons, and the constructor runs it before any
        /// control is touched. AcceptButton and CancelButton map Enter to Choose and Escape to
        /// Cancel. The read-only checkbox column is what sends all ticking through the CellClick
        /// handler.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseSkill));
            this.panSpeciesNonCareer = new System.Windows.Forms.Panel();
            this.dvgNonCareer = new System.Windows.Forms.DataGridView();
            this.ncChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ncSkill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNonCareerCnt = new System.Windows.Forms.Label();
            this.lblNonCareer = new System.Windows.Forms.Label();
            this.btnChoose = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            this.panSpeciesNonCareer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgNonCareer)).BeginInit();
            this.SuspendLayout();
            // 
            // panSpeciesNonCareer
            // 
            this.panSpeciesNonCareer.BackgroundImage = global::SWCharGen.Properties.Resources.GreenPanel;
            this.panSpeciesNonCareer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panSpeciesNonCareer.Controls.Add(this.dvgNonCareer);
            this.panSpeciesNonCareer.Controls.Add(this.lblNonCareerCnt);
            this.panSpeciesNonCareer.Controls.Add(this.lblNonCareer);
            this.panSpeciesNonCareer.Location = new System.Drawing.Point(20, 8);
            this.panSpeciesNonCareer.Name = "panSpeciesNonCareer";
            this.panSpeciesNonCareer.Size = new System.Drawing.Size(360, 238);
            this.panSpeciesNonCareer.TabIndex = 49;
            // 
            // dvgNonCareer
            // 
            this.dvgNonCareer.AllowUserToAddRows = false;
            this.dvgNonCareer.AllowUserToDeleteRows = false;
            this.dvgNonCareer.AllowUserToResizeColumns = false;
            this.dvgNonCareer.AllowUserToResizeRows = false;
            this.dvgNonCareer.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgNonCareer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgNonCareer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgNonCareer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgNonCareer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgNonCareer.ColumnHeadersHeight = 4;
            this.dvgNonCareer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgNonCareer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ncChecked,
            this.ncSkill});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgNonCareer.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvgNonCareer.EnableHeadersVisualStyles = false;
            this.dvgNonCareer.Location = new System.Drawing.Point(56, 41);
            this.dvgNonCareer.MultiSelect = false;
            this.dvgNonCareer.Name = "dvgNonCareer";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgNonCareer.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvgNonCareer.RowHeadersVisible = false;
            this.dvgNonCareer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgNonCareer.ShowEditingIcon = false;
            this.dvgNonCareer.Size = new System.Drawing.Size(247, 155);
            this.dvgNonCareer.TabIndex = 73;
            // 
            // ncChecked
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = false;
            this.ncChecked.DefaultCellStyle = dataGridViewCellStyle4;
            this.ncChecked.HeaderText = "";
            this.ncChecked.Name = "ncChecked";
            this.ncChecked.ReadOnly = true;
            this.ncChecked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ncChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ncChecked.Width = 25;
            // 
            // ncSkill
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ncSkill.DefaultCellStyle = dataGridViewCellStyle5;
            this.ncSkill.HeaderText = "";
            this.ncSkill.Name = "ncSkill";
            this.ncSkill.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ncSkill.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ncSkill.Width = 160;
            // 
            // lblNonCareerCnt
            // 
            this.lblNonCareerCnt.BackColor = System.Drawing.Color.Transparent;
            this.lblNonCareerCnt.Font = new System.Drawing.Font("Arial Black", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNonCareerCnt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(169)))), ((int)(((byte)(147)))));
            this.lblNonCareerCnt.Location = new System.Drawing.Point(24, 200);
            this.lblNonCareerCnt.Name = "lblNonCareerCnt";
            this.lblNonCareerCnt.Size = new System.Drawing.Size(312, 24);
            this.lblNonCareerCnt.TabIndex = 69;
            this.lblNonCareerCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNonCareer
            // 
            this.lblNonCareer.BackColor = System.Drawing.Color.Transparent;
            this.lblNonCareer.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNonCareer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(169)))), ((int)(((byte)(147)))));
            this.lblNonCareer.Location = new System.Drawing.Point(28, 9);
            this.lblNonCareer.Name = "lblNonCareer";
            this.lblNonCareer.Size = new System.Drawing.Size(308, 24);
            this.lblNonCareer.TabIndex = 67;
            this.lblNonCareer.Text = "SELECT NON-CAREER SKILLS:";
            this.lblNonCareer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor = System.Drawing.SystemColors.Control;
            this.btnChoose.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnChoose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnChoose.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnChoose.FlipImage = false;
            this.btnChoose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnChoose.ForeColor = System.Drawing.Color.White;
            this.btnChoose.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnChoose.Location = new System.Drawing.Point(80, 276);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.PushedDown = false;
            this.btnChoose.Repeat = false;
            this.btnChoose.RotateImage = false;
            this.btnChoose.Size = new System.Drawing.Size(108, 40);
            this.btnChoose.SubText = "";
            this.btnChoose.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnChoose.SubTextBottom = "";
            this.btnChoose.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnChoose.SubTextBottomFont = null;
            this.btnChoose.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChoose.TabIndex = 50;
            this.btnChoose.Text = "Choose";
            this.btnChoose.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnChoose.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(212, 276);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(108, 40);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // frmChooseSkill
            // 
            this.AcceptButton = this.btnChoose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 341);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.panSpeciesNonCareer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseSkill";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Skills";
            this.panSpeciesNonCareer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgNonCareer)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
