/*
 * A modal editor for a single base that belongs to a group. GetBase stores its inputs, takes a
 * clone of the given base, wires the handlers, fills four pages (description, upgrades, NPCs,
 * inventory), shows the dialog, and returns the edited clone only if Save was accepted; otherwise
 * it returns null. The tab headers are shrunk so that pages change only through the side buttons.
 * Most edits are written straight into the cloned base and then call UpdateSumm to refresh the
 * summary strip at the bottom. Credit changes are written to the passed group object while the
 * dialog is open. A confirmed equipment transfer can also write back to and save other holders,
 * and it raises SaveBase.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SWCharGen
{
    public partial class frmEditBase : DpiForm
    {
        /// <summary>
        /// Only builds the designer controls; no data is bound until GetBase runs.
        /// </summary>
        public frmEditBase()
        {
            InitializeComponent();
        }

        #region Properties/Fields
        /// <summary>
        /// Owner window passed to GetBase; used for ShowDialog.
        /// </summary>
        IWin32Window parent;

        CharData myData;
        /// <summary>
        /// Clone of the caller's base that every control edits; GetBase returns it only when OK is
        /// true.
        /// </summary>
        CharBase myBase;
        /// <summary>
        /// Group object passed in as is. Credit changes from the equipment editor and from upgrade
        /// purchases are assigned to its Credits as they happen.
        /// </summary>
        Group myGroup;
        /// <summary>
        /// Set to true only by btnAdd_Click after the name check passes; GetBase reads it once
        /// ShowDialog returns.
        /// </summary>
        bool OK;
        AdvListLoader advLoad;
        GroupListLoader grLoad;
        /// <summary>
        /// Running obligation total. It starts from the caller's value, grows by any positive
        /// obligation returned from an upgrade purchase, and is passed back through the ref
        /// parameter only on Save.
        /// </summary>
        int Oblig;
        #endregion
        #region Form Events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // A one-pixel item height with fixed sizing hides the tab strip, so MainButtonClick is
            // the only way pages change. ItemSize is set both before and after the Appearance
            // change.
            tabMain.ItemSize = new Size(0, 1);
            tabMain.Appearance = TabAppearance.FlatButtons;
            tabMain.ItemSize = new Size(0, 1);
            tabMain.SizeMode = TabSizeMode.Fixed;

            // The button panel scrolls (AutoScroll), so it is widened by one scroll bar width, and
            // tabMain is moved to its new right edge and stretched to the form's real width.
            int nWidth = ScaledScrollBarWidth;
            panMainButtons.Width += nWidth;
            tabMain.Left = panMainButtons.Right;
            tabMain.Width = FormRealWidth() - tabMain.Left;
            // The scrolling summary panel grows by one scroll bar height, and the panels above it
            // shrink by the same amount so nothing overlaps.
            int nHeight = ScaledScrollBarHeight;
            panSummary.Height += nHeight;
            panMainButtons.Height -= nHeight;
            tabMain.Height -= nHeight;

            tablaySumm.Paint += tablaySumm_Paint;

            // Makes the inventory editor fill its tab page at load time.
            equipEdit.Top = 0;
            equipEdit.Left = 0;
            equipEdit.Width = tabEquipment.Width;
            equipEdit.Height = tabEquipment.Height;

            webInfo.Width = tabDesc.Width - webInfo.Left;
            webUp.Left = panUp.Left;
            webUp.Width = panUp.Width;
            // Places the upgrade description 8 scaled pixels below the grid panel and lets it use
            // the rest of the tab's height.
            webUp.Top = panUp.Bottom + ScaleHeight(8);
            webUp.Height = tabUpgrades.Height - webUp.Top;

            porBase.PortraitPasted += porBase_PortraitPasted;
        }

        void porBase_PortraitPasted(object sender, Image pastedImage)
        {
            // The pasted image is cast to Bitmap, so an Image of any other type raises
            // InvalidCastException here.
            myBase.Portrait = (Bitmap)pastedImage;
        }

        void tablaySumm_Paint(object sender, PaintEventArgs e)
        {
            TableLayoutPanel pan = (TableLayoutPanel)sender;
            // Clips the summary table to a rectangle with a corner radius of 15, recomputed from
            // ClientRectangle on every paint so the clip follows any resize.
            System.Drawing.Drawing2D.GraphicsPath path = RoundedRectangle.Create(pan.ClientRectangle, 15);
            pan.Region = new Region(path);
        }

        public override void FixForScaling()
        {
            base.FixForScaling();

            // Runs after the base scaling. It re-derives the heights from panSummary.Top so the
            // button panel and tabs still end where the summary strip begins, then refits tabMain
            // and webUp.
            panMainButtons.Height = panSummary.Top - panMainButtons.Top;
            tabMain.Height = panSummary.Top - tabMain.Top;
            tabMain.Width = FormRealWidth() - tabMain.Left;
            webUp.Height = tabUpgrades.Height - webUp.Top;
        }
        #endregion
        #region Display Functions
        /// <summary>
        /// Blocking entry point. existingBase is cloned, so it must not be null. Credits and Oblig
        /// are assigned only when the user saves. A null return means the dialog was cancelled or
        /// closed.
        /// </summary>
        public CharBase GetBase(CharData myData, CharBase existingBase, Group myGroup, AdvListLoader advLoad, GroupListLoader grLoad, ref int Credits, ref int Oblig, IWin32Window parent)
        {
            this.myData = myData;
            this.advLoad = advLoad;
            this.grLoad = grLoad;
            this.parent = parent;

            // All edits go to the object returned by Clone, not to existingBase.
            this.myBase = existingBase.Clone();
            this.myGroup = myGroup;
            this.Oblig = Oblig;

            // PrepareForm runs before any handler is attached or any control is filled.
            PrepareForm();

            // Reset before the dialog opens, so closing by any path other than a valid Save yields
            // null.
            this.OK = false;

            SetEvents();
            SetControls();
            InitAll();

            // The summary and the inventory are filled after InitAll, so they read the base as
            // loaded. The description page is then selected so the dialog opens on it.
            UpdateSumm();
            UpdateEquipment();

            // Focus on the description tab
            MainButtonClick(btnMainDescription, new EventArgs());

            this.ShowDialog(parent);

            // After a save, the group's current Credits value goes to the caller, including
            // changes made through equipment and upgrade purchases.
            if (this.OK)
            {
                Credits = this.myGroup.Credits;
                Oblig = this.Oblig;
                return myBase;
            }
            else
                return null;
        }

        #endregion
        #region Helper Functions

        #region Form-related
        /// <summary>
        /// The four page buttons share one handler that tells them apart by control Name.
        /// </summary>
        private void SetEvents()
        {
            // Main Buttons
            btnMainDescription.Click += MainButtonClick;
            // Renaming one of these buttons in the designer would stop its page from being
            // selected, because MainButtonClick switches on the Name string.
            btnMainUpgrade.Click += MainButtonClick;
            btnMainNPC.Click += MainButtonClick;
            btnMainEquip.Click += MainButtonClick;

            // Bottom Buttons
            btnAdd.Click += btnAdd_Click;
            btnCancel.Click += btnCancel_Click;
        }
        private void SetControls()
        {
            // Set Fonts            
            Font newFont = EmbeddedFonts.TeutonNormalFont(12, true, false);

            // Each label group gets the embedded font at the size its reference label had in the
            // designer. One Font instance is shared within each group.
            newFont = EmbeddedFonts.TeutonNormalFont(lblCurrentTab.Font.Size, true);
            lblCurrentTab.Font = newFont;

            newFont = EmbeddedFonts.TeutonNormalFont(lblDescName.Font.Size, true);
            lblDescInfo.Font = newFont;
            lblDescName.Font = newFont;
            lblDescCareer.Font = newFont;
            lblDescPreview.Font = newFont;
            lblDescLoc.Font = newFont;

            newFont = EmbeddedFonts.TeutonNormalFont(lblSummBackNameTitle.Font.Size, true);
            lblSummBackNameTitle.Font = newFont;            
            lblSummBackSpeciesTitle.Font = newFont;
            lblSummBackBaseTitle.Font = newFont;
            lblSummBackCreditsTitle.Font = newFont;
            lblSummBackInfoTitle.Font = newFont;

            // Labels are resized after the font swap, since the new font can measure wider than
            // the designer font.
            MyGlobals.EnsureLabelSize(lblCurrentTab);
            MyGlobals.EnsureLabelSize(lblDescInfo);
            MyGlobals.EnsureLabelSize(lblDescName);
            MyGlobals.EnsureLabelSize(lblDescCareer);
            MyGlobals.EnsureLabelSize(lblDescPreview);
            MyGlobals.EnsureLabelSize(lblDescLoc);
            MyGlobals.EnsureLabelSize(lblSummBackNameTitle);
            MyGlobals.EnsureLabelSize(lblSummBackSpeciesTitle);
            MyGlobals.EnsureLabelSize(lblSummBackBaseTitle);
            MyGlobals.EnsureLabelSize(lblSummBackCreditsTitle);
            MyGlobals.EnsureLabelSize(lblSummBackInfoTitle);
        }
        /// <summary>
        /// Walks every control in the button table. The clicked one is pushed down, its text goes
        /// to lblCurrentTab, and its page is selected. Every other control is cast to ImageButton
        /// and released, so that table may hold only ImageButtons; Save and Cancel also get
        /// released this way. For example, clicking Upgrades shows "Upgrades", pushes that button,
        /// selects tabUpgrades and releases the rest.
        /// </summary>
        private void MainButtonClick(object sender, EventArgs e)
        {
            foreach (Control button in tablayMainButtons.Controls)
            {
                if (button == (Control)sender)
                {
                    lblCurrentTab.Text = button.Text;
                    switch (button.Name)
                    {
                        case "btnMainUpgrade":
                            btnMainUpgrade.PushedDown = true;
                            tabMain.SelectedTab = tabUpgrades;
                            break;
                        case "btnMainDescription":
                            btnMainDescription.PushedDown = true;
                            tabMain.SelectedTab = tabDesc;
                            break;
                        case "btnMainNPC":
                            btnMainNPC.PushedDown = true;
                            tabMain.SelectedTab = tabNPC;
                            break;
                        case "btnMainEquip":
                            btnMainEquip.PushedDown = true;
                            tabMain.SelectedTab = tabEquipment;
                            break;
                        default:
                            break;
                    }
                }
                else
                    ((ImageButton)button).PushedDown = false;
            }
        }
        #endregion

        #region Inview Display Functions
        /// <summary>
        /// Each Init method fills its page and attaches handlers that the matching Term method
        /// detaches.
        /// </summary>
        private void InitAll()
        {
            // Initialize NPCs
            InitNPCs();

            // Initialize Descriptioon
            InitDescription();

            // Initialize Upgrades
            InitUpgrades();

            // Initialize Equipment
            InitEquipment();
        }
        /// <summary>
        /// Detaches the handlers in the same groups as InitAll, in the order NPCs, description,
        /// upgrades, equipment.
        /// </summary>
        private void TermAll()
        {
            TermNPCs();
            TermDescription();
            TermUpgrades();
            TermEquipment();
        }

        #region Equipment
        private void InitEquipment()
        {
            // Configures the editor as a non-character holder with transfers on and no encumbrance
            // limit, then hooks its callbacks to the group and the base.
            equipEdit.IsCharacter = false;
            equipEdit.EnableTransfer = true;

            equipEdit.EnforceEncumbrance = false;

            equipEdit.PutTransferInfo += editEquipment1_PutTransferInfo;
            equipEdit.AvailableCredits += editEquipment1_AvailableCredits;
            equipEdit.AvailableEncumbrance += editEquipment1_AvailableEncumbrance;
            equipEdit.CreditsUpdated += editEquipment1_CreditsUpdated;
            equipEdit.EquipmentUpdated += editEquipment1_EquipmentUpdated;
            equipEdit.GetTransferInfo += editEquipment1_GetTransferInfo;
        }
        private void TermEquipment()
        {
            equipEdit.PutTransferInfo -= editEquipment1_PutTransferInfo;
            equipEdit.AvailableCredits -= editEquipment1_AvailableCredits;
            equipEdit.AvailableEncumbrance -= editEquipment1_AvailableEncumbrance;
            equipEdit.CreditsUpdated -= editEquipment1_CreditsUpdated;
            equipEdit.EquipmentUpdated -= editEquipment1_EquipmentUpdated;
            equipEdit.GetTransferInfo -= editEquipment1_GetTransferInfo;
        }
        private void UpdateEquipment()
        {
            // Reloads the editor from the base's AllEquipment. It runs once at start and again
            // after a confirmed transfer, so the editor shows the written-back list.
            equipEdit.Initialize(myData, myBase.AllEquipment);
        }
        /// <summary>
        /// Builds the transfer choices in a fixed order: the group, each group character found in
        /// grLoad, each vehicle, then every other base. Characters missing from grLoad are skipped,
        /// and this base is left out by Key comparison. The destination is always this base.
        /// </summary>
        private void editEquipment1_GetTransferInfo(object sender, ref TransferSource dest, List<TransferSource> sources)
        {
            sources.Add(new TransferSource(tr("Gr", "Group \"{0}\"", this.myGroup.ToString()), myGroup.AllEquipment, myGroup));
            foreach (CharacterDisplay cd in myGroup.Chars)
            {
                // Group members are held as display entries, so the full Character is looked up by
                // key in the loader.
                Character myChar = grLoad.AllChars.FindByKey(cd.Key);
                if (myChar != null)
                {
                    sources.Add(new TransferSource(tr("Ch", "Character \"{0}\"", myChar.ToString()), myChar.AllEquipment, myChar));
                }
            }
            foreach (CharVehicle cv in myGroup.Vehicles)
            {
                sources.Add(new TransferSource(tr("Veh", "Vehicle \"{0}\"", cv.ToString()), cv.AllEquipment, cv));
            }
            foreach (CharBase cb in myGroup.Bases)
            {
                if (cb.Key != myBase.Key)
                {
                    sources.Add(new TransferSource(tr("Bas", "Base \"{0}\"", cb.ToString()), cb.AllEquipment, cb));
                }
            }
            if (sources.Count > 0)
                dest = new TransferSource(tr("Bas", "Base \"{0}\"", myBase.ToString()), myBase.AllEquipment, myBase);
        }
        private void editEquipment1_EquipmentUpdated(object sender, CharModdableItem item)
        {
            // Every item the editor reports as updated is marked Held.
            item.Held = true;
        }
        private void editEquipment1_CreditsUpdated(object sender, int newCredits)
        {
            // The new credit total is assigned straight to the shared group.
            myGroup.Credits = newCredits;
        }
        private void editEquipment1_AvailableEncumbrance(object sender, ref int EncTotal, ref int EncCapacity)
        {
            // -1 for both values is passed back for a base; encumbrance enforcement is also turned
            // off in InitEquipment.
            EncTotal = -1;
            EncCapacity = -1;
        }
        private void editEquipment1_AvailableCredits(object sender, ref int Credits)
        {
            // Purchases draw on the group's credit pool.
            Credits = this.myGroup.Credits;
        }
        /// <summary>
        /// Runs only when the destination list changed and the user answers Yes. If the destination
        /// is unchanged, no message is shown and no source is written back. Each changed source
        /// gets its new item list and a recalculation, and characters are also saved. The base then
        /// takes the destination items, SaveBase is raised, and the editor reloads.
        /// </summary>
        private void editEquipment1_PutTransferInfo(object sender, ref TransferSource dest, List<TransferSource> sources)
        {
            // The dest was modified by the user, so we should save the changes (only to one)
            if (dest.ItemsChanged && MessageBox.Show(tr("Trans", "To continue with the transfer, the current group must be saved.  Continue?"), tr("TransTitle", "Finish Transfer"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Set all sources and dest (just to be safe) with the appropriate changes
                foreach (TransferSource ts in sources)
                {
                    // Sources are matched by the runtime type of refParent. A source that is
                    // unchanged, or that is none of the four types, is skipped.
                    if (ts.refParent is CharVehicle && ts.ItemsChanged)
                    {
                        CharVehicle cv = ts.refParent as CharVehicle;
                        cv.AllEquipment = ts.Items;
                        cv.ReCalc();
                    }
                    else if (ts.refParent is Character && ts.ItemsChanged)
                    {
                        Character myChar = ts.refParent as Character;
                        myChar.AllEquipment = ts.Items;
                        // Characters get a full recalculation over every listed change category
                        // before saving, so derived values reflect the moved equipment.
                        myChar.Recalc(
                                Character.ChangeEnum.StatBase
                                | Character.ChangeEnum.Race
                                | Character.ChangeEnum.Mutation
                                | Character.ChangeEnum.Ability
                                | Character.ChangeEnum.Equipment
                                | Character.ChangeEnum.Career,
                                true
                        );

                        // A failed save shows a warning for that character only; the loop goes on
                        // to the remaining sources.
                        try
                        {
                            myChar.Save();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(tr("CharSaveError", "Error saving character: {0}", ex.Message), tr("CharSaveErrorTitle", "Error Saving Character"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (ts.refParent is CharBase && ts.ItemsChanged)
                    {
                        CharBase cb = ts.refParent as CharBase;
                        cb.AllEquipment = ts.Items;
                        cb.ReCalc();
                    }
                    else if (ts.refParent is Group && ts.ItemsChanged)
                    {
                        Group grp = ts.refParent as Group;
                        grp.AllEquipment = ts.Items;
                        grp.ReCalc();
                    }
                }

                // The working clone takes the destination list before it is handed to SaveBase
                // subscribers.
                myBase.AllEquipment = dest.Items;
                // SaveBase is raised only when something is subscribed; subscribers receive the
                // working clone.
                if (this.SaveBase != null)
                    this.SaveBase(this, myBase);

                UpdateEquipment();
            }
        }
        #endregion
        #region Description
        /// <summary>
        /// Fills the description page from the clone. It also runs from UpdateUpgrades, so it is
        /// built to be repeated. Text boxes are filled before their TextChanged handlers are
        /// attached, so loading does not write back or refresh the summary.
        /// </summary>
        private void InitDescription()
        {
            txtName.Text = myBase.Name;
            txtLoc.Text = myBase.Location;
            txtNotes.Text = myBase.Description;
            // The career handler is detached while the DataSource is rebound, so selection changes
            // raised by binding do not overwrite CareerSkillKey.
            cmbCareer.SelectedIndexChanged -= cmbCareer_SelectedIndexChanged;
            cmbCareer.DataSource = myBase.AvailableCareerSkills;
            cmbCareer.DisplayMember = "Name";
            cmbCareer.ValueMember = "Key";

            txtName.TextChanged += txtName_TextChanged;
            txtNotes.TextChanged += txtNotes_TextChanged;
            txtLoc.TextChanged += txtLoc_TextChanged;

            // Shows the descriptions of the referenced base type and its focus.
            webInfo.ShowDescription(myBase.refBase, myBase.refBaseFocus);

            // Re-attached before the saved key is applied, so setting SelectedValue writes the
            // same key back through the handler. With an empty list or no career skill, the key is
            // left as it is.
            cmbCareer.SelectedIndexChanged += cmbCareer_SelectedIndexChanged;
            if (cmbCareer.Items.Count > 0)
                if (myBase.CareerSkill != null)
                    cmbCareer.SelectedValue = myBase.CareerSkill.Key;

        }
        void txtLoc_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke updates the clone and refreshes the summary.
            myBase.Location = txtLoc.Text;
            UpdateSumm();
        }
        void cmbCareer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the bound Key; a selected value that is not a string stores null.
            myBase.CareerSkillKey = cmbCareer.SelectedValue as String;
        }
        private void TermDescription()
        {
            // Detaches the three text handlers; the career handler is detached only inside
            // InitDescription.
            txtName.TextChanged -= txtName_TextChanged;
            txtNotes.TextChanged -= txtNotes_TextChanged;
            txtLoc.TextChanged -= txtLoc_TextChanged;
        }
        void txtNotes_TextChanged(object sender, EventArgs e)
        {
            myBase.Description = txtNotes.Text;
            UpdateSumm();

            // The preview browser is kept in sync even though the designer hides it.
            webDesc.DisplayText = myBase.Description;
        }


        /// <summary>
        /// Name edits also feed the summary, and btnAdd_Click checks this value.
        /// </summary>
        void txtName_TextChanged(object sender, EventArgs e)
        {
            myBase.Name = txtName.Text;
            UpdateSumm();
        }
        #endregion
        #region For NPCs
        private void InitNPCs()
        {
            // Handlers are attached before RecreateAdversaryControl, because rebuilding the list
            // calls back through them to get the base's NPCs.
            editAdversaries1.CanEditPCs = true;

            editAdversaries1.Initialize(myData, this, tr("ManNPC", "Manage NPCs:"), tr("AddNPC", "Add an NPC"), tr("EditNPC", "Edit an NPC"));

            editAdversaries1.AddNewAdversary += editAdversaries1_AddNewAdversary;
            editAdversaries1.DisableGUI += editAdversaries1_DisableGUI;
            editAdversaries1.EnableGUI += editAdversaries1_EnableGUI;
            editAdversaries1.LoadAdversary += editAdversaries1_LoadAdversary;
            editAdversaries1.RemoveAdversary += editAdversaries1_RemoveAdversary;
            editAdversaries1.RequestAdversary += editAdversaries1_RequestAdversary;
            editAdversaries1.RequestAdversaryLoader += editAdversaries1_RequestAdversaryLoader;
            editAdversaries1.RequestDisplayList += editAdversaries1_RequestDisplayList;
            editAdversaries1.RequestAdversaryList += editAdversaries1_RequestAdversaryList;
            editAdversaries1.GetSavedSettings += editAdversaries1_GetSavedSettings;
            editAdversaries1.SetSavedSettings += editAdversaries1_SetSavedSettings;

            editAdversaries1.RecreateAdversaryControl();
        }

        /// <summary>
        /// Filter, category, name filter and import folder are kept in the BaseNpc* settings.
        /// </summary>
        void editAdversaries1_SetSavedSettings(object sender, string AdvShowFilter, string AdvCategory, string AdvNameFilter, string ImportDirectory)
        {
            MySettings.BaseNpcShowFilter = AdvShowFilter;
            MySettings.BaseNpcCategory = AdvCategory;
            MySettings.BaseNpcNameFilter = AdvNameFilter;
            MySettings.BaseNpcImportDirectory = ImportDirectory;
        }
        void editAdversaries1_GetSavedSettings(object sender, ref string AdvShowFilter, ref string AdvCategory, ref string AdvNameFilter, ref string ImportDirectory)
        {
            AdvShowFilter = MySettings.BaseNpcShowFilter;
            AdvCategory = MySettings.BaseNpcCategory;
            AdvNameFilter = MySettings.BaseNpcNameFilter;
            ImportDirectory = MySettings.BaseNpcImportDirectory;
        }
        void editAdversaries1_RequestAdversaryList(object sender, ref IEnumerable<Adversary> advList)
        {
            // The loader itself is returned as the adversary enumeration.
            advList = advLoad;
        }
        private void TermNPCs()
        {
            editAdversaries1.AddNewAdversary -= editAdversaries1_AddNewAdversary;
            editAdversaries1.DisableGUI -= editAdversaries1_DisableGUI;
            editAdversaries1.EnableGUI -= editAdversaries1_EnableGUI;
            editAdversaries1.LoadAdversary -= editAdversaries1_LoadAdversary;
            editAdversaries1.RemoveAdversary -= editAdversaries1_RemoveAdversary;
            editAdversaries1.RequestAdversary -= editAdversaries1_RequestAdversary;
            editAdversaries1.RequestAdversaryLoader -= editAdversaries1_RequestAdversaryLoader;
            editAdversaries1.RequestDisplayList -= editAdversaries1_RequestDisplayList;
            editAdversaries1.GetSavedSettings -= editAdversaries1_GetSavedSettings;
            editAdversaries1.SetSavedSettings -= editAdversaries1_SetSavedSettings;
        }
        private void UpdateNPCs()
        {
            // Rebuilds the NPC list after upgrades change, then refreshes the subtitle count.
            editAdversaries1.RecreateAdversaryControl();

            NPCSubTitle();
        }
        private void NPCSubTitle()
        {
            // Shows the allowed count as the base's OptionNPCs plus one per group character when
            // the referenced base has NPCPerMember set. For example, 3 NPCs with OptionNPCs 2,
            // NPCPerMember set and 4 characters gives "3 NPCs out of 6".
            editAdversaries1.SubTitle = tr("NPCSub", "{0} NPCs out of {1}", this.myBase.AllNPCs.Count.ToString(), (this.myBase.OptionNPCs + (this.myBase.refBase.NPCPerMember ? this.myGroup.Chars.Count : 0)).ToString());
        }

        void editAdversaries1_RequestDisplayList(object sender, ref List<AdversaryDisplay> dspList)
        {
            // Builds one display row per NPC in AllNPCs, copying the listed fields. Every row is
            // flagged NotPersisted.
            List<AdversaryDisplay> newList = new List<AdversaryDisplay>();
            foreach (Adversary adv in myBase.AllNPCs)
            {
                AdversaryDisplay newAdv = new AdversaryDisplay();
                newAdv.Category = adv.Category;
                newAdv.FileName = adv.FileName;
                newAdv.Key = adv.Key;
                newAdv.LastChanged = adv.LastChanged;
                newAdv.Name = adv.Name;
                newAdv.NotPersisted = true;
                newAdv.Type = adv.Type;

                newList.Add(newAdv);
            }
            dspList = newList;
        }
        void editAdversaries1_RequestAdversaryLoader(object sender, ref AdvListLoader advList)
        {
            advList = advLoad;
        }
        void editAdversaries1_RequestAdversary(object sender, String key, ref Adversary adv)
        {
            // Find the adversary...
            adv = myBase.AllNPCs.Find(cc => cc.Key == key);
        }
        void editAdversaries1_RemoveAdversary(object sender, Adversary adv)
        {
            // Removes only from the base's own NPCs list. An NPC held in an upgrade's OptionNPCs
            // is not removed here.
            myBase.NPCs.Remove(adv);
            UpdateSumm();
        }
        void editAdversaries1_LoadAdversary(object sender, String fileName, ref Adversary adv)
        {
            // Loads the adversary from the given file through the shared loader.
            adv = advLoad.Load(fileName, false);
        }

        void editAdversaries1_EnableGUI(object sender)
        {
            // Re-enables the pages after the adversary editor finishes.
            tabMain.Enabled = true;
        }

        void editAdversaries1_DisableGUI(object sender)
        {
            // Locks all pages while the adversary editor is busy.
            tabMain.Enabled = false;
        }
        void editAdversaries1_AddNewAdversary(object sender, Adversary newAdv)
        {
            // PrepareToStore runs before the NPC is stored.
            newAdv.PrepareToStore();

            // Replace an existing NPC with the same key, if there is one
            Adversary existing = myBase.NPCs.Find(aa => aa.Key == newAdv.Key);
            // A matching key replaces the entry at the same index, keeping the list order.
            // Otherwise the first purchased upgrade whose OptionNPCs holds the key gets the
            // replacement, and that path returns without refreshing the summary. With no match
            // anywhere, the NPC is appended.
            if (existing != null)
            {
                int index = myBase.NPCs.IndexOf(existing);
                myBase.NPCs[index] = newAdv;
            }
            else
            {
                foreach (CharBaseUpgrade cbu in myBase.PurchasedUpgrades)
                {
                    existing = cbu.OptionNPCs.Find(aa => aa.Key == newAdv.Key);
                    if (existing != null)
                    {
                        int index = cbu.OptionNPCs.IndexOf(existing);
                        cbu.OptionNPCs[index] = newAdv;
                        return;
                    }
                }
                myBase.NPCs.Add(newAdv);
            }
            this.UpdateSumm();
        }
        #endregion
        #region For Upgrades
        private void InitUpgrades()
        {
            // Builds the grid and sets the buttons and counts before the selection handler is
            // attached, so the first fill raises no handler calls.
            CreateUpgrades();

            CheckUpgradeButtons();
            this.UpdateUpgradeCount();

            dvgUpgrade.SelectionChanged += dvgUpgrade_SelectionChanged;
            dvgUpgrade.CellDoubleClick += dvgUpgrade_CellDoubleClick;

            btnUpModify.Click += UpgradeButtonClick;
            btnUpRemove.Click += UpgradeButtonClick;
            btnUpNew.Click += UpgradeButtonClick;
        }
        private void UpdateUpgrades(CharBaseUpgrade currUp = null)
        {
            // Rebuilds the grid and tries to select currUp. It then re-runs InitDescription, which
            // rebinds the career list from AvailableCareerSkills, and refreshes the buttons, the
            // counts and the summary.
            CreateUpgrades(currUp);
            InitDescription();
            CheckUpgradeButtons();
            this.UpdateUpgradeCount();
            UpdateSumm();
        }

        void dvgUpgrade_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        void dvgUpgrade_SelectionChanged(object sender, EventArgs e)
        {
            UpdateUpgradeCount();
            CheckUpgradeButtons();
        }
        private void UpdateUpgradeCount()
        {
            // With a row selected, shows "bought / limit" for its upgrade type, where a
            // PurchaseCount of 0 is shown as "*". For example, 1 bought out of 3 shows "1 / 3
            // Purchased". The type's description is followed by this upgrade's summary.
            if (dvgUpgrade.SelectedRows.Count > 0)
            {
                CharBaseUpgrade cr = dvgUpgrade.SelectedRows[0].Tag as CharBaseUpgrade;
                if (cr != null)
                {
                    lblCounts.Text = tr("UpPur", "{0} / {1} Purchased", myBase.UpgradesPurchased(cr.refUpgrade).ToString(), cr.refUpgrade.PurchaseCount == 0 ? "*" : cr.refUpgrade.PurchaseCount.ToString());
                    webUp.ShowDescription(cr.refUpgrade);
                    webUp.DisplayText += DescriptionProcessing.GetBaseUpgradeSummary(cr);
                }
                else
                {
                    lblCounts.Text = "";
                    webUp.DisplayText = "";
                }
            }
            else
            {
                lblCounts.Text = "";
                webUp.DisplayText = "";
            }

            // A negative MaxUpgrades hides the limit label. Otherwise it counts only non-built-in
            // upgrades; for example, 2 bought with a maximum of 4 shows "Max Upgrades: 2 / 4".
            if (myBase.refBase.MaxUpgrades < 0)
                this.lblUpMax.Visible = false;
            else
                this.lblUpMax.Text = tr("UpMax", "Max Upgrades: {0} / {1}", this.myBase.PurchasedUpgrades.FindAll(uu => !uu.IsBuiltIn).Count.ToString(), myBase.refBase.MaxUpgrades.ToString());
        }
        /// <summary>
        /// The row to restore is currUp if given, otherwise the current selection, and it is
        /// dropped if it is no longer among PurchasedUpgrades. The grid is then cleared and rebuilt
        /// from PurchasedUpgrades, sorted by the first column, and that row is reselected. If there
        /// is no such row, the first row after sorting is selected.
        /// </summary>
        private void CreateUpgrades(CharBaseUpgrade currUp = null)
        {
            // Record current highlighted switch, so we can reselect it
            CharBaseUpgrade curr = null;
            if (currUp != null)
            {
                if (myBase.PurchasedUpgrades.IndexOf(currUp) == -1)
                    curr = null;
                else
                    curr = currUp;
            }
            else if (dvgUpgrade.SelectedRows.Count > 0)
            {
                // A direct cast; every row's Tag is set to a CharBaseUpgrade below.
                curr = (CharBaseUpgrade)dvgUpgrade.SelectedRows[0].Tag;
                if (myBase.PurchasedUpgrades.IndexOf(curr) == -1)
                    curr = null;
            }

            // Start creating the rows
            dvgUpgrade.Rows.Clear();

            // Iterate through our array
            foreach (CharBaseUpgrade cs in myBase.PurchasedUpgrades)
            {
                DataGridViewRow gRow = dvgUpgrade.Rows[dvgUpgrade.Rows.Add()];

                String sTitle = cs.refUpgrade.Name;
                String sValue = "";
                // "N/A" is shown when the upgrade type has no options or none is chosen.
                if (cs.refUpgrade.Options.Count == 0 || cs.refOption == null)
                    sValue = tr("NA", "N/A");
                else
                    sValue = cs.refOption.Name;

                gRow.Cells[1].Value = sTitle;
                gRow.Cells[2].Value = sValue;

                // The first column shows a check image for built-in upgrades and a blank image
                // otherwise.
                if (cs.IsBuiltIn)
                    gRow.Cells[0].Value = Properties.Resources.CheckBox_Small;
                else
                    gRow.Cells[0].Value = Properties.Resources.Blank_Small;

                gRow.Tag = cs;
                gRow.Selected = false;
            }

            // Reselect the previously selected item
            bool bFound = false;

            // Sorting comes before reselection, so Rows[0] in the fallback is the first row after
            // sorting.
            dvgUpgrade.Sort(dvgUpgrade.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

            if (curr != null)
                foreach (DataGridViewRow gr in dvgUpgrade.Rows)
                    if (gr.Tag as CharBaseUpgrade == curr)
                    {
                        gr.Selected = true;
                        dvgUpgrade.CurrentCell = gr.Cells[0];
                        bFound = true;
                        break;
                    }
            if (dvgUpgrade.Rows.Count > 0 && !bFound)
            {
                dvgUpgrade.Rows[0].Selected = true;
            }
        }
        /// <summary>
        /// Dispatches on the button's Name. Modify falls through to the default case and does
        /// nothing.
        /// </summary>
        void UpgradeButtonClick(object sender, EventArgs e)
        {
            CharBaseUpgrade cs;
            switch (((Control)sender).Name)
            {
                case "btnUpNew":
                    cs = null;
                    using (frmAddBaseUpgrade frm = new frmAddBaseUpgrade())
                    {
                        // The purchase dialog works on copies of the credits and a zero
                        // obligation. Credits are written back only when an upgrade is returned,
                        // and only a positive obligation is added to the running total.
                        int oCredits = this.myGroup.Credits;
                        int oOblig = 0;
                        cs = frm.AddBaseUpgrade(this.myData, this.myBase, ref oCredits, ref oOblig, this);
                        if (cs != null)
                        {
                            this.myGroup.Credits = oCredits;
                            if (oOblig > 0)
                                Oblig += oOblig;
                        }
                    }

                    MyGlobals.Collect();
                    // Passing the new upgrade selects it after the rebuild; a null result keeps
                    // the earlier selection where possible.
                    UpdateUpgrades(cs);
                    UpdateNPCs();
                    break;
                case "btnUpRemove":
                    if (dvgUpgrade.SelectedRows.Count > 0)
                    {
                        CharBaseUpgrade cig = dvgUpgrade.SelectedRows[0].Tag as CharBaseUpgrade;
                        // Removal needs a selected upgrade and a Yes answer.
                        if (cig != null && MessageBox.Show(tr("RemUp", "Are you sure you want to remove the {0} upgrade?", cig.ToString()), tr("RemUpTitle", "Remove Upgrade"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            myBase.PurchasedUpgrades.Remove(cig);
                            UpdateUpgrades();
                            UpdateNPCs();
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Modify follows whether a row is selected. Remove is also disabled for built-in upgrades.
        /// New stays enabled while MaxUpgrades is negative or the non-built-in count is below it;
        /// for example, a maximum of 3 with 3 bought disables it.
        /// </summary>
        private void CheckUpgradeButtons()
        {
            // Modify button
            if (dvgUpgrade.SelectedRows.Count > 0)
            {
                btnUpModify.Enabled = true;

                if (dvgUpgrade.SelectedRows[0].Tag != null)
                {
                    if (((CharBaseUpgrade)dvgUpgrade.SelectedRows[0].Tag).IsBuiltIn)
                        btnUpRemove.Enabled = false;
                    else
                        btnUpRemove.Enabled = true;
                }
                else
                    btnUpRemove.Enabled = true;
            }
            else
            {
                btnUpModify.Enabled = false;
                btnUpRemove.Enabled = false;
            }

            if (myBase.refBase.MaxUpgrades < 0 || myBase.PurchasedUpgrades.FindAll(uu => !uu.IsBuiltIn).Count < myBase.refBase.MaxUpgrades)
                btnUpNew.Enabled = true;
            else
                btnUpNew.Enabled = false;
        }
        private void TermUpgrades()
        {
            dvgUpgrade.SelectionChanged -= dvgUpgrade_SelectionChanged;
            dvgUpgrade.CellDoubleClick -= dvgUpgrade_CellDoubleClick;

            btnUpModify.Click -= UpgradeButtonClick;
            btnUpRemove.Click -= UpgradeButtonClick;
            btnUpNew.Click -= UpgradeButtonClick;
        }
        #endregion
        #endregion

        #region Miscellaneous
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes with OK still false, so GetBase returns null.
            this.Close();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty name blocks saving. The dialog switches to the description page and focuses
            // the name box instead of closing.
            if (myBase.Name.Length == 0)
            {
                MessageBox.Show(tr("NoName", "Base must have a name"), tr("NoNameTitle", "No Name"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                MainButtonClick(btnMainDescription, new EventArgs());
                txtName.Focus();
            }
            else
            {
                OK = true;
                this.Close();
            }
        }
        private void UpdateSumm()
        {
            // The label names do not match their content: lblSummGroup shows the base name,
            // lblSummCampaign shows "base type / focus", lblSummBase shows the NPC count, and
            // lblSummCredits shows total obligation under the "Obligation:" title.
            lblSummGroup.Text = myBase.Name;
            lblSummCampaign.Text = myBase.refBase.Name + " / " + myBase.refBaseFocus.Name;
            lblSummBase.Text = myBase.AllNPCs.Count.ToString();

            lblSummCredits.Text = myBase.TotalObligation.ToString();

            lblSummNotes.Text = DescriptionProcessing.GetBaseUpgradeSummary(myBase);
 
            this.porBase.PortraitImage = myBase.Portrait;

            webSummMembers.DisplayText = DescriptionProcessing.GetBaseSummary(myBase);

            // Also refreshes the NPC subtitle, so NPC additions and removals update the "out of"
            // count.
            this.NPCSubTitle();
        }
        private String tr(string name, String defaultText = "", params object[] args)
        {
            // Looks up the text under this form's key, falling back to defaultText, and formats it
            // with args.
            return MySettings.CurrentTranslate.Translate("frmEditBase", name, defaultText, args);
        }
        #endregion

        #endregion 

        #region Event Handlers
        public delegate void SaveBaseEventHandler(object sender, CharBase myBase);
        /// <summary>
        /// Raised after a confirmed equipment transfer with the updated working clone, so the owner
        /// can save it while the dialog stays open.
        /// </summary>
        public event SaveBaseEventHandler SaveBase;
        #endregion




    }
}
