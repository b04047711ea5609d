/*
 * Runs the adversary editor dialog, whose only entry point is GetAdversary. That method stores the
 * data, clones or creates MyAdv, attaches the handlers, runs every Init and then every Update, and
 * shows the form modally. After the form closes, the AdversaryChanged handler is detached, and
 * MyAdv is returned only when Add set OK. The page handlers write edits into the selected ability,
 * weapon, armor or equipment item and give it back to MyAdv, and MyAdv_AdversaryChanged then
 * refreshes only the pages affected by that kind of change. The lastX fields and loadingCustom
 * coordinate list rebuilds with the field handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The adversary editor: the pages the side buttons switch between edit a copy of the
    /// adversary (MyAdv), and every change recalculates it and refreshes the pages through
    /// AdversaryChanged.
    /// </summary>
    public partial class frmAddAdversary : DpiForm
    {
        private CharData myData;
        private Adversary MyAdv;
        /// <summary>
        /// The other adversaries, which abilities, items, weapons and armor can be inserted from.
        /// </summary>
        private IEnumerable<Adversary> advLoad;
        /// <summary>
        /// This is a copy of the categories passed in, so adding the adversary's own category
        /// leaves the caller's list unchanged.
        /// </summary>
        private List<string> catList;
        /// <summary>
        /// lastAab, lastAi, lastAw and lastAa hold an entry just created or inserted, so the next
        /// refill of that list selects it; each Update method clears its field afterwards.
        /// </summary>
        private AdvAbility lastAab;
        private AdvItem lastAi;
        private AdvWeapon lastAw;
        private AdvArmor lastAa;
        /// <summary>
        /// True while the weapon or armor fields are being loaded from the selection, so the change
        /// handlers do not write those values back into the entry.
        /// </summary>
        private bool loadingCustom;
        /// <summary>
        /// Set only by Add after the name check; otherwise GetAdversary returns null.
        /// </summary>
        private bool OK;

        public frmAddAdversary()
        {
            InitializeComponent();
        }

        public string FormTitle { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // A 1-pixel item height with flat buttons hides the tab headers; the side buttons
            // switch the pages.
            tabMain.ItemSize = new Size(0, 1);
            tabMain.Appearance = TabAppearance.FlatButtons;
            tabMain.SizeMode = TabSizeMode.Fixed;
            // The form opens on the Description page, using the same handler the side buttons use.
            MainButtonClick(btnMainDescription, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the editor modally. It returns the new adversary, or the changed copy of
        /// existingAdv (with its key and file), on Add/Update and null on Cancel.
        /// </summary>
        public Adversary GetAdversary(CharData myData, IEnumerable<Adversary> advLoad, List<string> categories, IWin32Window parent, Adversary existingAdv = null)
        {
            this.myData = myData;
            this.advLoad = advLoad;
            // A null categories list becomes an empty list.
            catList = categories == null ? new List<string>() : categories.ToList();

            PrepareForm();
            if (!string.IsNullOrEmpty(FormTitle))
                Text = FormTitle;

            if (existingAdv != null)
            {
                existingAdv.PrepareToStore();
                // The page edits go to the clone, so the adversary passed in is changed only by
                // the PrepareToStore call above. The key and file name are copied over so the
                // result can stand in for the stored adversary.
                MyAdv = existingAdv.Clone(myData);
                MyAdv.Key = existingAdv.Key;
                MyAdv.FileName = existingAdv.FileName;
                // The clone is recalculated as freshly loaded before any page reads its values.
                MyAdv.Recalc(Character.ChangeEnum.CharLoaded);
                btnAdd.Text = MySettings.CurrentTranslate.Translate("DataEditors", "Update", "Update");
            }
            else
            {
                MyAdv = new Adversary(myData);
                MyAdv.NewAdversary();
            }
            // The adversary's own category is added when it is missing, so it is always among the
            // choices.
            if (!string.IsNullOrEmpty(MyAdv.Category) && !catList.Contains(MyAdv.Category))
                catList.Add(MyAdv.Category);

            // Handlers are attached on every call, so each form instance serves a single
            // GetAdversary call.
            btnAdd.Click += btnAdd_Click;
            btnCancel.Click += btnCancel_Click;
            foreach (ImageButton btn in new[] { btnMainDescription, btnMainChar, btnMainAttrib, btnMainSkills, btnMainSpecial,
                btnMainEquipment, btnMainCustom, btnMainItem, btnMainArmor })
                btn.Click += MainButtonClick;
            foreach (ImageButton btn in new[] { btnCharAgilAdd, btnCharAgilSub, btnCharBrawnAdd, btnCharBrawnSub, btnCharCunAdd,
                btnCharCunSub, btnCharIntAdd, btnCharIntSub, btnCharWillAdd, btnCharWillSub, btnCharPresAdd, btnCharPresSub })
                btn.Click += CharButtonClick;
            foreach (ImageButton btn in new[] { btnAttribForceAdd, btnAttribForceSub, btnAttribMDefAdd, btnAttribMDefSub, btnAttribRDefAdd,
                btnAttribRDefSub, btnAttribSoakAdd, btnAttribSoakSub, btnAttribStrainAdd, btnAttribStrainSub, btnAttribWoundAdd, btnAttribWoundSub })
                btn.Click += AttribButtonClick;
            btnChooseSkillChar.Click += btnChooseSkillChar_Click;

            // The Init methods wire the controls and fill fixed choices, such as the range and
            // scale combos and the quality rows. They run before the Update methods, whose
            // selection handlers set values in those controls.
            InitDescription();
            InitCharacteristics();
            InitSkillsTalents();
            InitAbilities();
            InitItems();
            InitCustomWeapons();
            InitCustomArmor();
            InitEquipment();

            UpdateDescription();
            UpdateCharacteristics();
            SetAttribValues();
            UpdateSkillsTalents();
            UpdateAbilities();
            UpdateItems();
            UpdateCustomWeapons();
            UpdateCustomArmor();
            UpdateEquipment();
            ctlBottomSumm1.Initialize(MyAdv);
            // Subscribed only after every page is loaded, so the initial fill does not trigger
            // refreshes; the handler is detached once ShowDialog returns.
            MyAdv.AdversaryChanged += MyAdv_AdversaryChanged;

            OK = false;
            ShowDialog(parent);
            MyAdv.AdversaryChanged -= MyAdv_AdversaryChanged;

            if (OK)
            {
                // PrepareToStore runs only on an accepted result.
                MyAdv.PrepareToStore();
                return MyAdv;
            }
            return null;
        }

        private void MyAdv_AdversaryChanged(object sender, CharEventArgs e)
        {
            // Each kind of change refreshes only the pages that show it. Kinds not listed refresh
            // no page, but the attribute values and the bottom summary below are refreshed after
            // every change.
            switch (e.WhatChanged)
            {
                case Character.ChangeEnum.Ability:
                    UpdateAbilities();
                    break;
                case Character.ChangeEnum.Gear:
                    UpdateItems();
                    break;
                case Character.ChangeEnum.Weapon:
                    UpdateCustomWeapons();
                    break;
                case Character.ChangeEnum.Armor:
                    UpdateCustomArmor();
                    break;
                case Character.ChangeEnum.Equipment:
                    UpdateEquipment();
                    break;
                case Character.ChangeEnum.Characteristic:
                    UpdateCharacteristics();
                    UpdateSkillsTalents();
                    break;
                case Character.ChangeEnum.Skill:
                case Character.ChangeEnum.Talent:
                case Character.ChangeEnum.ForceAbility:
                case Character.ChangeEnum.Description:
                    UpdateSkillsTalents();
                    break;
            }
            SetAttribValues();
            ctlBottomSumm1.Initialize(MyAdv);
        }

        private void MainButtonClick(object sender, EventArgs e)
        {
            // The map is built on each click. The clicked button is shown pushed down and all
            // others are released, and its text becomes the page caption. A sender not in the map
            // releases every button and leaves the page as it is.
            Dictionary<ImageButton, TabPage> pages = new Dictionary<ImageButton, TabPage>()
            {
                { btnMainDescription, tabDescription },
                { btnMainChar, tabCharacteristics },
                { btnMainAttrib, tabAttributes },
                { btnMainSkills, tabSkills },
                { btnMainSpecial, tabSpecial },
                { btnMainEquipment, tabEquipment },
                { btnMainCustom, tabCustom },
                { btnMainItem, tabCustItem },
                { btnMainArmor, tabSpecArmor }
            };
            foreach (KeyValuePair<ImageButton, TabPage> kvp in pages)
            {
                kvp.Key.PushedDown = kvp.Key == sender;
                if (kvp.Key == sender)
                {
                    lblCurrentTab.Text = kvp.Key.Text;
                    tabMain.SelectedTab = kvp.Value;
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty name keeps the form open, with OK still false.
            if (MyAdv.Name.Length == 0)
            {
                MessageBox.Show(tr("NoName", "The adversary must have a name."), tr("NoNameTitle", "No Name"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without setting OK makes GetAdversary return null.
            Close();
        }

        #region Abilities Tab

        private void InitAbilities()
        {
            ctlBoost.Initialize(myData);
            ctlBoost.DieModifiersChanged += ctlBoost_DieModifiersChanged;
            dvgAbilities.SelectionChanged += dvgAbilities_SelectionChanged;
            txtAbName.TextChanged += txtAbName_TextChanged;
            txtAbDesc.TextChanged += txtAbDesc_TextChanged;
            btnAbNew.Click += btnAbNew_Click;
            btnAbRemove.Click += btnAbRemove_Click;
            btnAbInsert.Click += btnAbInsert_Click;
        }

        /// <summary>
        /// Passing lastAab selects an ability just added, and clearing it afterwards makes later
        /// refreshes fall back to the previous selection.
        /// </summary>
        private void UpdateAbilities()
        {
            RefillList(dvgAbilities, MyAdv.Abilities, lastAab, dvgAbilities_SelectionChanged);
            SpecialCheckControls();
            lastAab = null;
        }

        /// <summary>
        /// Rebuilds a list of one name column like UpdateItems: sel (a just-added entry) is
        /// selected, else the one selected before, else the first. The selection handler runs only
        /// when the selected entry changes, so an edit that rebuilds the list leaves the fields
        /// being typed in alone.
        /// </summary>
        private void RefillList<T>(DataGridView grid, IEnumerable<T> entries, T sel, EventHandler selChanged) where T : DataItem
        {
            // prev is the entry selected before the rebuild; it is compared with the final
            // selection at the end.
            T prev = grid.SelectedRows.Count > 0 ? grid.SelectedRows[0].Tag as T : null;
            if (sel == null)
                sel = prev;
            // The handler is detached while rows are cleared and added, because those steps change
            // the selection and would otherwise load fields from half-built rows.
            grid.SelectionChanged -= selChanged;
            grid.Rows.Clear();
            DataGridViewRow selRow = null;
            foreach (T entry in entries)
            {
                DataGridViewRow dr = grid.Rows[grid.Rows.Add()];
                dr.Tag = entry;
                dr.Cells[0].Value = entry.Name;
                // Each new row is deselected so that only selRow is selected at the end.
                dr.Selected = false;
                if (entry == sel)
                    selRow = dr;
            }
            // When the wanted entry is no longer in the list, for example after a removal, the
            // first row is selected; an empty list leaves nothing selected.
            if (selRow == null && grid.Rows.Count > 0)
                selRow = grid.Rows[0];
            if (selRow != null)
                selRow.Selected = true;
            grid.SelectionChanged += selChanged;
            T now = selRow == null ? null : selRow.Tag as T;
            // The handler also runs when nothing is selected, so it can clear and disable the
            // fields. For example, typing in a weapon name rebuilds the list with the same
            // AdvWeapon still selected, so now equals prev and the fields are not reloaded.
            if (now != prev || now == null)
                selChanged(grid, EventArgs.Empty);
        }

        #endregion Abilities Tab

        #region Custom Weapons Tab

        private void InitCustomWeapons()
        {
            // Both combos show translated enum names, and SelectedValue holds the enum value that
            // CustomWeaponChanged reads back.
            cmbRange.DataSource = MySettings.GetEnumComboBox<WeaponRange>();
            cmbRange.DisplayMember = "Display";
            cmbRange.ValueMember = "Value";
            cmbScale.DataSource = MySettings.GetEnumComboBox<WeaponScale>();
            cmbScale.DisplayMember = "Display";
            cmbScale.ValueMember = "Value";
            // Called with null, the combo holds only combat skills, or every skill when All Skills
            // is ticked, and no weapon's skill is set.
            FillWeaponSkills(null);

            dvgQuality.Rows.Clear();
            // One row per quality that is not for crafting, sorted by name. The Tag holds the
            // descriptor, column 0 a bool tick, column 1 the name and column 2 a rank that starts
            // at 1.
            foreach (ItemDescriptor id in myData.ItemDescriptors.FindAll(dd => dd.IsQuality && !dd.ForCrafting).OrderBy(dd => dd.Name))
            {
                DataGridViewRow dr = dvgQuality.Rows[dvgQuality.Rows.Add()];
                dr.Tag = id;
                dr.Cells[0].Value = false;
                dr.Cells[1].Value = id.Name;
                dr.Cells[2].Value = 1;
            }

            dvgCustom.SelectionChanged += dvgCustom_SelectionChanged;
            btnCustomNew.Click += btnCustomNew_Click;
            btnCustomRemove.Click += btnCustomRemove_Click;
            btnCustomInsert.Click += btnCustomInsert_Click;
            txtWeapName.TextChanged += CustomWeaponChanged;
            cmbSkill.SelectedIndexChanged += CustomWeaponChanged;
            cmbRange.SelectedIndexChanged += CustomWeaponChanged;
            cmbScale.SelectedIndexChanged += CustomWeaponChanged;
            nudDam.ValueChanged += CustomWeaponChanged;
            nudDamAdd.ValueChanged += CustomWeaponChanged;
            nudCrit.ValueChanged += CustomWeaponChanged;
            chkNoMelee.CheckedChanged += CustomWeaponChanged;
            chkAllSkills.CheckedChanged += chkAllSkills_CheckedChanged;
            txtFilterWeapQual.TextChanged += txtFilterWeapQual_TextChanged;
            dvgQuality.CellClick += dvgQuality_CellClick;
            dvgQuality.CellValueChanged += dvgQuality_CellValueChanged;
        }

        /// <summary>
        /// Combat skills only, unless All Skills is ticked or the weapon already uses another one.
        /// </summary>
        private void FillWeaponSkills(string currKey)
        {
            // The previous value is saved and restored, so a call from dvgCustom_SelectionChanged,
            // which already set it, keeps it true until that handler ends. Replacing the
            // DataSource can fire SelectedIndexChanged, which would otherwise write to the weapon.
            bool old = loadingCustom;
            loadingCustom = true;
            List<ComboBoxLoader<string>> skills = myData.Skills
                .Where(sk => chkAllSkills.Checked || sk.TypeValue == SkillTypeEnum.stCombat || sk.Key == currKey)
                .OrderBy(sk => sk.Name).Select(sk => new ComboBoxLoader<string>(sk.Name, sk.Key)).ToList();
            cmbSkill.DataSource = skills;
            cmbSkill.DisplayMember = "Display";
            cmbSkill.ValueMember = "Value";
            if (currKey != null)
                cmbSkill.SelectedValue = currKey;
            loadingCustom = old;
        }

        private void UpdateCustomWeapons()
        {
            RefillList(dvgCustom, MyAdv.SpecialWeapons, lastAw, dvgCustom_SelectionChanged);
            lastAw = null;
        }

        private AdvWeapon SelectedWeapon
        {
            get { return dvgCustom.SelectedRows.Count > 0 ? dvgCustom.SelectedRows[0].Tag as AdvWeapon : null; }
        }

        /// <summary>
        /// Loads the selected weapon into the fields; the change handlers ignore the loading.
        /// </summary>
        private void dvgCustom_SelectionChanged(object sender, EventArgs e)
        {
            AdvWeapon aw = SelectedWeapon;
            loadingCustom = true;
            // With no weapon selected, every field and the quality grid are disabled.
            foreach (Control ctl in new Control[] { btnCustomRemove, txtWeapName, cmbSkill, cmbRange, cmbScale, nudDam, nudDamAdd, nudCrit, chkNoMelee, dvgQuality })
                ctl.Enabled = aw != null;
            if (aw != null)
            {
                txtWeapName.Text = aw.Name;
                FillWeaponSkills(aw.SkillKey);
                cmbRange.SelectedValue = aw.RangeValue;
                cmbScale.SelectedValue = aw.Scale;
                // Values are clamped to each control's Minimum and Maximum, because assigning an
                // out-of-range value to a NumericUpDown throws; a damage above Maximum is shown as
                // Maximum.
                nudDam.Value = Math.Max(nudDam.Minimum, Math.Min(nudDam.Maximum, aw.Damage));
                nudDamAdd.Value = Math.Max(nudDamAdd.Minimum, Math.Min(nudDamAdd.Maximum, aw.DamageAdd));
                nudCrit.Value = Math.Max(nudCrit.Minimum, Math.Min(nudCrit.Maximum, aw.Crit));
                chkNoMelee.Checked = aw.NoMelee;
            }
            else
            {
                // Only the name is cleared; the other fields keep their last values but are
                // disabled.
                txtWeapName.Text = "";
            }
            foreach (DataGridViewRow dr in dvgQuality.Rows)
            {
                // A quality row is ticked when the weapon has a descriptor with the same key. Its
                // rank is shown only when the count is above 0; otherwise column 2 keeps its
                // previous value.
                ItemDescInfo idi = aw == null ? null : aw.Descriptors.Find(dd => dd.Key == (dr.Tag as ItemDescriptor).Key);
                dr.Cells[0].Value = idi != null;
                if (idi != null && idi.Count > 0)
                    dr.Cells[2].Value = idi.Count;
            }
            loadingCustom = false;
        }

        /// <summary>
        /// Every field is taken from the controls and the weapon is passed back to
        /// AddSpecialWeapon, like the ability and item text handlers.
        /// </summary>
        private void CustomWeaponChanged(object sender, EventArgs e)
        {
            AdvWeapon aw = SelectedWeapon;
            // Returns during loading and when no weapon is selected, so loading or an empty
            // selection never changes the adversary.
            if (loadingCustom || aw == null)
                return;
            aw.Name = txtWeapName.Text;
            // The type checks skip a combo whose SelectedValue is not yet a value of the expected
            // type, for example while nothing is selected.
            if (cmbSkill.SelectedValue is string)
                aw.SkillKey = (string)cmbSkill.SelectedValue;
            if (cmbRange.SelectedValue is WeaponRange)
                aw.RangeValue = (WeaponRange)cmbRange.SelectedValue;
            if (cmbScale.SelectedValue is WeaponScale)
                aw.Scale = (WeaponScale)cmbScale.SelectedValue;
            aw.Damage = Convert.ToInt32(nudDam.Value);
            aw.DamageAdd = Convert.ToInt32(nudDamAdd.Value);
            aw.Crit = Convert.ToInt32(nudCrit.Value);
            aw.NoMelee = chkNoMelee.Checked;
            MyAdv.AddSpecialWeapon(aw, false);
        }

        private void chkAllSkills_CheckedChanged(object sender, EventArgs e)
        {
            AdvWeapon aw = SelectedWeapon;
            // The skill choices are rebuilt while keeping the selected weapon's skill selected.
            FillWeaponSkills(aw == null ? null : aw.SkillKey);
        }

        private void txtFilterWeapQual_TextChanged(object sender, EventArgs e)
        {
            FilterGrid(dvgQuality, txtFilterWeapQual.Text);
        }

        /// <summary>
        /// The tick is flipped by hand, as in the skill grid, and the quality is added or removed
        /// with the rank in column 2.
        /// </summary>
        private void dvgQuality_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            AdvWeapon aw = SelectedWeapon;
            // Clicks with no weapon selected and header clicks, where the row index is -1, are
            // ignored.
            if (aw == null || e.RowIndex < 0)
                return;
            DataGridViewRow dr = dvgQuality.Rows[e.RowIndex];
            ItemDescriptor id = dr.Tag as ItemDescriptor;
            if (e.ColumnIndex == 0)
            {
                // The casts to bool rely on column 0 having been given a bool, which
                // InitCustomWeapons and the selection handler both do.
                dr.Cells[0].Value = !(bool)dr.Cells[0].Value;
                if ((bool)dr.Cells[0].Value)
                    MyAdv.AddSpecialWeaponDescriptor(aw, id, Convert.ToInt32(dr.Cells[2].Value));
                else
                    MyAdv.RemoveSpecialWeaponDescriptor(aw, id);
            }
            else if (e.ColumnIndex == 2 && !id.IsBoolean)
            {
                dvgQuality.CurrentCell = dr.Cells[2];
                dvgQuality.BeginEdit(false);
            }
        }

        private void dvgQuality_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            AdvWeapon aw = SelectedWeapon;
            // Only rank edits in column 2 count; loadingCustom keeps the ranks the selection
            // handler sets from being written back.
            if (loadingCustom || aw == null || e.RowIndex < 0 || e.ColumnIndex != 2)
                return;
            DataGridViewRow dr = dvgQuality.Rows[e.RowIndex];
            // A rank changed on an unticked quality stays only in the grid and is used when the
            // quality is ticked.
            if ((bool)dr.Cells[0].Value)
                MyAdv.AddSpecialWeaponDescriptor(aw, dr.Tag as ItemDescriptor, Convert.ToInt32(dr.Cells[2].Value));
        }

        private void btnCustomNew_Click(object sender, EventArgs e)
        {
            // The new weapon is kept in lastAw so the refresh that follows selects it.
            lastAw = new AdvWeapon();
            MyAdv.AddSpecialWeapon(lastAw, false);
        }

        private void btnCustomRemove_Click(object sender, EventArgs e)
        {
            if (SelectedWeapon != null)
                MyAdv.RemoveSpecialWeapon(SelectedWeapon, false);
        }

        private void btnCustomInsert_Click(object sender, EventArgs e)
        {
            using (frmAddCustom fac = new frmAddCustom())
            {
                // GetWeapon can return null, in which case nothing is added and the next refresh
                // keeps the previous selection.
                lastAw = fac.GetWeapon(myData, advLoad, this);
                if (lastAw != null)
                    MyAdv.AddSpecialWeapon(lastAw, false);
            }
            MyGlobals.Collect();
        }

        #endregion Custom Weapons Tab

        #region Custom Armor Tab

        private void InitCustomArmor()
        {
            dvgArmor.SelectionChanged += dvgArmor_SelectionChanged;
            btnArmorNew.Click += btnArmorNew_Click;
            btnArmorRemove.Click += btnArmorRemove_Click;
            btnArmorInsert.Click += btnArmorInsert_Click;
            txtArmorName.TextChanged += CustomArmorChanged;
            nudArmorSoak.ValueChanged += CustomArmorChanged;
            nudArmorDefense.ValueChanged += CustomArmorChanged;
        }

        private void UpdateCustomArmor()
        {
            RefillList(dvgArmor, MyAdv.SpecialArmor, lastAa, dvgArmor_SelectionChanged);
            lastAa = null;
        }

        private AdvArmor SelectedArmor
        {
            get { return dvgArmor.SelectedRows.Count > 0 ? dvgArmor.SelectedRows[0].Tag as AdvArmor : null; }
        }

        private void dvgArmor_SelectionChanged(object sender, EventArgs e)
        {
            AdvArmor aa = SelectedArmor;
            loadingCustom = true;
            // As with weapons, the remove button and all armor fields are enabled only while an
            // armor entry is selected.
            btnArmorRemove.Enabled = txtArmorName.Enabled = nudArmorSoak.Enabled = nudArmorDefense.Enabled = aa != null;
            txtArmorName.Text = aa == null ? "" : aa.Name;
            if (aa != null)
            {
                // Soak and Defense are clamped to the up-down ranges for the same reason as the
                // weapon values.
                nudArmorSoak.Value = Math.Max(nudArmorSoak.Minimum, Math.Min(nudArmorSoak.Maximum, aa.Soak));
                nudArmorDefense.Value = Math.Max(nudArmorDefense.Minimum, Math.Min(nudArmorDefense.Maximum, aa.Defense));
            }
            loadingCustom = false;
        }

        private void CustomArmorChanged(object sender, EventArgs e)
        {
            AdvArmor aa = SelectedArmor;
            // Loading and an empty selection make no change.
            if (loadingCustom || aa == null)
                return;
            aa.Name = txtArmorName.Text;
            aa.Soak = Convert.ToInt32(nudArmorSoak.Value);
            aa.Defense = Convert.ToInt32(nudArmorDefense.Value);
            MyAdv.AddSpecialArmor(aa, false);
        }

        private void btnArmorNew_Click(object sender, EventArgs e)
        {
            // Kept in lastAa so the refresh that follows selects the new armor.
            lastAa = new AdvArmor();
            MyAdv.AddSpecialArmor(lastAa, false);
        }

        private void btnArmorRemove_Click(object sender, EventArgs e)
        {
            if (SelectedArmor != null)
                MyAdv.RemoveSpecialArmor(SelectedArmor, false);
        }

        private void btnArmorInsert_Click(object sender, EventArgs e)
        {
            using (frmAddCustom fac = new frmAddCustom())
            {
                // A null result adds nothing and leaves the selection as it was.
                lastAa = fac.GetArmor(myData, advLoad, this);
                if (lastAa != null)
                    MyAdv.AddSpecialArmor(lastAa, false);
            }
            MyGlobals.Collect();
        }

        #endregion Custom Armor Tab

        #region Equipment Tab

        private void InitEquipment()
        {
            // Adversaries keep no credits or encumbrance limit, and trade with no one.
            equipEdit.IsCharacter = false;
            equipEdit.EnableTransfer = false;
            equipEdit.EnforceEncumbrance = false;
            equipEdit.EquipmentUpdated += equipEdit_EquipmentUpdated;
        }

        private void UpdateEquipment()
        {
            // The equipment editor is reloaded with the whole AllEquipment list each time.
            equipEdit.Initialize(myData, MyAdv.AllEquipment);
        }

        private void equipEdit_EquipmentUpdated(object sender, CharModdableItem item)
        {
            // Every item changed in the editor is marked equipped and held before MyAdv is
            // recalculated as an equipment change.
            item.Equipped = true;
            item.Held = true;
            MyAdv.Recalc(Character.ChangeEnum.Equipment);
        }

        #endregion Equipment Tab
    }
}
