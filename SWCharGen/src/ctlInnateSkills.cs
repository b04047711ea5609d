/*
 * Edits the skills an item grants in a grid with three columns: a combo of skill keys, a skill
 * rank and an ability rank. Initialize loads the combo choices from the data's skills, sorted by
 * name, and then loads the given rows. InnateSkills builds new InnateSkill objects from the rows
 * each time it is read, so edits live only in the grid until a caller reads it. Initialize sets
 * myData, and the Add button depends on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits the skills an item grants: one grid row per skill with its skill rank and ability
    /// rank.
    /// </summary>
    public partial class ctlInnateSkills : DpiUserControl
    {
        private CharData myData;

        public ctlInnateSkills()
        {
            InitializeComponent();
            btnAdd.Click += btnAdd_Click;
            btnRemove.Click += btnRemove_Click;
            // With ThrowException off, a cell value the combo column cannot show, such as a key
            // that is not among the choices, no longer throws while the grid formats it.
            dvgSkills.DataError += (s, e) => e.ThrowException = false;
        }

        /// <summary>
        /// Shows the given skills (null for none) with every skill of the data to choose from.
        /// </summary>
        public void Initialize(CharData myData, List<InnateSkill> skills)
        {
            this.myData = myData;
            // Each choice is a ComboBoxLoader whose Display is the skill name and whose Value is
            // the key, so column 0 stores the skill key.
            colSkill.DataSource = myData.Skills.OrderBy(ss => ss.Name)
                .Select(ss => new ComboBoxLoader<string>(ss.Name, ss.Key)).ToList();
            colSkill.DisplayMember = "Display";
            colSkill.ValueMember = "Value";

            dvgSkills.Rows.Clear();
            if (skills != null)
            {
                foreach (InnateSkill isk in skills)
                    AddRow(isk.SkillKey, isk.SkillRank, isk.AbilityRank);
            }
            // Remove is enabled only when at least one row exists; with null or empty skills it
            // starts disabled.
            btnRemove.Enabled = dvgSkills.Rows.Count > 0;
        }

        public List<InnateSkill> InnateSkills
        {
            get
            {
                List<InnateSkill> list = new List<InnateSkill>();
                foreach (DataGridViewRow dr in dvgSkills.Rows)
                {
                    string key = dr.Cells[0].Value as string;
                    // A row with no skill chosen is left out of the result.
                    if (string.IsNullOrEmpty(key))
                        continue;
                    InnateSkill isk = new InnateSkill();
                    isk.SkillKey = key;
                    // The rank cells hold decimals, and Convert.ToInt32 turns a cell left null
                    // into 0.
                    isk.SkillRank = Convert.ToInt32(dr.Cells[1].Value);
                    isk.AbilityRank = Convert.ToInt32(dr.Cells[2].Value);
                    list.Add(isk);
                }
                return list;
            }
        }

        private void AddRow(string key, int skillRank, int abilityRank)
        {
            DataGridViewRow dr = dvgSkills.Rows[dvgSkills.Rows.Add()];
            dr.Cells[0].Value = key;
            // Ranks are stored as decimal and read back through Convert.ToInt32 in InnateSkills.
            dr.Cells[1].Value = (decimal)skillRank;
            dr.Cells[2].Value = (decimal)abilityRank;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Without data, or with no skills to pick from, no row is added.
            if (myData == null || myData.Skills.Count == 0)
                return;
            // A new row starts at the skill that comes first by name, with skill rank 1 and
            // ability rank 0.
            AddRow(myData.Skills.OrderBy(ss => ss.Name).First().Key, 1, 0);
            btnRemove.Enabled = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed, and nothing is removed when no row is
            // selected.
            if (dvgSkills.SelectedRows.Count > 0)
                dvgSkills.Rows.Remove(dvgSkills.SelectedRows[0]);
            btnRemove.Enabled = dvgSkills.Rows.Count > 0;
        }
    }
}
