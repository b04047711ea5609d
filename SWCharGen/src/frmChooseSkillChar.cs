/*
 * Lets the user choose which characteristic each talent-affected skill uses, for either a
 * Character or an Adversary (myChar is checked first). FillSkillCombo fills cmbSkill with copies
 * of the owner's skills named in the SkillChars of its talents. Picking a skill makes
 * cmbSkill_SelectedValueChanged refill cmbChar with that skill's allowed characteristics, and
 * picking one of those makes cmbChar_SelectedValueChanged write its key to the copy's
 * CharKeyOverride. Only when Choose closes the dialog are the copies' overrides written back to
 * the owner's real skills, matched by refSkill.Key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmChooseSkillChar : DpiForm
    {
        private CharData myData;
        private Character myChar;
        /// <summary>
        /// Set only by the two buttons, so closing the window any other way leaves it false and
        /// nothing is written back.
        /// </summary>
        private bool OK = false;
        private Adversary myAdv;

        public frmChooseSkillChar()
        {
            InitializeComponent();
        }

        public bool ChooseSkillChar(Character myChar, CharData myData, IWin32Window parent)
        {
            this.myChar = myChar;
            this.myData = myData;
            FillSkillCombo();
            cmbSkill.SelectedValueChanged += cmbSkill_SelectedValueChanged;
            cmbChar.SelectedValueChanged += cmbChar_SelectedValueChanged;
            btnCancel.Click += btnCancel_Click;
            btnChoose.Click += btnChoose_Click;
            // FillSkillCombo bound the list before the handlers were attached, so resetting to -1
            // and then to 0 forces a change event that fills cmbChar for the first skill.
            cmbSkill.SelectedIndex = -1;
            // Guards the empty case, where setting index 0 would throw because no item exists.
            if (cmbSkill.Items.Count > 0)
                cmbSkill.SelectedIndex = 0;
            OK = false;
            ShowDialog(parent);
            if (OK)
            {
                // Every copy's override goes back, even for skills the user never selected, so
                // unchanged copies rewrite their existing override.
                for (int i = 0; i < cmbSkill.Items.Count; ++i)
                {
                    CharSkill sk = cmbSkill.Items[i] as CharSkill;
                    CharSkill skEv = myChar.Skills.FindByKey(sk.refSkill.Key);
                    skEv.CharKeyOverride = sk.CharKeyOverride;
                }
            }
            return OK;
        }

        public bool ChooseSkillCharAdv(Adversary myAdv, CharData myData, IWin32Window parent)
        {
            this.myAdv = myAdv;
            this.myData = myData;
            FillSkillCombo();
            cmbSkill.SelectedValueChanged += cmbSkill_SelectedValueChanged;
            cmbChar.SelectedValueChanged += cmbChar_SelectedValueChanged;
            btnCancel.Click += btnCancel_Click;
            btnChoose.Click += btnChoose_Click;
            cmbSkill.SelectedIndex = -1;
            cmbSkill.SelectedIndex = 0;
            OK = false;
            ShowDialog(parent);
            if (OK)
            {
                for (int i = 0; i < cmbSkill.Items.Count; ++i)
                {
                    CharSkill sk = cmbSkill.Items[i] as CharSkill;
                    // Looks the real skill up in whichever owner is set, preferring myChar if it
                    // is not null.
                    CharSkill skEv = null;
                    if (myChar != null)
                    {
                        skEv = myChar.Skills.FindByKey(sk.refSkill.Key);
                    }
                    else
                    {
                        skEv = myAdv.Skills.FindByKey(sk.refSkill.Key);
                    }
                    skEv.CharKeyOverride = sk.CharKeyOverride;
                }
            }
            return OK;
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OK = false;
            Close();
        }

        private void cmbChar_SelectedValueChanged(object sender, EventArgs e)
        {
            Characteristic ch = cmbChar.SelectedValue as Characteristic;
            CharSkill selSk = cmbSkill.SelectedValue as CharSkill;
            // Either combo can be without a selection, for example during a rebind, and then the
            // override is left as it is.
            if (ch == null || selSk == null) return;
            selSk.CharKeyOverride = ch.Key;
        }

        private void cmbSkill_SelectedValueChanged(object sender, EventArgs e)
        {
            CharSkill selSk = cmbSkill.SelectedValue as CharSkill;
            if (selSk == null) return;

            List<CharTalent> chTalents = null;
            if (myChar != null)
            {
                // Keeps only talents that have at least one SkillChars entry for the selected
                // skill.
                chTalents = myChar.Talents.FindAll(tt => tt.refTalent.SkillChars.Exists(sk => sk.SkillKey == selSk.refSkill.Key));
            }
            else
            {
                chTalents = myAdv.AllTalents.FindAll(tt => tt.refTalent.SkillChars.Exists(sk => sk.SkillKey == selSk.refSkill.Key));
            }

            List<Characteristic> chars = new List<Characteristic>();
            foreach (Characteristic c in myData.Characteristics)
            {
                // A characteristic qualifies if it is the skill's own base characteristic, or if a
                // matching talent entry names it or leaves CharKey empty, which admits every
                // characteristic. Example: with base Intellect and one entry naming Cunning, the
                // list holds Intellect and Cunning in data order.
                if (c.Key == selSk.refSkill.CharKey
                    || chTalents.Exists(tt => tt.refTalent.SkillChars.Exists(sc => sc.SkillKey == selSk.refSkill.Key && (string.IsNullOrEmpty(sc.CharKey) || sc.CharKey == c.Key))))
                {
                    if (!chars.Exists(cc => cc.Key == c.Key))
                    {
                        chars.Add(c);
                    }
                }
            }
            // Detached during rebinding so that selection moves caused by the new DataSource do
            // not write a key onto the skill's override.
            cmbChar.SelectedValueChanged -= cmbChar_SelectedValueChanged;
            cmbChar.DisplayMember = "Name";
            cmbChar.ValueMember = "this";
            cmbChar.DataSource = chars;
            cmbChar.SelectedValueChanged += cmbChar_SelectedValueChanged;
            if (myChar != null)
            {
                cmbChar.SelectedIndex = -1;
                // Preselects the owner's characteristic whose key equals the skill's CharKey. This
                // fires the reattached handler, which stores that key as the override.
                cmbChar.SelectedValue = myChar.Characteristics.Find(cc => cc.refChar.Key == selSk.CharKey).refChar;
            }
            else
            {
                cmbChar.SelectedIndex = -1;
                cmbChar.SelectedValue = myAdv.Characteristics.Find(cc => cc.refChar.Key == selSk.CharKey).refChar;
            }
        }

        private void FillSkillCombo()
        {
            List<CharSkill> skills = new List<CharSkill>();

            List<CharTalent> chTalents;
            if (myChar != null)
            {
                // Only talents with at least one SkillChars entry can change a skill's
                // characteristic.
                chTalents = myChar.Talents.FindAll(tt => tt.refTalent.SkillChars.Count > 0);
            }
            else
            {
                chTalents = myAdv.AllTalents.FindAll(tt => tt.refTalent.SkillChars.Count > 0);
            }

            foreach (CharTalent tt in chTalents)
            {
                foreach (TalentSkillChar skch in tt.refTalent.SkillChars)
                {
                    // Each skill is added once, and only if the owner actually has it, even when
                    // several talents name it.
                    if (!skills.Exists(ss => ss.Key == skch.SkillKey) 
                        && (myChar != null 
                            ? myChar.Skills.Exists(ss => ss.refSkill.Key == skch.SkillKey) 
                            : myAdv.Skills.Exists(ss => ss.refSkill.Key == skch.SkillKey)))
                    {
                        CharSkill chsk = myChar != null
                            ? myChar.Skills.Find(ss => ss.refSkill.Key == skch.SkillKey)
                            : myAdv.Skills.Find(ss => ss.refSkill.Key == skch.SkillKey);
                        // The dialog edits a clone, so Cancel leaves the real skill untouched.
                        // refSkill is pointed at the source's object so the copy-back can find the
                        // real skill by key, and Name is set for display.
                        CharSkill skch2 = (chsk.Clone() as CharSkill);
                        skch2.refSkill = chsk.refSkill;
                        skch2.Name = chsk.refSkill.Name;
                        skills.Add(skch2);
                    }
                }
            }
            cmbSkill.ValueMember = "this";
            cmbSkill.DisplayMember = "Name";
            // Sorted by name for the list. Binding happens here, before the handlers are attached.
            cmbSkill.DataSource = skills.OrderBy(ss => ss.Name).ToList();
        }
    }
}
