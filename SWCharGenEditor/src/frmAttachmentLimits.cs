/*
 * Lets the user narrow which of the character's items an ItemAttachment may be fitted to, by
 * category, item type, single item and skill. ItemsOfType picks the candidate items for the
 * attachment's type, and EditLimits turns them into four checked lists, with the attachment's
 * current limits checked. It then shows the form modally. Only when btnOK has set OK before
 * closing does it copy the checked entries back into the four limit lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits which items an attachment fits: by category, by item type, by single item and (for
    /// weapons) by skill. The choices offered come from the items of the attachment's type. The
    /// attachment is changed only on OK.
    /// </summary>
    public partial class frmAttachmentLimits : EditorForm
    {
        public frmAttachmentLimits()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        public void EditLimits(CharData myData, ItemAttachment attach, IWin32Window parent)
        {
            PrepareForm();
            this.myData = myData;
            // Any type other than the five named in ItemsOfType, "Weapon" included, draws its
            // candidates from the weapons.
            List<ModdableItem> items = ItemsOfType(myData, attach.Type);
            // Categories are flattened across all candidate items; FillStrings removes the
            // duplicates.
            FillStrings(clbCategories, items.SelectMany(ii => ii.Categories), attach.CategoryLimit);
            FillStrings(clbTypes, items.Select(ii => ii.Type), attach.TypeLimit);
            FillChecked(clbItems, items, attach.ItemLimit);
            FillChecked(clbSkills, myData.Skills, attach.SkillLimit);
            // For other types the skill list is still filled and still read back on OK, but the
            // user cannot change it.
            clbSkills.Enabled = attach.Type == "Weapon";

            // Reset before each showing so an OK from an earlier call on this form does not carry
            // over.
            OK = false;
            ShowDialog(parent);
            if (!OK)
                return;
            attach.CategoryLimit = clbCategories.CheckedItems.Cast<string>().ToList();
            attach.TypeLimit = clbTypes.CheckedItems.Cast<string>().ToList();
            attach.ItemLimit = GetChecked(clbItems, attach.ItemLimit);
            attach.SkillLimit = GetChecked(clbSkills, attach.SkillLimit);
        }

        /// <summary>
        /// The items an attachment of this type is put on.
        /// </summary>
        private static List<ModdableItem> ItemsOfType(CharData myData, string type)
        {
            switch (type)
            {
                case "Armor":
                    return myData.Armor.Cast<ModdableItem>().ToList();
                case "Gear":
                    return myData.Gear.Cast<ModdableItem>().ToList();
                case "Vehicle":
                    // Vehicles, mounts and structures share one list and are told apart only by
                    // VehicleType.
                    return myData.Vehicles.FindAll(vv => vv.VehicleType == VehicleTypeEnum.vtVehicle).Cast<ModdableItem>().ToList();
                case "Mount":
                    return myData.Vehicles.FindAll(vv => vv.VehicleType == VehicleTypeEnum.vtRidingMount).Cast<ModdableItem>().ToList();
                case "Structure":
                    return myData.Vehicles.FindAll(vv => vv.VehicleType == VehicleTypeEnum.vtStructure).Cast<ModdableItem>().ToList();
                default:
                    return myData.Weapons.Cast<ModdableItem>().ToList();
            }
        }

        private static void FillStrings(CheckedListBox clb, IEnumerable<string> values, List<string> chosen)
        {
            clb.Items.Clear();
            // Current choices are merged in so limits that match no present item stay listed and
            // survive OK. For example, values "Blaster", "" and "Rifle" with chosen "Rifle" and
            // "Old" give "Blaster", "Old", "Rifle", with the last two checked; null or empty
            // strings are dropped.
            foreach (string val in values.Concat(chosen).Where(vv => !string.IsNullOrEmpty(vv)).Distinct().OrderBy(vv => vv))
                clb.Items.Add(val, chosen.Contains(val));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
