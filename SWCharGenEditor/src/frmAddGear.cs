/*
 * Shows a modal gear editor, filled from an existing item or, when adding, from a new Gear. On Add
 * it returns a clone of that starting item with the form's values written over it; closing any
 * other way returns null.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits gear. Values the form does not show (built-in attachments, innate weapons,
    /// attachment cost) are kept from the gear edited.
    /// </summary>
    public partial class frmAddGear : EditorForm
    {
        public frmAddGear()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns new gear built from the form on Add, or null.
        /// </summary>
        public Gear GetGear(CharData myData, IWin32Window parent, string newKey = "", Gear existing = null)
        {
            PrepareForm();
            this.myData = myData;
            SaveDescription(existing);
            SetKey(existing, newKey);
            // A new Gear stands in when adding, so the controls below load the same way in both
            // cases.
            Gear start = existing ?? new Gear();

            cmbType.Items.AddRange(myData.Gear.Select(aa => aa.Type).Where(tt => !string.IsNullOrEmpty(tt)).Distinct().OrderBy(tt => tt).ToArray());
            cmbType.Text = start.Type;
            // Setting a NumericUpDown Value outside the designer's Minimum and Maximum throws. For
            // example, a stored HP of 25 fails against the maximum of 20.
            nudEncumbrance.Value = start.Encumbrance;
            nudHP.Value = start.HP;
            nudPrice.Value = start.Price;
            nudRarity.Value = start.Rarity;
            chkRestricted.Checked = start.Restricted;
            chkUnique.Checked = start.UniqueItem;
            ctlCats.Initialize(myData.Gear, existing);
            ctlBaseMods.ItemType = "Gear";
            // The control gets a new list of Clone() results rather than start's own BaseMods
            // list.
            ctlBaseMods.Initialize(myData, start.BaseMods.ConvertAll(mm => mm.Clone()));

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            // Cloning start keeps the fields this form does not edit, and every field the form
            // shows is then overwritten.
            Gear gear = (Gear)start.Clone();
            GetKey(gear);
            gear.Type = cmbType.Text.Trim();
            gear.Encumbrance = Convert.ToInt32(nudEncumbrance.Value);
            gear.HP = Convert.ToInt32(nudHP.Value);
            gear.Price = Convert.ToInt32(nudPrice.Value);
            gear.Rarity = Convert.ToInt32(nudRarity.Value);
            gear.Restricted = chkRestricted.Checked;
            gear.UniqueItem = chkUnique.Checked;
            gear.Categories = ctlCats.Categories;
            gear.BaseMods = ctlBaseMods.ModList;
            SetDescription(gear);
            return gear;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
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
