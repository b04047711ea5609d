/*
 * Runs the pages of the crafting wizard and the helpers they share, as part of the crafting form.
 * SetupPage prepares a tab and LeavePage checks it, and LeavePage returning false keeps the user
 * on the current page. Dice-symbol budgets are held per part, for the main item, droid direct,
 * engine, hull and assembly. SymbolsAvailable picks one of them from the shared currType, and
 * UsedSymbols works out how much of it the selected improvements spend. Code that sets control
 * values itself wraps the work in ResetEvents/SetEvents, so the change handlers do not run.
 * GetInfoForPrint briefly switches currType to gather the costs of each part.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Timers;

namespace SWCharGen
{
    public partial class frmCraftItem : DpiForm
    {
        /// <summary>
        /// Returns the trait the user picks, or null if the chooser dialog comes back with no key.
        /// The list holds only traits of the requested sign. It leaves out any trait already set as
        /// a Quirk on an improvement with a count above zero. The one exception is startKey, the
        /// trait being replaced, which stays in the list so it can be picked again.
        /// </summary>
        private CraftDroidTrait GetTrait(bool isNegative = false, bool isRandom = false, string startKey = "")
        {
            string title = "";
            string prompt = "";
            // posneg is the localized word "Positive" or "Negative". It is placed into the dialog
            // titles and prompts.
            string posneg = tr(isNegative? "TraitNegative" : "TraitPositive", isNegative ? "Negative" : "Positive");
            List<CraftDroidTrait> myList = myData.CraftDroidTraits.FindAll(delegate(CraftDroidTrait tt) { return tt.IsNegative == isNegative; });
            // Traits used by other improvements are removed, so the same trait cannot be given
            // twice to one droid.
            myList.RemoveAll(delegate(CraftDroidTrait tt) { return currImps.Exists(delegate(ImprovementInfo ii) { return ii.count > 0 && ii.Quirk != null && ((ii.Quirk.Key == tt.Key) && (tt.Key != startKey)); }); });
           
            if (isRandom)
            {
                Random r = new Random();
                // The range has one more slot than there are traits. With 4 traits, Next returns 0
                // to 4: the values 0 to 3 assign that trait straight away, and 4 falls through to
                // a manual choice. An empty list always gives 0, which equals Count, so the
                // chooser opens with no items.
                int index = r.Next(0, myList.Count + 1);
                if (index < myList.Count)
                {
                    title = tr("TraitRandomTitle", "{0} Trait Randomly Selected", posneg);
                    prompt = tr("TraitRandomPrompt", "This droid has been randomly given the {0} {1} Personality Trait.", myList[index].Name, posneg);
                    MessageBox.Show(this, prompt, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return myList[index];
                }
                title = tr("TraitTitle", "Choose a {0} Personality Trait:", posneg);
                // When the roll does not assign a trait, a coin toss decides whether the GM or the
                // player is told to choose.
                if (r.Next(0, 2) == 0)
                {
                    prompt = tr("TraitGMPrompt", "GM Chooses Trait:");
                }
                else
                {
                    prompt = tr("TraitPlayerPrompt", "Player Chooses Trait:");
                }
                using (frmChooseDataItem<CraftDroidTrait> myForm = new frmChooseDataItem<CraftDroidTrait>())
                {
                    // startKey is passed as the item to preselect. The returned key is looked up
                    // again in the filtered list, so only a listed trait can be returned.
                    string key = myForm.SelectDataItemKey(myList, this, startKey, title, prompt);
                    if (string.IsNullOrEmpty(key))
                    {
                        return null;
                    }
                    else
                    {
                        return myList.Find(ii => ii.Key == key);
                    }
                }
            }
            else
            {
                title = tr("TraitTitle", "Choose a {0} Personality Trait:", posneg);
                // Outside random mode, negative traits are always the GM's pick and positive
                // traits the player's.
                if (isNegative)
                {
                    prompt = tr("TraitGMPrompt", "GM Chooses Trait:");
                }
                else
                {
                    prompt = tr("TraitPlayerPrompt", "Player Chooses Trait:");
                }
                using (frmChooseDataItem<CraftDroidTrait> myForm = new frmChooseDataItem<CraftDroidTrait>())
                {
                    // The control colors are set before the dialog is shown, so it matches the
                    // current skin.
                    Skins.SetControlColor(myForm);
                    string key = myForm.SelectDataItemKey(myList, this, startKey, title, prompt);
                    if (string.IsNullOrEmpty(key))
                    {
                        return null;
                    }
                    else
                    {
                        return myList.Find(ii => ii.Key == key);
                    }
                }
            }
        }
        /// <summary>
        /// Picks the symbol budget of the part being edited, based on currType. Any type without
        /// its own budget, including the plain item and droid types, uses _SymbolsAvailable.
        /// </summary>
        private SymbolCosts SymbolsAvailable
        {
            get
            {
                switch (currType)
                {
                    case CraftTypeEnum.ctDroidDirect:
                        return _SymbolsAvailableDirect;
                    case CraftTypeEnum.ctVehicleAssembly:
                        return _SymbolsAvailableAssem;
                    case CraftTypeEnum.ctVehicleEngine:
                        return _SymbolsAvailableEngine;
                    case CraftTypeEnum.ctVehicleHull:
                        return _SymbolsAvailableHull;
                    default:
                        return _SymbolsAvailable;
                }
            }
        }
        /// <summary>
        /// Works out how much of the current part's symbol budget the selected improvements spend.
        /// Only improvements of currType with a count above zero are counted. When
        /// usedSymbolsForPrice is set, improvements that do not affect cost are also left out.
        /// Positive and negative budgets are handled in mirror-image branches.
        /// </summary>
        private SymbolCosts UsedSymbols
        {
            get
            {
                SymbolCosts retval = new SymbolCosts();
                List<ImprovementInfo> myInfo = currImps.FindAll(delegate(ImprovementInfo ii) { return (ii.imp.TempType == currType) && (ii.count > 0) && (usedSymbolsForPrice ? ii.imp.AffectsCost : true); });
                // A positive budget (Advantage or Light) is spent one improvement copy at a time.
                // Advantage is paid first, then Light. A copy that fits neither is charged its
                // Triumph cost instead.
                if ((SymbolsAvailable.Advantage > 0) || (SymbolsAvailable.Light > 0))
                {
                    int advAvail = SymbolsAvailable.Advantage;
                    int lightAvail = SymbolsAvailable.Light;
                    retval.Advantage = 0;
                    retval.Triumph = 0;
                    retval.Light = 0;
                    List<ImprovementInfo> advMods = myInfo.FindAll(delegate(ImprovementInfo ii) { return ii.imp.CostAdvThr > 0 || ii.imp.CostLightDark > 0; });
                    foreach (ImprovementInfo ii in advMods)
                    {
                        for (int i = 0; i < ii.count; i++)
                        {
                            int next = ii.imp.CostAdvThr;
                            // The Advantage cost of each copy is compared with both the remaining
                            // Advantage and the remaining Light. For example, with 3 Advantage, 2
                            // Light and a copy costing Adv 2, Light 1, Triumph 1, taken three
                            // times: copy one takes 2 Advantage (1 left). Copy two is too dear for
                            // Advantage, so it takes 1 Light (1 left). Copy three fits neither and
                            // adds 1 Triumph.
                            if ((next > advAvail) && (next > lightAvail))
                            {
                                retval.Triumph += ii.imp.CostTriDes;
                            }
                            else if (next > advAvail)
                            {
                                lightAvail -= ii.imp.CostLightDark;
                                retval.Light += ii.imp.CostLightDark;
                            }
                            else
                            {
                                advAvail -= next;
                                retval.Advantage += next;
                            }
                        }
                    }
                    // Improvements that cost only Triumph (no Advantage cost) never went through
                    // the loop above, so their Triumph is added here, once per copy. Despair is
                    // the total of all negative Triumph/Despair costs.
                    retval.Triumph += myInfo.Sum(ii => ((ii.imp.CostTriDes > 0 && ii.imp.CostAdvThr == 0) ? ii.imp.CostTriDes : 0) * ii.count);
                    retval.Despair = myInfo.Sum(ii => (ii.imp.CostTriDes < 0 ? Math.Abs(ii.imp.CostTriDes) : 0) * ii.count);
                }
                else if ((SymbolsAvailable.Threat > 0) || (SymbolsAvailable.Dark > 0))
                {
                    int thrAvail = SymbolsAvailable.Threat;
                    int darkAvail = SymbolsAvailable.Dark;
                    retval.Threat = 0;
                    retval.Despair = 0;
                    retval.Dark = 0;
                    List<ImprovementInfo> advMods = myInfo.FindAll(delegate(ImprovementInfo ii) { return ii.imp.CostAdvThr < 0 || ii.imp.CostLightDark < 0; });
                    foreach (ImprovementInfo ii in advMods)
                    {
                        for (int i = 0; i < ii.count; i++)
                        {
                            int next = Math.Abs(ii.imp.CostAdvThr);
                            if ((next > thrAvail) && (next > darkAvail))
                            {
                                retval.Despair += Math.Abs(ii.imp.CostTriDes);
                            }
                            else if (next > thrAvail)
                            {
                                darkAvail -= Math.Abs(ii.imp.CostLightDark);
                                retval.Dark += Math.Abs(ii.imp.CostLightDark);
                            }
                            else
                            {
                                thrAvail -= next;
                                retval.Threat += next;
                            }
                        }
                    }
                    // Despair-only improvements (no Threat cost) are added here. Triumph is then
                    // recomputed from every positive Triumph cost, overwriting the zero set above.
                    retval.Despair += myInfo.Sum(ii => ((ii.imp.CostTriDes < 0 && ii.imp.CostAdvThr == 0) ? Math.Abs(ii.imp.CostTriDes) : 0) * ii.count);
                    retval.Triumph = myInfo.Sum(ii => ((ii.imp.CostTriDes > 0) ? ii.imp.CostTriDes : 0) * ii.count);
                }
                else
                {
                    // With no Advantage, Light, Threat or Dark budget, only the Triumph and
                    // Despair totals are worked out, split by the sign of CostTriDes and
                    // multiplied by the count.
                    retval.Advantage = 0;
                    retval.Threat = 0;
                    retval.Triumph = myInfo.Sum(ii => ((ii.imp.CostTriDes > 0) ? ii.imp.CostTriDes : 0) * ii.count);
                    retval.Despair = myInfo.Sum(ii => ((ii.imp.CostTriDes < 0) ? Math.Abs(ii.imp.CostTriDes) : 0) * ii.count);
                }

                return retval;
            }
        }
        /// <summary>
        /// Copies the current part's budget into the symbol controls. One spinner, nudAdvThr, holds
        /// either Threat or Advantage; a Threat above zero selects the Threat radio, and anything
        /// else selects Advantage. While the Symbol_ValueChanged handlers are attached, each
        /// assignment here also writes the controls back through SetAvailableSymbols.
        /// </summary>
        private void SetAvailableSymbolControls()
        {
            SymbolCosts myCosts = SymbolsAvailable;
            if (myCosts.Threat > 0)
            {
                radTempThr.Checked = true;
                nudAdvThr.Value = myCosts.Threat;
            }
            else
            {
                radTempAdv.Checked = true;
                nudAdvThr.Value = myCosts.Advantage;
            }
            nudDespair.Value = myCosts.Despair;
            nudTriump.Value = myCosts.Triumph;
            nudSuc.Value = myCosts.Successes;
            // Light and Dark symbols apply only to melee/brawl and armor. Other types hide their
            // controls and zero the budget's Light and Dark values.
            if (currType == CraftTypeEnum.ctMeleeBrawl || currType == CraftTypeEnum.ctArmor)
            {
                nudLight.Value = myCosts.Light;
                nudDark.Value = myCosts.Dark;

                picDark.Visible = true;
                picDark2.Visible = true;
                picLight.Visible = true;
                picLight2.Visible = true;
                lblImpDark.Visible = true;
                lblImpLight.Visible = true;
                nudDark.Visible = true;
                nudLight.Visible = true;
            }
            else
            {
                myCosts.Light = 0;
                myCosts.Dark = 0;

                picDark.Visible = false;
                picDark2.Visible = false;
                picLight.Visible = false;
                picLight2.Visible = false;
                lblImpDark.Visible = false;
                lblImpLight.Visible = false;
                nudDark.Visible = false;
                nudLight.Visible = false;
            }
        }
        /// <summary>
        /// Reverse of SetAvailableSymbolControls: it writes the control values into the current
        /// part's budget. The shared spinner value goes to Advantage or Threat depending on the
        /// checked radio, and the other is set to 0.
        /// </summary>
        private void SetAvailableSymbols()
        {
            SymbolCosts mySymbols = SymbolsAvailable;

            if (radTempAdv.Checked)
            {
                mySymbols.Advantage = Convert.ToInt32(nudAdvThr.Value);
            }
            else
            {
                mySymbols.Advantage = 0;
            }

            if (radTempThr.Checked)
            {
                mySymbols.Threat = Convert.ToInt32(nudAdvThr.Value);
            }
            else
            {
                mySymbols.Threat = 0;
            }

            mySymbols.Triumph = Convert.ToInt32(nudTriump.Value);
            mySymbols.Despair = Convert.ToInt32(nudDespair.Value);
            mySymbols.Successes = Convert.ToInt32(nudSuc.Value);
            // Outside melee/brawl and armor, Light and Dark are not written here, and their hidden
            // controls are ignored.
            if (currType == CraftTypeEnum.ctMeleeBrawl || currType == CraftTypeEnum.ctArmor)
            {
                mySymbols.Light = Convert.ToInt32(nudLight.Value);
                mySymbols.Dark = Convert.ToInt32(nudDark.Value);
            }
        }
        /// <summary>
        /// Trims each improvement's chosen extras so that no list holds more entries than the
        /// improvement's count. Entries are removed from the end, so when a count drops from 3 to
        /// 1, only the first choice is kept. An inbuilt weapon is cleared only when the count
        /// reaches zero.
        /// </summary>
        private void RemoveExtraChoices()
        {
            foreach (ImprovementInfo ii in currImps)
            {
                if ((ii.InbuildWeapon != null) && (ii.count == 0))
                {
                    ii.InbuildWeapon = null;
                }
                if (ii.IntegralAttachments != null)
                {
                    while (ii.IntegralAttachments.Count > ii.count)
                    {
                        ii.IntegralAttachments.RemoveAt(ii.IntegralAttachments.Count - 1);
                    }
                }
                if (ii.CraftsmanshipKeys != null)
                {
                    while (ii.CraftsmanshipKeys.Count > ii.count)
                    {
                        ii.CraftsmanshipKeys.RemoveAt(ii.CraftsmanshipKeys.Count - 1);
                    }
                }
                if (ii.VehicleWeapons != null)
                {
                    while (ii.VehicleWeapons.Count > ii.count)
                    {
                        ii.VehicleWeapons.RemoveAt(ii.VehicleWeapons.Count - 1);
                    }
                }
                if (ii.WeaponModifiers != null)
                {
                    while (ii.WeaponModifiers.Count > ii.count)
                    {
                        ii.WeaponModifiers.RemoveAt(ii.WeaponModifiers.Count - 1);
                    }
                }
                if (ii.RestrictiveKeys != null)
                {
                    while (ii.RestrictiveKeys.Count > ii.count)
                    {
                        ii.RestrictiveKeys.RemoveAt(ii.RestrictiveKeys.Count - 1);
                    }
                }
                if (ii.SpecialEmbKeys != null)
                {
                    while (ii.SpecialEmbKeys.Count > ii.count)
                    {
                        ii.SpecialEmbKeys.RemoveAt(ii.SpecialEmbKeys.Count - 1);
                    }
                }
                if (ii.ToolKeys != null)
                {
                    while (ii.ToolKeys.Count > ii.count)
                    {
                        ii.ToolKeys.RemoveAt(ii.ToolKeys.Count - 1);
                    }
                }
            }
        }
        /// <summary>
        /// Reports whether any selected improvement still has a choice left to make. With no
        /// argument it checks every entry in currImps; otherwise it checks just the one passed in.
        /// Only entries with a count above zero and HasChoice set are considered.
        /// </summary>
        private bool NeedChoices(ImprovementInfo info = null)
        {
            List<ImprovementInfo> myList = null;
            if (info == null)
            {
                myList = currImps;
            }
            else
            {
                myList = new List<ImprovementInfo>() { info };
            }
            return myList.Any(delegate(ImprovementInfo ii)
            {
                if (ii.count > 0 && ii.imp.HasChoice)
                {
                    // A missing inbuilt weapon counts as outstanding only when the improvement
                    // offers one.
                    if (ii.InbuildWeapon == null && ii.imp.InbuiltWeapon)
                    {
                        return true;
                    }
                    // Each kind of choice is outstanding when its list is null or shorter than the
                    // count, and the improvement offers that kind. For example, with a count of 2,
                    // one vehicle weapon chosen and AddVehicleWeapon set, the method returns true.
                    if (ii.VehicleWeapons == null || (ii.VehicleWeapons != null && ii.VehicleWeapons.Count < ii.count))
                    {
                        if (ii.imp.AddVehicleWeapon)
                        {
                            return true;
                        }
                    }
                    if (ii.WeaponModifiers == null || (ii.WeaponModifiers != null && ii.WeaponModifiers.Count < ii.count))
                    {
                        if (ii.imp.AddWeaponModifier)
                        {
                            return true;
                        }
                    }
                    if (ii.IntegralAttachments == null || (ii.IntegralAttachments != null && ii.IntegralAttachments.Count < ii.count))
                    {
                        if (ii.imp.IntegralAttachment)
                        {
                            return true;
                        }
                    }
                    if (ii.CraftsmanshipKeys == null || (ii.CraftsmanshipKeys != null && ii.CraftsmanshipKeys.Count < ii.count))
                    {
                        if (ii.imp.Craftsmanship != null)
                        {
                            return true;
                        }
                    }
                    if (ii.RestrictiveKeys == null || (ii.RestrictiveKeys != null && ii.RestrictiveKeys.Count < ii.count))
                    {
                        if (ii.imp.Restrictive != null)
                        {
                            return true;
                        }
                    }
                    if (ii.SpecialEmbKeys == null || (ii.SpecialEmbKeys != null && ii.SpecialEmbKeys.Count < ii.count))
                    {
                        if (ii.imp.SpecialEmb != null)
                        {
                            return true;
                        }
                    }
                    if (ii.ToolKeys == null || (ii.ToolKeys != null && ii.ToolKeys.Count < ii.count))
                    {
                        if (ii.imp.Tool != null)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            });
        }
        /// <summary>
        /// Shows the template page and fills it while the change handlers are detached. This way,
        /// setting the item type and the template list does not trigger rebuilds. CheckButtons runs
        /// after the handlers are attached again.
        /// </summary>
        private void SetupPage1()
        {
            tabMain.SelectedTab = tabPage1;
            ResetEvents();
            cmbItemType.SelectedValue = currType;
            FillTemplates();
            SetEvents();
            CheckButtons();
        }

        /// <summary>
        /// Page 1 can be left only once a template is chosen. If the template has a skill, that
        /// skill must also be chosen. Otherwise a warning is shown and false keeps the wizard on
        /// page 1.
        /// </summary>
        private bool LeavePage1()
        {
            if (itemTemp == null)
            {
                string prompt = tr("NoTemp", "You must select an item template.");
                string title = tr("NoTempTitle", "No Template Selected");
                MessageBox.Show(parent, prompt, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (itemTemp.TemplateSkill != null && itemSkill == null)
            {
                string prompt = tr("NoSkill", "This template has a skill associted with it.  You must select this skill by clicking the \"Choose\" button.");
                string title = tr("NoSkillTitle", "No Skill Selected");
                MessageBox.Show(parent, prompt, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the list of templates on the improvements page: the main template, plus the droid
        /// direct template or the vehicle engine, hull and assembly templates when they exist. The
        /// whole page is filled while the change handlers are detached.
        /// </summary>
        private void SetupPage2()
        {
            ResetEvents();
            List<CraftTemplate> myTemps = new List<CraftTemplate>();
            myTemps.Add(itemTemp);
            switch (whichReturnType)
            {
                case CraftReturnTypeEnum.crteDroids:
                    if (directTemp != null)
                    {
                        myTemps.Add(directTemp);
                    }
                    break;
                case CraftReturnTypeEnum.crteVehicles:
                    if (engineTemp != null)
                    {
                        myTemps.Add(engineTemp);
                    }
                    if (hullTemp != null)
                    {
                        myTemps.Add(hullTemp);
                    }
                    // The assembly template is looked up again on each visit and stored in
                    // assemTemp before being added.
                    assemTemp = GetAssemblyTemplate();
                    if (assemTemp != null)
                    {
                        myTemps.Add(assemTemp);
                    }
                    break;
                default:
                    break;
            }

            // Figure out if we should clear the grid, i.e. if we're changing type of improvements
            bool clearGrid = false;
            // clearGrid is set only when the selected grid row belongs to a different template
            // type than currType. FillImprovements then starts that grid afresh.
            if (dvgImp.SelectedRows.Count > 0)
            {
                ImprovementInfo ii = dvgImp.SelectedRows[0].Tag as ImprovementInfo;
                if (ii != null)
                {
                    if (ii.imp.TempType != currType)
                    {
                        clearGrid = true;
                    }
                }
            }
            // DataSource is cleared before it is set again, so the combo box rebinds even when the
            // list has the same contents.
            cmbOptions.DataSource = null;
            cmbOptions.DataSource = myTemps;
            cmbOptions.DisplayMember = "Name";
            // Preselects the template that matches currType, falling back to the main template.
            // Because the handlers are detached, this does not fire
            // cmbOptions_SelectedIndexChanged.
            if ((currType == CraftTypeEnum.ctDroidDirect) && directTemp != null)
            {
                cmbOptions.SelectedItem = directTemp;
            }
            else if ((currType == CraftTypeEnum.ctVehicleEngine) && engineTemp != null)
            {
                cmbOptions.SelectedItem = engineTemp;
            }
            else if ((currType == CraftTypeEnum.ctVehicleHull) && hullTemp != null)
            {
                cmbOptions.SelectedItem = hullTemp;
            }
            else if ((currType == CraftTypeEnum.ctVehicleAssembly) && assemTemp != null)
            {
                cmbOptions.SelectedItem = assemTemp;
            }
            else
            {
                cmbOptions.SelectedItem = itemTemp;
            }

            FillImprovements(clearGrid);
            ShowCosts();
            SetEvents();
            tabMain.SelectedTab = tabPage2;
            CheckButtons();
        }

        /// <summary>
        /// When choices are still outstanding, the user is asked whether to make them now.
        /// Answering No keeps the wizard on page 2. Answering Yes opens ImpChoices, and page 2 can
        /// then be left only if nothing is outstanding afterwards.
        /// </summary>
        private bool LeavePage2()
        {
            if (NeedChoices())
            {
                string prompt = tr("NeedChoices", "You have selected effects that require choices and not all choices have been selected.  Would you like to choose them now?");
                string title = tr("NeedChoicesTitle", "Must Select Choices");
                if (MessageBox.Show(parent, prompt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return false;
                }
                else
                {
                    ImpChoices();
                    if (NeedChoices())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Page 3 only needs its descriptions refreshed, so SetNewDescriptions is all it calls.
        /// </summary>
        private void SetupPage3()
        {
            SetNewDescriptions();
        }

        /// <summary>
        /// An empty name keeps the wizard on page 3. The warning is owned by this.Parent, not by
        /// the form itself.
        /// </summary>
        private bool LeavePage3()
        {
            if (string.IsNullOrEmpty(txtDescName.Text))
            {
                string prompt = tr("NoName", "The crafted item must have a name.");
                string title = tr("NoNameTitle", "No Name");
                MessageBox.Show(this.Parent, prompt, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the leave check for the page with the given number, or for the selected tab when
        /// page is 0 or less. An unknown page number, or a tab other than the three pages, passes
        /// with true.
        /// </summary>
        private bool LeavePage(int page = 0)
        {
            if (page > 0)
            {
                switch (page)
                {
                    case 1:
                        return LeavePage1();
                    case 2:
                        return LeavePage2();
                    case 3:
                        return LeavePage3();
                    default:
                        break;
                }
            }
            else
            {
                if (tabMain.SelectedTab == tabPage1)
                {
                    return LeavePage1();
                }
                else if (tabMain.SelectedTab == tabPage2)
                {
                    return LeavePage2();
                }
                else if (tabMain.SelectedTab == tabPage3)
                {
                    return LeavePage3();
                }
            }
            return true;
        }

        /// <summary>
        /// Dispatches to the matching SetupPage method in the same way as LeavePage. An unknown
        /// page or tab does nothing.
        /// </summary>
        private void SetupPage(int page = 0)
        {
            if (page > 0)
            {
                switch (page)
                {
                    case 1:
                        SetupPage1();
                        break;
                    case 2:
                        SetupPage2();
                        break;
                    case 3:
                        SetupPage3();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                if (tabMain.SelectedTab == tabPage1)
                {
                    SetupPage1();
                }
                else if (tabMain.SelectedTab == tabPage2)
                {
                    SetupPage2();
                }
                else if (tabMain.SelectedTab == tabPage3)
                {
                    SetupPage3();
                }
            }
        }
        /// <summary>
        /// setLevel counts nested suppressions. Only the step from 0 to 1 detaches the handlers, so
        /// the inner pairs inside an outer ResetEvents/SetEvents leave them detached. Removing a
        /// handler through a new delegate works because delegates to the same method on the same
        /// object compare equal.
        /// </summary>
        private void ResetEvents()
        {
            // This is called when we want to suppress the events from all the controls
            // because we are setting their value but don't want the events to run.
            setLevel++;
            if (setLevel == 1)
            {
                cmbItemType.SelectedIndexChanged -= new System.EventHandler(cmbItemType_SelectedIndexChanged);
                dvgItemTemplates.SelectionChanged -= new System.EventHandler(dvgItemTemplates_SelectionChanged);
                nudSuc.ValueChanged -= new System.EventHandler(nudSuc_ValueChanged);
                chkTempCommissioned.CheckedChanged -= new System.EventHandler(chkTempCommissioned_CheckedChanged);
                btnCustomVehicle.Click -= new System.EventHandler(btnCustomVehicle_Click);
                dvgImp.SelectionChanged -= new System.EventHandler(dvgImp_SelectionChanged);
                dvgImp.CellValueChanged -= new System.Windows.Forms.DataGridViewCellEventHandler(dvgImp_CellValueChanged);
                dvgImp.CellClick -= new System.Windows.Forms.DataGridViewCellEventHandler(dvgImp_CellClick);
                dvgImp.CellLeave -= new System.Windows.Forms.DataGridViewCellEventHandler(dvgImp_CellLeave);
                dvgItemTemplates.CellPainting -= new System.Windows.Forms.DataGridViewCellPaintingEventHandler(dvgItemTemplates_CellPainting);
                txtDesc.TextChanged -= new System.EventHandler(txtDesc_TextChanged);
                txtDescName.TextChanged -= new System.EventHandler(txtDescName_TextChanged);
                nudAdvThr.ValueChanged -= new System.EventHandler(Symbol_ValueChanged);
                nudDespair.ValueChanged -= new System.EventHandler(Symbol_ValueChanged);
                nudTriump.ValueChanged -= new System.EventHandler(Symbol_ValueChanged);
                nudLight.ValueChanged -= new System.EventHandler(Symbol_ValueChanged);
                nudDark.ValueChanged -= new System.EventHandler(Symbol_ValueChanged);
                radTempAdv.CheckedChanged -= new System.EventHandler(Symbol_ValueChanged);
                radTempThr.CheckedChanged -= new System.EventHandler(Symbol_ValueChanged);
                cmbOptions.SelectedIndexChanged -= new System.EventHandler(cmbOptions_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// Every ResetEvents must be matched by one SetEvents. While the level is already 0,
        /// another call attaches every handler again, and WinForms then runs each handler once per
        /// attachment.
        /// </summary>
        private void SetEvents()
        {
            // This is called when we want to execute the events from all the controls 
            // Because one of the controls is probably going to change value.
            // it undoes the events suppressed by ResetEvents, but only when the level hits 0
            if (setLevel > 0)
            {
                setLevel--;
            }
            if (setLevel == 0)
            {
                cmbItemType.SelectedIndexChanged += new System.EventHandler(cmbItemType_SelectedIndexChanged);
                dvgItemTemplates.SelectionChanged += new System.EventHandler(dvgItemTemplates_SelectionChanged);
                nudSuc.ValueChanged += new System.EventHandler(nudSuc_ValueChanged);
                chkTempCommissioned.CheckedChanged += new System.EventHandler(chkTempCommissioned_CheckedChanged);
                btnCustomVehicle.Click += new System.EventHandler(btnCustomVehicle_Click);
                dvgImp.SelectionChanged += new System.EventHandler(dvgImp_SelectionChanged);
                dvgImp.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dvgImp_CellValueChanged);
                dvgImp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dvgImp_CellClick);
                dvgImp.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dvgImp_CellLeave);
                dvgItemTemplates.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(dvgItemTemplates_CellPainting);
                txtDesc.TextChanged += new System.EventHandler(txtDesc_TextChanged);
                txtDescName.TextChanged += new System.EventHandler(txtDescName_TextChanged);
                nudAdvThr.ValueChanged += new System.EventHandler(Symbol_ValueChanged);
                nudDespair.ValueChanged += new System.EventHandler(Symbol_ValueChanged);
                nudTriump.ValueChanged += new System.EventHandler(Symbol_ValueChanged);
                nudLight.ValueChanged += new System.EventHandler(Symbol_ValueChanged);
                nudDark.ValueChanged += new System.EventHandler(Symbol_ValueChanged);
                radTempAdv.CheckedChanged += new System.EventHandler(Symbol_ValueChanged);
                radTempThr.CheckedChanged += new System.EventHandler(Symbol_ValueChanged);
                cmbOptions.SelectedIndexChanged += new System.EventHandler(cmbOptions_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// Removing the template's vehicle profile and rebuilding the item starts a custom vehicle
        /// from the bare template.
        /// </summary>
        private void btnCustomVehicle_Click(object sender, EventArgs e)
        {
            itemTemp.VehicleProfile = null;
            CreateCraftedItem();
        }
        /// <summary>
        /// Replaces the default header painting of the first template column with the schematic
        /// icon, centred in the cell. With a header 100 px wide and an icon 20 px wide, the icon is
        /// drawn 40 px in from the left.
        /// </summary>
        private void dvgItemTemplates_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Do the paint in the header cell
            if (e.ColumnIndex == 0 && e.RowIndex == -1)
            {
                e.PaintBackground(e.ClipBounds, false);
                Point headerLocation = e.CellBounds.Location;
                int headerWidth = (e.CellBounds.Width - Properties.Resources.SchematicHeader.Width) / 2;
                int headerHeight = (e.CellBounds.Height - Properties.Resources.SchematicHeader.Height) / 2;
                headerLocation.X = headerLocation.X + headerWidth;
                headerLocation.Y = headerLocation.Y + headerHeight;
                e.Graphics.DrawImage(Properties.Resources.SchematicHeader, headerLocation);
                // Handled stops the grid from painting the header cell's own content over the
                // icon.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Switching the template in the combo box makes the form edit that part. The item type
        /// follows the template's type, and the improvements grid is refilled without being
        /// cleared. Setting cmbItemType happens before ResetEvents, so its own change handler still
        /// runs.
        /// </summary>
        private void cmbOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            recreateImpGrid = true;
            cmbItemType.SelectedValue = (cmbOptions.SelectedItem as CraftTemplate).TempType;
            ResetEvents();
            FillImprovements(false);
            ShowCosts();
            SetEvents();
        }
        /// <summary>
        /// All symbol spinners and the Advantage/Threat radios share this handler, which writes the
        /// whole control set back into the current part's budget.
        /// </summary>
        private void Symbol_ValueChanged(object sender, EventArgs e)
        {
            SetAvailableSymbols();
        }
        /// <summary>
        /// Droid types print the droid, and every other type prints the item along with its skill.
        /// itemCount + 1 is passed as the count. Once the dialog is disposed, shownSummary records
        /// that the summary was shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (frmPrintCraftItem myPrint = new frmPrintCraftItem())
            {
                List<CraftTemplate> allTemps = new List<CraftTemplate>();
                List<SymbolCosts> allAvailable = new List<SymbolCosts>();
                List<SymbolCosts> allUsed = new List<SymbolCosts>();
                GetInfoForPrint(out allTemps, out allAvailable, out allUsed);
                switch (currType)
                {
                    case CraftTypeEnum.ctDroid:
                    case CraftTypeEnum.ctDroidDirect:
                        myPrint.PrintCraftDroid(droid, null, itemCount + 1, currImps, allTemps, allAvailable, allUsed, myChar, this);
                        break;
                    default:
                        myPrint.PrintCraftItem(realItem, itemSkill, itemCount + 1, currImps, allTemps, allAvailable, allUsed, myChar, this);
                        break;
                }
            }
            MyGlobals.Collect();
            shownSummary = true;
        }
        /// <summary>
        /// Builds three lists that line up by index: entry n of each list is the template, the
        /// available budget and the used symbols of the same part. The main template always comes
        /// first. UsedSymbols reads currType, so currType is switched to each part's type in turn
        /// and then restored. Each budget is tagged with its template.
        /// </summary>
        private void GetInfoForPrint(out List<CraftTemplate> allTemps, out List<SymbolCosts> allAvailable, out List<SymbolCosts> allUsed)
        {
            allTemps = new List<CraftTemplate>() { itemTemp };
            _SymbolsAvailable.Template = itemTemp;
            allAvailable = new List<SymbolCosts>() { _SymbolsAvailable };
            CraftTypeEnum mainSaveType = currType;
            // The main part's costs are worked out under its own template type, whatever part is
            // being edited at the moment.
            currType = itemTemp.TempType;
            SymbolCosts myCosts = UsedSymbols;
            currType = mainSaveType;
            myCosts.Template = itemTemp;
            allUsed = new List<SymbolCosts>() { myCosts };
            CraftTypeEnum saveType;
            switch (currType)
            {
                case CraftTypeEnum.ctDroid:
                case CraftTypeEnum.ctDroidDirect:
                    if (directTemp != null)
                    {
                        allTemps.Add(directTemp);
                        _SymbolsAvailableDirect.Template = directTemp;
                        allAvailable.Add(_SymbolsAvailableDirect);
                        saveType = currType;
                        currType = CraftTypeEnum.ctDroidDirect;
                        myCosts = UsedSymbols;
                        myCosts.Template = directTemp;
                        allUsed.Add(myCosts);
                        currType = saveType;
                    }
                    break;
                case CraftTypeEnum.ctVehicleFrame:
                case CraftTypeEnum.ctVehicleEngine:
                case CraftTypeEnum.ctVehicleHull:
                case CraftTypeEnum.ctVehicleAssembly:
                    // For vehicles the parts follow in the order engine, hull, assembly, and each
                    // is added only if its template exists. Other types return only the main
                    // entry.
                    saveType = currType;
                    if (engineTemp != null)
                    {
                        allTemps.Add(engineTemp);
                        _SymbolsAvailableEngine.Template = engineTemp;
                        allAvailable.Add(_SymbolsAvailableEngine);
                        currType = CraftTypeEnum.ctVehicleEngine;
                        myCosts = UsedSymbols;
                        myCosts.Template = engineTemp;
                        allUsed.Add(myCosts);
                    }
                    if (hullTemp != null)
                    {
                        allTemps.Add(hullTemp);
                        _SymbolsAvailableHull.Template = hullTemp;
                        allAvailable.Add(_SymbolsAvailableHull);
                        currType = CraftTypeEnum.ctVehicleHull;
                        myCosts = UsedSymbols;
                        myCosts.Template = hullTemp;
                        allUsed.Add(myCosts);
                    }
                    if (assemTemp != null)
                    {
                        allTemps.Add(assemTemp);
                        _SymbolsAvailableAssem.Template = assemTemp;
                        allAvailable.Add(_SymbolsAvailableAssem);
                        currType = CraftTypeEnum.ctVehicleAssembly;
                        myCosts = UsedSymbols;
                        myCosts.Template = assemTemp;
                        allUsed.Add(myCosts);
                    }
                    currType = saveType;
                    break;
            }
        }
        /// <summary>
        /// Toggling the commissioned box rebuilds the item straight away.
        /// </summary>
        private void chkTempCommissioned_CheckedChanged(object sender, EventArgs e)
        {
            CreateCraftedItem();
        }
        /// <summary>
        /// A new success count is saved to the budget before ShowTempInfo displays the template
        /// details.
        /// </summary>
        private void nudSuc_ValueChanged(object sender, EventArgs e)
        {
            SetAvailableSymbols();
            ShowTempInfo();
        }
        /// <summary>
        /// The name goes to the droid for droid types. For engine and hull it is not stored, and
        /// every other type, assembly included, stores it on theItem. The description and the
        /// crafted item are then refreshed.
        /// </summary>
        private void txtDescName_TextChanged(object sender, EventArgs e)
        {
            string name = txtDescName.Text;
            switch (currType)
            {
                case CraftTypeEnum.ctDroid:
                case CraftTypeEnum.ctDroidDirect:
                    droid.Name = name;
                    break;
                case CraftTypeEnum.ctVehicleEngine:
                case CraftTypeEnum.ctVehicleHull:
                    break;
                default:
                    theItem.Name = name;
                    break;
            }
            UpdateDescription();
            CreateCraftedItem();
        }
        
        /// <summary>
        /// Stores the description in the same way as the name, except that assembly is skipped as
        /// well. When the text is empty, the default descriptions are rebuilt after a 500 ms delay
        /// rather than at once.
        /// </summary>
        private void txtDesc_TextChanged(object sender, EventArgs e)
        {
            string desc = txtDesc.Text;
            switch (currType)
            {
                case CraftTypeEnum.ctDroid:
                case CraftTypeEnum.ctDroidDirect:
                    droid.Description = desc;
                    break;
                case CraftTypeEnum.ctVehicleEngine:
                case CraftTypeEnum.ctVehicleHull:
                case CraftTypeEnum.ctVehicleAssembly:
                    break;
                default:
                    theItem.Description = desc;
                    break;
            }
            if (string.IsNullOrEmpty(desc))
            {
                TimeDelay(500, () => InitNewDescriptions());
            }
            else
            {
                UpdateDescription();
                CreateCraftedItem();
            }
        }

        /// <summary>
        /// Runs action after the delay. Task.Delay is awaited on the UI thread, so WinForms resumes
        /// on that thread and action can touch controls. Each call schedules its own run, and none
        /// cancels another.
        /// </summary>
        public async void TimeDelay(int timeoutInMilliseconds, Action action)
        {
            await System.Threading.Tasks.Task.Delay(timeoutInMilliseconds);
            action();
        }

        /// <summary>
        /// Keeps the last data row the user left. The header row (index -1) is skipped.
        /// </summary>
        private void dvgImp_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                lastRow = dvgImp.Rows[e.RowIndex];
            }
        }
    }
}
