/*
 * Runs a multi-page crafting wizard that produces items, vehicles, fortifications or droids for a
 * character. Each public Create method stores the data sources, sets whichReturnType, shows the
 * form modally, and after a confirmed finish clones the built result itemCount + 1 times before
 * FinishUp records schematics on the character. While the dialog is open, the shared fields
 * (current template, craft type, improvement list currImps and the symbol pools) hold the wizard's
 * state. Droids are assembled from a template, an optional direct-programming template and the
 * chosen improvements; custom vehicle frames first ask the user for a base vehicle and then strip
 * parts of its profile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataGridViewNumericUpDownElements;

namespace SWCharGen
{
    public partial class frmCraftItem : DpiForm
    {
        public frmCraftItem()        {            InitializeComponent();        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Shrinking the tab headers to one pixel, with flat buttons and a fixed size, hides
            // the tab strip, so the pages are reached only through the Previous and Next buttons.
            tabMain.ItemSize = new Size(0, 1);
            tabMain.Appearance = TabAppearance.FlatButtons;
            tabMain.ItemSize = new Size(0, 1);
            tabMain.SizeMode = TabSizeMode.Fixed;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnFinish.Click += new EventHandler(btnFinish_Click);
            btnPrevious.Click += new EventHandler(btnPrevious_Click);
            btnNext.Click += new EventHandler(btnNext_Click);
            btnImpChoose.Click += new EventHandler(btnImpChoose_Click);
            btnTempChooseSkill.Click += new EventHandler(btnTempChooseSkill_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnSchematics.Click += new EventHandler(btnSchematics_Click);
            // The symbol pools are replaced with fresh instances on every load, so no totals carry
            // over from an earlier use of the form.
            _SymbolsAvailable = new SymbolCosts();
            _SymbolsAvailableDirect = new SymbolCosts();
            _SymbolsAvailableEngine = new SymbolCosts();
            _SymbolsAvailableHull = new SymbolCosts();
            _SymbolsAvailableAssem = new SymbolCosts();
            // These are format templates for listing one, two or three alternative symbols; the
            // one-symbol form is a plain placeholder and is not translated.
            symOr2 = tr("SymbolOr", "{0} or {1}");
            symOr3 = tr("SymbolOr2", "{0}, {1}, or {2}");
            symOr1 = "{0}";
        }

        /// <summary>
        /// Keys of the skills picked for the direct-programming template; MergeDroidDirect adds
        /// each one to the droid.
        /// </summary>
        List<string> directSkillChoices = new List<string>();
        string symOr2;
        string symOr3;
        string symOr1;
        CharData myData;
        Character myChar;
        ModdableItem theItem;
        CharModdableItem realItem;
        Adversary droid;
        CraftTemplate directTemp;
        List<ImprovementInfo> currImps = new List<ImprovementInfo>();
        /// <summary>
        /// Number of extra copies to produce: each Create method returns itemCount + 1 results, and
        /// AddToDroid raises it for duplicating improvements.
        /// </summary>
        int itemCount = 0;
        CraftTypeEnum currType;
        /// <summary>
        /// Becomes true only when the wizard is finished; it decides whether OnClosing asks before
        /// closing and whether the Create methods return anything.
        /// </summary>
        bool OK = false;
        IWin32Window parent = null;
        Skill itemSkill;
        CraftTemplate itemTemp;
        CraftReturnTypeEnum whichReturnType;
        ItemAttachment tempEngine = null;
        ItemAttachment tempHull = null;
        CraftTemplate engineTemp = null;
        CraftTemplate hullTemp = null;
        CraftTemplate assemTemp = null;
        bool shownSummary = false;
        bool usedSymbolsForPrice = false;
        int setLevel = 0;
        DataGridViewRow lastRow = null;
        SymbolCosts _SymbolsAvailable = new SymbolCosts();
        SymbolCosts _SymbolsAvailableDirect = new SymbolCosts();
        SymbolCosts _SymbolsAvailableEngine = new SymbolCosts();
        SymbolCosts _SymbolsAvailableHull = new SymbolCosts();
        SymbolCosts _SymbolsAvailableAssem = new SymbolCosts();
        bool recreateImpGrid = true;

        System.ComponentModel.IContainer components;
        ImageButton btnCancel;
        ImageButton btnFinish;
        ImageButton btnNext;
        ImageButton btnPrevious;
        SWCharGenWebBrowser webCurrentItem;
        Label lblCurrentItem;
        TabPage tabPage3;
        Label lblDescPreview;
        SWCharGenWebBrowser webDescPreview;
        TextBox txtDesc;
        TextBox txtDescName;
        Label lblDescDesc;
        Label lblDescName;
        Label lblStep3of5;
        Label lblDescTitle;
        TabPage tabPage2;
        Label lblColNote;
        Panel panel4;
        ImageButton btnImpChoose;
        Label lblImpDespair;
        Label lblImpTriumph;
        Label lblImpThreat;
        Label lblImpAdv;
        PictureBox pictureBox5;
        PictureBox pictureBox6;
        PictureBox pictureBox7;
        PictureBox pictureBox8;
        SWCharGenWebBrowser webImpDesc;
        Label lblStep2of5;
        Label lblConstTitle;
        TabPage tabPage1;
        Panel panTempSkill;
        ImageButton btnTempChooseSkill;
        Label lblTempSkill;
        Label lblTempSkillTitle;
        NumericUpDown nudDespair;
        NumericUpDown nudTriump;
        NumericUpDown nudAdvThr;
        RadioButton radTempThr;
        RadioButton radTempAdv;
        PictureBox pictureBox3;
        PictureBox pictureBox4;
        PictureBox pictureBox2;
        PictureBox pictureBox1;
        Label lblItemResult;
        SWCharGenWebBrowser webTempDesc;
        Panel panel1;
        DataGridView dvgItemTemplates;
        ComboBox cmbItemType;
        Label lblItemTypeTitle;
        Label lblStep1of5;
        Label lblItemTitle;
        Label lblItemTempTitle;
        TabControl tabMain;
        DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn1;
        NumericUpDown nudSuc;
        PictureBox pictureBox11;
        CheckBox chkTempCommissioned;
        ImageButton btnPrint;
        ComboBox cmbOptions;
        Label lblOptions;
        DataGridView dvgImp;
        DataGridViewImageColumn dcolTempSchem;
        DataGridViewTextBoxColumn dcolTempName;
        ImageButton btnSchematics;
        VehicleSumm vehicleSumm1;
        ctlPortrait portVeh;
        NumericUpDown nudDark;
        PictureBox picDark;
        NumericUpDown nudLight;
        PictureBox picLight;
        Label lblImpDark;
        Label lblImpLight;
        PictureBox picDark2;
        PictureBox picLight2;
        DataGridViewHTMLColumn dvcolImpSym;
        DataGridViewTextBoxColumn dvcolImpEffect;
        DataGridViewNumericUpDownColumn dvcolImpCount;
        ImageButton btnCustomVehicle;

        public override void AfterTranslation()
        {
            base.AfterTranslation();
            // The title depends on whichReturnType, which every Create method assigns before
            // calling ShowDialog.
            switch (whichReturnType)
            {
                case CraftReturnTypeEnum.crteDroids:
                    Text = tr("FormDroidTitle", "Create Crafted Droid");
                    break;
                case CraftReturnTypeEnum.crteFortifications:
                    Text = tr("FormFortificationTitle", "Create Crafted Fortification");
                    break;
                case CraftReturnTypeEnum.crteItems:
                    Text = tr("FormItemTitle", "Create Crafted Item");
                    break;
                case CraftReturnTypeEnum.crteVehicles:
                    Text = tr("FormVehicleTitle", "Create Crafted Vehicle");
                    break;
            }
            // Initialize runs after the title is set and builds the wizard's first page.
            Initialize();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // When the wizard was not finished, closing asks for confirmation, and a refusal
            // cancels the close.
            if ((!OK) && !AskToExit())
                e.Cancel = true;
        }

        void btnSchematics_Click(object sender, EventArgs e)
        {
            using (frmSchematics frm = new frmSchematics())
            {
                frm.ShowSchematics(myData, myChar, this);
                // The template list is refilled between ResetEvents and SetEvents, because the
                // schematics dialog can change what the character knows.
                ResetEvents();
                FillTemplates();
                SetEvents();
            }
            MyGlobals.Collect();
        }

        public List<CharModdableItem> CreateItem(CharData myData, Character myChar, IWin32Window parent = null)
        {
            this.myData = myData;
            this.myChar = myChar;
            this.parent = parent;
            whichReturnType = CraftReturnTypeEnum.crteItems;
            webCurrentItem.Visible = true;
            vehicleSumm1.Visible = false;
            portVeh.Visible = false;
            OK = false;
            ShowDialog(parent);
            if (OK)
            {
                List<CharModdableItem> charItems = new List<CharModdableItem>();
                // When the item has hard points, each copy becomes its own entry with Count 1.
                // Otherwise one entry holds all copies; for example, itemCount 2 with TotalHP 0
                // gives a single entry with Count 3.
                if (realItem.TotalHP > 0)
                {
                    for (int i = 0; i < itemCount + 1; i++)
                    {
                        var citem = realItem.Clone();

                        citem.Count = 1;
                        charItems.Add(citem);
                    }
                }
                else
                {
                    var citem = realItem.Clone();

                    citem.Count = itemCount + 1;
                    charItems.Add(citem);
                }
                FinishUp();
                return charItems;
            }
            return new List<CharModdableItem>();
        }
        public List<CharVehicle> CreateVehicle(CharData myData, Character myChar, IWin32Window parent = null)
        {
            this.myData = myData;
            this.myChar = myChar;
            this.parent = parent;
            whichReturnType = CraftReturnTypeEnum.crteVehicles;
            // Custom vehicle frame templates lose any profile left from an earlier run, so
            // SelectCustomVehicle has to ask for a base vehicle again.
            var cts = myData.CraftTemplates.FindAll(ct => ct.TempType == CraftTypeEnum.ctVehicleFrame && ct.IsCustomVehicle);
            cts.ForEach(ct => ct.VehicleProfile = null);
            // The first frame, engine and hull templates in the data are preselected; the assembly
            // template is chosen by silhouette.
            itemTemp = myData.CraftTemplates.Find(item => item.TempType == CraftTypeEnum.ctVehicleFrame);
            engineTemp = myData.CraftTemplates.Find(item => item.TempType == CraftTypeEnum.ctVehicleEngine);
            hullTemp = myData.CraftTemplates.Find(item => item.TempType == CraftTypeEnum.ctVehicleHull);
            assemTemp = GetAssemblyTemplate();

            // A missing engine or hull template leaves its attachment null rather than keeping the
            // previous one.
            if (engineTemp != null)
                tempEngine = myData.ItemAttachments.FindByKey(engineTemp.AttachmentKey);
            else
                tempEngine = null;
            if (hullTemp != null)
                tempHull = myData.ItemAttachments.FindByKey(hullTemp.AttachmentKey);
            else
                tempHull = null;
            webCurrentItem.Visible = false;
            vehicleSumm1.Visible = true;
            portVeh.Visible = true;
            OK = false;
            ShowDialog(parent);
            if (OK)
            {
                List<CharVehicle> charVehicles = new List<CharVehicle>();

                // Each requested copy is a separate clone of the finished vehicle.
                for (int i = 0; i < itemCount + 1; i++)
                    charVehicles.Add(realItem.Clone() as CharVehicle);
                FinishUp();
                return charVehicles;
            }
            return new List<CharVehicle>();
        }

        private CraftTemplate GetAssemblyTemplate()
        {
            // The silhouette comes from the built vehicle if there is one, otherwise from the
            // frame template's vehicle profile; if neither exists it stays -1 and no assembly
            // template is returned.
            CraftTemplate ctRet = null;
            int silhouette = -1;
            if (realItem != null && realItem is CharVehicle)
            {
                var cv = realItem as CharVehicle;
                silhouette = cv.Attributes.Silhouette.FinalRank;
            }
            else if (itemTemp != null && itemTemp.VehicleProfile != null)
            {
                silhouette = itemTemp.VehicleProfile.Silhouette;
            }
            if (silhouette >= 0)
            {
                // The first assembly template whose inclusive range holds the silhouette wins; for
                // example, silhouette 3 matches a template with SilhouetteLow 2 and SilhouetteHigh
                // 4.
                ctRet = myData.CraftTemplates.Find(temp => temp.TempType == CraftTypeEnum.ctVehicleAssembly
                    && (silhouette >= temp.SilhouetteLow && silhouette <= temp.SilhouetteHigh));
            }
            return ctRet;
        }

        public List<CharVehicle> CreateFortification(CharData myData, Character myChar, IWin32Window parent = null)
        {
            this.myData = myData;
            this.myChar = myChar;
            this.parent = parent;
            whichReturnType = CraftReturnTypeEnum.crteFortifications;
            // Fortifications use the vehicle summary and portrait instead of the HTML preview, but
            // no templates are preselected here.
            webCurrentItem.Visible = false;
            vehicleSumm1.Visible = true;
            portVeh.Visible = true;
            OK = false;
            ShowDialog(parent);
            if (OK)
            {
                List<CharVehicle> charVehicles = new List<CharVehicle>();

                for (int i = 0; i < itemCount + 1; i++)
                    charVehicles.Add(realItem.Clone() as CharVehicle);
                FinishUp();
                return charVehicles;
            }
            return new List<CharVehicle>();
        }

        public List<Adversary> CreateDroid(CharData myData, Character myChar, IWin32Window parent = null)
        {
            this.myData = myData;
            this.myChar = myChar;
            this.parent = parent;
            whichReturnType = CraftReturnTypeEnum.crteDroids;
            webCurrentItem.Visible = true;
            vehicleSumm1.Visible = false;
            portVeh.Visible = false;
            OK = false;
            ShowDialog(parent);
            if (OK)
            {
                // The droid is prepared for storage once, before cloning, so every copy starts
                // from the same stored state.
                droid.PrepareToStore();
                var droids = new List<Adversary>();
                // A single droid keeps its name. Several droids are numbered from 1; for example,
                // itemCount 2 gives "Name #1", "Name #2" and "Name #3".
                if (itemCount == 0)
                {
                    droids.Add(droid.Clone(null));
                }
                else
                {
                    for (int i = 0; i < itemCount + 1; i++)
                    {
                        var newdroid = droid.Clone(null);
                        newdroid.Name += " #" + (i + 1);
                        droids.Add(newdroid);
                    }
                }
                FinishUp();
                return droids;
            }
            return new List<Adversary>();
        }

        #region Misc Methods
        /// <summary>
        /// The order matters: events and controls come first, then the first page, then the
        /// improvement list that CreateCraftedItem uses to build the preview, and finally the
        /// descriptions and button states.
        /// </summary>
        void Initialize()
        {
            SetEvents();
            SetControls();
            SetupPage(0);
            CreateImpDict();
            CreateCraftedItem();
            SetNewDescriptions();
            CheckButtons();
        }
        
        void CreateImpDict()
        {
            List<CraftImprovement> crafts = null;
            // Picks the improvement pool for the current craft type. Droids include
            // direct-programming improvements only when a direct template is chosen, and all four
            // vehicle part types share one pool. Entries already in currImps that fall outside the
            // pool are dropped, while matching ones keep their counts.
            switch (currType)
            {
                case CraftTypeEnum.ctDroid:
                case CraftTypeEnum.ctDroidDirect:
                    if (directTemp != null)
                    {
                        crafts = myData.CraftImprovements.FindAll(ii => ii.TempType == CraftTypeEnum.ctDroid || ii.TempType == CraftTypeEnum.ctDroidDirect);
                        currImps.RemoveAll(ii => ii.imp.TempType != CraftTypeEnum.ctDroid && ii.imp.TempType != CraftTypeEnum.ctDroidDirect);
                    }
                    else
                    {
                        crafts = myData.CraftImprovements.FindAll(ii => ii.TempType == CraftTypeEnum.ctDroid);
                        currImps.RemoveAll(ii => ii.imp.TempType != CraftTypeEnum.ctDroid);
                    }
                    break;
                case CraftTypeEnum.ctVehicleEngine:
                case CraftTypeEnum.ctVehicleFrame:
                case CraftTypeEnum.ctVehicleHull:
                case CraftTypeEnum.ctVehicleAssembly:
                    crafts = myData.CraftImprovements.FindAll(ii => ii.TempType == CraftTypeEnum.ctVehicleEngine
                        || ii.TempType == CraftTypeEnum.ctVehicleFrame || ii.TempType == CraftTypeEnum.ctVehicleHull
                        || ii.TempType == CraftTypeEnum.ctVehicleAssembly);
                    currImps.RemoveAll(ii => ii.imp.TempType != CraftTypeEnum.ctVehicleEngine
                        && ii.imp.TempType != CraftTypeEnum.ctVehicleFrame && ii.imp.TempType != CraftTypeEnum.ctVehicleHull
                        && ii.imp.TempType != CraftTypeEnum.ctVehicleAssembly);
                    break;
                default:
                    crafts = myData.CraftImprovements.FindAll(ii => ii.TempType == currType);
                    currImps.RemoveAll(ii => ii.imp.TempType != currType);
                    break;
            }
            if (myChar != null)
            {
                var newimps = new List<CraftImprovement>();
                // Each reward option that selects a craft improvement clones that improvement once
                // and lowers its advantage/threat cost by one per selection, never below 1. For
                // example, a cost of 3 selected by two options becomes 1.
                foreach (var cr in myChar.Rewards)
                {
                    foreach (var cop in cr.SelectedOptions)
                    {
                        if (cop.SelectedCraftImprovementKey != null)
                        {
                            var newimp = newimps.Find(cc => cc.Key == cop.SelectedCraftImprovementKey);
                            if (newimp == null)
                            {
                                newimp = myData.CraftImprovements.Find(cc => cc.Key == cop.SelectedCraftImprovementKey);
                                if (newimp != null)
                                {
                                    newimp = newimp.Clone();
                                    newimps.Add(newimp);
                                }
                            }
                            if (newimp != null && newimp.CostAdvThr > 1)
                                newimp.CostAdvThr--;
                        }
                    }
                }
                foreach (var imp in newimps)
                {
                    // The discounted clones replace the same-key entries in the pool, so
                    // improvements the data does not offer for this type are ignored.
                    var oldimp = crafts.Find(ii => ii.Key == imp.Key);
                    if (oldimp != null)
                    {
                        var index = crafts.IndexOf(oldimp);
                        if (index >= 0)
                            crafts[index] = imp;
                    }
                }
            }
            foreach (var imp in crafts)
            {
                // Improvements not yet listed are added with a count of 0, so the grid can show
                // every available choice.
                var inlist = currImps.Exists((ImprovementInfo ii) => ii.imp == imp);
                if (!inlist)
                {
                    ImprovementInfo ii = new ImprovementInfo(imp, 0);
                    currImps.Add(ii);
                }
            }
        }

        void FinishUp()
        {
            if (itemTemp != null)
            {
                // The schematic level is the total count of chosen schematic improvements of the
                // template's type. For example, counts of 1 and 2 give level 3, and with none
                // chosen the schematic is still recorded at level 0.
                int schCount = currImps.FindAll(ii => ii.count > 0 && ii.imp.Schematic && ii.imp.TempType == itemTemp.TempType).Sum(ii => ii.count);
                myChar.AddSchematic(new CharSchematic(itemTemp.Key, schCount), false);
            }
            if (directTemp != null)
            {
                int schCount = currImps.FindAll(ii => ii.count > 0 && ii.imp.Schematic && ii.imp.TempType == directTemp.TempType).Sum(ii => ii.count);
                myChar.AddSchematic(new CharSchematic(directTemp.Key, schCount), false);
            }
        }

        void AddSchematic(string key, int level)
        {
             myChar.AddSchematic( new CharSchematic(key, level), false);
        }


        #endregion
        void CreateCraftedVehicle()
        {
        }

        #region Droid Methods
        void CreateCraftedDroid()
        {
            // InitDroid can return null, in which case the preview is cleared and no droid is
            // built.
            droid = itemTemp.InitDroid(myData);
            if (droid != null)
            {

                droid.Rarity = itemTemp.MaterialRarity;
                var currTypeFirst = currType;
                var itemFirst = itemTemp;
                // ItemValue is read once as a plain droid, and again with the direct template and
                // direct type swapped in. The two values are summed, and both fields are restored
                // before anything else reads them.
                currType = CraftTypeEnum.ctDroid;
                int cost = ItemValue;
                if (directTemp != null)
                {
                    currType = CraftTypeEnum.ctDroidDirect;
                    itemTemp = directTemp;
                    cost += ItemValue;
                }
                itemTemp = itemFirst;
                currType = currTypeFirst;
                droid.Price = cost;
                droid.Restricted = itemTemp.MaterialRestricted;
                // The direct template is merged first so that the Nemesis promotion and its skills
                // are in place before the improvements are applied.
                MergeDroidDirect();
                // Typed name and description override the droid's own, and the template's name and
                // description fill in whatever is still empty.
                if (!string.IsNullOrEmpty(txtDescName.Text))
                    droid.Name = txtDescName.Text;

                if (!string.IsNullOrEmpty(txtDesc.Text.Trim()))
                    droid.Description = txtDesc.Text.Trim();
                if (string.IsNullOrEmpty(droid.Name))
                    droid.Name = itemTemp.Name;
                if (string.IsNullOrEmpty(droid.Description))
                    droid.Description = itemTemp.Description;
                AddToDroid();
                // Recalc runs after all changes, so the stat block reflects the improvements.
                droid.Recalc(Character.ChangeEnum.ceOptionalChange);
                webCurrentItem.DisplayText = DescriptionProcessing.GetAdversaryStatBlock(droid, false, true, true);
            }
            else
            {
                webCurrentItem.DisplayText = "";
            }
        }

        void MergeDroidDirect()
        {
            if (directTemp != null)
            {
                var dir = directTemp.DroidDirect;
                // The Nemesis promotion happens before the skills are added, because chosen skills
                // get rank 0 for a minion and SkillChoiceRanks otherwise.
                if (dir.MakeNemesis)
                    droid.Type = Adversary.AdversaryType.Nemesis;
                foreach (var sk in directSkillChoices)
                {
                    var skill = myData.Skills.FindByKey(sk);
                    if (skill != null)
                        droid.AddSkill(skill, droid.Type == Adversary.AdversaryType.Minion ? 0 : dir.SkillChoiceRanks, true);
                }
                foreach (var cs in dir.Skills)
                {
                    var skill = myData.Skills.FindByKey(cs.Key);
                    if (skill != null)
                        droid.AddSkill(skill, cs.Rank.FinalRank, true);
                }
                foreach (var ct in dir.Talents)
                {
                    var tal = myData.Talents.FindByKey(ct.Key);
                    if (tal != null)
                        droid.AddTalent(tal, ct.Ranks, true);
                }
            }
        }

        void AddToDroid()
        {
            // Only improvements with a positive count are applied, and those marked NoMinion are
            // skipped for minion droids.
            var imps = currImps.FindAll(ii => ii.count > 0 && (ii.imp.TempType == CraftTypeEnum.ctDroid
                || ii.imp.TempType == CraftTypeEnum.ctDroidDirect));
            if (droid.Type == Adversary.AdversaryType.Minion)
            {
                imps.RemoveAll(ii => ii.imp.NoMinion);
            }
            // Skills granted by improvements are added in a first pass at a rank equal to the
            // improvement count, so the later skill raises in the second pass can find them on the
            // droid.
            foreach (var ii in imps)
            {
                if (ii.imp.AddSkill != null && ii.AddSkillsKeys != null)
                {
                    foreach (var sk in ii.AddSkillsKeys)
                    {
                        var skill = myData.Skills.FindByKey(sk);
                        if (skill != null)
                            droid.AddSkill(skill, ii.count, true);
                    }
                }
            }

            foreach (var ii in imps)
            {
                // Silhouette is clamped to 0–9 after every improvement, so a later improvement
                // starts from the clamped value.
                droid.Silhouette += ii.imp.SilhouetteChange * ii.count;
                if (droid.Silhouette > 9)
                    droid.Silhouette = 9;
                else if (droid.Silhouette < 0)
                    droid.Silhouette = 0;
                droid.Attributes.WoundThreshold.PurchasedRanks += ii.imp.WoundChange * ii.count;
                droid.Attributes.DefenseMelee.PurchasedRanks += ii.imp.MDefChange * ii.count;
                droid.Attributes.DefenseRanged.PurchasedRanks += ii.imp.RDefChange * ii.count;
                droid.Attributes.SoakValue.PurchasedRanks += ii.imp.SoakChange * ii.count;
                // Duplicating improvements raise the number of droids CreateDroid returns; for
                // example, DuplicateItem 1 with count 2 gives three droids.
                itemCount += ii.imp.DuplicateItem * ii.count;
                if (ii.imp.Abilities != null)
                {
                    foreach (var ab in ii.imp.Abilities)
                    {
                        var newab = ab.Clone() as AdvAbility;
                        // Ability text can embed the count as {0}, and as {1} and {2} one setback
                        // or boost symbol per count; for example, count 2 turns {1} into
                        // "[SE][SE]".
                        if (newab.Description.Contains("{0}") || newab.Description.Contains("{1}") || newab.Description.Contains("{2}"))
                        {
                            var setbackSymbols = "";
                            var boostSymbols = "";
                            foreach (int i in Enumerable.Range(1, ii.count))
                            {
                                setbackSymbols += "[SE]";
                                boostSymbols += "[BO]";
                            }
                            newab.Description = string.Format(newab.Description, ii.count, setbackSymbols, boostSymbols);
                        }
                        droid.AddAbility(newab, true);
                    }
                }
                if (ii.imp.Unobtrusive)
                {
                    // Unobtrusive improvements give the INDIS talent with as many ranks as the
                    // count, if the data has that talent.
                    var ut = myData.Talents.FindByKey("INDIS");
                    if (ut != null)
                    {
                        var ct = new CharTalent();
                        ct.Key = "INDIS";
                        ct.refTalent = ut;
                        ct.Ranks = ii.count;
                        droid.AddTalent(ct, true);
                    }
                }
                if (ii.imp.InbuiltCybernetic && ii.InbuiltCybernetic != null)
                {
                    var cg = new CharGear();
                    cg.refItem = ii.InbuiltCybernetic;
                    cg.Count = 1;
                    droid.AddItem(cg, true);
                }
                if (ii.imp.IncreaseCharacteristic && ii.CharacteristicKeys != null)
                {
                    // The chosen characteristics are trimmed to the count, which changes the
                    // stored choice list itself. Each remaining characteristic gains one rank,
                    // capped at 6; for example, a final rank of 7 after the raise takes one
                    // purchased rank back.
                    while (ii.CharacteristicKeys.Count > ii.count)
                        ii.CharacteristicKeys.RemoveAt(ii.CharacteristicKeys.Count - 1);
                    foreach (var str in ii.CharacteristicKeys)
                    {
                        var ch = droid.Characteristics.FindByKey(str);
                        if (ch != null)
                        {
                            ch.Rank.PurchasedRanks += 1;
                            if (ch.Rank.FinalRank > 6)
                                ch.Rank.PurchasedRanks -= ch.Rank.FinalRank - 6;
                        }

                    }
                }
                if (ii.imp.AddToSkill && ii.AddToSkillsKeys != null)
                {
                    // Skill choices are trimmed to the count in the same way. A skill is raised by
                    // one only if the droid already has it and its final rank is below 6.
                    while (ii.AddToSkillsKeys.Count > ii.count)
                        ii.AddToSkillsKeys.RemoveAt(ii.AddToSkillsKeys.Count - 1);
                    foreach (var str in ii.AddToSkillsKeys)
                    {
                        var sk = droid.Skills.FindByKey(str);
                        if (sk != null)
                            if (sk.Rank.FinalRank < 6)
                                sk.Rank.PurchasedRanks += 1;
                    }
                }
                if (ii.imp.AddToTalent && ii.AddToTalentsKeys != null)
                {
                    // Only talents the droid already has and that are ranked gain ranks, by the
                    // full count; this list is not trimmed.
                    foreach (var key in ii.AddToTalentsKeys)
                    {
                        var ct = droid.Talents.Find(tt => tt.Key == key);
                        if (ct != null && ct.refTalent.Ranked)
                        {
                            ct.Ranks += ii.count;
                        }
                    }
                }

                if (ii.imp.PositiveQuirk || ii.imp.NegativeQuirk || ii.imp.RandomNegativeQuirk || ii.imp.RandomPositiveQuirk)
                {
                    // A quirk becomes an ability only once one has been chosen for the
                    // improvement.
                    if (ii.Quirk != null)
                    {
                        droid.AddAbility(new AdvAbility(ii.Quirk.Name, ii.Quirk.Description), false);
                    }
                }
            }
        }
        #endregion

        void SelectCustomVehicle()
        {
            // Only a custom vehicle frame with no active item asks for a base vehicle.
            if (itemTemp != null && itemTemp.TempType == CraftTypeEnum.ctVehicleFrame && itemTemp.IsCustomVehicle && itemTemp.ActiveItem==null )
            {
                string title = tr("ChooseCustomVehicle", "Choose Vehicle to Customize");
                int credits = myChar.Credits;
                CharVehicle charVeh = null;
                // The loop repeats until a vehicle is chosen, because a custom template cannot go
                // on without one.
                do
                {
                    using (frmCreateVehicle frm = new frmCreateVehicle())
                    {
                        charVeh = frm.NewVehicle(myData, ref credits, this , title , VehicleTypeEnum.vtVehicle, false);
                    }
                    if (charVeh == null)
                    {
                        string title2 = tr("CustVehMustTitle" , "No Custom Vehicle Selected");
                        string msg = tr("CustVehMustMsg", "A vehicle must be selected for a custom vehicle template.  Please either purchase or add a vehicle.");
                        MessageBox.Show(this, msg, title2, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                while (charVeh == null);
                // Credits are passed by reference, so the cost of a purchased vehicle is taken
                // from the character.
                myChar.Credits = credits;
                // The reference vehicle is cloned so that stripping it does not change the shared
                // data.
                var veh = charVeh.refVehicle.Clone() as Vehicle;
                CustomizeHowEnum how;
                using (frmCustomVehicle frm = new frmCustomVehicle())
                {
                    how = frm.CustomizeVehicle(this);
                }
                // Replacing the engine zeroes speed, all four defenses and system strain and adds
                // 2 hard points. Replacing the hull zeroes armor and handling and adds 3. Doing
                // both adds 5; for example, 10 hard points become 15.
                if(how==CustomizeHowEnum.cheEngineOnly || how==CustomizeHowEnum.cheEngineAndHull)
                {
                    veh.Speed = 0;
                    veh.DefAft = 0;
                    veh.DefFore = 0;
                    veh.DefPort = 0;
                    veh.DefStarboard = 0;
                    veh.SystemStrain = 0;
                    veh.HP = veh.HP + 2;
                }
                if (how == CustomizeHowEnum.cheHullOnly || how == CustomizeHowEnum.cheEngineAndHull)
                {
                    veh.Armor = 0;
                    veh.Handling = 0;
                    veh.HP = veh.HP + 3;
                }
                // The stripped vehicle becomes the frame template's profile, and its name and
                // description prefill the description page.
                itemTemp.VehicleProfile = veh;
                txtDescName.Text = veh.Name;
                txtDesc.Text = veh.Description;
            }
        }
    }
}
