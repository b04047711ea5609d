/*
 * Shows a modal dialog that loads one armor's values into the controls, waits for Add or Cancel,
 * and then builds the result. GetArmor fills the controls from the existing armor or from a new
 * Armor, and shows the dialog. It then reads the OK flag, which only btnAdd_Click sets, and only
 * after CheckNameKey passes. On OK it calls Clone on the starting armor and writes the edited
 * values over that clone.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits armor. Values the form does not show (built-in attachments, innate weapons,
    /// attachment cost) are kept from the armor edited.
    /// </summary>
    public partial class frmAddArmor : EditorForm
    {
        public frmAddArmor()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns new armor built from the form on Add, or null.
        /// </summary>
        public Armor GetArmor(CharData myData, IWin32Window parent, string newKey = "", Armor existing = null)
        {
            PrepareForm();
            this.myData = myData;
            SaveDescription(existing);
            SetKey(existing, newKey);
            Armor start = existing ?? new Armor();

            // Lists the distinct, non-empty Type values of all armor in myData, sorted. Setting
            // Text afterwards still shows a type that is not in the list.
            cmbType.Items.AddRange(myData.Armor.Select(aa => aa.Type).Where(tt => !string.IsNullOrEmpty(tt)).Distinct().OrderBy(tt => tt).ToArray());
            cmbType.Text = start.Type;
            // NumericUpDown throws if Value is outside Minimum..Maximum. For example, armor with
            // Soak 25 fails against the designer maximum of 20, and Encumbrance accepts only -10
            // to 100.
            nudEncumbrance.Value = start.Encumbrance;
            nudHP.Value = start.HP;
            nudPrice.Value = start.Price;
            nudRarity.Value = start.Rarity;
            nudDefense.Value = start.Defense;
            nudSoak.Value = start.Soak;
            chkRestricted.Checked = start.Restricted;
            chkUnique.Checked = start.UniqueItem;
            ctlCats.Initialize(myData.Armor, existing);
            ctlBaseMods.ItemType = "Armor";
            ctlBaseMods.Initialize(myData, start.BaseMods.ConvertAll(mm => mm.Clone()));

            // OK is cleared before showing, so Cancel or closing the window makes GetArmor return
            // null.
            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            // Fields the form does not show keep their values from the clone of start.
            Armor armor = (Armor)start.Clone();
            GetKey(armor);
            armor.Type = cmbType.Text.Trim();
            armor.Encumbrance = Convert.ToInt32(nudEncumbrance.Value);
            armor.HP = Convert.ToInt32(nudHP.Value);
            armor.Price = Convert.ToInt32(nudPrice.Value);
            armor.Rarity = Convert.ToInt32(nudRarity.Value);
            armor.Defense = Convert.ToInt32(nudDefense.Value);
            armor.Soak = Convert.ToInt32(nudSoak.Value);
            armor.Restricted = chkRestricted.Checked;
            armor.UniqueItem = chkUnique.Checked;
            armor.Categories = ctlCats.Categories;
            armor.BaseMods = ctlBaseMods.ModList;
            SetDescription(armor);
            return armor;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // If the check fails, the dialog stays open and OK stays false.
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
