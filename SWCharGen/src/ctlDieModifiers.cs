/*
 * Edits die modifiers in a grid and converts between DieModifier objects and rows. Initialize
 * fills the target and effect choices, then splits each modifier into one row per effect with a
 * nonzero count. The DieModifiers getter builds one modifier per complete row, reading and writing
 * the per-effect properties by reflection from the effect's name. The loading flag keeps
 * Initialize from raising change events. Adding, removing and editing raise DieModifiersChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits a list of die modifiers. Each grid row is one modifier: what it applies to (one
    /// skill, a skill type or the skills of a characteristic), which DieModifierGridEnum effect,
    /// how many, whether it counts only for ranked skills, and whether it applies once.
    /// </summary>
    public partial class ctlDieModifiers : DpiUserControl
    {
        /// <summary>
        /// Stays null until Initialize runs, and while it is null the Add button does nothing.
        /// </summary>
        private CharData myData;
        /// <summary>
        /// Set during Initialize so that filling the rows raises no DieModifiersChanged.
        /// </summary>
        private bool loading;

        public event EventHandler DieModifiersChanged;

        public ctlDieModifiers()
        {
            InitializeComponent();
            btnAdd.Click += btnAdd_Click;
            btnRemove.Click += btnRemove_Click;
            dvgMods.CellValueChanged += dvgMods_CellValueChanged;
            dvgMods.CurrentCellDirtyStateChanged += dvgMods_CurrentCellDirtyStateChanged;
            // Suppresses grid data errors, such as a cell value missing from its combo list,
            // instead of throwing.
            dvgMods.DataError += (s, e) => e.ThrowException = false;
        }

        public bool ShowTitle
        {
            get { return lblTitle.Visible; }
            set { lblTitle.Visible = value; }
        }

        public bool RightJustified
        {
            get { return lblTitle.TextAlign == System.Drawing.ContentAlignment.MiddleRight; }
            set { lblTitle.TextAlign = value ? System.Drawing.ContentAlignment.MiddleRight : System.Drawing.ContentAlignment.MiddleLeft; }
        }

        /// <summary>
        /// Fills the target choices from the data and shows the given modifiers (null for none).
        /// </summary>
        public void Initialize(CharData myData, List<DieModifier> mods = null)
        {
            this.myData = myData;
            loading = true;

            // Targets are coded "K:" skill key, "T:" skill type and "C:" characteristic key.
            List<ComboBoxLoader<string>> targets = new List<ComboBoxLoader<string>>();
            // The choices are ordered as skills by name, then each non-empty skill type once, then
            // the characteristics.
            foreach (Skill sk in myData.Skills.OrderBy(ss => ss.Name))
                targets.Add(new ComboBoxLoader<string>(sk.Name, "K:" + sk.Key));
            foreach (string type in myData.Skills.Select(ss => ss.Type).Where(tt => tt.Length > 0).Distinct())
                targets.Add(new ComboBoxLoader<string>(tr("AllType", "All {0} skills", type), "T:" + type));
            foreach (Characteristic ch in myData.Characteristics)
                targets.Add(new ComboBoxLoader<string>(tr("AllChar", "{0} skills", ch.Name), "C:" + ch.Key));
            colTarget.DataSource = targets;
            colTarget.DisplayMember = "Display";
            colTarget.ValueMember = "Value";

            colEffect.DataSource = MySettings.GetEnumComboBox<DieModifierGridEnum>(false)
                .ConvertAll(cc => new ComboBoxLoader<string>(cc.Display, cc.Value.ToString()));
            colEffect.DisplayMember = "Display";
            colEffect.ValueMember = "Value";

            dvgMods.Rows.Clear();
            if (mods != null)
            {
                foreach (DieModifier dm in mods)
                {
                    // SkillType wins over SkillChar, which wins over SkillKey. SkillType is read
                    // through Length, so it must not be null.
                    string target = dm.SkillType.Length > 0 ? "T:" + dm.SkillType
                        : !string.IsNullOrEmpty(dm.SkillChar) ? "C:" + dm.SkillChar : "K:" + dm.SkillKey;
                    // A modifier with BoostCount 2 and one other nonzero count becomes two rows
                    // sharing its target and ApplyOnce. The getter later returns them as two
                    // separate modifiers.
                    foreach (DieModifierGridEnum eff in Enum.GetValues(typeof(DieModifierGridEnum)))
                    {
                        // The count property is unboxed to int, so it must be declared int.
                        int count = (int)CountProp(eff).GetValue(dm);
                        if (count != 0)
                            AddRow(target, eff, count, (bool)RankedProp(eff).GetValue(dm), dm.ApplyOnce);
                    }
                }
            }
            loading = false;
            CheckButtons();
        }

        /// <summary>
        /// One modifier per row that names a target.
        /// </summary>
        public List<DieModifier> DieModifiers
        {
            get
            {
                List<DieModifier> list = new List<DieModifier>();
                foreach (DataGridViewRow dr in dvgMods.Rows)
                {
                    // Rows without a string target or effect, such as unset combo cells, are
                    // skipped.
                    string target = dr.Cells[0].Value as string;
                    string effect = dr.Cells[1].Value as string;
                    if (string.IsNullOrEmpty(target) || string.IsNullOrEmpty(effect))
                        continue;
                    DieModifier dm = new DieModifier();
                    // The two-character prefix is stripped, so "T:Melee" sets SkillType to
                    // "Melee".
                    if (target.StartsWith("T:"))
                        dm.SkillType = target.Substring(2);
                    else if (target.StartsWith("C:"))
                        dm.SkillChar = target.Substring(2);
                    else
                        dm.SkillKey = target.Substring(2);
                    // Effect cells hold enum member names, matching the colEffect values built
                    // from Value.ToString() and the names AddRow writes.
                    DieModifierGridEnum eff = (DieModifierGridEnum)Enum.Parse(typeof(DieModifierGridEnum), effect);
                    // Empty cells convert to 0 and false. The count cell holds a decimal.
                    CountProp(eff).SetValue(dm, Convert.ToInt32(dr.Cells[2].Value));
                    RankedProp(eff).SetValue(dm, Convert.ToBoolean(dr.Cells[3].Value));
                    dm.ApplyOnce = Convert.ToBoolean(dr.Cells[4].Value);
                    list.Add(dm);
                }
                return list;
            }
        }

        // dmgeBoost goes with BoostCount and BoostRanked, and so on for each effect.
        private static PropertyInfo CountProp(DieModifierGridEnum eff)
        {
            // Dropping the first four characters turns dmgeBoost into "Boost", which becomes
            // "BoostCount". Every enum member needs matching Count and Ranked properties, or
            // GetProperty returns null and the caller fails.
            return typeof(DieModifier).GetProperty(eff.ToString().Substring(4) + "Count");
        }

        private static PropertyInfo RankedProp(DieModifierGridEnum eff)
        {
            return typeof(DieModifier).GetProperty(eff.ToString().Substring(4) + "Ranked");
        }

        private void AddRow(string target, DieModifierGridEnum eff, int count, bool ranked, bool once)
        {
            // Rows.Add() returns the index of the new empty row.
            DataGridViewRow dr = dvgMods.Rows[dvgMods.Rows.Add()];
            dr.Cells[0].Value = target;
            dr.Cells[1].Value = eff.ToString();
            // The count is stored as a decimal to match the up-down column.
            dr.Cells[2].Value = (decimal)count;
            dr.Cells[3].Value = ranked;
            dr.Cells[4].Value = once;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (myData == null || myData.Skills.Count == 0)
                return;
            // New rows start on the first skill by name with one Boost, not ranked and not once.
            // With no skills, nothing is added.
            AddRow("K:" + myData.Skills.OrderBy(ss => ss.Name).First().Key, DieModifierGridEnum.dmgeBoost, 1, false, false);
            // Selecting the new row means Remove acts on it next.
            dvgMods.Rows[dvgMods.Rows.Count - 1].Selected = true;
            OnChanged();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dvgMods.SelectedRows.Count > 0)
            {
                // MultiSelect is off, so at most one row is selected.
                dvgMods.Rows.Remove(dvgMods.SelectedRows[0]);
                OnChanged();
            }
        }

        private void dvgMods_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Check boxes and lists report their value only once committed.
            if (dvgMods.IsCurrentCellDirty)
                dvgMods.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dvgMods_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below zero means a header cell.
            if (!loading && e.RowIndex >= 0)
                OnChanged();
        }

        private void OnChanged()
        {
            CheckButtons();
            DieModifiersChanged?.Invoke(this, EventArgs.Empty);
        }

        private void CheckButtons()
        {
            // Remove is enabled only while at least one row exists.
            btnRemove.Enabled = dvgMods.Rows.Count > 0;
        }
    }
}
