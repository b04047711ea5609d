/*
 * Runs a modal editor that builds a new group or edits a cloned group, then hands it back to the
 * caller. GetGroup stores the loaders, creates the working MyGroup, subscribes handlers, and
 * blocks in ShowDialog. It returns MyGroup only when the add/update button passed its checks;
 * otherwise it disposes the group and returns null. The sub-editors for obligations, equipment,
 * vehicles and bases raise events that this form routes into MyGroup. MyGroup.ChangeGroup then
 * raises GroupChanged, which rebuilds every panel through MyGroup_GroupChanged. Each Init step has
 * a matching Term step that removes the same handlers, so Restart can unhook and re-run InitAll
 * without subscribing twice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddGroup : DpiForm
    {
        /// <summary>
        /// Character data passed in by the caller of GetGroup and forwarded to the portrait
        /// chooser, the new Group and every sub-editor's Initialize call.
        /// </summary>
        private CharData myData;
        /// <summary>
        /// Result flag: GetGroup resets it to false before showing, and only btnAdd_Click sets it
        /// to true after validation; GetGroup reads it once ShowDialog returns.
        /// </summary>
        private bool OK;
        /// <summary>
        /// Working group the whole form edits; editBases1_SaveGroup can replace it mid-session, so
        /// handlers must be moved to whichever instance is current.
        /// </summary>
        private Group MyGroup;
        /// <summary>
        /// Group loader whose OutsideChange and PCOutsideChange events are subscribed only while
        /// the dialog is shown, and which also supplies AllChars for rigger and transfer lookups.
        /// </summary>
        private GroupListLoader groupLoad;
        private EncListLoader encLoad;
        private AdvListLoader advLoad;
        /// <summary>
        /// Owner window used for ShowDialog so the editor stays modal over the caller.
        /// </summary>
        private IWin32Window parent;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCurrentTab;
        private System.Windows.Forms.PictureBox picTopRight;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabCharacters;
        private System.Windows.Forms.TabPage tabObligation;
        private System.Windows.Forms.TabPage tabDesc;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.ComboBox cmbCampaign;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TableLayoutPanel tablaySumm;
        private System.Windows.Forms.Label lblSummBackNameTitle;
        private System.Windows.Forms.Label lblSummGroup;
        private System.Windows.Forms.Label lblSummCampaign;
        private System.Windows.Forms.Label lblSummBackSpeciesTitle;
        private System.Windows.Forms.TextBox txtBase;
        private System.Windows.Forms.Label lblSummBackInfoTitle;
        private System.Windows.Forms.Label lblSummBackBaseTitle;
        private System.Windows.Forms.Label lblSummBase;
        private System.Windows.Forms.Label lblSummNotes;
        private ImageButton btnSelectPort;
        private System.Windows.Forms.Label lblCharCurr;
        private ImageButton btnCharRemove;
        private ImageButton btnCharAdd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvgMembers;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.DataGridView dvgCharacters;
        private System.Windows.Forms.Label lblCharAvail;
        private SWCharGenWebBrowser webMembers;
        private System.Windows.Forms.Panel panTopLeft;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblDescInfo;
        private System.Windows.Forms.Label lblDescBase;
        private System.Windows.Forms.Label lblDescCamp;
        private System.Windows.Forms.Label lblDescName;
        private System.Windows.Forms.ContextMenuStrip cmnuPort;
        private System.Windows.Forms.ToolStripMenuItem cmnuPortCopy;
        private System.Windows.Forms.ToolStripMenuItem cmnuPortPaste;
        private System.Windows.Forms.CheckBox chkUsePortrait;
        private System.Windows.Forms.Panel panSummary;
        private SWCharGenWebBrowser webSummMembers;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn1;
        private System.Windows.Forms.Panel panSummGroup;
        private System.Windows.Forms.Panel panMainButtons;
        private System.Windows.Forms.TableLayoutPanel tablayMainButtons;
        private ImageButton btnMainObligation;
        private ImageButton btnMainCharacters;
        private ImageButton btnMainDescription;
        private ImageButton btnAdd;
        private ImageButton btnCancel;
        private System.Windows.Forms.TabPage tabInventory;
        private EditEquipment equipEdit;
        private ImageButton btnMainInventory;
        private System.Windows.Forms.NumericUpDown nudCredits;
        private System.Windows.Forms.Label lblDescCredits;
        private System.Windows.Forms.Label lblSummCredits;
        private System.Windows.Forms.Label lblSummBackCreditsTitle;
        private System.Windows.Forms.TabPage tabVehicle;
        private EditVehicle editVeh;
        private ImageButton btnMainVehicles;
        private EditObligationDuty editObDuty;
        private ImageButton btnCharRefresh;
        private System.Windows.Forms.Label lblTotDuty;
        private ImageButton btnAdvanceContrib;
        private System.Windows.Forms.Label lblDescContrib;
        private System.Windows.Forms.NumericUpDown nudContrib;
        private System.Windows.Forms.TabPage tabResource;
        private System.Windows.Forms.Panel panResEotE;
        private System.Windows.Forms.ComboBox cmbCampType;
        private System.Windows.Forms.Label lblResCampType;
        private System.Windows.Forms.Panel panResAoR;
        private System.Windows.Forms.RadioButton radResAoRBase;
        private System.Windows.Forms.RadioButton radResAoRSquad;
        private System.Windows.Forms.RadioButton radResAoRShip;
        private System.Windows.Forms.Label lblResAoRTitle;
        private System.Windows.Forms.Panel panResFaD;
        private System.Windows.Forms.Label lblResEotETitle;
        private SWCharGenWebBrowser webResAoR;
        private System.Windows.Forms.Label lblResAoRInfo;
        private System.Windows.Forms.Label lblResAoRDesc;
        private SWCharGenWebBrowser webResFaD;
        private System.Windows.Forms.ComboBox cmbResFaDShip;
        private System.Windows.Forms.ComboBox cmbResFaDHolo;
        private System.Windows.Forms.Label lblResFaDInfo;
        private System.Windows.Forms.Label lblResFaDDesc;
        private System.Windows.Forms.RadioButton radResFaDMentor;
        private System.Windows.Forms.RadioButton radResFaDShip;
        private System.Windows.Forms.RadioButton radResFaDHolo;
        private System.Windows.Forms.Label lblResFaDTitle;
        private SWCharGenWebBrowser webResEotE;
        private System.Windows.Forms.Label lblResEotEInfo;
        private System.Windows.Forms.ComboBox cmbResEotEShip;
        private System.Windows.Forms.Label lblResEotEDesc;
        private ImageButton btnMainResources;
        private System.Windows.Forms.TextBox txtResNotes;
        private System.Windows.Forms.Label lblResNotes;
        private ImageButton btnResVal;
        private System.Windows.Forms.TabPage tabBase;
        private ImageButton btnMainBase;
        private EditBases editBases1;
        private System.Windows.Forms.RadioButton radResEotEBase;
        private System.Windows.Forms.RadioButton radResEotEShip;
        private System.Windows.Forms.Panel panIncome;
        private ImageButton btnAddIncome;
        private System.Windows.Forms.Label lblDescMonths;
        private System.Windows.Forms.NumericUpDown nudMonths;
        private System.Windows.Forms.Label lblDescAddFor;
        private System.Windows.Forms.Label lblDescIncome;
        private System.Windows.Forms.Label lblIncome;
        private ctlPortrait porGroup;
        private ctlPortrait porDesc;
        private System.Windows.Forms.Panel panRarity;
        private System.Windows.Forms.Label lblDescRarity;
        private System.Windows.Forms.Label lblRarity;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn memName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn chName;
        private ImageButton btnCharAward;
        private ImageButton btnCharToggleAll;
        private SWCharGenWebBrowser webChars;

        public frmAddGroup()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Flat-button appearance, a 1-pixel item height and fixed sizing together hide the tab
            // headers, so pages change only through the side buttons in MainButtonClick.
            tabMain.ItemSize = new Size(0, 1);
            tabMain.Appearance = TabAppearance.FlatButtons;
            tabMain.ItemSize = new Size(0, 1);
            tabMain.SizeMode = TabSizeMode.Fixed;

            // Widens the button column by the scaled scroll-bar width, then moves the tab control
            // to its new right edge; Left must be set before Width is derived from it, or the tab
            // control would overflow the form.
            var ww = ScaledScrollBarWidth;
            panMainButtons.Width += ww;
            tabMain.Left = panMainButtons.Right;
            tabMain.Width = FormRealWidth() - tabMain.Left;

            // Grows the summary strip by the scroll-bar height and shrinks the two panels above it
            // by the same amount, so the total height stays unchanged.
            var wh = ScaledScrollBarHeight;
            panSummary.Height += wh;
            panMainButtons.Height -= wh;
            tabMain.Height -= wh;

            tablaySumm.Paint += new PaintEventHandler(tablaySumm_Paint);
            // A portrait pasted on the description page goes through the same handler, so it
            // replaces the group's portrait and triggers a full refresh.
            porDesc.PortraitPasted += new ctlPortrait.PortraitPastedHandler(porGroup_PortraitPasted);

            cmnuPortCopy.Text = tr("cmnuPortCopy", "Copy");
            cmnuPortPaste.Text = tr("cmnuPortPaste", "Paste");
            UpdateDescription();
        }

        /// <summary>
        /// Stores the pasted image as the group portrait; the cast requires the pasted image to be
        /// a Bitmap. ChangeGroup then raises GroupChanged so both portrait controls and the summary
        /// update.
        /// </summary>
        private void porGroup_PortraitPasted(object sender, System.Drawing.Image pastedImage)
        {
            MyGroup.Portrait = (System.Drawing.Bitmap)pastedImage;
            MyGroup.ChangeGroup();
        }

        private void tablaySumm_Paint(object sender, PaintEventArgs e)
        {
            // Rebuilds the clipping region on every paint so the summary table keeps 15-pixel
            // rounded corners after resizing.
            var path = RoundedRectangle.Create(tablaySumm.ClientRectangle, 15);
            tablaySumm.Region = new Region(path);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Puts the cursor in the name box on first display, because a group cannot be accepted
            // without a name.
            txtName.Focus();
        }

        /// <summary>
        /// After scaling, the button column and tab control are stretched to end exactly at the top
        /// of the summary panel, and the obligation editor is resized to fill its page.
        /// </summary>
        public override void FixForScaling()
        {
            base.FixForScaling();

            panMainButtons.Height = panSummary.Top - panMainButtons.Top;
            tabMain.Height = panSummary.Top - tabMain.Top;
            tabMain.Width = FormRealWidth() - tabMain.Left;
            this.editObDuty.Top = 0;
            this.editObDuty.Left = 0;
            this.editObDuty.Width = this.tabObligation.Width;
            this.editObDuty.Height = this.tabObligation.Height;
        }

        /// <summary>
        /// Blocks until the dialog closes and returns the edited group, or null on cancel. Example:
        /// with an existing group, the form edits its clone and the button reads Update; with none,
        /// a new Group gets the default portrait.
        /// </summary>
        public Group GetGroup(CharData myData, GroupListLoader groupLoad, EncListLoader encLoad, AdvListLoader advLoad, IWin32Window parent, Group existingGroup = null)
        {
            this.myData = myData;
            this.groupLoad = groupLoad;
            this.encLoad = encLoad;
            this.advLoad = advLoad;
            this.parent = parent;
            // Runs before MyGroup exists, so anything it does cannot touch the working group.
            PrepareForm();

            if (existingGroup != null)
            {
                // The form works on the object returned by Clone, not on existingGroup itself, and
                // the caller receives that clone on success.
                MyGroup = existingGroup.Clone(groupLoad);
                btnAdd.Text = MySettings.CurrentTranslate.Translate("DataEditors", "Update", "Update");
            }
            else
            {
                MyGroup = new Group(myData);
                MyGroup.Portrait = Properties.Resources.Sabers1;
            }

            // Outside-change handlers are attached only for the dialog's lifetime and detached
            // right after ShowDialog returns.
            groupLoad.OutsideChange += new OutsideChangeDelegate(groupLoad_OutsideChange);
            groupLoad.PCOutsideChange += new OutsideChangeDelegate(groupLoad_PCOutsideChange);
            OK = false;
            // SetEvents must come after MyGroup is assigned because it subscribes to
            // MyGroup.GroupChanged.
            SetEvents();
            SetControls();
            InitAll();
            // Passing the description button directly selects the Description page and highlights
            // its button before the form opens.
            MainButtonClick(btnMainDescription, new EventArgs());
            // This first ChangeGroup goes through the handler that SetEvents just attached,
            // filling every panel from the working group.
            MyGroup.ChangeGroup();
            ShowDialog(parent);

            // Unsubscribes from whatever MyGroup is current at close; editBases1_SaveGroup moves
            // the handler when it swaps instances, so this still removes the live subscription.
            MyGroup.GroupChanged -= new Group.GroupChangedEventHandler(MyGroup_GroupChanged);
            groupLoad.OutsideChange -= new OutsideChangeDelegate(groupLoad_OutsideChange);
            groupLoad.PCOutsideChange -= new OutsideChangeDelegate(groupLoad_PCOutsideChange);

            if (OK)
                return MyGroup;

            // On cancel or close without validation, the working group is disposed and dropped
            // before null is returned.
            MyGroup.Dispose();
            MyGroup = null;
            MyGlobals.Collect();
            return null;
        }

        /// <summary>
        /// Marshals a character change from the loader onto the UI thread, relinks characters to
        /// groups, then rebuilds the character list. The member refresh is skipped when the change
        /// was a deletion. Any exception from Invoke or the refresh is swallowed by the empty
        /// catch.
        /// </summary>
        private void groupLoad_PCOutsideChange(object sender, OutsideChangeEventArgs e)
        {
            try
            {
                Invoke(new MethodInvoker(() =>
                {
                    groupLoad.RelinkCharsToGroups();
                    CreateCharacters();
                    if (e.ChangeType != OutsideChangeType.ocDeleted)
                        UpdateMembers();
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restarts the editor only when the changed group has the same key as the one being
        /// edited; changes to other groups are ignored.
        /// </summary>
        private void groupLoad_OutsideChange(object sender, OutsideChangeEventArgs e)
        {
            Invoke(new MethodInvoker(() =>
            {
                if (e.Key == MyGroup.Key)
                    Restart();
            }));
        }

        /// <summary>
        /// Term must run before Init, or every sub-editor handler would be attached twice and each
        /// editor event would reach MyGroup twice. Vehicles, bases and description are refreshed
        /// afterwards because InitAll only wires handlers for the vehicle and base editors.
        /// </summary>
        private void Restart()
        {
            TermAll();
            groupLoad.RelinkCharsToGroup(MyGroup);
            InitAll();
            UpdateVehicles();
            UpdateBases();
            UpdateDescription();
        }

        /// <summary>
        /// All seven page buttons share MainButtonClick, which tells them apart by control name.
        /// Unlike InitAll, this runs once per GetGroup call, so Restart does not re-subscribe
        /// these.
        /// </summary>
        private void SetEvents()
        {
            btnMainDescription.Click += new EventHandler(MainButtonClick);
            btnMainCharacters.Click += new EventHandler(MainButtonClick);
            btnMainObligation.Click += new EventHandler(MainButtonClick);
            btnMainInventory.Click += new EventHandler(MainButtonClick);
            btnMainVehicles.Click += new EventHandler(MainButtonClick);
            btnMainResources.Click += new EventHandler(MainButtonClick);
            btnMainBase.Click += new EventHandler(MainButtonClick);
            MyGroup.GroupChanged += new Group.GroupChangedEventHandler(MyGroup_GroupChanged);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnSelectPort.Click += new EventHandler(btnSelectPort_Click);
        }

        /// <summary>
        /// A null result from the chooser means nothing was picked, and the portrait stays as it
        /// was. The chooser is disposed in both cases.
        /// </summary>
        private void btnSelectPort_Click(object sender, EventArgs e)
        {
            var chooser = new frmChoosePort();
            var portrait = chooser.ChoosePortraitGroup(this, MyGroup.Portrait, myData);
            if (portrait != null)
            {
                MyGroup.Portrait = portrait;
                MyGroup.ChangeGroup();
            }
            chooser.Dispose();
            MyGlobals.Collect();
        }

        private void SetControls()
        {
            // One font object is built per size and shared by every label of that size.
            var font = EmbeddedFonts.TeutonNormalFont(lblCurrentTab.Font.Size, true, false);
            lblCurrentTab.Font = font;

            font = EmbeddedFonts.TeutonNormalFont(lblDescBase.Font.Size, true, false);
            lblDescBase.Font = font;
            lblDescCamp.Font = font;
            lblDescInfo.Font = font;
            lblDescName.Font = font;

            font = EmbeddedFonts.TeutonNormalFont(10f, true, false);
            lblDescCredits.Font = font;
            lblDescContrib.Font = font;
            lblDescIncome.Font = font;
            lblDescRarity.Font = font;

            font = EmbeddedFonts.TeutonNormalFont(lblSummBackNameTitle.Font.Size, true, false);
            lblSummBackNameTitle.Font = font;
            lblSummBackSpeciesTitle.Font = font;
            lblSummBackBaseTitle.Font = font;
            lblSummBackCreditsTitle.Font = font;
            lblSummBackInfoTitle.Font = font;

            MyGlobals.EnsureLabelSize(lblCurrentTab, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblDescBase, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblDescCamp, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblDescInfo, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblDescName, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblDescCredits, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblDescContrib, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblDescIncome, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblDescRarity, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblSummBackNameTitle, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblSummBackSpeciesTitle, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblSummBackBaseTitle, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblSummBackCreditsTitle, -1, -1, false);
            MyGlobals.EnsureLabelSize(lblSummBackInfoTitle, -1, -1, false);
            // Receives the last font built above, the one used by the summary title labels.
            chkUsePortrait.Font = font;
        }

        /// <summary>
        /// Subscribes every sub-editor's events; TermAll removes the same set, so the two must be
        /// kept in step.
        /// </summary>
        private void InitAll()
        {
            InitCharacterPanel();
            InitDescription();
            InitObligation();
            InitInventory();
            InitVehicles();
            InitResources();
            InitBases();
        }

        private void TermAll()
        {
            TermCharacterPanel();
            TermDescription();
            TermObligation();
            TermInventory();
            TermVehicles();
            TermResources();
            TermBases();
        }

        /// <summary>
        /// Mirrors InitObligation handler for handler; a handler added in one but not removed in
        /// the other would fire twice after Restart.
        /// </summary>
        private void TermObligation()
        {
            editObDuty.ObligationAdd -= new EditObligationDuty.ObligationAddEventHandler(editObDuty_ObligationAdd);
            editObDuty.ObligationRemove -= new EditObligationDuty.ObligationRemoveEventHandler(editObDuty_ObligationRemove);
            editObDuty.ObligationUpdated -= new EditObligationDuty.ObligationUpdateEventHandler(editObDuty_ObligationUpdated);
            editObDuty.DutyAdd -= new EditObligationDuty.DutyAddEventHandler(editObDuty_DutyAdd);
            editObDuty.DutyRemove -= new EditObligationDuty.DutyRemoveEventHandler(editObDuty_DutyRemove);
            editObDuty.DutyUpdated -= new EditObligationDuty.DutyUpdateEventHandler(editObDuty_DutyUpdated);
        }

        /// <summary>
        /// Hides the editor's options and binds it to MyGroup's own Obligations and Duties lists.
        /// </summary>
        private void InitObligation()
        {
            editObDuty.ObligationAdd += new EditObligationDuty.ObligationAddEventHandler(editObDuty_ObligationAdd);
            editObDuty.ObligationRemove += new EditObligationDuty.ObligationRemoveEventHandler(editObDuty_ObligationRemove);
            editObDuty.ObligationUpdated += new EditObligationDuty.ObligationUpdateEventHandler(editObDuty_ObligationUpdated);
            editObDuty.DutyAdd += new EditObligationDuty.DutyAddEventHandler(editObDuty_DutyAdd);
            editObDuty.DutyRemove += new EditObligationDuty.DutyRemoveEventHandler(editObDuty_DutyRemove);
            editObDuty.DutyUpdated += new EditObligationDuty.DutyUpdateEventHandler(editObDuty_DutyUpdated);
            editObDuty.ShowOptions = false;
            editObDuty.Initialize(myData, MyGroup.Obligations, MyGroup.Duties);
        }

        /// <summary>
        /// Each obligation and duty handler forwards the editor's change to the matching MyGroup
        /// method.
        /// </summary>
        private void editObDuty_DutyUpdated(object sender, CharDuty dut, string obKey, int size, string notes)
        {
            MyGroup.ChangeDuty(dut, obKey, size, notes);
        }

        private void editObDuty_DutyRemove(object sender, CharDuty dut)
        {
            MyGroup.RemoveDuty(dut);
        }

        /// <summary>
        /// The created duty is passed back to the editor through the ref parameter so the editor
        /// can track the new entry.
        /// </summary>
        private void editObDuty_DutyAdd(object sender, string dutKey, string notes, int size, ref CharDuty cdut)
        {
            cdut = MyGroup.AddDuty(dutKey, notes, size);
        }

        private void editObDuty_ObligationUpdated(object sender, CharObligation cob, string obKey, int size, string notes)
        {
            MyGroup.ChangeObligation(cob, obKey, size, notes);
        }

        private void editObDuty_ObligationRemove(object sender, CharObligation cob)
        {
            MyGroup.RemoveObligation(cob);
        }

        /// <summary>
        /// As with duties, the ref parameter hands the newly created obligation back to the editor.
        /// </summary>
        private void editObDuty_ObligationAdd(object sender, string obKey, string notes, int size, ref CharObligation cob)
        {
            cob = MyGroup.AddObligation(obKey, notes, size);
        }

        /// <summary>
        /// Central refresh run on every ChangeGroup. Each call re-initializes the vehicle and base
        /// editors and reloads riggers, so frequent changes repeat that work. The obligation editor
        /// is not in this list, so callers that change obligations call UpdateObligations
        /// themselves.
        /// </summary>
        private void MyGroup_GroupChanged(object sender)
        {
            UpdateDescription();
            UpdateMembers();
            CreateCharacters();
            UpdateInventory();
            UpdateVehicles();
            UpdateBases();
            UpdateSumm();
        }

        private void UpdateSumm()
        {
            lblSummGroup.Text = MyGroup.Name;
            // The campaign is read from the combo box text rather than from MyGroup.
            lblSummCampaign.Text = cmbCampaign.Text;
            lblSummBase.Text = MyGroup.Base;
            lblSummNotes.Text = MyGroup.Notes;
            // Uses group separators without decimals; for example, 12500 credits shows as 12,500
            // under an en-US culture.
            lblSummCredits.Text = MyGroup.Credits.ToString("N0");
            if (MyGroup.UsePortrait)
                porGroup.Visible = true;
            else
                porGroup.Visible = false;
            porGroup.PortraitImage = MyGroup.Portrait;
            webSummMembers.DisplayText = DescriptionProcessing.GetGroupInfoDesc(MyGroup);
        }

        /// <summary>
        /// Walks every control in the button table: the sender gets pushed down and its page
        /// selected, and all others are released. Every control in that table must be an
        /// ImageButton, or the cast in the else branch throws. Matching is by Name string, so a
        /// renamed button still updates the caption but selects no page.
        /// </summary>
        private void MainButtonClick(object sender, EventArgs e)
        {
            foreach (Control ctl in tablayMainButtons.Controls)
            {
                if (ctl == sender)
                {
                    lblCurrentTab.Text = ctl.Text;
                    switch (ctl.Name)
                    {
                        case "btnMainCharacters":
                            btnMainCharacters.PushedDown = true;
                            tabMain.SelectedTab = tabCharacters;
                            break;
                        case "btnMainDescription":
                            btnMainDescription.PushedDown = true;
                            tabMain.SelectedTab = tabDesc;
                            break;
                        case "btnMainObligation":
                            btnMainObligation.PushedDown = true;
                            tabMain.SelectedTab = tabObligation;
                            break;
                        case "btnMainInventory":
                            btnMainInventory.PushedDown = true;
                            tabMain.SelectedTab = tabInventory;
                            break;
                        case "btnMainVehicles":
                            btnMainVehicles.PushedDown = true;
                            tabMain.SelectedTab = tabVehicle;
                            break;
                        case "btnMainResources":
                            btnMainResources.PushedDown = true;
                            tabMain.SelectedTab = tabResource;
                            break;
                        case "btnMainBase":
                            btnMainBase.PushedDown = true;
                            tabMain.SelectedTab = tabBase;
                            break;
                    }
                }
                else
                {
                    ((ImageButton)ctl).PushedDown = false;
                }
            }
        }

        /// <summary>
        /// Closing without setting OK makes GetGroup dispose the working group and return null.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Accepts only a named group with at least one member. Either failure shows a message and
        /// keeps the dialog open with OK still false.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (MyGroup.Name.Length == 0)
            {
                string msg = MySettings.CurrentTranslate.Translate("DateEditors", "NoName", "Item must have a name.");
                string title = MySettings.CurrentTranslate.Translate("DateEditors", "NoNameTitle", "No Name");
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MyGroup.Chars.Count == 0)
            {
                MessageBox.Show(tr("OneMember", "Group must have at least one member"), tr("OneMemberTitle", "No Members"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            OK = true;
            Close();
        }

        private void TermVehicles()
        {
            editVeh.AvailableCredits -= new EditVehicle.AvailableCreditsEventHandler(editVeh_AvailableCredits);
            editVeh.CreditsUpdated -= new EditVehicle.CreditsUpdatedEventHandler(editVeh_CreditsUpdated);
            editVeh.VehiclesUpdated -= new EditVehicle.VehicleUpdateEventHandler(editVeh_VehiclesUpdated);
            editVeh.VehiclesRemoved -= new EditVehicle.VehicleUpdateEventHandler(editVeh_VehiclesRemoved);
        }

        /// <summary>
        /// The vehicle editor shows stock and uses the group's credit pool through the
        /// AvailableCredits and CreditsUpdated events.
        /// </summary>
        private void InitVehicles()
        {
            editVeh.ShowStock = true;
            editVeh.AvailableCredits += new EditVehicle.AvailableCreditsEventHandler(editVeh_AvailableCredits);
            editVeh.CreditsUpdated += new EditVehicle.CreditsUpdatedEventHandler(editVeh_CreditsUpdated);
            editVeh.VehiclesUpdated += new EditVehicle.VehicleUpdateEventHandler(editVeh_VehiclesUpdated);
            editVeh.VehiclesRemoved += new EditVehicle.VehicleUpdateEventHandler(editVeh_VehiclesRemoved);
        }

        private void editVeh_VehiclesRemoved(object sender, CharVehicle veh)
        {
            MyGroup.ChangeGroup();
        }

        private void editVeh_VehiclesUpdated(object sender, CharVehicle veh)
        {
            MyGroup.ChangeGroup();
        }

        /// <summary>
        /// Vehicle purchases write the new balance back into the group, and the full refresh then
        /// updates the summary.
        /// </summary>
        private void editVeh_CreditsUpdated(object sender, int newCredits)
        {
            MyGroup.Credits = newCredits;
            MyGroup.ChangeGroup();
        }

        /// <summary>
        /// The editor asks for the spendable amount through the ref parameter and receives the
        /// group's current credits.
        /// </summary>
        private void editVeh_AvailableCredits(object sender, ref int Credits)
        {
            Credits = MyGroup.Credits;
        }

        /// <summary>
        /// For each group vehicle, finds the first character display rigged to it, loads that
        /// character, refreshes its rigger against the group loader and reattaches the vehicle. The
        /// character is then disposed. Vehicles with no rigger, or whose character is not found,
        /// are skipped. Finally the editor is rebound to the group's vehicle list.
        /// </summary>
        private void UpdateVehicles()
        {
            foreach (CharVehicle cveh in MyGroup.Vehicles)
            {
                CharacterDisplay riggerDisplay = groupLoad.AllChars.DisplayList.Find(dd => dd.RiggedVehicleKey == cveh.Key);
                if (riggerDisplay == null)
                    continue;

                Character rigger = groupLoad.AllChars.FindByKey(riggerDisplay.Key, false);
                if (rigger != null)
                {
                    rigger.UpdateRiggerLoader(groupLoad);
                    rigger.Rigger.Recalc();
                    rigger.Rigger.SetSigVehicleAttachment(cveh);
                    rigger.Rigger.UpdateLoader(null);
                    rigger.Dispose();
                    MyGlobals.Collect();
                }
            }
            editVeh.Initialize(myData, MyGroup.Vehicles, null, null);
        }

        private void InitBases()
        {
            editBases1.AvailableCredits += new EditBases.AvailableCreditsEventHandler(editBases1_AvailableCredits);
            editBases1.CreditsUpdated += new EditBases.CreditsUpdatedEventHandler(editBases1_CreditsUpdated);
            editBases1.BasesChanged += new EditBases.BasesChangedEventHandler(editBases1_BasesChanged);
            editBases1.SaveGroup += new EditBases.SaveGroupEventHandler(editBases1_SaveGroup);
        }

        /// <summary>
        /// A base editor save adds the passed group to the loader, then swaps the working copy for
        /// a clone of it. GroupChanged is moved from the old instance to the clone so refreshes
        /// follow the new object. Obligations are reloaded before ChangeGroup because the general
        /// refresh does not reload them.
        /// </summary>
        private void editBases1_SaveGroup(object sender, Group myGroup)
        {
            groupLoad.Add(myGroup);
            MyGroup.GroupChanged -= new Group.GroupChangedEventHandler(MyGroup_GroupChanged);
            MyGroup = null;
            MyGroup = myGroup.Clone(groupLoad);
            MyGroup.GroupChanged += new Group.GroupChangedEventHandler(MyGroup_GroupChanged);
            UpdateObligations();
            MyGroup.ChangeGroup();
        }

        /// <summary>
        /// Base changes reload the obligation editor first, then run the full refresh.
        /// </summary>
        private void editBases1_BasesChanged(object sender)
        {
            UpdateObligations();
            MyGroup.ChangeGroup();
        }

        /// <summary>
        /// Base purchases update the balance but refresh only the description, not the full
        /// GroupChanged cycle.
        /// </summary>
        private void editBases1_CreditsUpdated(object sender, int newCredits)
        {
            MyGroup.Credits = newCredits;
            UpdateDescription();
        }

        private void editBases1_AvailableCredits(object sender, ref int Credits)
        {
            Credits = MyGroup.Credits;
        }

        private void TermBases()
        {
            editBases1.AvailableCredits -= new EditBases.AvailableCreditsEventHandler(editBases1_AvailableCredits);
            editBases1.CreditsUpdated -= new EditBases.CreditsUpdatedEventHandler(editBases1_CreditsUpdated);
            editBases1.BasesChanged -= new EditBases.BasesChangedEventHandler(editBases1_BasesChanged);
            editBases1.SaveGroup -= new EditBases.SaveGroupEventHandler(editBases1_SaveGroup);
        }

        private void UpdateBases()
        {
            // Rebinds the base editor to the group's bases and loaders, passing this form itself
            // as the last argument.
            editBases1.Initialize(MyGroup.Bases, myData, MyGroup, advLoad, groupLoad, this);
        }

        private void UpdateObligations()
        {
            editObDuty.Initialize(myData, MyGroup.Obligations, MyGroup.Duties);
        }

        private void TermInventory()
        {
            equipEdit.CreditsUpdated -= new EditEquipment.CreditsUpdatedEventHandler(equipEdit_CreditsUpdated);
            equipEdit.AvailableCredits -= new EditEquipment.AvailableCreditsEventHandler(equipEdit_AvailableCredits);
            equipEdit.EquipmentUpdated -= new EditEquipment.EquipmentUpdateEventHandler(equipEdit_EquipmentUpdated);
            equipEdit.AvailableEncumbrance -= new EditEquipment.AvailableEncumbranceEventHandler(equipEdit_AvailableEncumbrance);
            equipEdit.GetTransferInfo -= new EditEquipment.GetTransferInfoEventHandler(equipEdit_GetTransferInfo);
            equipEdit.PutTransferInfo -= new EditEquipment.GetTransferInfoEventHandler(equipEdit_PutTransferInfo);
        }

        /// <summary>
        /// Configures the shared equipment editor for a group rather than a character: transfers
        /// are enabled and encumbrance is not enforced.
        /// </summary>
        private void InitInventory()
        {
            equipEdit.IsCharacter = false;
            equipEdit.EnableTransfer = true;
            equipEdit.EnforceEncumbrance = false;
            equipEdit.CreditsUpdated += new EditEquipment.CreditsUpdatedEventHandler(equipEdit_CreditsUpdated);
            equipEdit.AvailableCredits += new EditEquipment.AvailableCreditsEventHandler(equipEdit_AvailableCredits);
            equipEdit.EquipmentUpdated += new EditEquipment.EquipmentUpdateEventHandler(equipEdit_EquipmentUpdated);
            equipEdit.AvailableEncumbrance += new EditEquipment.AvailableEncumbranceEventHandler(equipEdit_AvailableEncumbrance);
            equipEdit.GetTransferInfo += new EditEquipment.GetTransferInfoEventHandler(equipEdit_GetTransferInfo);
            equipEdit.PutTransferInfo += new EditEquipment.GetTransferInfoEventHandler(equipEdit_PutTransferInfo);
        }

        /// <summary>
        /// Completes an equipment transfer only if the group's own items changed and the user
        /// agrees to save. Each changed source gets its items written back according to its owner
        /// type. Characters are also recalculated and saved, and a save failure shows a warning
        /// without stopping the loop. Sources whose items did not change are skipped.
        /// </summary>
        private void equipEdit_PutTransferInfo(object sender, ref TransferSource dest, List<TransferSource> sources)
        {
            if (!dest.ItemsChanged)
                return;
            if (MessageBox.Show(tr("Trans", "To continue with the transfer, the current group must be saved.  Continue?"), tr("TransTitle", "Finish Transfer"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;

            foreach (TransferSource source in sources)
            {
                if (source.refParent is CharVehicle && source.ItemsChanged)
                {
                    var vehicle = source.refParent as CharVehicle;
                    vehicle.AllEquipment = source.Items;
                    vehicle.ReCalc();
                }
                else if (source.refParent is CharacterDisplay && source.ItemsChanged)
                {
                    var display = source.refParent as CharacterDisplay;
                    Character character = groupLoad.AllChars.FindByKey(display.Key, false);
                    if (character != null)
                    {
                        character.AllEquipment = source.Items;
                        character.Recalc(Character.ChangeEnum.Equipment, true);
                        try
                        {
                            character.Save();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(tr("CharSaveError", "Error saving character: {0}", ex.Message), tr("CharSaveErrorTitle", "Error Saving Character"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else if (source.refParent is CharBase && source.ItemsChanged)
                {
                    var charBase = source.refParent as CharBase;
                    charBase.AllEquipment = source.Items;
                    charBase.ReCalc();
                }
            }

            // After the sources are written back, the group takes the destination items and
            // refreshes.
            MyGroup.AllEquipment = dest.Items;
            MyGroup.ChangeGroup();
            // GroupChanged is detached around groupLoad.Add, so any GroupChanged raised while
            // adding does not run another full panel refresh; it is reattached at once.
            MyGroup.GroupChanged -= new Group.GroupChangedEventHandler(MyGroup_GroupChanged);
            groupLoad.Add(MyGroup);
            MyGroup.GroupChanged += new Group.GroupChangedEventHandler(MyGroup_GroupChanged);
        }
    }
}
