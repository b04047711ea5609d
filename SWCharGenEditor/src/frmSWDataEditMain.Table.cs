/*
 * Drives the data editor's item table: pressing a category button pushes it down and rebuilds the
 * grid from that category's list, and the grid, filters and command buttons then react to
 * selection, typing and the source combo. NewTable unhooks grid events, fills rows, rehooks them,
 * reapplies the old sort and selection, then calls FillFilters, FilterTable and CheckButtons in
 * that order. Several pieces of state are shared: dvgItems.Tag holds the master list used for key
 * lookups, newItem is a one-shot preferred selection, filterTim debounces name typing, and
 * MySettings keeps the source and name filters between tables. Separately, SetDirty flags the
 * collection behind the current button, and RevertDataSet and ClearDataSet either restore or drop
 * a DataSet value stashed in each item's Tag.
 */
#undef TRIALVERSION
//---------------------------------------------------------------------------
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using HtmlRenderer;
using System.Linq;

#endregion


namespace SWCharGen
{
    public partial class frmSWDataEditMain : SWCharGen.DpiForm
    {
        #region Methods

        /// <summary>
        /// Marks the CustData collection that belongs to the currently pressed main button, chosen
        /// by the button's Name. With no current button it returns at once, and a current button
        /// whose name has no case here changes no flag.
        /// </summary>
        void SetDirty(bool flag)
        {
            ImageButton btn = GetCurrentButton();
            if (btn == null)
                return;
            switch (btn.Name)
            {
                case "btnMainArmor":
                    CustData.Armor.Dirty = flag;
                    break;
                case "btnMainAttach":
                    CustData.ItemAttachments.Dirty = flag;
                    break;
                case "btnMainCareers":
                    CustData.Careers.Dirty = flag;
                    break;
                case "btnMainRewards":
                    CustData.Rewards.Dirty = flag;
                    break;
                case "btnMainCharacteristics":
                    CustData.Characteristics.Dirty = flag;
                    break;
                case "btnMainClasses":
                    CustData.Classes.Dirty = flag;
                    break;
                case "btnMainForceAbilities":
                    CustData.ForceAbilities.Dirty = flag;
                    break;
                case "btnMainForcePowers":
                    CustData.ForcePowers.Dirty = flag;
                    break;
                case "btnMainGear":
                    CustData.Gear.Dirty = flag;
                    break;
                case "btnMainHooks":
                    CustData.Hooks.Dirty = flag;
                    break;

                case "btnMainAttitudes":
                    CustData.Attitudes.Dirty = flag;
                    break;

                case "btnMainMotivations":
                    CustData.Motivations.Dirty = flag;
                    break;
                case "btnMainObligations":
                    CustData.Obligations.Dirty = flag;
                    break;
                case "btnMainDuty":
                    CustData.Duties.Dirty = flag;
                    break;
                case "btnMainSkills":
                    CustData.Skills.Dirty = flag;
                    break;
                case "btnMainSpecializations":
                    CustData.Specializations.Dirty = flag;
                    break;
                case "btnMainSpecies":
                    CustData.Species.Dirty = flag;
                    break;
                case "btnMainTalents":
                    CustData.Talents.Dirty = flag;
                    break;
                case "btnMainWeapons":
                    CustData.Weapons.Dirty = flag;
                    break;
                case "btnMainVehicles":
                    CustData.Vehicles.Dirty = flag;
                    break;
                case "btnMainAction":
                    CustData.VehActions.Dirty = flag;
                    break;
                case "btnMainPositions":
                    CustData.VehPositions.Dirty = flag;
                    break;
                case "btnMainSigAb":
                    CustData.SigAbilities.Dirty = flag;
                    break;
                case "btnMainSigAbNode":
                    CustData.SigAbilityNodes.Dirty = flag;
                    break;
                case "btnMainMorality":
                    CustData.Moralities.Dirty = flag;
                    break;
                case "btnMainBase":
                    CustData.BaseOfOperations.Dirty = flag;
                    break;
                case "btnMainBaseFoci":
                    CustData.BaseFoci.Dirty = flag;
                    break;

                case "btnMainBaseUpgrade":
                    CustData.BaseUpgrades.Dirty = flag;
                    break;
                case "btnMainCraftTraits":
                    CustData.CraftDroidTraits.Dirty = flag;
                    break;
            }
        }

