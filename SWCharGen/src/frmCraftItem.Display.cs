/*
 * Drives the display side of a three-tab crafting wizard. It fills the template grid and the
 * improvement grid, shows template and improvement summaries, keeps the name and description boxes
 * in step, prices the item and enables the navigation buttons. Picking a type in cmbItemType
 * refills the templates (FillTemplates). Selecting a template stores it in the field for the
 * current type (itemTemp, directTemp, engineTemp, hullTemp or assemTemp), may prompt for a skill,
 * and then rebuilds the crafted item. Editing an improvement count writes into the shared currImps
 * list and triggers the same rebuild. Most handlers end with CheckButtons so the Next, Previous
 * and Finish buttons follow the newest state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing;

namespace SWCharGen
{
    public partial class frmCraftItem : DpiForm
    {
        #region CellClick Events

        /// <summary>
        /// Column 2 of the improvement grid holds the count. A click there opens the numeric editor
        /// at once, so one click is enough to change the count.
        /// </summary>
        private void dvgImp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 2)
            {
                DataGridViewRow row = dvgImp.Rows[e.RowIndex];
                ImprovementInfo imp = row.Tag as ImprovementInfo;
                // BeginEdit acts on the current cell, so the clicked cell must become current
                // first. Otherwise EditingControl could belong to another cell or be absent.
                dvgImp.CurrentCell = row.Cells[e.ColumnIndex];
                dvgImp.BeginEdit(false);
                NumericUpDown num = dvgImp.EditingControl as NumericUpDown;
                // A positive SelectCount caps how many times the improvement can be taken. A
                // SelectCount of 0 leaves the editor's existing maximum unchanged.
                if (imp != null && imp.imp.SelectCount > 0)
                {
                    num.Maximum = imp.imp.SelectCount;
                }
                // This runs after the SelectCount cap, so on a vehicle it replaces that cap. For
                // example, SelectCount 3 with Silhouette rank 5 gives a maximum of 5.
                if (imp != null && imp.imp.SelectCountSil && realItem != null && realItem is CharVehicle)
                {
                    CharVehicle veh = realItem as CharVehicle;
                    num.Maximum = veh.Attributes.Silhouette.FinalRank;
                }
            }
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Opens the choice dialog for the selected improvement, but only when that improvement
        /// offers a choice. Rows without an ImprovementInfo tag are ignored.
        /// </summary>
        private void btnImpChoose_Click(object sender, EventArgs e)
        {
            if (dvgImp.SelectedRows.Count > 0)
            {
                ImprovementInfo imp = dvgImp.SelectedRows[0].Tag as ImprovementInfo;
                if (imp != null && imp.imp.HasChoice)
                {
                    this.ImpChoices(imp, true);
                }
            }
        }

        #endregion

        #region Grid/Combobox Events

        /// <summary>
        /// Copies the edited count back into the row's ImprovementInfo, then recomputes everything
        /// that depends on counts. Convert.ToInt32 turns a null cell value into 0. The recompute
        /// chain also runs for header changes (RowIndex -1), in this order: costs, pruning of
        /// surplus choices, rebuilding the crafted item, the info panel, and the buttons.
        /// </summary>
        private void dvgImp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = dvgImp.Rows[e.RowIndex];
                ImprovementInfo imp = row.Tag as ImprovementInfo;
                if (imp != null)
                {
                    imp.count = Convert.ToInt32(row.Cells[2].Value);
                }
            }
            ShowCosts();
            RemoveExtraChoices();
            CreateCraftedItem();
            ShowImpInfo();
            CheckButtons();
        }

        /// <summary>
        /// SetSymbolBitmap paints a row with colours chosen by its Selected state. So both the row
        /// that just lost the selection (lastRow) and the newly selected row are repainted, to keep
        /// their backgrounds in step with the grid highlight.
        /// </summary>
        private void dvgImp_SelectionChanged(object sender, EventArgs e)
        {
            if (lastRow != null && lastRow.Index >= 0)
            {
                SetSymbolBitmap(lastRow);
            }
            if (dvgImp.SelectedRows.Count > 0)
            {
                SetSymbolBitmap(dvgImp.SelectedRows[0]);
            }
            ShowImpInfo();
            CheckButtons();
        }

        /// <summary>
        /// A new directive starts with no chosen skills, so the Count check in ShowTempInfo sees
        /// fewer choices than SkillCount and prompts again. Engine, hull and assembly keep the
        /// typed name and description. Every other type blanks them, so InitNewDescriptions can
        /// later fill them from the new template.
        /// </summary>
        private void dvgItemTemplates_SelectionChanged(object sender, EventArgs e)
        {
            switch (currType)
            {
                case CraftTypeEnum.ctDroidDirect:
                    directSkillChoices.Clear();
                    break;
                case CraftTypeEnum.ctVehicleEngine:
                case CraftTypeEnum.ctVehicleHull:
                case CraftTypeEnum.ctVehicleAssembly:
                    break;
                default:
                    // The text boxes are changed between ResetEvents and SetEvents. This is the
                    // same bracket used around every programmatic edit of these boxes in this
                    // code.
                    ResetEvents();
                    txtDesc.Text = "";
                    txtDescName.Text = "";
                    SetEvents();
                    break;
            }
            ShowTempInfo();
            CreateCraftedItem();
            CheckButtons();
        }

        /// <summary>
        /// recreateImpGrid is raised so the next FillImprovements call rebuilds the improvement
        /// grid for the new type. The cast of SelectedValue relies on ValueMember being "Value",
        /// which SetControls assigns before binding the DataSource.
        /// </summary>
        private void cmbItemType_SelectedIndexChanged(object sender, EventArgs e)
        {
            recreateImpGrid = true;
            currType = (CraftTypeEnum)cmbItemType.SelectedValue;
            ResetEvents();
            switch (currType)
            {
                // Droid and vehicle types are assembled from several templates held in separate
                // fields, so switching between their sub-types keeps the current template, skill,
                // item and improvements. Any other type starts from scratch.
                case CraftTypeEnum.ctDroid:
                case CraftTypeEnum.ctDroidDirect:
                case CraftTypeEnum.ctVehicleFrame:
                case CraftTypeEnum.ctVehicleEngine:
                case CraftTypeEnum.ctVehicleHull:
                case CraftTypeEnum.ctVehicleAssembly:
                    break;
                default:
                    itemTemp = null;
                    itemSkill = null;
                    theItem = null;
                    realItem = null;
                    currImps.Clear();
                    txtDesc.Text = "";
                    txtDescName.Text = "";
                    break;
            }
            // FillTemplates selects a row, which raises dvgItemTemplates_SelectionChanged while
            // the events are still reset. ShowTempInfo and CreateCraftedItem are then called
            // directly afterwards.
            SetAvailableSymbolControls();
            FillTemplates();
            SetEvents();
            ShowTempInfo();
            CreateCraftedItem();
            CheckButtons();
        }

        #endregion

        #region Convenience Functions

        /// <summary>
        /// Replaces the name and description only when the user has not edited them. That is the
        /// case when the box is empty or still matches the current droid or item. Droid
        /// descriptions are compared after trimming. The replacement text comes from the template's
        /// droid or active item, falling back to the template's own name or description when that
        /// is empty. Engine, hull and assembly templates never touch the boxes.
        /// </summary>
        private void InitNewDescriptions()
        {
            ResetEvents();
            switch(currType)
            {
                case CraftTypeEnum.ctDroidDirect:
                case CraftTypeEnum.ctDroid:
                    if (txtDescName.Text == droid.Name || String.IsNullOrEmpty(txtDescName.Text))
                    {
                        if (String.IsNullOrEmpty(itemTemp.Droid.Name))
                        {
                            txtDescName.Text = itemTemp.Name;
                        }
                        else
                        {
                            txtDescName.Text = itemTemp.Droid.Name;
                        }
                    }
                    if (txtDesc.Text.Trim() == droid.Description.Trim() || String.IsNullOrEmpty(txtDesc.Text))
                    {
                        if (String.IsNullOrEmpty(itemTemp.Droid.Description))
                        {
                            txtDesc.Text = itemTemp.Description;
                        }
                        else
                        {
                            txtDesc.Text = itemTemp.Droid.Description;
                        }
                    }
                    break;
                case CraftTypeEnum.ctVehicleEngine:
                case CraftTypeEnum.ctVehicleHull:
                case CraftTypeEnum.ctVehicleAssembly:
                    break;
                default:
                    if (txtDescName.Text == theItem.Name || String.IsNullOrEmpty(txtDescName.Text))
                    {
                        if (String.IsNullOrEmpty(itemTemp.ActiveItem.Name))
                        {
                            txtDescName.Text = itemTemp.Name;
                        }
                        else
                        {
                            txtDescName.Text = itemTemp.ActiveItem.Name;
                        }
                    }
                    if (txtDesc.Text.Trim() == theItem.Description.Trim() || String.IsNullOrEmpty(txtDesc.Text))
                    {
                        if (String.IsNullOrEmpty(itemTemp.ActiveItem.Description))
                        {
                            txtDesc.Text = itemTemp.Description;
                        }
                        else
                        {
                            txtDesc.Text = itemTemp.ActiveItem.Description;
                        }
                    }
                    break;
            }
            SetEvents();
        }

        /// <summary>
        /// Computes the price as an int, starting from the template's BaseMaterialCost. Worked
        /// example with base 100, commissioned: 150. Two advantage give +10 (160). One triumph
        /// gives +10 (170). One threat gives -5 (165). A restricted material adds 20 (185). A 20%
        /// premium improvement gives 222. Integral attachment prices are then added unscaled.
        /// Negative totals become 0.
        /// </summary>
        private int ItemValue
        {
            get
            {
                float value = 0;
                // usedSymbolsForPrice is raised only for the duration of the UsedSymbols read and
                // lowered straight after. This lets that getter know it is being read for pricing.
                usedSymbolsForPrice = true;
                SymbolCosts symbs = UsedSymbols;
                usedSymbolsForPrice = false;
                float baseCost = itemTemp.BaseMaterialCost;
                if (chkTempCommissioned.Checked)
                {
                    value = baseCost * (1.0f + 0.5f); // 50% extra for commissioned.
                }
                else
                {
                    value = baseCost * (1.0f + 0.1f); // 10% extra for mass-scale.
                }
                value = value + ((float)symbs.Advantage * 0.05f * baseCost); // +5% per advantage spent
                value = value + ((float)symbs.Triumph * 0.1f * baseCost); // +10% per triumph spent
                value = value - ((float)symbs.Threat * 0.05f * baseCost); // -5% per threat spent
                value = value - ((float)symbs.Despair * 0.1f * baseCost); // -10% per despair spent
                if (itemTemp.MaterialRestricted)
                {
                    value += baseCost * 0.2f; // Restricted adds 20% to cost
                }
                // Only the first improvement of this template type that is taken at least once and
                // has a positive PriceChangePercent counts. The percentage applies to everything
                // accumulated so far, including the restricted surcharge, but not to attachments
                // added below.
                ImprovementInfo ii = currImps.Find(delegate (ImprovementInfo imp) { return imp.imp.TempType == itemTemp.TempType && imp.count > 0
                    && imp.imp.PriceChangePercent > 0; });
                if (ii != null)
                {
                    value = value + (value * (ii.imp.PriceChangePercent / 100.0f)); // e.g. 20% premium for designer clothes
                }
                // Find the cost of attachments
                foreach (ImprovementInfo i in currImps)
                {
                    if (i.IntegralAttachments != null)
                    {
                        foreach (IntegralAttachment implicitAtt in i.IntegralAttachments)
                        {
                            value += implicitAtt.Attachment.Price; // Integral attachments, like the Coercive Ceremonial Vestments array
                        }
                    }
                }
                if (value < 0)
                {
                    value = 0;
                }
                // Convert.ToInt32 on a float rounds to the nearest integer, sending exact halves
                // to the even neighbour, rather than truncating.
                return Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Refreshes the name and description boxes first, then the HTML preview built from the
        /// current droid or item.
        /// </summary>
        private void SetNewDescriptions()
        {
            InitNewDescriptions();
            UpdateDescription();
        }

        /// <summary>
        /// The preview shows the built droid's or item's trimmed description. A droid with no
        /// description of its own falls back to its template's description.
        /// </summary>
        private void UpdateDescription()
        {
            string NewDesc = "";
            switch (currType)
            {
                case CraftTypeEnum.ctDroidDirect:
                case CraftTypeEnum.ctDroid:
                    NewDesc = droid.Description.Trim();
                    if (String.IsNullOrEmpty(NewDesc))
                    {
                        NewDesc = itemTemp.Description.Trim();
                    }
                    break;
                default:
                    NewDesc = theItem.Description.Trim();
                    break;
            }
            webDescPreview.DisplayText = NewDesc;
        }

        /// <summary>
        /// Stores the selected template in the field for the current type, shows its skills and
        /// renders its summary. forceChoose comes from btnTempChooseSkill and reopens the directive
        /// skill prompt even when enough skills are already chosen. With no row selected, itemTemp
        /// is cleared and the summary is blanked.
        /// </summary>
        private void ShowTempInfo(bool forceChoose = false)
        {
            if (dvgItemTemplates.SelectedRows.Count > 0)
            {
                CraftTemplate showTemp = null;
                switch (currType)
                {
                    case CraftTypeEnum.ctDroidDirect:
                        directTemp = dvgItemTemplates.SelectedRows[0].Tag as CraftTemplate;
                        List<string> dirSkillList = new List<string>();
                        if (directTemp != null && directTemp.DroidDirect != null)
                        {
                            if ((directTemp.DroidDirect.SkillChoices != null
                                && directSkillChoices.Count <= directTemp.DroidDirect.SkillChoices.SkillCount)
                                || forceChoose)
                            {
                                // The prompt appears only while fewer skills are chosen than
                                // SkillCount, unless forced. The current choices are passed in so
                                // the dialog can start from them.
                                if ((directSkillChoices.Count < directTemp.DroidDirect.SkillChoices.SkillCount) || forceChoose)
                                {
                                    directSkillChoices = GetSkillChoice(directTemp.Name, directTemp.DroidDirect.SkillChoices,
                                        directSkillChoices);
                                }
                                // A null return from GetSkillChoice becomes an empty list, so the
                                // Count checks here and in dvgItemTemplates_SelectionChanged never
                                // see null.
                                if (directSkillChoices == null)
                                {
                                    directSkillChoices = new List<string>();
                                }
                                if (directSkillChoices.Count > 0)
                                {
                                    foreach (string sK in directSkillChoices)
                                    {
                                        Skill sk = myData.Skills.FindByKey(sK);
                                        if (sk != null)
                                        {
                                            // Minion droids list bare skill names. Other droids
                                            // append the directive's SkillChoiceRanks, e.g.
                                            // "Mechanics 2".
                                            if (droid.Type == Adversary.AdversaryType.Minion)
                                            {
                                                dirSkillList.Add(sk.Name);
                                            }
                                            else
                                            {
                                                dirSkillList.Add(sk.Name + " " + (directTemp.DroidDirect.SkillChoiceRanks).ToString());
                                            }
                                        }
                                        lblTempSkill.Text = String.Join(", ", dirSkillList);
                                    }
                                }
                            }
                            showTemp = directTemp;
                        }
                        if (dirSkillList.Count > 0)
                        {
                            lblTempSkill.Text = String.Join(", ", dirSkillList);
                        }
                        else
                        {
                            lblTempSkill.Text = tr("lblTempSkill", "No Skills");
                        }
                        showTemp = directTemp;
                        break;
                    case CraftTypeEnum.ctVehicleEngine:
                        engineTemp = dvgItemTemplates.SelectedRows[0].Tag as CraftTemplate;
                        if (engineTemp != null)
                        {
                            // The skill prompt appears only while itemSkill is null, so
                            // reselecting a template keeps the skill already picked.
                            // btnTempChooseSkill clears itemSkill to force a new prompt. Only the
                            // first key GetSkillChoice returns is used.
                            if (engineTemp.TemplateSkill != null && itemSkill == null)
                            {
                                List<string> newb = GetSkillChoice(engineTemp.Name, engineTemp.TemplateSkill);
                                if (newb != null && newb.Count > 0)
                                {
                                    itemSkill = myData.Skills.FindByKey(newb[0]);
                                    if (itemSkill != null)
                                    {
                                        lblTempSkill.Text = itemSkill.Name;
                                    }
                                }
                            }
                            showTemp = engineTemp;
                        }
                        break;
                    case CraftTypeEnum.ctVehicleHull:
                        hullTemp = dvgItemTemplates.SelectedRows[0].Tag as CraftTemplate;
                        if (hullTemp != null)
                        {
                            if (hullTemp.TemplateSkill != null && itemSkill == null)
                            {
                                List<string> newb = GetSkillChoice(hullTemp.Name, hullTemp.TemplateSkill);
                                if (newb != null && newb.Count > 0)
                                {
                                    itemSkill = myData.Skills.FindByKey(newb[0]);
                                    if (itemSkill != null)
                                    {
                                        lblTempSkill.Text = itemSkill.Name;
                                    }
                                }
                            }
                            showTemp = hullTemp;
                        }
                        break;
                    case CraftTypeEnum.ctVehicleAssembly:
                        assemTemp = dvgItemTemplates.SelectedRows[0].Tag as CraftTemplate;
                        if (assemTemp != null)
                        {
                            if (assemTemp.TemplateSkill != null && itemSkill == null)
                            {
                                List<string> newb = GetSkillChoice(assemTemp.Name, assemTemp.TemplateSkill);
                                if (newb != null && newb.Count > 0)
                                {
                                    itemSkill = myData.Skills.FindByKey(newb[0]);
                                    if (itemSkill != null)
                                    {
                                        lblTempSkill.Text = itemSkill.Name;
                                    }
                                }
                            }
                            showTemp = assemTemp;
                        }
                        break;
                    default:
                        itemTemp = dvgItemTemplates.SelectedRows[0].Tag as CraftTemplate;
                        if (itemTemp != null)
                        {
                            if (itemTemp.TemplateSkill != null && itemSkill == null)
                            {
                                List<string> newb = GetSkillChoice(itemTemp.Name, itemTemp.TemplateSkill);
                                if (newb != null && newb.Count > 0)
                                {
                                    itemSkill = myData.Skills.FindByKey(newb[0]);
                                    if (itemSkill != null)
                                    {
                                        lblTempSkill.Text = itemSkill.Name;
                                    }
                                    this.CheckButtons();
                                }
                            }
                            showTemp = itemTemp;
                        }
                        break;
                }
                // for assembly templates
                if (showTemp != null)
                {
                    // Assembly summaries scale with vehicle size, so a vehicle passes its
                    // Silhouette rank as the slot count. Any other item passes 1.
                    int slots = (realItem != null && realItem is CharVehicle ? (realItem as CharVehicle).Attributes.Silhouette.FinalRank : 1);
                    webTempDesc.DisplayText = DescriptionProcessing.GetTemplateSummary(showTemp, itemSkill, SymbolsAvailable.Successes, slots);
                }
                else
                {
                    webTempDesc.DisplayText = "";
                }
            }
            else
            {
                itemTemp = null;
                webTempDesc.DisplayText = "";
            }
        }

        /// <summary>
        /// Renders the selected improvement's name as an H4 heading followed by its description. If
        /// the selected row has no ImprovementInfo tag, the previous text stays shown.
        /// </summary>
        private void ShowImpInfo()
        {
            if (dvgImp.SelectedRows.Count > 0)
            {
                ImprovementInfo imp = dvgImp.SelectedRows[0].Tag as ImprovementInfo;
                if (imp != null)
                {
                    webImpDesc.DisplayText = "[H4]" + imp.imp.Name + "[h4]" + DescriptionProcessing.GetImprovementDescription(imp);
                }
            }
            else
            {
                webImpDesc.DisplayText = "";
            }
        }

        /// <summary>
        /// Limits the item-type combo to the types the caller asked for and sets the titles to
        /// match. Item mode filters by substrings of the enum names, so any type whose name
        /// contains "Droid", "Fortification" or "Vehicle" is dropped. Types containing "Alchemy"
        /// are also dropped for characters with Force rating 0. Fortification mode has a single
        /// type, so the type and option pickers are hidden.
        /// </summary>
        private void SetControls()
        {
            List<ComboBoxLoader<CraftTypeEnum>> comboList = MySettings.GetEnumComboBox<CraftTypeEnum>(false);
            switch (whichReturnType)
            {
                case CraftReturnTypeEnum.crteItems:
                    comboList.RemoveAll(tt => Enum.GetName(typeof(CraftTypeEnum), tt.Value).Contains("Droid"));
                    comboList.RemoveAll(tt => Enum.GetName(typeof(CraftTypeEnum), tt.Value).Contains("Fortification"));
                    comboList.RemoveAll(tt => Enum.GetName(typeof(CraftTypeEnum), tt.Value).Contains("Vehicle"));
                    if (myChar.Attributes.ForceRating.FinalRank == 0)
                    {
                        comboList.RemoveAll(tt => Enum.GetName(typeof(CraftTypeEnum), tt.Value).Contains("Alchemy"));
                    }
                    lblItemTitle.Text = tr("ItemTitle", "WHAT ITEM DO YOU WANT TO CRAFT?");
                    lblItemTypeTitle.Text = tr("ItemTypeTitle", "Choose Item Template:");
                    lblTempSkillTitle.Text = tr("ItemSkills", "SKILLS/TALENTS FOR THIS ITEM:");
                    lblOptions.Visible = true;
                    cmbOptions.Visible = true;
                    MyGlobals.EnsureLabelSize(lblItemTitle);
                    MyGlobals.EnsureLabelSize(lblItemTypeTitle);
                    break;
                case CraftReturnTypeEnum.crteDroids:
                    comboList.RemoveAll(tt => tt.Value != CraftTypeEnum.ctDroid && tt.Value != CraftTypeEnum.ctDroidDirect);
                    lblItemTitle.Text = tr("DroidTitle", "WHAT DROID DO YOU WANT TO CRAFT?");
                    lblItemTypeTitle.Text = tr("DroidTypeTitle", "Choose Droid and Directive:");
                    lblTempSkillTitle.Text = tr("DroidSkills", "SKILLS/TALENTS FOR THIS DROID:");
                    lblOptions.Visible = true;
                    cmbOptions.Visible = true;
                    MyGlobals.EnsureLabelSize(lblItemTitle);
                    MyGlobals.EnsureLabelSize(lblItemTypeTitle);
                    break;
                case CraftReturnTypeEnum.crteFortifications:
                    comboList.RemoveAll(tt => tt.Value != CraftTypeEnum.ctFortification);
                    lblItemTitle.Text = tr("FortTitle", "WHAT FORTIFICATION DO YOU WANT TO CRAFT?");
                    lblItemTypeTitle.Text = tr("FortTypeTitle", "Fortification Templates:");
                    lblTempSkillTitle.Text = tr("FortSkills", "SKILLS/TALENTS FOR THIS FORTIFICATION:");
                    lblItemTypeTitle.Visible = false;
                    cmbItemType.Visible = false;
                    lblOptions.Visible = false;
                    cmbOptions.Visible = false;
                    MyGlobals.EnsureLabelSize(lblItemTitle);
                    MyGlobals.EnsureLabelSize(lblItemTypeTitle);
                    break;
                case CraftReturnTypeEnum.crteVehicles:
                    comboList.RemoveAll(tt => tt.Value != CraftTypeEnum.ctVehicleFrame
                        && tt.Value != CraftTypeEnum.ctVehicleEngine
                        && tt.Value != CraftTypeEnum.ctVehicleHull
                        && tt.Value != CraftTypeEnum.ctVehicleAssembly);
                    lblItemTitle.Text = tr("VehTitle", "WHAT VEHICLE DO YOU WANT TO CRAFT?");
                    lblItemTypeTitle.Text = tr("VehTypeTitle", "Choose One of Each:");
                    lblTempSkillTitle.Text = tr("VehSkills", "SKILLS/TALENTS FOR THIS VEHICLE:");
                    lblOptions.Visible = true;
                    cmbOptions.Visible = true;
                    MyGlobals.EnsureLabelSize(lblItemTitle);
                    MyGlobals.EnsureLabelSize(lblItemTypeTitle);
                    break;
            }
            // DisplayMember and ValueMember are set before DataSource because binding can raise
            // SelectedIndexChanged. That handler casts SelectedValue to CraftTypeEnum, which needs
            // ValueMember in place.
            cmbItemType.DisplayMember = "Display";
            cmbItemType.ValueMember = "Value";
            cmbItemType.DataSource = comboList;
        }

        /// <summary>
        /// Rebuilds the template grid for currType and tries to reselect the template chosen
        /// before. It remembers the chosen template's key before clearing, then selects the row
        /// with that key, or the first row if none matches.
        /// </summary>
        private void FillTemplates()
        {
            string itemKey = "";
            DataGridViewRow selRow = null;
            if (dvgItemTemplates.SelectedRows.Count > 0)
            {
                CraftTemplate selTemp = dvgItemTemplates.SelectedRows[0].Tag as CraftTemplate;
                // After a type switch the grid still holds the previous type's rows. When the
                // selected template's type does not match currType, the template stored for the
                // new type is used instead. For a droid frame, a directive row or a null-tag row
                // falls back to itemTemp.
                switch (currType)
                {
                    case CraftTypeEnum.ctDroid:
                        if (selTemp == null || selTemp.TempType == CraftTypeEnum.ctDroidDirect)
                        {
                            selTemp = itemTemp;
                        }
                        break;
                    case CraftTypeEnum.ctDroidDirect:
                        if (selTemp != null && selTemp.TempType == CraftTypeEnum.ctDroid)
                        {
                            selTemp = directTemp;
                        }
                        break;
                    case CraftTypeEnum.ctVehicleEngine:
                        if ((selTemp != null && selTemp.TempType != CraftTypeEnum.ctVehicleEngine) || selTemp == null)
                        {
                            selTemp = engineTemp;
                        }
                        break;
                    case CraftTypeEnum.ctVehicleFrame:
                        if ((selTemp != null && selTemp.TempType != CraftTypeEnum.ctVehicleFrame) || selTemp == null)
                        {
                            selTemp = itemTemp;
                        }
                        break;
                    case CraftTypeEnum.ctVehicleHull:
                        if ((selTemp != null && selTemp.TempType != CraftTypeEnum.ctVehicleHull) || selTemp == null)
                        {
                            selTemp = hullTemp;
                        }
                        break;
                    case CraftTypeEnum.ctVehicleAssembly:
                        if (selTemp != null && selTemp.TempType != CraftTypeEnum.ctVehicleAssembly)
                        {
                            selTemp = GetAssemblyTemplate();
                        }
                        break;
                }
                if (selTemp != null)
                {
                    itemKey = selTemp.Key;
                }
            }
            // Assembly mode lists at most the one template GetAssemblyTemplate returns. Every
            // other type lists all templates of that type.
            dvgItemTemplates.Rows.Clear();
            List<CraftTemplate> dispTemplates = new List<CraftTemplate>();
            if (currType == CraftTypeEnum.ctVehicleAssembly)
            {
                // No assembly template is listed when none covers the vehicle's silhouette.
                CraftTemplate assem = GetAssemblyTemplate();
                if (assem != null)
                {
                    dispTemplates.Add(assem);
                }
            }
            else
            {
                dispTemplates.AddRange(myData.CraftTemplates.FindAll(item => item.TempType == currType));
            }
            // Add special hull/engine
            if (itemTemp != null && itemTemp.TempType == CraftTypeEnum.ctVehicleFrame && itemTemp.IsCustomVehicle)
            {
                if (currType == CraftTypeEnum.ctVehicleHull)
                {
                    DataGridViewRow r = dvgItemTemplates.Rows[dvgItemTemplates.Rows.Add()];
                    r.Cells[0].Value = SWCharGen.Properties.Resources.Blank_Small;
                    r.Cells[1].Value = tr("NoHull", "<No Hull>");
                    r.Selected = false;
                }
                if (currType == CraftTypeEnum.ctVehicleEngine)
                {
                    DataGridViewRow r = dvgItemTemplates.Rows[dvgItemTemplates.Rows.Add()];
                    r.Cells[0].Value = SWCharGen.Properties.Resources.Blank_Small;
                    r.Cells[1].Value = tr("NoEngine", "<No Engine>");
                    r.Selected = false;
                }
            }
            foreach (CraftTemplate item in dispTemplates)
            {
                DataGridViewRow row = dvgItemTemplates.Rows[dvgItemTemplates.Rows.Add()];
                // The check mark shows templates the character already has a schematic for (Level
                // above 0).
                CharSchematic sch = myChar.GetSchematic(item.Key);
                if (sch.Level > 0)
                {
                    row.Cells[0].Value = SWCharGen.Properties.Resources.CheckBox_Small;
                }
                else
                {
                    row.Cells[0].Value = SWCharGen.Properties.Resources.Blank_Small;
                }
                row.Cells[1].Value = item.Name;
                row.Tag = item;
                if (item.Key == itemKey)
                {
                    selRow = row;
                }
                // Rows are added unselected so that only the single selection made at the end
                // raises SelectionChanged with the wanted row.
                row.Selected = false;
            }
            // The "<No Directive>" row is inserted at index 0 after the real templates, so it
            // becomes the default selection when no earlier key matches. Its null Tag makes
            // ShowTempInfo set directTemp to null.
            if (currType == CraftTypeEnum.ctDroidDirect)
            {
                dvgItemTemplates.Rows.Insert(0, 1);
                DataGridViewRow row = dvgItemTemplates.Rows[0];
                row.Cells[0].Value = SWCharGen.Properties.Resources.Blank_Small;
                row.Cells[1].Value = tr("DirectNone", "<No Directive>");
                row.Tag = null;
                row.Selected = false;
            }
            if (selRow == null && dvgItemTemplates.Rows.Count > 0)
            {
                selRow = dvgItemTemplates.Rows[0];
            }
            if (selRow != null)
            {
                selRow.Selected = true;
            }
        }

        /// <summary>
        /// Rebuilds the improvement grid only when recreateImpGrid is raised. The flag is lowered
        /// at once, so later calls return early until something raises it again. The previously
        /// selected improvement is reselected by key when it is still listed. Otherwise the first
        /// row is selected.
        /// </summary>
        private void FillImprovements(bool force = false)
        {
            if (!recreateImpGrid)
            {
                return;
            }
            recreateImpGrid = false;
            CreateImpDict();
            string impKey = "";
            DataGridViewRow selRow = null;
            if (dvgImp.SelectedRows.Count > 0)
            {
                ImprovementInfo i = dvgImp.SelectedRows[0].Tag as ImprovementInfo;
                if (i != null)
                {
                    impKey = i.imp.Key;
                }
            }
            CraftTemplate currTemp = cmbOptions.SelectedItem as CraftTemplate;
            // Drawing is suspended while rows are cleared and re-added. It is resumed before
            // ShowImpInfo so the final state is painted once.
            ControlHelper.SuspendDrawing(dvgImp);
            dvgImp.Rows.Clear();
            // Only improvements whose TempType matches the template chosen in cmbOptions are
            // listed.
            List<ImprovementInfo> impList = currImps.FindAll(delegate (ImprovementInfo ii) { return currTemp != null && ii.imp.TempType == currTemp.TempType; });
            // For brawl weapons and gadgets, improvements marked TwoHands are hidden when the item
            // is one-handed.
            if (currTemp.TempType == CraftTypeEnum.ctMeleeBrawl || currTemp.TempType == CraftTypeEnum.ctGadget)
            {
                impList = impList.FindAll(delegate (ImprovementInfo ii) { return !ii.imp.TwoHands || (ii.imp.TwoHands && (theItem as Weapon).Hands != WeaponHands.whOneHanded); });
            }
            foreach (ImprovementInfo imp in impList)
            {
                DataGridViewRow row = dvgImp.Rows[dvgImp.Rows.Add()];
                row.Tag = imp;
                row.Selected = false;
                SetSymbolBitmap(row);
                row.Cells[1].Value = imp.imp.Name;
                row.Cells[2].Value = imp.count;
                if (imp.imp.Key == impKey)
                {
                    selRow = row;
                }
            }
            if (selRow == null && dvgImp.Rows.Count > 0)
            {
                selRow = dvgImp.Rows[0];
            }
            if (selRow != null)
            {
                selRow.Selected = true;
                dvgImp.CurrentCell = selRow.Cells[0];
                // The row is repainted after being selected so its symbols use the selection
                // colours.
                SetSymbolBitmap(selRow);
            }
            ControlHelper.ResumeDrawing(dvgImp);
            ShowImpInfo();
        }

        /// <summary>
        /// Writes into column 0 a symbol string for the improvement's three costs. Each non-zero
        /// cost repeats its tag once per point, with the tag chosen by sign: CostAdvThr -2 gives
        /// "[TH][TH]". The groups that are present are then placed into symOr1, symOr2 or symOr3
        /// according to how many there are. Rows without an ImprovementInfo tag are left unchanged.
        /// </summary>
        private void SetSymbolBitmap(DataGridViewRow row)
        {
            string adv = "";
            string trium = "";
            string light = "";
            string textRepresentation = "";
            string advTxt = "";
            string triuTxt = "";
            string lightTxt = "";
            ImprovementInfo imp = row.Tag as ImprovementInfo;
            if (imp != null)
            {
                CraftImprovement i = imp.imp;
                if (i.CostAdvThr != 0)
                {
                    adv = (i.CostAdvThr > 0 ? "[AD]" : "[TH]");
                }
                if (i.CostTriDes != 0)
                {
                    trium = (i.CostTriDes > 0 ? "[TR]" : "[DE]");
                }
                if (i.CostLightDark != 0)
                {
                    light = (i.CostLightDark > 0 ? "[LI]" : "[DA]");
                }
                for (int x = 0; x < Math.Abs(i.CostAdvThr); x++)
                {
                    advTxt += adv;
                }
                for (int x = 0; x < Math.Abs(i.CostTriDes); x++)
                {
                    triuTxt += trium;
                }
                for (int x = 0; x < Math.Abs(i.CostLightDark); x++)
                {
                    lightTxt += light;
                }

                List<object> symbolList = new List<object>();
                string textRep = "";
                if (!String.IsNullOrEmpty(adv))
                {
                    symbolList.Add(advTxt);
                }
                if (!String.IsNullOrEmpty(trium))
                {
                    symbolList.Add(triuTxt);
                }
                if (!String.IsNullOrEmpty(light))
                {
                    symbolList.Add(lightTxt);
                }
                if (symbolList.Count == 2)
                {
                    textRep = symOr2;
                }
                else if (symbolList.Count == 3)
                {
                    textRep = symOr3;
                }
                else
                {
                    textRep = symOr1;
                }
                textRepresentation = String.Format(textRep, symbolList.ToArray());

                // Color the background if the row is selected, since we can't tell the front color
                // down inside the template (since we're passing down a string)
                if (row.Selected)
                {
                    // The colour overrides are set just before the cell value is assigned and
                    // reset to Color.Empty right after. So only this row's rendering picks up its
                    // current back and fore colours.
                    SWCharGenWebBrowser.BackColorOverride = row.Cells[0].InheritedStyle.SelectionBackColor;
                    SWCharGenWebBrowser.ForeColorOverride = row.Cells[0].InheritedStyle.SelectionForeColor;
                }
                else
                {
                    SWCharGenWebBrowser.BackColorOverride = row.Cells[0].InheritedStyle.BackColor;
                    SWCharGenWebBrowser.ForeColorOverride = row.Cells[0].InheritedStyle.ForeColor;
                }
                row.Cells[0].Value = textRepresentation;
                SWCharGenWebBrowser.BackColorOverride = Color.Empty;
                SWCharGenWebBrowser.ForeColorOverride = Color.Empty;
            }
        }

        /// <summary>
        /// The first page is complete once a template is chosen and either it needs no skill or a
        /// skill has been picked.
        /// </summary>
        private bool TestPage1()
        {
            // Returns true if the page is finished
            return (itemTemp != null && (itemTemp.TemplateSkill == null || (itemTemp.TemplateSkill != null && itemSkill != null)));
        }

        private bool TestPage2()
        {
            return CheckAttachments();
        }

        private bool TestPage3()
        {
            return true;
        }

        /// <summary>
        /// Backs the wizard buttons. backOK drives Next and nextOK drives Previous. On page 1, Next
        /// follows TestPage1 and Previous is off. On page 2, Next follows TestPage2 and Previous is
        /// on. On page 3, Next is off and Previous follows TestPage3. Finish depends only on
        /// whether a droid or item has been built.
        /// </summary>
        private void CheckButtons()
        {
            bool ok1 = TestPage1();
            bool ok2 = TestPage2();
            bool ok3 = TestPage3();
            bool backOK = false;
            bool nextOK = true;
            if (tabMain.SelectedTab == tabPage1)
            {
                // For this tabpage, Next is OK when the page is OK, and previous is OK when
                // the caller specifies it's OK (i.e. the current item is crafted).
                backOK = ok1;
                // The skill panel is shown only when the current template can carry a skill. A
                // plain droid frame never shows it. A directive shows it only when it offers skill
                // choices.
                switch (currType)
                {
                    case CraftTypeEnum.ctDroid:
                        panTempSkill.Visible = false;
                        break;
                    case CraftTypeEnum.ctDroidDirect:
                        panTempSkill.Visible = (directTemp != null && directTemp.DroidDirect != null
                            && directTemp.DroidDirect.SkillChoices != null);
                        break;
                    default:
                        panTempSkill.Visible = (itemTemp != null && itemTemp.TemplateSkill != null);
                        break;
                }
                btnCustomVehicle.Visible = (currType == CraftTypeEnum.ctVehicleFrame && itemTemp != null && itemTemp.TempType == CraftTypeEnum.ctVehicleFrame
                    && itemTemp.IsCustomVehicle);
                nextOK = false;
            }
            if (tabMain.SelectedTab == tabPage2)
            {
                // For this tabpage, Next is OK when the page is OK, and previous is OK always
                backOK = ok2;
                // The choose button needs an improvement that offers a choice and is taken at
                // least once. With no row selected, its state is left as it was.
                if (dvgImp.SelectedRows.Count > 0)
                {
                    ImprovementInfo imp = dvgImp.SelectedRows[0].Tag as ImprovementInfo;

                    btnImpChoose.Enabled = imp != null && imp.imp.HasChoice && imp.count > 0;
                }
                nextOK = true;
            }
            if (tabMain.SelectedTab == tabPage3)
            {
                // For this tabpage, Next is OK when the page is OK, and previous is OK always
                backOK = false;
                nextOK = ok3;
            }
            // Set Buttons
            btnNext.Enabled = backOK;
            btnPrevious.Enabled = nextOK;
            switch (currType)
            {
                case CraftTypeEnum.ctDroid:
                case CraftTypeEnum.ctDroidDirect:
                    btnFinish.Enabled = droid != null;
                    break;
                default:
                    btnFinish.Enabled = theItem != null;
                    break;
            }
        }

        /// <summary>
        /// Clearing itemSkill before ShowTempInfo makes the non-directive branches prompt again.
        /// forceChoose makes the directive branch prompt even when enough skills are chosen. The
        /// item is rebuilt first so it no longer carries the old skill.
        /// </summary>
        private void btnTempChooseSkill_Click(object sender, EventArgs e)
        {
            itemSkill = null;
            CreateCraftedItem();
            ShowTempInfo(true);
            CheckButtons();
        }

        /// <summary>
        /// LeavePage can cancel the move. SetupPage receives the destination tab's position counted
        /// from 1 (index + 2 for the tab at index + 1) and runs before that tab is shown.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!LeavePage(0))
            {
                return;
            }
            int index = tabMain.TabPages.IndexOf(tabMain.SelectedTab);
            if (index < tabMain.TabCount - 1)
            {
                this.Cursor = Cursors.WaitCursor;
                SetupPage(index + 2);
                this.Cursor = Cursors.Default;
                tabMain.SelectedTab = tabMain.TabPages[index + 1];
                Application.DoEvents();
            }
            CheckButtons();
        }

        /// <summary>
        /// Mirrors btnNext_Click. SetupPage gets the 1-based position of the previous tab, which
        /// equals the current zero-based index.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (!LeavePage(0))
            {
                return;
            }
            int index = tabMain.TabPages.IndexOf(tabMain.SelectedTab);
            if (index > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                SetupPage(index);
                this.Cursor = Cursors.Default;
                tabMain.SelectedTab = tabMain.TabPages[index - 1];
                Application.DoEvents();
            }
            CheckButtons();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
