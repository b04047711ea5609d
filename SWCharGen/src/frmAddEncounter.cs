/*
 * Runs a modal dialog that builds or edits one Encounter. GetEncounter stores the loaders, wires
 * the buttons, and works on either a clone of the given encounter or a new one. It fills the four
 * tab pages, blocks in ShowDialog, and then copies the description fields back only when
 * Add/Update succeeded. Adversary, vehicle and roster edits go straight into the working Encounter
 * while the dialog is open. Vehicle and roster changes both end in RelinkRoster or UpdateRoster so
 * the roster editor stays in step with the encounter's groups and vehicles. The tab strip is
 * shrunk away, and the left-hand ImageButtons choose the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddEncounter : DpiForm
    {
        /// <summary>
        /// Game data handed to the Encounter constructor and to both embedded editors each time
        /// they are re-initialized.
        /// </summary>
        private CharData AllData;
        private AdvListLoader advLoad;
        private EncListLoader encLoad;
        private GroupListLoader grLoad;
        /// <summary>
        /// Working encounter for the whole dialog; the Initialize calls for the vehicle and roster
        /// editors read it, and GetEncounter returns it only when OK is set.
        /// </summary>
        private Encounter enc;
        /// <summary>
        /// Set true only by btnAdd_Click after the name check passes; every other way of closing
        /// leaves it false, so GetEncounter returns null.
        /// </summary>
        private bool OK;

        /// <summary>
        /// One-shot debounce for the name filter: each keystroke restarts it, and its Tick stops it
        /// before refreshing the list.
        /// </summary>
        System.Windows.Forms.Timer nameTimer = new System.Windows.Forms.Timer();

        private IWin32Window parent;

        /// <summary>
        /// Created lazily on the first alternate-name edit and reused after that, so roster
        /// refreshes are delayed until typing pauses for 500 ms.
        /// </summary>
        Timer timRosterUpdate;
        /// <summary>
        /// Auto-scroll timer for dragging inside the current-adversary grid; its Tag holds a bool,
        /// true to scroll up, and the drag handlers stop, dispose and null it when scrolling should
        /// end.
        /// </summary>
        System.Windows.Forms.Timer scrolltim = new Timer();
        /// <summary>
        /// Row index under the last mouse-down in the current-adversary grid, or -1 when the press
        /// was not on a row; it is both the row handed to DoDragDrop and the source row on drop.
        /// </summary>
        private int fromIndex;
        private int dragIndex;
        /// <summary>
        /// Drag threshold area around the mouse-down point; Rectangle.Empty means no drag is armed.
        /// </summary>
        private Rectangle dragRect = Rectangle.Empty; 

        public frmAddEncounter()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // ItemSize of (0,1) together with Fixed sizing collapses the tab headers, so pages
            // change only through MainButtonClick.
            tabMain.ItemSize = new Size(0, 1);
            tabMain.Appearance = TabAppearance.FlatButtons;
            tabMain.ItemSize = new Size(0, 1);
            tabMain.SizeMode = TabSizeMode.Fixed;
            
            // Widens the button column by one scaled scroll-bar width, then moves the tab control
            // to start at the column's right edge and fill the rest of the form's width.
            int shift = ScaledScrollBarWidth;
            panMainButtons.Width += shift;
            tabMain.Left = panMainButtons.Right;
            tabMain.Width = FormRealWidth() - tabMain.Left;

            // Stretches the notes box and its preview to the right edge of the description page.
            txtNotes.Width = tabDesc.Width - txtNotes.Left;
            webInfo.Width = tabDesc.Width - webInfo.Left;

            // Both side-by-side areas lose one scaled scroll-bar height from the bottom.
            int shify = ScaledScrollBarHeight;
            panMainButtons.Height -= shify;
            tabMain.Height -= shify;

            // Always opens on the Description page, with the name box focused; OnShown focuses it
            // again once the form is visible.
            MainButtonClick(btnMainDescription, new EventArgs());
            txtName.Focus();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Frees images held by the form's controls and then forces a collection once the
            // dialog has closed.
            MyGlobals.ReleaseImages(this);
            MyGlobals.Collect();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            txtName.Focus();
        }

        /// <summary>
        /// After DPI scaling, places the current-adversary grid a scaled 17 px from the panel's
        /// left and sizes the panel so the same margin shows on the right. For example, if
        /// ScaleWidth(17) gives 17 and the grid is 339 wide, the panel becomes 339 + 34 = 373.
        /// </summary>
        public override void FixForScaling()
        {
            base.FixForScaling();

            dvgCurrAdv.Left = ScaleWidth(17);
            panel1.Width = dvgCurrAdv.Width + ScaleWidth(17) * 2;
        }

        /// <summary>
        /// Shows the dialog modally and blocks until it closes. It returns the edited encounter, or
        /// null when the user cancelled or closed the window. The last* arguments pre-fill the
        /// combos only for a new encounter, and only when they are non-empty.
        /// </summary>
        public Encounter GetEncounter(CharData data, AdvListLoader advLoad, EncListLoader encLoad, GroupListLoader grLoad, IWin32Window parent,
            Encounter existingEnc = null, string lastAdventure = "", string lastCampaign = "", string lastLocation = "")
        {
            this.AllData = data;
            this.advLoad = advLoad;
            this.encLoad = encLoad;
            this.grLoad = grLoad;
            this.parent = parent;

            PrepareForm();

            // Button handlers are attached here and not in OnLoad, so they exist before ShowDialog
            // raises Load, which clicks the Description button.
            btnAdd.Click += btnAdd_Click;
            btnCancel.Click += btnCancel_Click;
            btnMainAdversaries.Click += MainButtonClick;
            btnMainRoster.Click += MainButtonClick;
            btnMainVehicles.Click += MainButtonClick;
            btnMainDescription.Click += MainButtonClick;

            // Loader changes made elsewhere refresh the roster and vehicles while the dialog is
            // open; the handler is removed right after ShowDialog returns, so the loader stops
            // calling into this form.
            encLoad.OutsideChange += encLoad_OutsideChange;

            if (existingEnc != null)
            {
                btnAdd.Text = MySettings.CurrentTranslate.Translate("DataEditors", "Update", "Update");
                // Edits go to the object Clone returns, not to the caller's encounter; the caller
                // gets the edited clone back and only on success.
                enc = existingEnc.Clone();
            }
            else
            {
                enc = new Encounter(AllData, advLoad);
            }

            // Vehicles are loaded before the roster because UpdateVehicle calls RelinkRoster,
            // which the roster editor then reads.
            InitVehicle();
            UpdateVehicle();

            InitRoster();
            UpdateRoster();

            // CreateCharacterPanel loads the combos from the encounter's own values; the last*
            // values below overwrite them only for a new encounter.
            CreateCharacterPanel();
            if (existingEnc == null)
            {
                if (lastCampaign.Length > 0)
                {
                    cmbCampaign.Text = lastCampaign;
                }
                if (lastAdventure.Length > 0)
                {
                    cmbAdventure.Text = lastAdventure;
                }
                if (lastLocation.Length > 0)
                {
                    cmbLocation.Text = lastLocation;
                }
            }

            // OK is cleared before the modal loop, so only a successful Add/Update makes the
            // result non-null.
            OK = false;
            ShowDialog(parent);

            encLoad.OutsideChange -= encLoad_OutsideChange;

            // Only the description-page fields are copied here; group, vehicle, roster and
            // alternate-name edits were already written into enc while the dialog was open.
            if (OK)
            {
                enc.Location = cmbLocation.Text;
                enc.Campaign = cmbCampaign.Text;
                enc.Adventure = cmbAdventure.Text;
                enc.Name = txtName.Text;
                enc.Notes = txtNotes.Text;
                return enc;
            }
            return null;
        }

        void encLoad_OutsideChange(object sender, OutsideChangeEventArgs e)
        {
            // Invoke runs the refresh synchronously on the form's UI thread, whichever thread
            // raised the loader event.
            Invoke(new MethodInvoker(OutsideChange));
        }

        void OutsideChange()
        {
            UpdateRoster();
            UpdateVehicle();
        }

        /// <summary>
        /// Subscribes to every vehicle-editor event and turns on the stock list that the designer
        /// leaves off.
        /// </summary>
        void InitVehicle()
        {
            vehEdit.AvailableCredits += vehEdit_AvailableCredits;
            vehEdit.VehiclesUpdated += vehEdit_VehiclesUpdated;
            vehEdit.CreditsUpdated += vehEdit_CreditsUpdated;
            vehEdit.VehiclesRemoved += vehEdit_VehiclesRemoved;
            vehEdit.ShowStock = true;
        }

        /// <summary>
        /// A removed vehicle may still be named by roster positions, so the roster is relinked and
        /// reloaded, and the button check may hide the Rosters button when no vehicles are left.
        /// </summary>
        void vehEdit_VehiclesRemoved(object sender, CharVehicle veh)
        {
            CheckCharButtons();
            enc.RelinkRoster();
            UpdateRoster();
        }

        /// <summary>
        /// Relinks first so roster entries point at the current vehicle objects, then hands the
        /// encounter's own Vehicles list to the editor.
        /// </summary>
        void UpdateVehicle()
        {
            enc.RelinkRoster();
            vehEdit.Initialize(AllData, enc.Vehicles, null);
        }

        void InitRoster()
        {
            // Adding, removing and updating a position all go to the same empty handler; only
            // RosterChanged triggers a refresh.
            rosterEdit.PositionAdded += rosterEdit_PositionAdded;
            rosterEdit.PositionRemoved += rosterEdit_PositionAdded;
            rosterEdit.PositionUpdated += rosterEdit_PositionAdded;
            rosterEdit.RosterChanged += rosterEdit_RosterChanged;
        }

        void rosterEdit_RosterChanged(object sender, EncRoster ros)
        {
            CheckCharButtons();
            UpdateRoster();
        }

        void rosterEdit_PositionAdded(object sender, EncRosterPosition rpos)
        {
        }

        void UpdateRoster()
        {
            rosterEdit.Initialize(AllData, enc);
        }

        void vehEdit_CreditsUpdated(object sender, int newCredits)
        { }

        void vehEdit_VehiclesUpdated(object sender, CharVehicle veh)
        {
            CheckCharButtons();
            enc.RelinkRoster();
            UpdateRoster();
        }

        /// <summary>
        /// Answers every credit query with -1.
        /// </summary>
        void vehEdit_AvailableCredits(object sender, ref int Credits)
        {
            Credits = -1;
        }

        /// <summary>
        /// Presses the clicked button and shows its page, and releases every other button in the
        /// layout panel. The cast in the else branch assumes every child of tablayMainButtons is an
        /// ImageButton. Pages are picked by the button's Name string, so renaming a button silently
        /// stops its page from showing.
        /// </summary>
        void MainButtonClick(object sender, EventArgs e)
        {
            foreach (Control c in tablayMainButtons.Controls)
            {
                if (c == (Control)sender)
                {
                    // The header label shows the button's caption, such as "Vehicles".
                    lblCurrentTab.Text = c.Text;
                    switch (c.Name)
                    {
                        case "btnMainAdversaries":
                            btnMainAdversaries.PushedDown = true;
                            tabMain.SelectedTab = tabAdv;
                            break;
                        case "btnMainRoster":
                            btnMainRoster.PushedDown = true;
                            tabMain.SelectedTab = tabRoster;
                            break;
                        case "btnMainVehicles":
                            btnMainVehicles.PushedDown = true;
                            tabMain.SelectedTab = tabVehicles;
                            break;
                        case "btnMainDescription":
                            btnMainDescription.PushedDown = true;
                            tabMain.SelectedTab = tabDesc;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    ((ImageButton)c).PushedDown = false;
                }
            }
        }

        #region Add Encounter region

        /// <summary>
        /// Closing here leaves OK false, so GetEncounter returns null.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// As the form's AcceptButton this also runs on Enter. An empty name keeps the dialog open
        /// with a stop message; anything else sets OK and closes.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtName.TextLength == 0)
            {
                MessageBox.Show(tr("NoNameEnc", "Encounter must have a name"),
                    tr("NoNameEncTitle", "No Name"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            OK = true;
            Close();
        }


        #endregion

        /// <summary>
        /// Rebuilds the current-adversary grid from enc.EncGroups in list order, so row i always
        /// stands for EncGroups[i] and carries it in Tag. The previously selected group is found
        /// again by reference after the rebuild. If it is gone, for example just removed, the first
        /// row is selected instead. Ends with a roster refresh because roster positions depend on
        /// the groups.
        /// </summary>
        void CreateCurrent()
        {
            EncGroup selg = null;
            if (dvgCurrAdv.SelectedRows.Count > 0)
            {
                selg = dvgCurrAdv.SelectedRows[0].Tag as EncGroup;
            }
            dvgCurrAdv.Rows.Clear();
            foreach (EncGroup eg in enc.EncGroups)
            {
                DataGridViewRow r = dvgCurrAdv.Rows[dvgCurrAdv.Rows.Add()];
                // Column 0 shows the name with its type in brackets, column 1 the group flag and
                // column 2 the count.
                r.Cells[0].Value = eg.refAdv.Name + " (" + eg.refAdv.TypeText + ")";
                r.Cells[2].Value = eg.Count;
                // Only minions can keep a true group flag; every other type is shown unchecked,
                // and CellPainting hides that checkbox.
                if (eg.refAdv.Type == Adversary.AdversaryType.Minion)
                {
                    DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)r.Cells[1];
                    if (eg.asGroup)
                    {
                        c.Value = true;
                    }
                    else
                    {
                        c.Value = false;
                    }
                }
                else
                {
                    ((DataGridViewCheckBoxCell)r.Cells[1]).Value = false;
                }
                // Nemesis counts are locked; the other types stay editable, down to the column
                // minimum of 1.
                if (eg.refAdv.Type == Adversary.AdversaryType.Nemesis)
                {
                    r.Cells[2].ReadOnly = true;
                }
                else
                {
                    r.Cells[2].ReadOnly = false;
                }
                r.Tag = eg;
                r.Selected = false;
            }
            bool found = false;
            if (selg != null)
            {
                foreach (DataGridViewRow r in dvgCurrAdv.Rows)
                {
                    if (r.Tag as EncGroup == selg)
                    {
                        found = true;
                        r.Selected = true;
                        dvgCurrAdv.CurrentCell = r.Cells[0];
                        break;
                    }
                }
                if (!found && dvgCurrAdv.Rows.Count > 0)
                {
                    dvgCurrAdv.Rows[0].Selected = true;
                }
            }
            UpdateRoster();
        }

        /// <summary>
        /// Sets up the adversaries page and the description fields, then wires their handlers. The
        /// filter controls get their saved values before their change handlers are attached, so
        /// loading them neither saves settings again nor rebuilds the list several times. It
        /// finishes with one list build, one grid build and a button check.
        /// </summary>
        void CreateCharacterPanel()
        {
            Font teuton = EmbeddedFonts.TeutonNormalFont(12f, true);
            lblDescAdv.Font = teuton;
            lblDescCamp.Font = teuton;
            lblDescEnc.Font = teuton;
            lblDescLoc.Font = teuton;
            lblCurrentTab.Font = teuton;
            MyGlobals.EnsureLabelSize(lblDescAdv);
            MyGlobals.EnsureLabelSize(lblDescCamp);
            MyGlobals.EnsureLabelSize(lblDescEnc);
            MyGlobals.EnsureLabelSize(lblDescLoc);
            MyGlobals.EnsureLabelSize(lblCurrentTab);

            CharShowinfo(null);

            dvgAvailAdv.SelectionChanged += new EventHandler(dvgCharacters_SelectionChanged);
            dvgAvailAdv.CellDoubleClick += dvgCharacters_CellDoubleClick;

            btnGroupAdd.Click += new System.EventHandler(this.CharacterButtonClick);
            btnGroupRemove.Click += new System.EventHandler(this.CharacterButtonClick);
            btnCharMount.Click += new System.EventHandler(this.BtnCharMount_Click);
            dvgCurrAdv.CellBeginEdit += dvgGroups_CellBeginEdit;
            dvgCurrAdv.CellClick += dvgGroups_CellClick;
            dvgCurrAdv.CellValueChanged += dvgGroups_CellValueChanged;
            dvgCurrAdv.SelectionChanged += dvgGroups_SelectionChanged;
            dvgCurrAdv.CellPainting += dvgGroups_CellPainting;
            txtNotes.TextChanged += txtNotes_TextChanged;
            txtAltName.TextChanged += txtAltName_TextChanged;
            chkMount.CheckedChanged += chkMount_CheckedChanged;

            dvgCurrAdv.DragDrop += new System.Windows.Forms.DragEventHandler(this.dvgCurrAdv_DragDrop);
            dvgCurrAdv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dvgCurrAdv_MouseDown);
            dvgCurrAdv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dvgCurrAdv_MouseMove);
            dvgCurrAdv.DragOver += new System.Windows.Forms.DragEventHandler(this.dvgCurrAdv_DragOver);
            dvgCurrAdv.DragLeave += new System.EventHandler(this.dvgCurrAdv_DragLeave);

            // The saved filter is the Name of a radio button, looked up among panel8's controls;
            // an empty setting falls back to "All".
            if (MySettings.AdvShowFilter.Length == 0)
            {
                radAdvAll.Checked = true;
            }
            else
            {
                ((RadioButton)panel8.Controls[MySettings.AdvShowFilter]).Checked = true;
            }
            List<string> s = new List<string>();
            foreach (string c in advLoad.Categories)
            {
                s.Add(c);
            }

            // Categories are sorted and the "All Categories" entry goes to index 0; SetAdversaries
            // treats index 0 as no category filter.
            List<string> sorted = (from ss in s orderby ss select ss).ToList();
            sorted.Insert(0, tr("AllCats", "All Categories"));        
            cmbCategories.DataSource = sorted;
            cmbCategories.Text = MySettings.AdvCategory;

            txtName.Text = enc.Name;

            // Campaign choices join the encounter loader's campaigns with every non-empty
            // character campaign not already listed, sorted; for example {"B"} plus characters in
            // "A", "B" and "" gives A, B.
            List<string> campaigns = (from ss in encLoad.Campaigns select ss).ToList();
            foreach (CharacterDisplay cd in grLoad.AllChars.DisplayList)
            {
                if (!campaigns.Exists(ss => ss == cd.Campaign))
                {
                    if (cd.Campaign.Length > 0)
                    {
                        campaigns.Add(cd.Campaign);
                    }
                }
            }
            cmbCampaign.DataSource = (from ss in campaigns orderby ss select ss).ToList();
            cmbAdventure.DataSource = encLoad.Adventures;
            cmbLocation.DataSource = encLoad.Locations;
            cmbCampaign.Text = enc.Campaign;
            cmbAdventure.Text = enc.Adventure;
            cmbLocation.Text = enc.Location;
            txtNotes.Text = enc.Notes;

            radAdvAll.CheckedChanged += new EventHandler(radAdvClick);
            radAdvMinion.CheckedChanged += new EventHandler(radAdvClick);
            radAdvNemeses.CheckedChanged += new EventHandler(radAdvClick);
            radAdvRivals.CheckedChanged += new EventHandler(radAdvClick);
            cmbCategories.SelectedIndexChanged += new EventHandler(cmbCategories_SelectedIndexChanged);
            txtAdvFilter.Text = MySettings.AdvNameFilter;
            txtAdvFilter.TextChanged += new EventHandler(txtAdvFilter_TextChanged);
            nameTimer.Tick += new EventHandler(nameTimer_Tick);

            // The available list is built before the current grid, and the button check comes last
            // because it reads the selections of both grids.
            SetAdversaries();
            CreateCurrent();
            CheckCharButtons();
        }

        /// <summary>
        /// Turns the selected available adversary into a riding-mount vehicle after a Yes/No
        /// prompt. It adds the vehicle to the encounter and refreshes both editors. The button
        /// check runs before switching to Rosters, because that button is visible only when
        /// vehicles and groups both exist.
        /// </summary>
        void BtnCharMount_Click(object sender, EventArgs e)
        {
            if (dvgAvailAdv.SelectedRows != null)
            {
                if (dvgAvailAdv.SelectedRows.Count > 0)
                {
                    string key = dvgAvailAdv.SelectedRows[0].Tag as string;
                    if (!string.IsNullOrEmpty(key))
                    {
                        Adversary adv = advLoad.FindByKey(key);
                        if (adv != null)
                        {
                            string m = tr("CreateMount", "Would you like to create vehicle version of the {0} mount?", adv.Name);
                            string cap = tr("CreateMountTitle", "Create Mount");
                            if (MessageBox.Show(m, cap, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                CharVehicle charveh = CreateMount(adv);
                                enc.Vehicles.Add(charveh);
                                UpdateVehicle();
                                UpdateRoster();
                                CheckCharButtons();
                                MainButtonClick(btnMainRoster, new EventArgs());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a vehicle from the adversary's stats. Speed, handling and encumbrance come from
        /// agility, willpower, brawn and silhouette; hull trauma, armor and defenses come from its
        /// thresholds, soak and defenses. Weapons become forward hull weapons, abilities become
        /// text mods, and talents that share a key with an item descriptor become keyed mods. Each
        /// characteristic lookup result is used directly, so the AG, WIL and BR keys must exist.
        /// </summary>
        internal CharVehicle CreateMount(Adversary adv)
        {
            // Handling = Agility – Silhouette – Willpower

            int ag = adv.Characteristics.FindByKey("AG").Rank.FinalRank;
            int wil = adv.Characteristics.FindByKey("WIL").Rank.FinalRank;
            int br = adv.Characteristics.FindByKey("BR").Rank.FinalRank;

            Vehicle custveh = new Vehicle();
            custveh.Name = adv.Name;
            custveh.Description = adv.Description;
            custveh.Price = adv.Price;
            custveh.Restricted = adv.Restricted;
            custveh.Rarity = adv.Rarity;
            custveh.Silhouette = adv.Silhouette;
            custveh.Key = adv.Key;
            CharTalent tal = adv.Talents.Find(tt => tt.Key == "MOUNTFLY");
            if (tal != null)
            {
                // With the MOUNTFLY talent, speed equals agility.
                custveh.Speed = ag;
            }
            else
            {
                // Otherwise speed is half agility rounded up: agility 3 gives 1 + 1 = 2, and
                // agility 4 gives 2.
                custveh.Speed = ag / 2 + (ag % 2 > 0 ? 1 : 0);
            }
            // For example agility 3, silhouette 2 and willpower 1 give handling 0; the result can
            // be negative.
            custveh.Handling = ag - adv.Silhouette - wil;
            // Brawn 4 at silhouette 2 gives 4 + 10 = 14, and MOUNTBURDEN ranks are added further
            // down.
            custveh.EncumbranceCapacity = br + 5 * adv.Silhouette;
            custveh.Passengers = -1; // Off Chart
            custveh.Crew = tr("MountCrew", "One Rider");
            custveh.Type = "Riding Mount";
            custveh.RidingMount = true;
            custveh.VehicleType = VehicleTypeEnum.vtRidingMount;
            custveh.SensorRangeValue = SensorRangeEnum.srClose;

            // Only nemeses carry strain into system strain; minions and rivals get 0.
            if (adv.Type == Adversary.AdversaryType.Nemesis)
            {
                custveh.SystemStrain = adv.Attributes.StrainThreshold.FinalRank;
            }
            else
            {
                custveh.SystemStrain = 0;
            }

            custveh.HullTrauma = adv.Attributes.WoundThreshold.FinalRank;
            custveh.Armor = adv.Attributes.SoakValue.FinalRank;
            custveh.DefMelee = adv.Attributes.DefenseMelee.FinalRank;
            custveh.DefRanged = adv.Attributes.DefenseRanged.FinalRank;
            // Regular weapons keep their post-attachment damage, crit, skill and range; each
            // becomes one forward-arc hull weapon with all its qualities.
            foreach (CharWeapon cw in adv.Weapons)
            {
                WeaponModifier wm = new WeaponModifier();
                wm.UnarmedName = cw.Name;
                wm.Damage = cw.DamageFromAttachments;
                wm.DamageAdd = cw.refWeap.DamageAdd;
                wm.Crit = cw.CritAfterAttachments(adv.Talents);
                wm.SkillKey = cw.SkillAfterAttachments;
                wm.RangeValue = cw.RangeValueAFterAttachments;
                wm.NoMelee = cw.refWeap.NoMelee;
                wm.Scale = cw.refWeap.Scale;
                wm.VehicleWeaponCount = 1;
                wm.VehicleWeaponProperties.FiringArcs.Forward = true;
                wm.VehicleWeaponProperties.Location = VehicleWeaponProperties.VehicleWeaponLocationEnum.Hull;
                wm.VehicleWeaponProperties.Qualities = cw.AllQualities(null).ToList();

                custveh.WeaponModifiers.Add(wm);
            }
            foreach (AdvWeapon cw in adv.SpecialWeapons)
            {
                WeaponModifier wm = new WeaponModifier();
                wm.UnarmedName = cw.Name;
                wm.Damage = cw.Damage;
                wm.DamageAdd = cw.DamageAdd;
                wm.Crit = cw.Crit;
                wm.SkillKey = cw.SkillKey;
                wm.RangeValue = cw.RangeValue;
                wm.NoMelee = cw.NoMelee;
                wm.VehicleWeaponCount = 1;
                // Only descriptors with a non-empty key that match an item descriptor flagged as a
                // quality become weapon qualities; the rest are dropped.
                wm.Qualities = 
                    (from dd in cw.Descriptors where !string.IsNullOrEmpty(dd.Key) && DescriptionProcessing.myData.ItemDescriptors.Exists(id => id.Key == dd.Key && id.IsQuality) select dd).ToList();
                wm.VehicleWeaponProperties.FiringArcs.Forward = true;
                wm.VehicleWeaponProperties.Location = VehicleWeaponProperties.VehicleWeaponLocationEnum.Hull;
                custveh.WeaponModifiers.Add(wm);
            }
            foreach (AdvAbility ability in adv.Abilities)
            {
                ItemDescInfo idi = new ItemDescInfo();

                // Each ability becomes a free-text mod with its name wrapped in the [B]...[b]
                // markers, followed by its description.
                idi.MiscDesc = "[B]" + ability.Name + "[b]: " + ability.Description;
                custveh.BaseMods.Add(idi);
            }
            // A talent is carried over only when it exists in the talent data and also has an item
            // descriptor with the same key; the rank count is set only for ranked talents.
            foreach (CharTalent tal2 in adv.Talents)
            {
                Talent t = DescriptionProcessing.myData.Talents.FindByKey(tal2.Key);
                if (t != null)
                {
                    ItemDescriptor id = DescriptionProcessing.myData.ItemDescriptors.FindByKey(t.Key);
                    if (id != null)
                    {
                        ItemDescInfo idi = new ItemDescInfo();
                        idi.Key = id.Key;
                        if (t.Ranked)
                        {
                            idi.Count = tal2.Ranks;
                        }
                        custveh.BaseMods.Add(idi);
                    }
                }
            }

            tal = adv.Talents.Find(tt => tt.Key == "MOUNTBURDEN");
            if (tal != null)
            {
                custveh.EncumbranceCapacity += tal.Ranks;
            }

            // The vehicle takes the adversary's Key, and the mount's brawn is kept on the
            // CharVehicle beside the custom vehicle.
            CharVehicle cv = new CharVehicle();
            cv.CustomVehicle = custveh;
            cv.MountBrawn = br;
            cv.SetCharData(DescriptionProcessing.myData);
            return cv;
        }

        void chkMount_CheckedChanged(object sender, EventArgs e)
        {
            SetAdversaries();
        }

        /// <summary>
        /// Stopping first makes the timer one-shot, so each pause in typing gives one refresh.
        /// </summary>
        void nameTimer_Tick(object sender, EventArgs e)
        {
            nameTimer.Stop();
            SetAdversaries();
        }
 
        /// <summary>
        /// The filter text is saved right away, but the list is rebuilt only 500 ms after the last
        /// keystroke; typing "abc" quickly gives a single rebuild.
        /// </summary>
        void txtAdvFilter_TextChanged(object sender, EventArgs e)
        {
            MySettings.AdvNameFilter = txtAdvFilter.Text;
            nameTimer.Stop();
            nameTimer.Interval = 500;
            nameTimer.Start();
        }

        /// <summary>
        /// Writes the alternate name straight into the selected group and restarts the 500 ms
        /// roster refresh. Nothing happens when no current row is selected.
        /// </summary>
        void txtAltName_TextChanged(object sender, EventArgs e)
        {
            if (dvgCurrAdv.SelectedRows.Count > 0)
            {
                EncGroup g = dvgCurrAdv.SelectedRows[0].Tag as EncGroup;
                if (g != null)
                {
                    g.AltName = txtAltName.Text;
                    if (timRosterUpdate == null)
                    {
                        timRosterUpdate = new Timer();
                        // The lambda captures the field, so the one timer created here serves
                        // every later edit.
                        timRosterUpdate.Tick += (object s, EventArgs ee) =>
                            {
                                timRosterUpdate.Stop();
                                UpdateRoster();
                            };
                    }
                    else
                    {
                        timRosterUpdate.Stop();
                    }
                    timRosterUpdate.Interval = 500;
                    timRosterUpdate.Start();
                }
            }
        }

        /// <summary>
        /// For non-minion groups the checkbox cell paints only its background, so the group flag is
        /// hidden where it cannot apply.
        /// </summary>
        void dvgGroups_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 1)
            {
                EncGroup g = dvgCurrAdv.Rows[e.RowIndex].Tag as EncGroup;
                if (g != null && g.refAdv.Type != Adversary.AdversaryType.Minion)
                {
                    e.PaintBackground(e.ClipBounds, true);
                    e.Handled = true;
                }
            }
        }

        void txtNotes_TextChanged(object sender, EventArgs e)
        {
            webInfo.DisplayText = txtNotes.Text;
        }

        /// <summary>
        /// The text handler is detached while the alternate-name box is loaded, so showing a
        /// group's name does not write it back or restart the roster timer.
        /// </summary>
        void dvgGroups_SelectionChanged(object sender, EventArgs e)
        {
            txtAltName.TextChanged -= txtAltName_TextChanged;
            if (dvgCurrAdv.SelectedRows.Count > 0)
            {
                EncGroup g = dvgCurrAdv.SelectedRows[0].Tag as EncGroup;
                if (g != null)
                {
                    txtAltName.Text = g.AltName;
                }
            }
            txtAltName.TextChanged += txtAltName_TextChanged;
            CheckCharButtons();
        }

        /// <summary>
        /// Name cells are never edited, group cells only for minions, and count cells never for
        /// nemeses; these rules match the ReadOnly settings made in CreateCurrent.
        /// </summary>
        void dvgGroups_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.Cancel = true;
            }
            if (e.ColumnIndex == 1 && (dvgCurrAdv.Rows[e.RowIndex].Tag as EncGroup).refAdv.Type != Adversary.AdversaryType.Minion)
            {
                e.Cancel = true;
            }
            if (e.ColumnIndex == 2 && (dvgCurrAdv.Rows[e.RowIndex].Tag as EncGroup).refAdv.Type == Adversary.AdversaryType.Nemesis)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The group column is read-only in the designer, so clicks toggle the checkbox here and
        /// copy it into asGroup, for minions only. A count click starts editing at once for
        /// non-nemesis rows.
        /// </summary>
        void dvgGroups_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 1)
                {
                    DataGridViewRow r = dvgCurrAdv.Rows[e.RowIndex];
                    EncGroup g = r.Tag as EncGroup;
                    if (g.refAdv.Type == Adversary.AdversaryType.Minion)
                    {
                        r.Cells[e.ColumnIndex].Value = !(bool)r.Cells[e.ColumnIndex].Value;
                        g.asGroup = (bool)r.Cells[1].Value;
                    }
                }
                if (e.ColumnIndex == 2)
                {
                    DataGridViewRow r = dvgCurrAdv.Rows[e.RowIndex];
                    if ((r.Tag as EncGroup).refAdv.Type != Adversary.AdversaryType.Nemesis)
                    {
                        dvgCurrAdv.CurrentCell = r.Cells[e.ColumnIndex];
                        dvgCurrAdv.BeginEdit(false);
                    }
                }
            }
        }

        /// <summary>
        /// Copies a changed count into the group; the numeric column's decimal value is converted
        /// to int. Nemesis rows are skipped.
        /// </summary>
        void dvgGroups_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataGridViewRow r = dvgCurrAdv.Rows[e.RowIndex];
                EncGroup g = r.Tag as EncGroup;
                if (g != null)
                {
                    if (g.refAdv.Type != Adversary.AdversaryType.Nemesis)
                    {
                        g.Count = Convert.ToInt32(r.Cells[2].Value);
                    }
                }
            }
        }

        void cmbCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            MySettings.AdvCategory = cmbCategories.Text;
            SetAdversaries();
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being set, so this
        /// runs twice per switch; the checked button's event comes last, so its name is what gets
        /// saved.
        /// </summary>
        void radAdvClick(object sender, EventArgs e)
        {
            MySettings.AdvShowFilter = (sender as RadioButton).Name;
            SWCharGen.Properties.Settings.Default.Save();
            SetAdversaries();
        }

        /// <summary>
        /// Rebuilds the available list from advLoad.DisplayList. An entry must pass the type radio,
        /// the category (index 0 means all), a case-insensitive name substring match and, when
        /// ticked, the mounts-only box. Each row's Tag holds the adversary key. The list is sorted
        /// by name, the previous selection is found again by key or the first row is chosen, and
        /// the mount button is rechecked.
        /// </summary>
        void SetAdversaries()
        {
            AdversaryDisplay sela = null;
            if (dvgAvailAdv.SelectedRows.Count > 0)
            {
                sela = advLoad.DisplayList.Find(dd => dd.Key == dvgAvailAdv.SelectedRows[0].Tag as string);
            }
            dvgAvailAdv.Rows.Clear();
            foreach (AdversaryDisplay advc in advLoad.DisplayList)
            {
                if (radAdvAll.Checked || (radAdvMinion.Checked && advc.Type == Adversary.AdversaryType.Minion ||
                    radAdvNemeses.Checked && advc.Type == Adversary.AdversaryType.Nemesis ||
                    radAdvRivals.Checked && advc.Type == Adversary.AdversaryType.Rival))
                {
                    if (cmbCategories.SelectedIndex == 0 || cmbCategories.Text == advc.Category)
                    {
                        if (txtAdvFilter.TextLength == 0 || advc.Name.ToUpper().Contains(txtAdvFilter.Text.ToUpper()))
                        {
                            if (!chkMount.Checked || (chkMount.Checked && advc.IsMount))
                            {
                                DataGridViewRow r = dvgAvailAdv.Rows[dvgAvailAdv.Rows.Add()];
                                string nm = advc.Name.Length == 0 ? tr("NoName", "<No Name>") : advc.Name;
                                // Under "All" the type is added to the name, such as "Trooper
                                // (Minion)", because the list is mixed.
                                if (radAdvAll.Checked)
                                {
                                    nm = nm + " (" + advc.Type.ToString() + ")";
                                }

                                r.Cells[0].Value = nm;
                                r.Cells[1].Value = advc.Category;
                                r.Tag = advc.Key;
                                r.Selected = false;
                            }
                        }
                    }
                }
            }
            bool found = false;

            dvgAvailAdv.Sort(dvgAvailAdv.Columns[0], ListSortDirection.Ascending);
            if (sela != null)
            {
                foreach (DataGridViewRow r in dvgAvailAdv.Rows)
                {
                    if ((r.Tag as string) == sela.Key)
                    {
                        r.Selected = true;
                        dvgAvailAdv.CurrentCell = r.Cells[0];
                        found = true;
                        break;
                    }
                }
            }
            if (dvgAvailAdv.Rows.Count > 0 && !found)
            {
                dvgAvailAdv.Rows[0].Selected = true;
            }
            CheckForMount();
        }

        /// <summary>
        /// Enables Create Mount only when the selected available row's display entry is a mount;
        /// the Enabled setter runs only when the state actually changes.
        /// </summary>
        void CheckForMount()
        {
            bool ismount = false;
            if (dvgAvailAdv.SelectedRows.Count > 0)
            {
                string key = dvgAvailAdv.SelectedRows[0].Tag as string;
                if (!string.IsNullOrEmpty(key))
                {
                    AdversaryDisplay adv = advLoad.DisplayList.Find(aa => aa.Key == key);
                    if (adv != null && adv.IsMount)
                    {
                        ismount = true;
                    }
                }
            }
            if (btnCharMount.Enabled != ismount)
            {
                btnCharMount.Enabled = ismount;
            }
        }

        /// <summary>
        /// Header double-clicks give row -1 and are ignored; a row double-click acts like Add.
        /// </summary>
        void dvgCharacters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                CharacterButtonClick(btnGroupAdd, new EventArgs());
            }
        }

        /// <summary>
        /// Add creates a group from the selected available adversary; Remove deletes the selected
        /// current group. Either way the current grid is rebuilt, then the buttons are rechecked.
        /// </summary>
        void CharacterButtonClick(object sender, EventArgs e)
        {
            DataGridViewRow r = null;
            if (dvgAvailAdv.SelectedRows.Count > 0)
            {
                r = dvgAvailAdv.SelectedRows[0];
            }
            if (sender == (Object)btnGroupAdd && dvgAvailAdv.SelectedRows.Count > 0)
            {
                r = dvgAvailAdv.SelectedRows[0];
                Adversary itm = advLoad.FindByKey(r.Tag as string, false);
                enc.AddGroup(itm, false, false);
                CreateCurrent();
            }
            if (sender == (Object)btnGroupRemove && dvgCurrAdv.SelectedRows.Count > 0)
            {
                r = dvgCurrAdv.SelectedRows[0];
                EncGroup eg = r.Tag as EncGroup;
                enc.RemoveGroup(eg);
                CreateCurrent();
            }
            CheckCharButtons();
        }

        /// <summary>
        /// Shows the stat block of the selected available adversary and refreshes the button
        /// states.
        /// </summary>
        void dvgCharacters_SelectionChanged(object sender, EventArgs e)
        {
            if (dvgAvailAdv.SelectedRows.Count == 0)
            {
                CharShowinfo(null);
            }
            else
            {
                DataGridViewRow r = dvgAvailAdv.SelectedRows[0];
                if (r.Tag != null)
                {
                    CharShowinfo(advLoad.FindByKey(r.Tag as string, false));
                }
            }
            CheckCharButtons();
            CheckForMount();
        }

        /// <summary>
        /// A null adversary clears the preview; otherwise ReCalc runs before the stat block is
        /// built from the recalculated values.
        /// </summary>
        void CharShowinfo(Adversary adv)
        {
            if (adv == null)
            {
                Application.DoEvents();
                webCharacter.DisplayText = "";
                return;
            }
            adv.ReCalc();

            string st = DescriptionProcessing.GetAdversaryStatBlock(adv, true);
            webCharacter.DisplayText = st;
            webCharacter.Visible = true;
        }

        /// <summary>
        /// Add needs an available selection; Remove and the alternate-name box need a current
        /// selection, and the box is also cleared. Rosters is shown only when there is at least one
        /// vehicle and at least one group.
        /// </summary>
        private void CheckCharButtons()
        {
            if (dvgAvailAdv.SelectedRows.Count == 0)
            {
                btnGroupAdd.Enabled = false;
            }
            else
            {
                btnGroupAdd.Enabled = true;
            }

            if (dvgCurrAdv.SelectedRows.Count == 0)
            {
                btnGroupRemove.Enabled = false;
                txtAltName.Text = "";
                txtAltName.Enabled = false;
            }
            else
            {
                btnGroupRemove.Enabled = true;
                txtAltName.Enabled = true;
            }

            if (enc.Vehicles.Count == 0 || enc.EncGroups.Count == 0)
            {
                btnMainRoster.Visible = false;
            }
            else
            {
                btnMainRoster.Visible = true;
            }
        }

        /// <summary>
        /// Drag coordinates are in screen space, so the grid's top is converted to screen space for
        /// the comparison. Hovering within 10 px below the header auto-scrolls up; hovering within
        /// 10 px of the bottom edge scrolls down, and the bottom test wins when both match.
        /// Anywhere else stops auto-scrolling.
        /// </summary>
        void dvgCurrAdv_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            bool go = false;
            bool up = false;

            e.Effect = DragDropEffects.Move;
            Point screenpt = dvgCurrAdv.Parent.PointToScreen(dvgCurrAdv.Location);
            if (e.Y <= screenpt.Y + dvgCurrAdv.ColumnHeadersHeight + 10)
            {
                if (dvgCurrAdv.FirstDisplayedScrollingRowIndex > 0)
                {
                    go = true;
                    up = true;
                }
            }
            if (e.Y >= screenpt.Y + dvgCurrAdv.Height - 10)
            {
                if (dvgCurrAdv.FirstDisplayedScrollingRowIndex < dvgCurrAdv.RowCount - 1)
                {
                    go = true;
                    up = false;
                }
            }
            if (!go)
            {
                if (scrolltim != null)
                {
                    scrolltim.Stop();
                    scrolltim.Dispose();
                    scrolltim = null;
                }
            }
            else
            {
                if(scrolltim == null)
                {
                scrolltim = new Timer();
                scrolltim.Tick += new System.EventHandler(scrolltim_Tick);
                scrolltim.Interval = 300;
                scrolltim.Start();
                }
                // Only the direction is updated while scrolling goes on; the 300 ms timer keeps
                // running.
                scrolltim.Tag = up;
            }
        }
        /// <summary>
        /// Moves the first visible row by one per tick, within 0 and RowCount - 1.
        /// </summary>
        void scrolltim_Tick(object sender, EventArgs e)
        {
            if ((bool)scrolltim.Tag)
            {
                if (dvgCurrAdv.FirstDisplayedScrollingRowIndex > 0)
                {
                    dvgCurrAdv.FirstDisplayedScrollingRowIndex--;
                }
            }
            else
            {
                if (dvgCurrAdv.FirstDisplayedScrollingRowIndex < dvgCurrAdv.RowCount - 1)
                {
                    dvgCurrAdv.FirstDisplayedScrollingRowIndex++;
                }
            }
        }

        /// <summary>
        /// A drag starts only while the left button is held, after a mouse-down on a row armed
        /// dragRect.
        /// </summary>
        private void dvgCurrAdv_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // If the mouse moves outside the rectangle, start the drag.
            if ((e.Button == MouseButtons.Left) && dragRect != Rectangle.Empty && !dragRect.Contains(e.X, e.Y))
            {
                // Proceed with the drag and drop, passing in the row.
                dvgCurrAdv.DoDragDrop(dvgCurrAdv.Rows[fromIndex], DragDropEffects.Move);
            }
        }
        /// <summary>
        /// The hit test gives -1 for headers and empty space, which disarms dragging.
        /// </summary>
        private void dvgCurrAdv_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Get the index of the item the mouse is below.
            fromIndex = dvgCurrAdv.HitTest(e.X, e.Y).RowIndex;
            if (fromIndex > -1)
            {
                // Remember the point where the mouse down occurred. The DragSize indicates
                // the size that the mouse can move before a drag event should be started.                
                Size dragSize = SystemInformation.DragSize;
                // Create a rectangle using the DragSize, with the mouse position being
                // at the center of the rectangle.
                dragRect = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                // Reset the rectangle if the mouse is not over a row in the grid.
                dragRect = Rectangle.Empty;
        }
        /// <summary>
        /// Moves the dragged group in front of the group it is dropped on; a drop below the last
        /// row targets the last row. With A,B,C,D, dropping A on C removes A (B,C,D), finds C at 1
        /// and gives B,A,C,D; dropping D on B gives A,D,B,C. Both groups must still be in the
        /// encounter, and the grid is rebuilt from the new order. Auto-scroll always stops.
        /// </summary>
        private void dvgCurrAdv_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Move the dragged item.
            Point p = dvgCurrAdv.PointToClient(new Point(e.X, e.Y));
            // Get the index of the item the mouse is below.
            dragIndex = dvgCurrAdv.HitTest(p.X, p.Y).RowIndex;

            if (e.Effect == DragDropEffects.Move)
            {
                if (dragIndex < 0)
                {
                    dragIndex = dvgCurrAdv.RowCount - 1;
                }
                if (fromIndex != dragIndex)
                {
                    DataGridViewRow from = dvgCurrAdv.Rows[fromIndex];
                    DataGridViewRow drag = dvgCurrAdv.Rows[dragIndex];
                    EncGroup egfrom = from.Tag as EncGroup;
                    EncGroup egdrag = drag.Tag as EncGroup;
                    if (enc.EncGroups.IndexOf(egfrom) >= 0 && enc.EncGroups.IndexOf(egdrag) >= 0)
                    {
                        enc.EncGroups.Remove(egfrom);
                        enc.EncGroups.Insert(enc.EncGroups.IndexOf(egdrag), egfrom);
                        CreateCurrent();
                    }
                }
            }
            if (scrolltim != null)
            {
                scrolltim.Stop();
                scrolltim.Dispose();
                scrolltim = null;
            }
        }
        /// <summary>
        /// Leaving the grid mid-drag stops auto-scrolling.
        /// </summary>
        private void dvgCurrAdv_DragLeave(object sender, EventArgs e)
        {
            if (scrolltim != null)
            {
                scrolltim.Stop();
                scrolltim.Dispose();
                scrolltim = null;
            }
        }
    }

}
