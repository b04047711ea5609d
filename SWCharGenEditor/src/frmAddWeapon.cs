/*
 * Runs a modal editor that fills its controls from a weapon, or from a new default weapon when
 * none is given, and returns an edited copy. GetWeapon loads the lists from the shared character
 * data and shows the dialog. The Add handler sets the OK flag only when the name and key check
 * passes, and Cancel just closes. After the dialog, GetWeapon either returns null or copies every
 * control back onto a clone of the starting weapon.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits a weapon. Values the form does not show (built-in attachments, innate weapons,
    /// attachment cost) are kept from the weapon edited.
    /// </summary>
    public partial class frmAddWeapon : EditorForm
    {
        public frmAddWeapon()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns a new weapon built from the form on Add, or null.
        /// </summary>
        public Weapon GetWeapon(CharData myData, IWin32Window parent, string newKey = "", Weapon existing = null)
        {
            PrepareForm();
            this.myData = myData;
            SaveDescription(existing);
            SetKey(existing, newKey);
            Weapon start = existing ?? new Weapon();

            // Offers every distinct, non-empty type already used by any weapon, sorted. Setting
            // Text afterwards still allows a type that is not in the list.
            cmbType.Items.AddRange(myData.Weapons.Select(ww => ww.Type).Where(tt => !string.IsNullOrEmpty(tt)).Distinct().OrderBy(tt => tt).ToArray());
            cmbType.Text = start.Type;
            cmbSkill.DataSource = myData.Skills.OrderBy(ss => ss.Name).Select(ss => new ComboBoxLoader<string>(ss.Name, ss.Key)).ToList();
            cmbSkill.DisplayMember = "Display";
            cmbSkill.ValueMember = "Value";
            SetEnumCombo(cmbRange, start.RangeValue);
            SetEnumCombo(cmbHands, start.Hands);
            SetEnumCombo(cmbScale, start.Scale);
            // Only selects a skill whose key exists in the data, so an unknown key leaves the
            // combo's default selection in place.
            if (myData.Skills.Exists(ss => ss.Key == start.SkillKey))
                cmbSkill.SelectedValue = start.SkillKey;
            // NumericUpDown.Value throws if the stored number lies outside the control's Minimum
            // and Maximum.
            nudEncumbrance.Value = start.Encumbrance;
            nudHP.Value = start.HP;
            nudPrice.Value = start.Price;
            nudRarity.Value = start.Rarity;
            nudDamage.Value = start.Damage;
            nudDamageAdd.Value = start.DamageAdd;
            nudCrit.Value = start.Crit;
            nudSizeLow.Value = start.SizeLow;
            nudSizeHigh.Value = start.SizeHigh;
            chkRestricted.Checked = start.Restricted;
            chkUnique.Checked = start.UniqueItem;
            chkOrdnance.Checked = start.Ordnance;
            chkNoMelee.Checked = start.NoMelee;
            chkNoReplace.Checked = start.VehicleNoReplace;
            ctlCats.Initialize(myData.Weapons, existing);
            ctlQualities.ItemType = "Weapon";
            ctlBaseMods.ItemType = "Weapon";
            // The controls get cloned lists, so edits made in a cancelled dialog never reach the
            // existing weapon's qualities or mods.
            ctlQualities.Initialize(myData, start.Qualities.ConvertAll(mm => mm.Clone()));
            ctlBaseMods.Initialize(myData, start.BaseMods.ConvertAll(mm => mm.Clone()));

            // The flag is cleared before showing, so closing by any means other than a successful
            // Add returns null.
            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            Weapon weap = (Weapon)start.Clone();
            GetKey(weap);
            weap.Type = cmbType.Text.Trim();
            // With no skill selected, SelectedValue is null and the key becomes an empty string.
            weap.SkillKey = cmbSkill.SelectedValue as string ?? "";
            weap.RangeValue = (WeaponRange)cmbRange.SelectedValue;
            weap.Hands = (WeaponHands)cmbHands.SelectedValue;
            weap.Scale = (WeaponScale)cmbScale.SelectedValue;
            // Convert.ToInt32 rounds a decimal to the nearest even integer, so 2.5 becomes 2.
            weap.Encumbrance = Convert.ToInt32(nudEncumbrance.Value);
            weap.HP = Convert.ToInt32(nudHP.Value);
            weap.Price = Convert.ToInt32(nudPrice.Value);
            weap.Rarity = Convert.ToInt32(nudRarity.Value);
            weap.Damage = Convert.ToInt32(nudDamage.Value);
            weap.DamageAdd = Convert.ToInt32(nudDamageAdd.Value);
            weap.Crit = Convert.ToInt32(nudCrit.Value);
            weap.SizeLow = Convert.ToInt32(nudSizeLow.Value);
            weap.SizeHigh = Convert.ToInt32(nudSizeHigh.Value);
            weap.Restricted = chkRestricted.Checked;
            weap.UniqueItem = chkUnique.Checked;
            weap.Ordnance = chkOrdnance.Checked;
            weap.NoMelee = chkNoMelee.Checked;
            weap.VehicleNoReplace = chkNoReplace.Checked;
            weap.Categories = ctlCats.Categories;
            weap.Qualities = ctlQualities.ModList;
            weap.BaseMods = ctlBaseMods.ModList;
            SetDescription(weap);
            return weap;
        }

        /// <summary>
        /// DataSource must be bound before SelectedValue is set, because the selection is looked up
        /// among the bound Value items.
        /// </summary>
        private static void SetEnumCombo<T>(ComboBox cmb, T value)
        {
            cmb.DataSource = MySettings.GetEnumComboBox<T>(false);
            cmb.DisplayMember = "Display";
            cmb.ValueMember = "Value";
            cmb.SelectedValue = value;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // On a failed check the dialog stays open and OK remains false.
            if (!CheckNameKey())
                return;
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