        /// <summary>
        /// Runs RevertDataSetCollection over each category collection in data, so every item with a
        /// stashed DataSet gets it back. The collections are the same ones SetDirty and
        /// ClearDataSet cover.
        /// </summary>
        private void RevertDataSet(CharData data)
        {
            RevertDataSetCollection(data.Armor);
            RevertDataSetCollection(data.ItemAttachments);
            RevertDataSetCollection(data.Careers);
            RevertDataSetCollection(data.Rewards);

            RevertDataSetCollection(data.Characteristics);
            RevertDataSetCollection(data.Classes);
            RevertDataSetCollection(data.ForceAbilities);
            RevertDataSetCollection(data.ForcePowers);
            RevertDataSetCollection(data.Gear);
            RevertDataSetCollection(data.Hooks);
            RevertDataSetCollection(data.Attitudes);

            RevertDataSetCollection(data.Motivations);
            RevertDataSetCollection(data.Obligations);
            RevertDataSetCollection(data.Duties);
            RevertDataSetCollection(data.Skills);
            RevertDataSetCollection(data.Specializations);
            RevertDataSetCollection(data.Species);
            RevertDataSetCollection(data.Talents);
            RevertDataSetCollection(data.Weapons);
            RevertDataSetCollection(data.Vehicles);
            RevertDataSetCollection(data.VehActions);
            RevertDataSetCollection(data.VehPositions);
            RevertDataSetCollection(data.SigAbilities);
            RevertDataSetCollection(data.SigAbilityNodes);
            RevertDataSetCollection(data.Moralities);

            RevertDataSetCollection(data.BaseOfOperations);
            RevertDataSetCollection(data.BaseFoci);
            RevertDataSetCollection(data.BaseUpgrades);
            RevertDataSetCollection(data.CraftDroidTraits);
        }

        /// <summary>
        /// Item.Tag acts as a saved earlier DataSet value. A non-empty Tag is copied back into
        /// DataSet and then emptied, so calling this twice restores only once. For example, Tag "A"
        /// with DataSet "B" ends as DataSet "A" and Tag "". Items whose Tag is null or empty keep
        /// their current DataSet.
        /// </summary>
        private void RevertDataSetCollection(IEnumerable<DataItem> theList)
        {
            foreach (DataItem item in theList)
            {
                if (item.Tag != null && item.Tag.Length > 0)
                {
                    item.DataSet = item.Tag;
                    item.Tag = "";
                }
            }
        }

        /// <summary>
        /// The counterpart of RevertDataSet. It walks the same collections but throws away the
        /// stashed values, so each item keeps whatever DataSet it has now.
        /// </summary>
        private void ClearDataSet(CharData data)
        {
            ClearDataSetCollection(data.Armor);
            ClearDataSetCollection(data.ItemAttachments);
            ClearDataSetCollection(data.Careers);
            ClearDataSetCollection(data.Rewards);

            ClearDataSetCollection(data.Characteristics);
            ClearDataSetCollection(data.Classes);
            ClearDataSetCollection(data.ForceAbilities);
            ClearDataSetCollection(data.ForcePowers);
            ClearDataSetCollection(data.Gear);
            ClearDataSetCollection(data.Hooks);
            ClearDataSetCollection(data.Attitudes);

            ClearDataSetCollection(data.Motivations);
            ClearDataSetCollection(data.Obligations);
            ClearDataSetCollection(data.Duties);
            ClearDataSetCollection(data.Skills);
            ClearDataSetCollection(data.Specializations);
            ClearDataSetCollection(data.Species);
            ClearDataSetCollection(data.Talents);
            ClearDataSetCollection(data.Weapons);
            ClearDataSetCollection(data.Vehicles);
            ClearDataSetCollection(data.VehActions);
            ClearDataSetCollection(data.VehPositions);
            ClearDataSetCollection(data.SigAbilities);
            ClearDataSetCollection(data.SigAbilityNodes);
            ClearDataSetCollection(data.Moralities);

            ClearDataSetCollection(data.BaseOfOperations);
            ClearDataSetCollection(data.BaseFoci);
            ClearDataSetCollection(data.BaseUpgrades);
            ClearDataSetCollection(data.CraftDroidTraits);
        }

