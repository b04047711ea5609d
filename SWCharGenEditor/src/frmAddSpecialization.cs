/*
 * Creates a new specialization or edits an existing one in a modal dialog. GetSpecialization
 * copies the given specialization, or blank defaults, into the controls and shows the form. If Add
 * closed the dialog, it builds a fresh Specialization from the controls; otherwise it returns
 * null. The talent tree is a 5 by 4 grid of combo boxes built at run time. Clickable line shapes
 * between neighbouring boxes toggle the link flags kept in each SpecNode. myData must be set
 * before the skill list and talent grid are filled, because both read from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SWCharGen
{
    public partial class frmAddSpecialization : EditorForm
    {
        /// <summary>
        /// Talent grid indexed [row, column]: five rows of four nodes. FillNodes fills it and
        /// GetNodes reads it, so FillNodes must run first.
        /// </summary>
        SpecNode[,] Nodes = new SpecNode[5, 4];

        public frmAddSpecialization()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The given specialization is only read from. The result is always a new object, so the
        /// caller decides whether to replace the old one.
        /// </summary>
        public Specialization GetSpecialization(CharData myData, IWin32Window parent, string newKey = "", Specialization existingSpec = null)
        {
            this.myData = myData;
            SaveDescription(existingSpec);

            // Stretches the background shape over the whole talent panel, so it sits behind the
            // combo boxes and connectors added later.
            shaTalents.Width = panTalents.Width;
            shaTalents.Height = panTalents.Height;

            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            radCarSkillType.CheckedChanged += new EventHandler(RadCarSkillType_CheckedChanged);
            nupCareerSkill.ValueChanged += new EventHandler(NupCareerSkill_ValueChanged);

            SetKey(existingSpec, newKey);

            // Must run before an existing type is assigned to SelectedValue below, or the combo
            // has no items to match.
            FillSkillTypeCombo();

            if (existingSpec != null)
            {
                chkUniversal.Checked = existingSpec.Universal;

                CreateCareerSpecSkillList(existingSpec);
                SetAttributes(existingSpec);
                FillNodes(existingSpec);
                // This can fire NupCareerSkill_ValueChanged, which may tick a radio button. The
                // branch below then sets the radio state explicitly for each stored type.
                nupCareerSkill.Value = existingSpec.AddlCareerSkills.SkillCount;

                // stNone means no additional career skills. The designer leaves radCarSkillType
                // checked, so both radios are cleared here. Unchecking it also clears the combo
                // through RadCarSkillType_CheckedChanged.
                if (existingSpec.AddlCareerSkills.TypeValue == SkillTypeEnum.stNone)
                {
                    cmbCarSkillType.SelectedIndex = -1;
                    radCareerAll.Checked = false;
                    radCarSkillType.Checked = false;
                }
                else if (existingSpec.AddlCareerSkills.TypeValue == SkillTypeEnum.stAll)
                {
                    radCareerAll.Checked = true;
                }
                else
                {
                    cmbCarSkillType.SelectedValue = existingSpec.AddlCareerSkills.TypeValue;
                    radCarSkillType.Checked = true;
                }
            }
            else
            {
                CreateCareerSpecSkillList(null);
                FillNodes(null);
                cmbCarSkillType.SelectedIndex = -1;
                radCareerAll.Checked = false;
                radCarSkillType.Checked = false;
            }

            // Trims the grid to a whole number of rows so no partly visible row shows. For
            // example, a height of 150 with 24-pixel rows loses 150 % 24 = 6 pixels and becomes
            // 144.
            if (dvgCareerSpec.Rows.Count > 0)
            {
                dvgCareerSpec.Height -= dvgCareerSpec.Height % dvgCareerSpec.Rows[0].Height;
            }

            dvgCareerSpec.CellClick += new DataGridViewCellEventHandler(dvgCareerSpec_CellClick);

            PrepareForm();

            // Only btnAdd_Click sets OK to true. Cancel, Escape or the close box leave it false,
            // and the method then returns null.
            OK = false;
            ShowDialog(parent);

            if (OK)
            {
                Specialization spec = new Specialization();
                GetKey(spec);
                spec.Universal = chkUniversal.Checked;
                GetSkills(spec);
                GetNodes(spec);
                GetAttributes(spec);
                SetDescription(spec);

                // A zero count always stores stNone, whatever the radios show. With a positive
                // count, the type comes from "Any Skill" or from the combo. The two change
                // handlers keep a radio ticked and a combo selection in place while the count is
                // positive.
                if (nupCareerSkill.Value > 0)
                {
                    spec.AddlCareerSkills.SkillCount = (int)nupCareerSkill.Value;
                    if (radCareerAll.Checked)
                    {
                        spec.AddlCareerSkills.TypeValue = SkillTypeEnum.stAll;
                    }
                    else
                    {
                        spec.AddlCareerSkills.TypeValue = (SkillTypeEnum)cmbCarSkillType.SelectedValue;
                    }
                }
                else
                {
                    spec.AddlCareerSkills.SkillCount = 0;
                    spec.AddlCareerSkills.TypeValue = SkillTypeEnum.stNone;
                }
                return spec;
            }
            return null;
        }

        /// <summary>
        /// Keeps the radios in step with the count. Zero clears the type choice entirely. The first
        /// positive value with no radio ticked defaults to "Any Skill".
        /// </summary>
        void NupCareerSkill_ValueChanged(object sender, EventArgs e)
        {
            if (nupCareerSkill.Value == 0)
            {
                cmbCarSkillType.SelectedIndex = -1;
                radCareerAll.Checked = false;
                radCarSkillType.Checked = false;
                return;
            }
                
            if (!radCareerAll.Checked && !radCarSkillType.Checked)
            {
                radCareerAll.Checked = true;
            }
        }

        /// <summary>
        /// Both radios share panCarChoose, so choosing "Any Skill" unchecks this one and clears the
        /// combo. Choosing this radio with an empty combo defaults the combo to stCombat.
        /// </summary>
        private void RadCarSkillType_CheckedChanged(object sender, EventArgs e)
        {
            if (radCarSkillType.Checked)
            {
                if (cmbCarSkillType.SelectedIndex == -1)
                {
                    cmbCarSkillType.SelectedValue = SkillTypeEnum.stCombat;
                }
            }
            else
            {
                cmbCarSkillType.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Flips the checkbox on any click in column 0. RowIndex -1 is the header row and is
        /// skipped. Convert.ToBoolean treats a null cell value as false.
        /// </summary>
        void dvgCareerSpec_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dvgCareerSpec.Rows[e.RowIndex].Cells[0];
                cell.Value = !(Convert.ToBoolean(cell.Value));
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OK = true;
            this.Close();
        }

        /// <summary>
        /// Adds one row for each skill in myData.Skills, ticked when the skill's key is in
        /// spec.CareerSkills. The Skill object is kept in the row's Tag for GetSkills to read back.
        /// Clearing first means a repeated call does not duplicate rows, and sorting by name
        /// happens after all rows exist.
        /// </summary>
        private void CreateCareerSpecSkillList(Specialization spec)
        {
            dvgCareerSpec.Rows.Clear();
            foreach (Skill sk in myData.Skills)
            {
                DataGridViewRow row = dvgCareerSpec.Rows[dvgCareerSpec.Rows.Add()];
                bool b = false;
                if (spec != null)
                {
                    b = spec.CareerSkills.Find(ss => ss == sk.Key) != null;
                }
                row.Cells[0].Value = b;
                row.Cells[1].Value = sk.Name;
                row.Tag = sk;
            }
            dvgCareerSpec.Sort(dvgCareerSpec.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
        }

        /// <summary>
        /// Rebuilds the list from the ticked rows only, in the grid's current order, which is
        /// alphabetical by skill name after the sort.
        /// </summary>
        private void GetSkills(Specialization spec)
        {
            spec.CareerSkills.Clear();
            foreach (DataGridViewRow r in dvgCareerSpec.Rows)
            {
                if (Convert.ToBoolean(r.Cells[0].Value))
                {
                    Skill sk = r.Tag as Skill;
                    spec.CareerSkills.Add(sk.Key);
                }
            }

        }

        /// <summary>
        /// The first pass builds all five rows before any links are written. A link writes into the
        /// next row or the next column, which must already exist. Row costs are 5 * (i + 1): 5, 10,
        /// 15, 20 and 25. Each slot starts with the key "ADV" and no directions.
        /// </summary>
        private void GetNodes(Specialization spec)
        {
            spec.TalentRows.Clear();
            for (int i = 0; i < 5; i++)
            {
                TalentRow row = new TalentRow();
                row.Cost = 5 * (i + 1);
                for (int j = 0; j < 4; j++)
                {
                    Direction d = new Direction();
                    row.Directions.Add(d);

                    string key = "ADV";
                    row.Talents.Add(key);
                }
                spec.TalentRows.Add(row);
            }

            // A node with no selected talent keeps "ADV" and writes no links, even if its flags
            // are set. A down link at (i, j) sets Down there and Up on (i+1, j). A right link sets
            // Right there and Left on (i, j+1). The checks i < 4 and j < 3 skip the bottom row and
            // the last column, which have no connectors.
            for (int i = 0; i < 5; i++)
            {
                TalentRow row = spec.TalentRows[i];
                for (int j = 0; j < 4; j++)
                {
                    SpecNode node = Nodes[i, j];
                    Talent t = node.cmb.SelectedItem as Talent;
                    if (t != null)
                    {
                        row.Talents[j] = t.Key;
                        if (i < 4 && node.doDown)
                        {
                            row.Directions[j].Down = true;
                            spec.TalentRows[i + 1].Directions[j].Up = true;
                        }
                        if (j < 3 && node.doRight)
                        {
                            row.Directions[j].Right = true;
                            spec.TalentRows[i].Directions[j + 1].Left = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// NumericUpDown.Value throws if the value is outside Minimum..Maximum. The designer sets
        /// no limits, so each stored value must lie between 0 and 100.
        /// </summary>
        private void SetAttributes(Specialization spec)
        {
            nupDefMelee.Value = spec.Attributes.DefenseMelee;
            nupDefRanged.Value = spec.Attributes.DefenseRanged;
            nupForce.Value = spec.Attributes.ForceRating;
            nupSoak.Value = spec.Attributes.SoakValue;
            nupStrain.Value = spec.Attributes.StrainThreshold;
            nupWound.Value = spec.Attributes.WoundThreshold;

            nupMinFR.Value = spec.Attributes.Requirement.MinForceRating;
        }

        private void GetAttributes(Specialization spec)
        {
            spec.Attributes.DefenseMelee = Convert.ToInt32(nupDefMelee.Value);
            spec.Attributes.DefenseRanged = Convert.ToInt32(nupDefRanged.Value);
            spec.Attributes.ForceRating = Convert.ToInt32(nupForce.Value);
            spec.Attributes.SoakValue = Convert.ToInt32(nupSoak.Value);
            spec.Attributes.StrainThreshold = Convert.ToInt32(nupStrain.Value);
            spec.Attributes.WoundThreshold = Convert.ToInt32(nupWound.Value);
            spec.Attributes.Requirement.MinForceRating = Convert.ToInt32(nupMinFR.Value);
        }

        /// <summary>
        /// Adds 20 combo boxes to panTalents, with a column pitch of 195 and a row pitch of 60
        /// before scaling. For example, node (1, 2) gets Left = ScaleWidth(390) + ScaleWidth(10)
        /// and Top = ScaleHeight(60) + ScaleWidth(20). This method adds new controls on every call
        /// and does not clear the panel first.
        /// </summary>
        void FillNodes(Specialization spec)
        {
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    SpecNode node = new SpecNode();
                    ComboBox cb = new ComboBox();
                    panTalents.Controls.Add(cb);
                    cb.Font = new Font("Candara", 10);
                    cb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cb.FlatStyle = FlatStyle.Flat;
                    cb.Left = ScaleWidth((j * 195)) + ScaleWidth(10);
                    cb.Top = ScaleHeight((i * 60)) + ScaleWidth(20);
                    cb.Width = ScaleWidth(160);
                    cb.Height = ScaleHeight(12);
                    // Each combo gets its own list from ToList. Combo boxes bound to the same list
                    // instance would share one currency position, and changing one would change
                    // them all.
                    cb.DataSource = myData.Talents.OrderBy(tt=>tt.Name).ToList();
                    if (cb.Items.Count > 0) cb.SelectedIndex = 0;

                    // Right connector, for columns 0 to 2 only. It sits 2 pixels past the combo
                    // and is centred on it vertically. A new specialization starts with every link
                    // on, drawn black. An existing one takes each link from its Right flag, and a
                    // cleared link is drawn transparent.
                    if (j < 3)
                    {
                        ShapeControl sc = new ShapeControl();
                        sc.ShapeType = ShapeControl.Shapes.Line;
                        sc.ForeColor = Color.Black;
                        sc.FillColor = Color.Black;
                        sc.Width = ScaleWidth(30);
                        sc.Height = ScaleHeight(15);
                        sc.Left = cb.Left + cb.Width + ScaleWidth(2);
                        sc.Top = cb.Top + (cb.Height / 2) - (sc.Height / 2);
                        panTalents.Controls.Add(sc);
                        sc.BringToFront();
                        sc.Tag = node;
                        sc.Click += new EventHandler(RightClick);
                        node.right = sc;
                        node.doRight = true;
                        if (spec != null)
                        {
                            if (spec.TalentRows[i].Directions[j].Right)
                            {
                                node.doRight = true;
                                sc.FillColor = Color.Black;
                            }
                            else
                            {
                                node.doRight = false;
                                sc.FillColor = Color.Transparent;
                            } 
                        }
                    }
                    // Down connector, for rows 0 to 3 only. It is centred under the combo, offset
                    // by about half its 15-pixel width, and centred in the gap between this
                    // combo's bottom and the next row.
                    if (i < 4)
                    {
                        ShapeControl sc = new ShapeControl();
                        sc.ShapeType = ShapeControl.Shapes.Line;
                        sc.ForeColor = Color.Black;
                        sc.FillColor = Color.Black;
                        sc.Width = ScaleWidth(15);
                        sc.Height = ScaleHeight(30);
                        sc.Left = cb.Left + (cb.Width / 2) - ScaleWidth(7);
                        sc.Top = cb.Top + cb.Height + ((ScaleHeight(60) - cb.Height) / 2) - sc.Height / 2;
                        panTalents.Controls.Add(sc);
                        sc.BringToFront();
                        sc.Tag = node;
                        sc.Click += new EventHandler(DownClick);
                        node.down = sc;
                        node.doDown = true;
                        if (spec != null)
                        {
                            if (spec.TalentRows[i].Directions[j].Down)
                            {
                                node.doDown = true;
                                sc.FillColor = Color.Black;
                            }
                            else
                            {
                                node.doDown = false;
                                sc.FillColor = Color.Transparent;
                            } 
                        }
                    }
                    // Replaces the default first-alphabetical selection with the talent whose key
                    // is stored in this slot.
                    if (spec != null)
                    {
                        cb.SelectedItem = myData.Talents.FindByKey(spec.TalentRows[i].Talents[j]);
                    }
                    // Keeps the combo box drawn above the connectors and the background shape that
                    // overlap it.
                    cb.BringToFront();
                    node.cmb = cb;
                    Nodes[i, j] = node;
                }

            }
        }

        /// <summary>
        /// Each connector's Tag holds its node, so one handler serves all 16 down links. Invalidate
        /// repaints the shape with the new fill.
        /// </summary>
        void DownClick(object sender, EventArgs e)
        {
            ShapeControl sc = sender as ShapeControl;
            SpecNode sn = sc.Tag as SpecNode;
            sn.doDown = !sn.doDown;
            if (sn.doDown)
            {
                sc.FillColor = Color.Black;
            }
            else
            {
                sc.FillColor = Color.Transparent;
            }
            sc.Invalidate();
        }
        /// <summary>
        /// Same toggle as DownClick, but for the 15 right links and the doRight flag.
        /// </summary>
        void RightClick(object sender, EventArgs e)
        {
            ShapeControl sc = sender as ShapeControl;
            SpecNode sn = sc.Tag as SpecNode;
            sn.doRight = !sn.doRight;
            if (sn.doRight)
            {
                sc.FillColor = Color.Black;
            }
            else
            {
                sc.FillColor = Color.Transparent;
            }
            sc.Invalidate();
        }


        /// <summary>
        /// Moves a control to a new parent without moving it on screen. Its location is converted
        /// from the old parent's coordinates to screen coordinates, then to the new parent's.
        /// Setting BackColor to Transparent throws on controls that do not support a transparent
        /// background, and that failure is ignored.
        /// </summary>
        public void SetParent(Control child, Control parent)
        {

            Point loc = child.Parent.PointToScreen(child.Location);
            loc = parent.PointToClient(loc);

            child.Parent = parent;
            child.Location = loc;

            //Make the control transparent
            try
            {
                child.BackColor = Color.Transparent;
            }
            catch { }

            child.BringToFront();

        }

        /// <summary>
        /// stNone and stAll are removed because the form shows them in other ways: as a zero count
        /// and as the "Any Skill" radio. Selecting index 0 is only a default, which
        /// GetSpecialization overrides afterwards.
        /// </summary>
        private void FillSkillTypeCombo()
        {
            List<ComboBoxLoader<SkillTypeEnum>> types = MySettings.GetEnumComboBox<SkillTypeEnum>(false);
            types.RemoveAll(st => st.Value == SkillTypeEnum.stNone || st.Value == SkillTypeEnum.stAll);
            cmbCarSkillType.DataSource = types;
            cmbCarSkillType.DisplayMember = "Display";
            cmbCarSkillType.ValueMember = "Value";
            cmbCarSkillType.SelectedIndex = 0;
        }
    }
}
