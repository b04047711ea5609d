/*
 * Shows a modal dialog for creating or editing a base upgrade option: its name, a purchase count
 * from 1 to 200, a description with a live preview, and a list of NPCs. GetBaseUpgradeOption wires
 * the events, fills the fields from an existing option, and shows the form. When the user accepts,
 * it copies the fields into the option and returns it. The embedded adversary editor reads and
 * changes the NPC list only through the handlers below, which all work on currOp. NPC edits are
 * therefore made directly on the list during the dialog, whether or not it is later accepted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddBaseUpgradeOption : EditorForm
    {
        /// <summary>
        /// The option being edited. It is either the caller's object or a new one, and every
        /// handler reads or writes its NPCs list.
        /// </summary>
        private BaseUpgradeOption currOp;

        public frmAddBaseUpgradeOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the updated option, or null when the dialog closes without a successful Add.
        /// </summary>
        public BaseUpgradeOption GetBaseUpgradeOption(CharData myData, IWin32Window parent, BaseUpgradeOption existingUpgrade = null)
        {
            PrepareForm();

            this.myData = myData;

            currOp = existingUpgrade;

            if (currOp == null)
            {
                currOp = new BaseUpgradeOption();
            }

            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            // RecreateAdversaryControl runs only after every handler is attached, so any events it
            // raises reach this form.
            editAdversaries1.Initialize(myData, this, tr("AdvTitle", "Edit NPCs:"), null, null);
            editAdversaries1.AddNewAdversary += new EditAdversaries.AddNewAdversaryEventHandler(editAdversaries1_AddNewAdversary);
            editAdversaries1.DisableGUI += new EditAdversaries.DisableGUIEventHandler(editAdversaries1_DisableGUI);
            editAdversaries1.EnableGUI += new EditAdversaries.EnableGUIEventHandler(editAdversaries1_EnableGUI);
            editAdversaries1.LoadAdversary += new EditAdversaries.LoadAdversaryEventHandler(editAdversaries1_LoadAdversary);
            editAdversaries1.RemoveAdversary += new EditAdversaries.RemoveAdversaryEventHandler(editAdversaries1_RemoveAdversary);
            editAdversaries1.RequestAdversary += new EditAdversaries.RequestAdversaryEventHandler(editAdversaries1_RequestAdversary);
            editAdversaries1.RequestDisplayList += new EditAdversaries.RequestDisplayListEventHandler(editAdversaries1_RequestDisplayList);
            editAdversaries1.GetSavedSettings += new EditAdversaries.GetSavedSettingsHandler(editAdversaries1_GetSavedSettings);
            editAdversaries1.SetSavedSettings += new EditAdversaries.SetSavedSettingsHandler(editAdversaries1_SetSavedSettings);
            editAdversaries1.RequestAdversaryList += new EditAdversaries.RequestAdversaryListEventHandler(editAdversaries1_RequestAdversaryList);
            editAdversaries1.RecreateAdversaryControl();

            // The handler is attached before the description is loaded, so an existing description
            // also fills the preview.
            txtDescription.TextChanged += new EventHandler(txtDescription_TextChanged);

            if (existingUpgrade != null)
            {
                txtName.Text = existingUpgrade.Name;
                // The control's range is 1 to 200, and NumericUpDown throws
                // ArgumentOutOfRangeException for a stored count outside it.
                nupPurchaseCount.Value = existingUpgrade.PurchaseCount;
                txtDescription.Text = existingUpgrade.Description;
            }

            // This is reset before showing the dialog, so Cancel, Escape or the close box all lead
            // to a null return.
            OK = false;
            ShowDialog(parent);

            if (OK)
            {
                currOp.Name = txtName.Text;
                currOp.PurchaseCount = Convert.ToInt32(nupPurchaseCount.Value);
                currOp.Description = txtDescription.Text;
                return currOp;
            }

            return null;
        }

        /// <summary>
        /// This pair round-trips the editor's filter, category, name filter and import folder
        /// through the BaseNpc settings.
        /// </summary>
        private void editAdversaries1_SetSavedSettings(object sender, string AdvShowFilter, string AdvCategory, string AdvNameFilter, string ImportDirectory)
        {
            MySettings.BaseNpcShowFilter = AdvShowFilter;
            MySettings.BaseNpcCategory = AdvCategory;
            MySettings.BaseNpcNameFilter = AdvNameFilter;
            MySettings.BaseNpcImportDirectory = ImportDirectory;
        }

        private void editAdversaries1_GetSavedSettings(object sender, ref string AdvShowFilter, ref string AdvCategory, ref string AdvNameFilter, ref string ImportDirectory)
        {
            AdvShowFilter = MySettings.BaseNpcShowFilter;
            AdvCategory = MySettings.BaseNpcCategory;
            AdvNameFilter = MySettings.BaseNpcNameFilter;
            ImportDirectory = MySettings.BaseNpcImportDirectory;
        }

        private void editAdversaries1_RequestAdversaryList(object sender, ref IEnumerable<Adversary> advList)
        {
            // This hands over the live list rather than a copy.
            advList = currOp.NPCs;
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            webPreview.DisplayText = txtDescription.Text;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only an empty name is rejected; a name of spaces passes. On rejection the form stays
            // open and OK stays false.
            if (txtName.Text.Length == 0)
            {
                string no_name_msg = MySettings.CurrentTranslate.Translate("DateEditors", "NoName", "Item must have a name.");
                string no_name_title = MySettings.CurrentTranslate.Translate("DateEditors", "NoNameTitle", "No Name");

                MessageBox.Show(no_name_msg, no_name_title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            OK = true;
            this.Close();
        }

        private void editAdversaries1_RequestDisplayList(object sender, ref List<AdversaryDisplay> dspList)
        {
            // This builds summary rows from the option's NPCs, and every row is flagged
            // NotPersisted.
            List<AdversaryDisplay> advList = new List<AdversaryDisplay>();

            foreach (Adversary adv in currOp.NPCs)
            {
                AdversaryDisplay newAdv = new AdversaryDisplay();
                newAdv.Category = adv.Category;
                newAdv.FileName = adv.FileName;
                newAdv.Key = adv.Key;
                newAdv.LastChanged = adv.LastChanged;
                newAdv.Name = adv.Name;
                newAdv.NotPersisted = true;
                newAdv.Type = adv.Type;

                advList.Add(newAdv);
            }

            dspList = advList;
        }

        void editAdversaries1_RequestAdversary(object sender, string key, ref Adversary adv)
        {
            // When no NPC has the key, adv stays null and the relinking is skipped. A found NPC
            // gets this form's data before Relink.
            adv = currOp.NPCs.Find(cc => cc.Key == key);

            if (adv != null)
            {
                adv.SetCharData(this.myData);
                adv.Relink();
            }
        }

        void editAdversaries1_RemoveAdversary(object sender, Adversary adv)
        {
            currOp.NPCs.Remove(adv);
        }

        void editAdversaries1_LoadAdversary(object sender, string fileName, ref Adversary adv)
        {
            // The loaded adversary is only returned here; it joins the list through
            // AddNewAdversary.
            Adversary tadv = new Adversary(myData);
            adv = tadv.Load(fileName);
        }

        void editAdversaries1_EnableGUI(object sender)
        {
            this.Enabled = true;
        }

        void editAdversaries1_DisableGUI(object sender)
        {
            // The whole dialog is locked while the adversary editor works, until EnableGUI fires.
            this.Enabled = false;
        }

        void editAdversaries1_AddNewAdversary(object sender, Adversary newAdv)
        {
            // This upserts by Key. For example, with NPCs [A, B] and an incoming B' that has B's
            // key, the list becomes [A, B'] and keeps its order; a new key is appended instead.
            newAdv.PrepareToStore();

            Adversary oldAdv = currOp.NPCs.Find(aa => aa.Key == newAdv.Key);

            if (oldAdv != null)
            {
                int idx = currOp.NPCs.IndexOf(oldAdv);

                currOp.NPCs[idx] = newAdv;
            }
            else
            {
                currOp.NPCs.Add(newAdv);
            }
        }
    }
}