        /// <summary>
        /// Only a non-empty Tag is set to "". A null Tag stays null and DataSet is never touched.
        /// </summary>
        private void ClearDataSetCollection(IEnumerable<DataItem> theList)
        {
            foreach (DataItem item in theList)
            {
                if (item.Tag != null && item.Tag.Length > 0)
                {
                    item.Tag = "";
                }
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Every control in layMainButtons is cast to ImageButton, so that panel must hold only
        /// ImageButtons and sender must be one too, or the cast throws. The clicked button is found
        /// by reference. It is pushed down and the table is rebuilt, while every other button is
        /// released, which keeps exactly one category pressed.
        /// </summary>
        private void MainButtonClick(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control item in layMainButtons.Controls)
            {
                if (item == ((SWCharGen.ImageButton)sender))
                {
                    // A matching control whose name has no case below is neither pushed down nor
                    // released, and no table is built for it.
                    switch (item.Name)
                    {
                        case "btnMainArmor":
                            this.btnMainArmor.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainAttach":
                            this.btnMainAttach.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainCareers":
                            this.btnMainCareers.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainRewards":
                            this.btnMainRewards.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainCharacteristics":
                            this.btnMainCharacteristics.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainClasses":
                            this.btnMainClasses.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainForceAbilities":
                            this.btnMainForceAbilities.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainForcePowers":
                            this.btnMainForcePowers.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainGear":
                            this.btnMainGear.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainHooks":
                            this.btnMainHooks.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainAttitudes":
                            this.btnMainAttitudes.PushedDown = true;
                            NewTable();
                            break;

                        case "btnMainMotivations":
                            this.btnMainMotivations.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSpecMot":
                            this.btnMainSpecMot.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainObligations":
                            this.btnMainObligations.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainDuty":
                            this.btnMainDuty.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSkills":
                            this.btnMainSkills.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSpecializations":
                            this.btnMainSpecializations.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSpecies":
                            this.btnMainSpecies.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainTalents":
                            this.btnMainTalents.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainWeapons":
                            this.btnMainWeapons.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainVehicles":
                            this.btnMainVehicles.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainAction":
                            this.btnMainAction.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainPositions":
                            this.btnMainPositions.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSigAb":
                            this.btnMainSigAb.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainSigAbNode":
                            this.btnMainSigAbNode.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainMorality":
                            this.btnMainMorality.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainBase":
                            this.btnMainBase.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainBaseFoci":
                            this.btnMainBaseFoci.PushedDown = true;
                            NewTable();
                            break;

                        case "btnMainBaseUpgrade":
                            this.btnMainBaseUpgrade.PushedDown = true;
                            NewTable();
                            break;
                        case "btnMainCraftTraits":
                            this.btnMainCraftTraits.PushedDown = true;
                            NewTable();
                            break;
                    }
                }
                else
                {
                    ((SWCharGen.ImageButton)item).PushedDown = false;
                }
            }
        }

        /// <summary>
        /// Hides rows instead of removing them, so the grid keeps every row and its sort order
        /// while filtering. A row stays visible only when both filters pass. The name test is a
        /// case-insensitive substring match: the filter "blast" shows "Heavy Blaster". The source
        /// test needs an exact SourceName among the item's AllSources.
        /// </summary>
        private void FilterTable()
        {
            string sourceFilter = "";
            string nameFilter = txtFilterName.Text;

            // Index 0 is the "<All Sources>" entry that FillFilters inserts, so only a real source
            // at index 1 or above turns on source filtering.
            if (cmbFilterSource.SelectedIndex > 0)
            {
                sourceFilter = (string)cmbFilterSource.SelectedItem;
            }

            // Enumerate Table
            foreach (DataGridViewRow row in dvgItems.Rows)
            {
                // Each row's Tag is the DataItem that NewTable stored there.
                DataItem di = (DataItem)row.Tag;
                bool show = true;

                // Check name
                if (!String.IsNullOrEmpty(nameFilter))
                {
                    if (!(di.Name.ToLower().Contains(nameFilter.ToLower())))
                        show = false;
                }

                // Check source
                if (!String.IsNullOrEmpty(sourceFilter))
                {
                    if (!di.AllSources.Exists(ss => ss.SourceName == sourceFilter))
                        show = false;
                }

                // Show/Hide source
                row.Visible = show;
            }
        }

        /// <summary>
        /// Fills the source dropdown for the table
        /// </summary>
        /// <param name="myList"></param>
        private void FillFilters(IEnumerable<DataItem> myList)
        {
            // The handlers are detached so that refilling the combo and restoring the name text
            // neither start filtering nor overwrite the saved settings halfway through. Both are
            // reattached at the end.
            this.cmbFilterSource.SelectedIndexChanged -= cmbFilterSource_SelectedIndexChanged;
            this.txtFilterName.TextChanged -= this.txtFilterName_TextChanged;

            // The source currently chosen on this table takes priority over the saved setting.
            // Like FilterTable, it ignores index 0 (<All>).
            string lastSource = null;
            if (cmbFilterSource.SelectedIndex > 0)
            {
                lastSource = (string)cmbFilterSource.SelectedItem;
            }

            // Sources
            cmbFilterSource.DataSource = null;
            // The list of source names for the new table. It is looked up before "<All Sources>"
            // is inserted at its front.
            var comboSourceSource = GetSourcesFromCollection(myList);

            int lastIndex = -1;
            // With no saved source setting and nothing chosen on this table, the combo starts on
            // <All>.
            if (!MySettings.Exists("DataEditorSource") && String.IsNullOrEmpty(lastSource))
            {
                lastIndex = 0;
            }
            else
            {
                // If not on this page, use what was left on last page
                if (String.IsNullOrEmpty(lastSource))
                {
                    lastSource = MySettings.DataEditorSource;
                }

                // The index is found in the list before <All> is added, so a hit is shifted up by
                // one and a miss falls back to <All>. For example, in the list ["A","B"] a
                // lastSource of "B" gives IndexOf 1, which becomes 2 once <All> sits at 0. An
                // empty lastSource looks for an empty entry.
                lastIndex = String.IsNullOrEmpty(lastSource) ? comboSourceSource.IndexOf("") : comboSourceSource.IndexOf(lastSource);

                if (lastIndex == -1)
                {
                    lastIndex = 0;
                }
                else
                {
                    lastIndex++;
                }
            }

            // Add <All>
            comboSourceSource.Insert(0, tr("AllSources", "<All Sources>"));

            // Change data source for combo to new list
            cmbFilterSource.DataSource = comboSourceSource;
            // This is set while the handler is detached, so no filtering happens here. NewTable
            // calls FilterTable right after FillFilters.
            cmbFilterSource.SelectedIndex = lastIndex;

            // Check to see if text box was already set
            if (String.IsNullOrEmpty(txtFilterName.Text))
            {
                // The saved name filter is restored only into an empty box, so text the user typed
                // on the previous table carries over to this one.
                txtFilterName.Text = MySettings.DataEditorNameFilter;
            }
            this.txtFilterName.TextChanged += this.txtFilterName_TextChanged;
            this.cmbFilterSource.SelectedIndexChanged += cmbFilterSource_SelectedIndexChanged;
        }

        /// <summary>
        /// Debounces typing. Each change stops and restarts the same 500 ms timer, so saving the
        /// filter and running FilterTable happen once, after typing pauses. For example, three
        /// keystrokes 200 ms apart give one filter pass 500 ms after the last key.
        /// </summary>
        private void txtFilterName_TextChanged(object sender, EventArgs e)
        {
            if (filterTim != null)
            {
                filterTim.Stop();
            }
            else
            {
                // The timer and its Tick handler are created only on the first change and reused
                // afterwards, so the handler is attached once.
                filterTim = new System.Windows.Forms.Timer();
                filterTim.Tick += (ss, ee) =>
                    {
                        // Stopping inside Tick makes the timer fire once per pause instead of
                        // repeating.
                        filterTim.Stop();
                        MySettings.DataEditorNameFilter = txtFilterName.Text;
                        FilterTable();
                    };
            }

            filterTim.Interval = 500;
            filterTim.Start();
        }

        private void cmbFilterSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 (no item) saves nothing. Index 0 saves the "<All Sources>"
            // text itself, and on the next table FillFilters finds no source by that name and
            // falls back to <All>, unless a source carries that same text.
            if (cmbFilterSource.SelectedIndex >= 0)
            {
                MySettings.DataEditorSource = (string)cmbFilterSource.SelectedItem;
            }
            FilterTable();
        }

