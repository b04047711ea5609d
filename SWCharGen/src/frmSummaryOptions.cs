/*
 * Runs a modal dialog where the user picks which talents, Force abilities, obligations, duties and
 * armor or gear pieces are prioritized, and sets two global display flags. SetSummaryOptions fills
 * each CheckBoxComboBox from the character through the Set helpers, which check the entries stored
 * as priorities. It then attaches handlers and blocks in ShowDialog. Each checked-change handler
 * trims its list to a fixed limit through ValidateCombo and marks the form dirty. Only after OK do
 * the Get helpers write the choices back: keys into the SummaryPriorities lists, or the Prioritize
 * flag on gear.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmSummaryOptions : DpiForm
    {
        private Character myChar;
        private CharData myData;
        /// <summary>
        /// OK is set only by btnOK_Click. dirty is set by ValidateCombo on any checkbox change,
        /// even one the user later undoes.
        /// </summary>
        private bool OK = false, dirty = false;

        public frmSummaryOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks until the dialog closes. On Cancel, neither the character nor MySettings is
        /// changed.
        /// </summary>
        public void SetSummaryOptions(Character myChar, IWin32Window parent)
        {
            this.myChar = myChar;
            this.myData = ((CacheItem)myChar).myData;

            chkKey.Checked = MySettings.ShowSymbolKey;
            chkFullDesc.Checked = MySettings.SummUseFullDesc;

            SetDuty();
            SetForce();
            SetGear();
            SetOblig();
            SetTalents();
            // Handlers are attached after the Set helpers run, so the checks made while seeding
            // never call ValidateCombo and never set dirty.
            ccmbDuty.CheckBoxCheckedChanged += new EventHandler(ccmbDuty_CheckBoxCheckedChanged);
            ccmbForce.CheckBoxCheckedChanged += new EventHandler(ccmbForce_CheckBoxCheckedChanged);
            ccmbGear.CheckBoxCheckedChanged += new EventHandler(ccmbGear_CheckBoxCheckedChanged);
            ccmbOblig.CheckBoxCheckedChanged += new EventHandler(ccmbOblig_CheckBoxCheckedChanged);
            ccmbTalent.CheckBoxCheckedChanged += new EventHandler(ccmbTalent_CheckBoxCheckedChanged);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);

            OK = false;
            // btnOK has DialogResult None, so the result of ShowDialog is ignored and the OK flag
            // decides whether anything is saved.
            ShowDialog(parent);

            if (OK)
            {
                // A Get helper returns early for a disabled combo, so an empty category keeps its
                // stored priorities.
                GetDuty();
                GetForce();
                GetGear();
                GetOblig();
                GetTalents();

                MySettings.ShowSymbolKey = chkKey.Checked;
                MySettings.SummUseFullDesc = chkFullDesc.Checked;

                // A full change is raised only when some checkbox was toggled. Changing only the
                // two MySettings flags does not raise it.
                if (dirty)
                    myChar.ChangeCharacter(Character.ChangeEnum.All, true);
            }
        }

        #region Events

        /// <summary>
        /// Close is needed here because this button has no DialogResult. The flag is read once
        /// ShowDialog returns.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ccmbTalent_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // The handler detaches itself while ValidateCombo unchecks surplus items, so those
            // unchecks do not re-enter it. It reattaches afterwards. The limit of 5 matches the
            // label text.
            ccmbTalent.CheckBoxCheckedChanged -= new EventHandler(ccmbTalent_CheckBoxCheckedChanged);
            ValidateCombo(ccmbTalent, 5);
            ccmbTalent.CheckBoxCheckedChanged += new EventHandler(ccmbTalent_CheckBoxCheckedChanged);
        }

        private void ccmbOblig_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            ccmbOblig.CheckBoxCheckedChanged -= new EventHandler(ccmbOblig_CheckBoxCheckedChanged);
            // Obligations are capped at 2, the same cap SetOblig uses when seeding.
            ValidateCombo(ccmbOblig, 2);
            ccmbOblig.CheckBoxCheckedChanged += new EventHandler(ccmbOblig_CheckBoxCheckedChanged);
        }

        private void ccmbGear_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            ccmbGear.CheckBoxCheckedChanged -= new EventHandler(ccmbGear_CheckBoxCheckedChanged);
            // Gear is capped at 4, matching SetGear.
            ValidateCombo(ccmbGear, 4);
            ccmbGear.CheckBoxCheckedChanged += new EventHandler(ccmbGear_CheckBoxCheckedChanged);
        }

        private void ccmbForce_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            ccmbForce.CheckBoxCheckedChanged -= new EventHandler(ccmbForce_CheckBoxCheckedChanged);
            ValidateCombo(ccmbForce, 5);
            ccmbForce.CheckBoxCheckedChanged += new EventHandler(ccmbForce_CheckBoxCheckedChanged);
        }

        private void ccmbDuty_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            ccmbDuty.CheckBoxCheckedChanged -= new EventHandler(ccmbDuty_CheckBoxCheckedChanged);
            ValidateCombo(ccmbDuty, 2);
            ccmbDuty.CheckBoxCheckedChanged += new EventHandler(ccmbDuty_CheckBoxCheckedChanged);
        }
        
        #endregion

        #region Helper Routines

        /// <summary>
        /// Walks the items in list order and keeps the first limit checked ones. Every later
        /// checked item is unchecked. Example with limit 2: items 3 and 5 are checked and the user
        /// checks item 1. Items 1 and 3 are kept and item 5 is unchecked, so the removed item is
        /// not always the one just clicked.
        /// </summary>
        private void ValidateCombo(CheckBoxComboBox combo, int limit)
        {
            int count = 0;
            foreach (CheckBoxComboBoxItem item in combo.CheckBoxItems)
            {
                if (count >= limit && item.Checked)
                    item.Checked = false;
                else if (item.Checked)
                    count++;
            }

            dirty = true;
        }

        /// <summary>
        /// Lists the reference Talent of each character talent. If there are none, the combo is
        /// disabled and GetTalents skips it.
        /// </summary>
        private void SetTalents()
        {
            List<Talent> tempTalents = new List<Talent>();
            foreach (CharTalent tal in myChar.Talents)
                tempTalents.Add(tal.refTalent);

            if (tempTalents.Count == 0)
            {
                ccmbTalent.Enabled = false;
                return;
            }

            ccmbTalent.Items.AddRange(tempTalents.ToArray());

            int count = 0;
            foreach (CheckBoxComboBoxItem cmbItem in ccmbTalent.CheckBoxItems)
            {
                // Entries that are not a Talent are skipped.
                if (!(cmbItem.ComboBoxItem is Talent tal)) continue;
                // Checks an entry when its key is in the stored list. Seeding stops at 5 checks,
                // so a longer stored list is cut to the first five matches in display order.
                if (myChar.SummaryPriorities.TalentPriorities.Exists(ss => ss == ((DataItem)tal).Key))
                {
                    cmbItem.Checked = true;
                    if (++count == 5)
                        break;
                }
            }

        }

        /// <summary>
        /// Rebuilds the stored list from the checked entries, so the stored order becomes the
        /// display order.
        /// </summary>
        private void GetTalents()
        {
            if (!ccmbTalent.Enabled) return;

            myChar.SummaryPriorities.TalentPriorities.Clear();
            foreach (CheckBoxComboBoxItem cmbItem in ccmbTalent.CheckBoxItems)
            {
                if (!cmbItem.Checked) continue;
                Talent tal = cmbItem.ComboBoxItem as Talent;
                myChar.SummaryPriorities.TalentPriorities.Add(((DataItem)tal).Key);
            }
        }

        /// <summary>
        /// Same pattern as SetTalents, using each character ability's reference ForceAbility and a
        /// cap of 5.
        /// </summary>
        private void SetForce()
        {
            List<ForceAbility> tempAbilities = new List<ForceAbility>();
            foreach (CharForceAbility fab in myChar.ForceAbilities)
                tempAbilities.Add(fab.refAbility);

            if (tempAbilities.Count == 0)
            {
                ccmbForce.Enabled = false;
                return;
            }

            ccmbForce.Items.AddRange(tempAbilities.ToArray());

            int count = 0;
            foreach (CheckBoxComboBoxItem cmbItem in ccmbForce.CheckBoxItems)
            {
                if (!(cmbItem.ComboBoxItem is ForceAbility fab)) continue;
                if (myChar.SummaryPriorities.ForcePriorities.Exists(ss => ss == ((DataItem)fab).Key))
                {
                    cmbItem.Checked = true;
                    if (++count == 5)
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces ForcePriorities with the keys of the checked abilities, unless the combo was
        /// disabled for lack of abilities.
        /// </summary>
        private void GetForce()
        {
            if (!ccmbForce.Enabled) return;

            myChar.SummaryPriorities.ForcePriorities.Clear();
            foreach (CheckBoxComboBoxItem cmbItem in ccmbForce.CheckBoxItems)
            {
                if (!cmbItem.Checked) continue;
                ForceAbility fab = cmbItem.ComboBoxItem as ForceAbility;
                myChar.SummaryPriorities.ForcePriorities.Add(((DataItem)fab).Key);
            }
        }

        /// <summary>
        /// Obligations are enumerated through a DataCollection cast. Seeding stops at 2 matches.
        /// </summary>
        private void SetOblig()
        {
            List<Obligation> tempObl = new List<Obligation>();
            foreach (CharObligation ob in (DataCollection<CharObligation>)myChar.Obligations)
                tempObl.Add(ob.refObl);

            if (tempObl.Count == 0)
            {
                ccmbOblig.Enabled = false;
                return;
            }

            ccmbOblig.Items.AddRange(tempObl.ToArray());

            int count = 0;
            foreach (CheckBoxComboBoxItem cmbItem in ccmbOblig.CheckBoxItems)
            {
                if (!(cmbItem.ComboBoxItem is Obligation ob)) continue;
                if (myChar.SummaryPriorities.ObligPriorities.Exists(ss => ss == ((DataItem)ob).Key))
                {
                    cmbItem.Checked = true;
                    if (++count == 2)
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces ObligPriorities with the checked keys in display order.
        /// </summary>
        private void GetOblig()
        {
            if (!ccmbOblig.Enabled) return;

            myChar.SummaryPriorities.ObligPriorities.Clear();
            foreach (CheckBoxComboBoxItem cmbItem in ccmbOblig.CheckBoxItems)
            {
                if (!cmbItem.Checked) continue;
                Obligation ob = cmbItem.ComboBoxItem as Obligation;
                myChar.SummaryPriorities.ObligPriorities.Add(((DataItem)ob).Key);
            }
        }

        /// <summary>
        /// Same pattern for duties, cast to DataCollection and capped at 2.
        /// </summary>
        private void SetDuty()
        {
            List<Duty> tempDuty = new List<Duty>();
            foreach (CharDuty dut in (DataCollection<CharDuty>)myChar.Duties)
                tempDuty.Add(dut.refDut);

            if (tempDuty.Count == 0)
            {
                ccmbDuty.Enabled = false;
                return;
            }

            ccmbDuty.Items.AddRange(tempDuty.ToArray());

            int count = 0;
            foreach (CheckBoxComboBoxItem cmbItem in ccmbDuty.CheckBoxItems)
            {
                if (!(cmbItem.ComboBoxItem is Duty dut)) continue;
                if (myChar.SummaryPriorities.DutyPriorities.Exists(ss => ss == ((DataItem)dut).Key))
                {
                    cmbItem.Checked = true;
                    if (++count == 2)
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces DutyPriorities with the checked keys in display order.
        /// </summary>
        private void GetDuty()
        {
            if (!ccmbDuty.Enabled) return;

            myChar.SummaryPriorities.DutyPriorities.Clear();
            foreach (CheckBoxComboBoxItem cmbItem in ccmbDuty.CheckBoxItems)
            {
                if (!cmbItem.Checked) continue;
                Duty dut = cmbItem.ComboBoxItem as Duty;
                myChar.SummaryPriorities.DutyPriorities.Add(((DataItem)dut).Key);
            }
        }

        /// <summary>
        /// Gear differs from the other lists: it keeps no key list and reads the Prioritize flag on
        /// each armor or gear item in AllEquipment. Seeding stops at 4.
        /// </summary>
        private void SetGear()
        {
            List<CharModdableItem> myGear = myChar.AllEquipment.FindAll(cc => cc is CharArmor || cc is CharGear);
            if (myGear.Count == 0)
            {
                ccmbGear.Enabled = false;
                return;
            }

            ccmbGear.Items.AddRange(myGear.ToArray());

            int count = 0;
            foreach (CheckBoxComboBoxItem cmbItem in ccmbGear.CheckBoxItems)
            {
                if (cmbItem.ComboBoxItem is CharModdableItem gr && gr.Prioritize)
                {
                    cmbItem.Checked = true;
                    if (++count == 4)
                        break;
                }
            }
        }

        /// <summary>
        /// First clears Prioritize on every armor and gear item, so unchecked pieces lose the flag.
        /// It then sets the flag on each checked entry. This relies on ComboBoxItem holding the
        /// equipment objects added in SetGear.
        /// </summary>
        private void GetGear()
        {
            if (!ccmbGear.Enabled) return;
            foreach (CharModdableItem gr in myChar.AllEquipment.FindAll(cm => cm is CharArmor || cm is CharGear))
                gr.Prioritize = false;

            foreach (CheckBoxComboBoxItem cmbItem in ccmbGear.CheckBoxItems)
            {
                if (!cmbItem.Checked) continue;
                ((CharModdableItem)cmbItem.ComboBoxItem).Prioritize = true;
            }
        }
        #endregion
    }
}