        /// <summary>
        /// Rebuilds the grid for the current category. The rows come from GetCurrentList(false),
        /// while the master list from GetCurrentList(true) is kept in dvgItems.Tag for the key
        /// lookups in dvgItems_SelectionChanged and CheckButtons. Grid events are off while rows
        /// are added, so the handlers do not run on a half-built table.
        /// </summary>
        private void NewTable()
        {
            // Master is for new ID checks
            IEnumerable<DataItem> theList = GetCurrentList(false);
            IEnumerable<DataItem> masterList = GetCurrentList(true);

            // Fill Table
            dvgItems.SelectionChanged -= dvgItems_SelectionChanged;
            dvgItems.DoubleClick -= dvgItems_DoubleClick;
            dvgItems.CellClick -= dvgItems_CellClick;

            dvgItems.Tag = masterList;

            DataGridViewColumn oldCol = null;
            SortOrder oldOrder;
            DataGridViewRow tgtRow = null;
            // newItem is used once as the preferred selection and cleared, so later rebuilds fall
            // back to whatever row is selected.
            DataItem tgtDI = newItem;
            newItem = null;
            // The sort column and direction are captured before Rows.Clear so the same sort can be
            // applied to the new rows.
            oldCol = dvgItems.SortedColumn;
            oldOrder = dvgItems.SortOrder;

            // Was a Data Item selected when record was changed?  Keep it selected
            // if it was, even if the records have been sorted
            // Check to see if the is a newly added item, that should be preferred to select
            // rather than the last item selected.
            if (tgtDI == null)
            {
                // See if something is selected, and use that value instead
                if (dvgItems.SelectedRows.Count > 0)
                {
                    tgtDI = dvgItems.SelectedRows[0].Tag as DataItem;
                }
            }
            tgtRow = null;

            dvgItems.Rows.Clear();
            if (theList != null)
            {
                foreach (DataItem item in theList)
                {
                    // With chkDSAll checked, only items whose Custom is not Normal are listed.
                    // Otherwise every item is.
                    if (!chkDSAll.Checked || (chkDSAll.Checked && item.Custom != DataItem.CustomType.Normal))
                    {
                        DataGridViewRow myRow = dvgItems.Rows[dvgItems.Rows.Add()];

                        string custString = "";
                        if (item.Custom != DataItem.CustomType.Normal)
                        {
                            // PadRight(4) lets keys shorter than four characters pass Substring
                            // without throwing. For example, "AB" becomes "AB  " and does not
                            // match. Keys starting with "USER" are labelled "Added", and other
                            // custom items show their Custom enum name.
                            if (item.Key.PadRight(4).Substring(0, 4) == "USER")
                            {
                                custString = "Added";
                            }
                            else
                            {
                                custString = item.Custom.ToString();
                            }
                        }

                        // The selection checkbox is reset to false on every rebuild, so ticks made
                        // earlier do not survive a table change.
                        myRow.Cells["itSel"].Value = false;
                        myRow.Cells["itCustom"].Value = custString;
                        myRow.Cells["itKey"].Value = item.Key;
                        myRow.Cells["itDS"].Value = item.DataSet;
                        myRow.Cells["itName"].Value = item.Name;
                        myRow.Tag = item;
                        myRow.Selected = false;

                        // Check to see if this is the selected item
                        if (tgtDI != null && tgtDI.Key == item.Key)
                        {
                            tgtRow = myRow;
                        }
                    }
                }
                // The handlers are reattached only on this branch, so with a null list they stay
                // detached until a later rebuild that has a list.
                dvgItems.SelectionChanged += dvgItems_SelectionChanged;
                dvgItems.DoubleClick += dvgItems_DoubleClick;
                dvgItems.CellClick += dvgItems_CellClick;

                // Preserve the Sort Order
                if (oldCol != null)
                {
                    // The sort is reapplied before a row is selected, so the scroll below uses the
                    // row's final, sorted index.
                    dvgItems.Sort(oldCol, oldOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
                }

                // Check the selected row
                if (dvgItems.Rows.Count > 0)
                {
                    // When the earlier selection is not in the new table, for example because
                    // chkDSAll hides it, the first row is selected instead.
                    if (tgtRow == null)
                    {
                        tgtRow = dvgItems.Rows[0];
                    }
                    tgtRow.Selected = true;
                    dvgItems.FirstDisplayedScrollingRowIndex = tgtRow.Index;
                }

                // Fill/apply filters from new table fill
                FillFilters(theList);
                // The filters are filled and applied after the rows exist, so the restored source
                // and name filters immediately hide rows that do not match.
                FilterTable();
            }
            else
            {
                // With no list there are no rows, so the description box is cleared to stop it
                // showing the previous table's text.
                this.txtDescription.Text = "";
            }
            // Runs in both branches, so the command buttons always reflect the new table and the
            // dirty flag.
            CheckButtons();
        }

        private void dvgItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored. A click in column 0 flips the bool
            // that NewTable stored as false, so that cell must always hold a bool.
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                dvgItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)dvgItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            }
        }

        private void dvgItems_DoubleClick(object sender, EventArgs e)
        {
            // Double-click is a shortcut for Modify and only works when CheckButtons has enabled
            // that button, so the same editing rules apply.
            if (dvgItems.SelectedRows.Count > 0)
            {
                if (btnModify.Enabled)
                {
                    btnModify_Click(btnModify, new EventArgs());
                }
            }
        }

        private void dvgItems_SelectionChanged(object sender, EventArgs e)
        {
            if (dvgItems.SelectedRows.Count > 0)
            {
                DataGridViewRow selRow = dvgItems.SelectedRows[0];
                DataItem selDI = (DataItem)selRow.Tag;
                // The master list stored in dvgItems.Tag by NewTable takes priority for the item's
                // text. When the key is not there, the row's own item is used.
                var myItem = (dvgItems.Tag as IEnumerable<DataItem>).ToList().Find(ii => ii.Key == selDI.Key);

                if (myItem == null)
                    myItem = selDI;

                // Unset events to avoid setting the Dirty flag
                this.txtDescription.TextChanged -= this.txtDescription_TextChanged;
                // txtName shares the description's change handler, so it is unhooked and rehooked
                // together with txtDescription.
                this.txtName.TextChanged -= this.txtDescription_TextChanged;

                this.txtDescription.Text = myItem.Description;
                this.txtName.Text = myItem.Name;

                this.txtDescription.TextChanged += this.txtDescription_TextChanged;
                this.txtName.TextChanged += this.txtDescription_TextChanged;

                // The preview is fed from the text box after it is set, so it shows exactly what
                // the box holds.
                webPreview.DisplayText = txtDescription.Text;
                CheckButtons();
            }
        }

        /// <summary>
        /// Save and Reset follow the form's dirty flag. The remaining buttons depend on the current
        /// category, whether a row is selected, and whether chkDSAll (show custom items only) is
        /// checked.
        /// </summary>
        private void CheckButtons()
        {
            if (dirty)
            {
                btnSave.Enabled = true;
                btnReset.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
                btnReset.Enabled = false;
            }

            // Just because records are selected, doesn't mean you can add / modify / delete
            // them.  Only certain controls support operations like these.
            var tb = GetCurrentButton();
            // Only these categories allow editing. For any other current button, including none,
            // Modify and Add are disabled, and Copy, Remove and the move controls keep their
            // previous state.
            var allButtons = new ImageButton[] {
                                                    btnMainArmor,
                                                    btnMainCareers,
                                                    btnMainRewards,
                                                    btnMainClasses,
                                                    btnMainGear,
                                                    btnMainHooks,
                                                    btnMainAttitudes,
                                                    btnMainMotivations,
                                                    btnMainSpecMot,
                                                    btnMainObligations,
                                                    btnMainDuty,
                                                    btnMainPositions,
                                                    btnMainSigAb,
                                                    btnMainSigAbNode,
                                                    btnMainAttach,
                                                    btnMainSkills,
                                                    btnMainSpecializations,
                                                    btnMainSpecies,
                                                    btnMainTalents,
                                                    btnMainWeapons,
                                                    btnMainVehicles,
                                                    btnMainForcePowers,
                                                    btnMainForceAbilities,
                                                    btnMainAction,
                                                    btnMainMorality,
                                                    btnMainBase,
                                                    btnMainBaseFoci,
                                                    btnMainBaseUpgrade,
                                                    btnMainCraftTraits
                };
            if (allButtons.Contains(tb))
            {
                // With chkDSAll unchecked the table is in editing mode: Add is always on, and
                // Modify, Copy and Remove need a selected row.
                if (!chkDSAll.Checked)
                {
                    btnAdd.Enabled = true;
                    if (dvgItems.SelectedRows.Count > 0)
                    {
                        // The key is read from the row's second cell, and rightList is the master
                        // list that NewTable stored in dvgItems.Tag.
                        string key = dvgItems.SelectedRows[0].Cells[1].Value.ToString();
                        var rightList = (dvgItems.Tag as IEnumerable<DataItem>).ToList();
                        DataItem myDI = (DataItem)dvgItems.SelectedRows[0].Tag;

                        btnModify.Enabled = true;
                        btnAdd.Enabled = true;
                        btnCopy.Enabled = true;

                        // Individual skills cannot change the name nor move them between
                        // lists (DataSets).
                        if (GetCurrentButton() == btnMainSkills && myDI.Custom == DataItem.CustomType.Normal)
                        {
                            btnModify.Enabled = false;
                        }
                        else
                        {
                            btnModify.Enabled = true;
                            btnCopy.Enabled = true;
                        }

                        // A custom item can be removed only when its DataSet equals the form's
                        // current DataSet. A Normal item can be removed only when its key is
                        // present in the master list.
                        bool remAble = false;
                        if (myDI.Custom != DataItem.CustomType.Normal)
                        {
                            if (myDI.DataSet == DataSet)
                            {
                                remAble = true;
                            }
                        }
                        else
                        {
                            if (rightList != null)
                            {
                                var remList = rightList.Find(ii => ii.Key == key);
                                if (remList != null)
                                {
                                    remAble = true;
                                }
                            }
                        }
                        if (remAble)
                        {
                            btnRemove.Enabled = true;
                        }
                        else
                        {
                            btnRemove.Enabled = false;
                        }
                    }
                    else
                    {
                        btnModify.Enabled = false;
                        btnCopy.Enabled = false;
                        btnRemove.Enabled = false;
                    }
                }
                else
                {
                    // In show-custom-only mode no item editing is allowed. Only the bulk copy and
                    // move actions below apply.
                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnCopy.Enabled = false;
                    btnRemove.Enabled = false;
                }

                // Moving / Displaying Stuff
                if (chkDSAll.Checked)
                {
                    dvgItems.Columns["itSel"].Visible = true;
                    btnCurrentCopy.Enabled = true;
                    btnCurrentMove.Enabled = true;
                    btnAll.Enabled = true;
                    btnNone.Enabled = true;
                    txtDescription.Enabled = false;
                }
                else
                {
                    dvgItems.Columns["itSel"].Visible = false;
                    btnCurrentCopy.Enabled = false;
                    btnCurrentMove.Enabled = false;
                    btnAll.Enabled = false;
                    btnNone.Enabled = false;
                    txtDescription.Enabled = true;
                }
            }
            else
            {
                btnModify.Enabled = false;
                btnAdd.Enabled = false;
            }
        }

        #endregion
    }
}
