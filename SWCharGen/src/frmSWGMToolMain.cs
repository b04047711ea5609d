/*
 * Runs the main window of the game-master tool: a column of image buttons on the left switches a
 * tab control whose headers are shrunk out of sight. OnLoad builds the shared CharData and the
 * loaders in dependency order, fills the loaders, and then fills each page through its Create
 * method. Every page reads and writes its data through a loader. The encounter and group pages
 * rebuild only when encFirstTime or grpFirstTime is true, so callers set the flag before calling
 * the matching Create method. Change events from the loaders are passed to the UI thread with
 * Invoke before any control is touched. Filter and folder choices are kept in MySettings and
 * written when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Linq;

using System.Text.RegularExpressions;
using SWCharGen;

namespace SWCharGen
{
    public partial class frmSWGMToolMain : DpiForm
    {
        // Stored Library Data
        private CharData AllData = null;
        /// <summary>
        /// These loaders are null until OnLoad creates them. No page method may run before that
        /// point, because every page reads them.
        /// </summary>
        private AdvListLoader AdvLoad = null;
        private EncListLoader EncLoad = null;
        private GroupListLoader GrLoad = null;
        private VehListLoader VehLoad = null;
        private ReportLoader RepLoad = null;

        /// <summary>
        /// InitializeComponent creates this portrait and places it on the group page.
        /// CheckGroupButtons shows it only for a selected group that uses a portrait.
        /// </summary>
        private ctlPortrait porGroup;

        // Remember Combo states for encounter Panel
        private bool encFirstTime = true;
        /// <summary>
        /// Holds the location of the last encounter saved through the add or modify dialog. It is
        /// offered as the starting location for the next new encounter and stays empty until the
        /// first save.
        /// </summary>
        private string lastLocation = "";

        /// <summary>
        /// Builds the encounter page once; later calls return at once unless encFirstTime was set
        /// true to ask for a rebuild. lastEnc, when given, is the encounter to select after the
        /// grid is refilled. Tab switches and the loader's change event both go through this
        /// method.
        /// </summary>
        private void CreateEncounters(Encounter lastEnc = null)
        {
            if (!encFirstTime)
            {
                return;
            }

            // Each handler is removed before it is added, so a rebuild leaves it attached exactly
            // once. Without this, every rebuild would add another copy and each click would run
            // its handler several times. Removing a handler that was never attached does nothing.
            dvgEnc.SelectionChanged -= dvgEnc_SelectionChanged;
            dvgEnc.CellDoubleClick -= dvgEnc_CellDoubleClick;
            btnEncModify.Click -= EncButtonClick;
            btnEncNew.Click -= EncButtonClick;
            btnEncRemove.Click -= EncButtonClick;
            btnEncImport.Click -= EncButtonClick;
            btnEncExport.Click -= EncButtonClick;
            btnEncPrint.Click -= btnEncPrint_Click;
            EncLoad.OutsideChange -= EncLoad_OutsideChange;

            dvgEnc.SelectionChanged += dvgEnc_SelectionChanged;
            dvgEnc.CellDoubleClick += dvgEnc_CellDoubleClick;
            btnEncModify.Click += EncButtonClick;
            btnEncNew.Click += EncButtonClick;
            btnEncRemove.Click += EncButtonClick;
            btnEncPrint.Click += btnEncPrint_Click;
            btnEncImport.Click += EncButtonClick;
            btnEncExport.Click += EncButtonClick;
            EncLoad.OutsideChange += EncLoad_OutsideChange;

            // The combos and the grid are refilled before the buttons are checked, because
            // CheckEncButtons reads the grid's selection.
            SetEncounters(lastEnc);

            CheckEncButtons();

            // The flag is cleared last, so a later tab switch skips the rebuild until an edit or
            // an outside change sets it again.
            encFirstTime = false;
        }

        /// <summary>
        /// Raised when the encounter store changes outside this form. The flag is set before Invoke
        /// so that the CreateEncounters call passed to the UI thread rebuilds the page instead of
        /// returning early. Invoke waits until that rebuild has finished.
        /// </summary>
        private void EncLoad_OutsideChange(object sender, OutsideChangeEventArgs e)
        {
            encFirstTime = true;
            Invoke(new MethodInvoker(() =>
            {
                CreateEncounters(null);
            }));
        }

        /// <summary>
        /// Finds the selected row's encounter from the key stored in the row's Tag and passes it,
        /// with the shared data, to the print options dialog. Nothing happens when no row is
        /// selected. The dialog is disposed before MyGlobals.Collect runs.
        /// </summary>
        private void btnEncPrint_Click(object sender, EventArgs e)
        {
            // Continue on if an item is selected in the DataGridView
            if (dvgEnc.SelectedRows.Count > 0)
            {
                DataGridViewRow selRow = dvgEnc.SelectedRows[0];
                Encounter enc = EncLoad.FindByKey(selRow.Tag as string);
                using (frmSelectEncPrint frm = new frmSelectEncPrint())
                {
                    frm.SelectOptionsAndPrint(enc, AllData, this);
                }
                MyGlobals.Collect();
            }
        }

        /// <summary>
        /// Import and New are enabled in both branches. Modify, Remove, Print and Export need a
        /// target encounter, so they follow whether a row is selected.
        /// </summary>
        private void CheckEncButtons()
        {
            // Continue on if an item is selected in the DataGridView
            if (dvgEnc.SelectedRows.Count == 0)
            {
                btnEncModify.Enabled = false;
                btnEncRemove.Enabled = false;
                btnEncPrint.Enabled = false;
                btnEncExport.Enabled = false;
                btnEncImport.Enabled = true;
                btnEncNew.Enabled = true;
            }
            else
            {
                btnEncModify.Enabled = true;
                btnEncRemove.Enabled = true;
                btnEncPrint.Enabled = true;
                btnEncExport.Enabled = true;
                btnEncImport.Enabled = true;
                btnEncNew.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds both filter lists from the distinct campaigns and adventures in
        /// EncLoad.DisplayList. Each list is sorted and starts with a translated "all" entry at
        /// index 0. Both selection handlers are detached while the DataSource is replaced, because
        /// the replacement changes the selected index and would otherwise run the cross-filter
        /// handlers on half-built lists.
        /// </summary>
        private void SetCombos()
        {
            cmbFilterCat.SelectedIndexChanged -= cmbFilterCat_SelectedIndexChanged;
            cmbFilterType.SelectedIndexChanged -= cmbFilterType_SelectedIndexChanged;

            // Get List of Campaigns and Adventures out of Encounter Loader
            List<string> campaigns = new List<string>();
            List<string> adventures = new List<string>();
            // On the first build the combos are empty, so the values saved in settings are used.
            // On later builds the current selections replace them.
            string saveCampValue = MySettings.EncCampaign;
            string saveAdvValue = MySettings.EncAdventure;
            if (cmbFilterCat.Items.Count > 0)
            {
                saveCampValue = cmbFilterCat.SelectedValue as string;
            }
            if (cmbFilterType.Items.Count > 0)
            {
                saveAdvValue = cmbFilterType.SelectedValue as string;
            }

            // An encounter's campaign or adventure is skipped if it is already in the list, so
            // each value appears once even when many encounters share it.
            foreach (EncounterDisplay enc in EncLoad.DisplayList)
            {
                if (!campaigns.Exists(ss => ss == enc.Campaign))
                {
                    campaigns.Add(enc.Campaign);
                }

                if (!adventures.Exists(ss => ss == enc.Adventure))
                {
                    adventures.Add(enc.Adventure);
                }
            }

            // Sort Campaigns and Adventures
            List<string> SortedCampaigns = campaigns.OrderBy(ss => ss).ToList();
            List<string> SortedAdventures = adventures.OrderBy(ss => ss).ToList();

            // Insert <All Campaigns> and <All Adventures> into the lists
            SortedCampaigns.Insert(0, tr("AllCamp", "All Campaigns"));
            // The rest of the page reads SelectedIndex 0 as "no filter", so this entry must stay
            // first in each list.
            SortedAdventures.Insert(0, tr("AllAdv", "All Adventures"));

            // Assign lists
            cmbFilterCat.DataSource = SortedCampaigns;
            cmbFilterType.DataSource = SortedAdventures;

            // The handlers are reattached before the saved selections are applied. Setting a
            // different SelectedIndex below therefore runs the cross-filter handlers, which narrow
            // the other list and refilter the grid.
            cmbFilterCat.SelectedIndexChanged += cmbFilterCat_SelectedIndexChanged;
            cmbFilterType.SelectedIndexChanged += cmbFilterType_SelectedIndexChanged;

            // The adventure is restored before the campaign. Its handler first narrows the
            // campaign list, and the saved campaign is then looked up in that narrower list. A
            // saved value that is no longer listed falls back to the "all" entry: IndexOf returns
            // -1, so index 0 is chosen. An empty saved value leaves the index set by the
            // DataSource assignment.
            if (saveAdvValue.Length > 0)
            {
                if (cmbFilterType.Items.IndexOf(saveAdvValue) >= 0)
                {
                    cmbFilterType.SelectedIndex = cmbFilterType.Items.IndexOf(saveAdvValue);
                }
                else
                {
                    cmbFilterType.SelectedIndex = 0;
                }
            }

            // If the saved campaign has no encounter in the restored adventure, it is missing from
            // the narrowed list and index 0 is chosen.
            if (saveCampValue.Length > 0)
            {
                if (cmbFilterCat.Items.IndexOf(saveCampValue) >= 0)
                {
                    cmbFilterCat.SelectedIndex = cmbFilterCat.Items.IndexOf(saveCampValue);
                }
                else
                {
                    cmbFilterCat.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The combos must be settled first, because FilterGrid reads their selections through
        /// CheckFilter.
        /// </summary>
        private void SetEncounters(Encounter lastEnc = null)
        {
            SetCombos();
            FilterGrid(lastEnc);
        }

        /// <summary>
        /// When the adventure changes, the campaign list is narrowed to campaigns that have an
        /// encounter in that adventure, or to all campaigns when index 0 is chosen. The previous
        /// campaign is kept if it is still listed, and the grid is refiltered. Example: adventure
        /// "A" used only in campaign "C1" gives the list "All Campaigns", "C1". Both choices are
        /// stored in MySettings so they return after a restart.
        /// </summary>
        private void cmbFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detached so that swapping the campaign DataSource and setting its index below do not
            // run either handler again.
            cmbFilterCat.SelectedIndexChanged -= cmbFilterCat_SelectedIndexChanged;
            cmbFilterType.SelectedIndexChanged -= cmbFilterType_SelectedIndexChanged;

            string selAdv = cmbFilterType.SelectedValue as string;
            string selCamp = cmbFilterCat.SelectedValue as string;
            MySettings.EncCampaign = selCamp;
            MySettings.EncAdventure = selAdv;

            List<string> campaigns = new List<string>();
            foreach (EncounterDisplay enc in EncLoad.DisplayList)
            {
                // Index 0 is the "all" entry, so with it chosen every encounter's campaign
                // qualifies.
                if (enc.Adventure == selAdv || cmbFilterType.SelectedIndex == 0)
                {
                    if (!campaigns.Exists(ss => ss == enc.Campaign))
                    {
                        campaigns.Add(enc.Campaign);
                    }
                }
            }
            // Sort Campaigns and Adventures
            List<string> SortedCampaigns = campaigns.OrderBy(ss => ss).ToList();

            // Insert <All Campaigns> and <All Adventures> into the lists
            SortedCampaigns.Insert(0, tr("AllCamp", "All Campaigns"));

            // Assign lists
            cmbFilterCat.DataSource = SortedCampaigns;

            // Set the index of the combos
            if (cmbFilterCat.Items.IndexOf(selCamp) >= 0)
            {
                cmbFilterCat.SelectedIndex = cmbFilterCat.Items.IndexOf(selCamp);
            }
            else
            {
                cmbFilterCat.SelectedIndex = 0;
            }

            cmbFilterCat.SelectedIndexChanged += cmbFilterCat_SelectedIndexChanged;
            cmbFilterType.SelectedIndexChanged += cmbFilterType_SelectedIndexChanged;

            FilterGrid();
        }

        /// <summary>
        /// Works like the adventure handler with the roles swapped. It narrows the adventure list
        /// to the chosen campaign, keeps the previous adventure if it is still listed, otherwise
        /// falls back to index 0, and then refilters the grid.
        /// </summary>
        private void cmbFilterCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbFilterCat.SelectedIndexChanged -= cmbFilterCat_SelectedIndexChanged;
            cmbFilterType.SelectedIndexChanged -= cmbFilterType_SelectedIndexChanged;

            string selAdv = cmbFilterType.SelectedValue as string;
            string selCamp = cmbFilterCat.SelectedValue as string;
            MySettings.EncCampaign = selCamp;
            MySettings.EncAdventure = selAdv;

            List<string> adventures = new List<string>();
            foreach (EncounterDisplay enc in EncLoad.DisplayList)
            {
                // With "All Campaigns" at index 0 chosen, every adventure is listed again.
                if (enc.Campaign == selCamp || cmbFilterCat.SelectedIndex == 0)
                {
                    if (!adventures.Exists(ss => ss == enc.Adventure))
                    {
                        adventures.Add(enc.Adventure);
                    }
                }
            }
            // Sort Campaigns and Adventures
            List<string> SortedAdventures = adventures.OrderBy(ss => ss).ToList();

            // Insert <All Campaigns> and <All Adventures> into the lists
            SortedAdventures.Insert(0, tr("AllAdv", "All Adventures"));

            // Assign lists
            cmbFilterType.DataSource = SortedAdventures;

            // Set the index of the combos
            if (cmbFilterType.Items.IndexOf(selAdv) >= 0)
            {
                cmbFilterType.SelectedIndex = cmbFilterType.Items.IndexOf(selAdv);
            }
            else
            {
                cmbFilterType.SelectedIndex = 0;
            }

            cmbFilterCat.SelectedIndexChanged += cmbFilterCat_SelectedIndexChanged;
            cmbFilterType.SelectedIndexChanged += cmbFilterType_SelectedIndexChanged;

            FilterGrid();
        }

        /// <summary>
        /// Clears the grid and refills it with the encounters that pass CheckFilter, then restores
        /// the previous sort and reselects an encounter. The choice order is lastEnc when given,
        /// then the previously selected row, then the first displayed row. Drawing is suspended
        /// during the refill so the grid does not repaint after every added row.
        /// </summary>
        private void FilterGrid(Encounter lastEnc = null)
        {
            ControlHelper.SuspendDrawing(dvgEnc);

            DataGridViewColumn oldSortCol = null;
            SortOrder sortOrder;
            DataGridViewRow selectRow = null;

            // The sort column and order are saved before the rows are cleared, so they can be
            // applied again once the grid is refilled.
            oldSortCol = dvgEnc.SortedColumn;
            sortOrder = dvgEnc.SortOrder;

            // Remember these items for the reselect
            if (lastEnc == null && dvgEnc.SelectedRows.Count > 0)
            {
                // Runs only when the caller named no target. The row's Tag key is turned back into
                // an Encounter so its key can be matched against the new rows.
                lastEnc = EncLoad.FindByKey(dvgEnc.SelectedRows[0].Tag as string);
            }

            string selAdv = cmbFilterType.SelectedValue as string;
            string selCamp = cmbFilterCat.SelectedValue as string;

            dvgEnc.Rows.Clear();
            foreach (EncounterDisplay enc in EncLoad.DisplayList)
            {
                if (CheckFilter(enc))
                {
                    DataGridViewRow disRow;
                    disRow = dvgEnc.Rows[dvgEnc.Rows.Add()];
                    disRow.Cells[0].Value = enc.Name;
                    disRow.Cells[1].Value = enc.Campaign;
                    disRow.Cells[2].Value = enc.Adventure;
                    // The Tag holds the encounter key. Every handler that acts on the selected row
                    // gets the encounter back from this key with EncLoad.FindByKey.
                    disRow.Tag = enc.Key;
                    // Cleared so that only the row chosen below is selected at the end.
                    disRow.Selected = false;
                    if (lastEnc != null && lastEnc.Key == enc.Key)
                    {
                        selectRow = disRow;
                    }
                }
            }

            // Sorting after the refill applies the user's column choice again. On the first fill
            // no column is sorted yet, so the name column is sorted ascending.
            if (oldSortCol != null)
            {	// Sort the Grid
                dvgEnc.Sort(oldSortCol, sortOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            else
            {
                dvgEnc.Sort(dvgEnc.Columns[0], ListSortDirection.Ascending);
            }

            // Falls back to the top visible row when the target encounter was filtered out or none
            // was given. FirstDisplayedCell is null when the grid shows no cells.
            if (selectRow == null && dvgEnc.Rows.Count > 0 && dvgEnc.FirstDisplayedCell != null)
            {
                selectRow = dvgEnc.FirstDisplayedCell.OwningRow;
            }

            if (selectRow != null)
            {
                // Make sure the row is selected
                selectRow.Selected = true;
            }

            // Assigning CurrentCell scrolls the grid to the row. It is cleared first so that the
            // assignment is made anew.
            if (selectRow != null && !selectRow.Displayed)
            {
                // the last row was not displayed, take care of that
                dvgEnc.CurrentCell = null;
                dvgEnc.CurrentCell = selectRow.Cells[0];
            }

            ControlHelper.ResumeDrawing(dvgEnc);
        }

        /// <summary>
        /// An encounter passes when each combo is either on its "all" entry at index 0 or matches
        /// the encounter's value exactly. Both tests must pass. Example: campaign "C1" with
        /// adventure index 0 lets every encounter of "C1" through.
        /// </summary>
        private bool CheckFilter(EncounterDisplay enc)
        {
            bool passFilter = true;

            string selAdv = cmbFilterType.SelectedValue as string;
            string selCamp = cmbFilterCat.SelectedValue as string;

            if (cmbFilterCat.SelectedIndex != 0 && enc.Campaign != selCamp)
            {
                passFilter = false;
            }

            if (cmbFilterType.SelectedIndex != 0 && enc.Adventure != selAdv)
            {
                passFilter = false;
            }

            return passFilter;
        }


        /// <summary>
        /// Row index -1 is the header, so double-clicking a header opens nothing. Double-clicking a
        /// data row acts like the Modify button.
        /// </summary>
        private void dvgEnc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                EncButtonClick(btnEncModify, new System.EventArgs());
            }
        }

        /// <summary>
        /// One handler for Modify, New, Remove, Import and Export; it branches on the button that
        /// raised it. The tab control is disabled while a dialog or an import runs and is enabled
        /// again at the end. CheckEncButtons then sets every button from the current selection.
        /// </summary>
        private void EncButtonClick(object sender, EventArgs e)
        {
            DataGridViewRow selRow = null;
            if (dvgEnc.SelectedRows.Count > 0)
            {
                selRow = dvgEnc.SelectedRows[0];
            }

            btnEncModify.Enabled = false;
            btnEncRemove.Enabled = false;
            tabMain.Enabled = false;

            if (sender == btnEncModify)
            {
                // A null result from the dialog means it was cancelled, and the store and grid are
                // left as they were.
                Encounter enc = EncLoad.FindByKey(selRow.Tag as string);
                using (frmAddEncounter frmAddEnc = new frmAddEncounter())
                {
                    Encounter newEnc = frmAddEnc.GetEncounter(AllData, AdvLoad, EncLoad, GrLoad, this,
                                                              enc, "", "", "");
                    if (newEnc != null)
                    {
                        // Key is the same, so this replaces the entry
                        EncLoad.Add(newEnc);
                        // Without this flag CreateEncounters would return at once and the grid
                        // would keep the old data.
                        encFirstTime = true; // Force rebuild
                        CreateEncounters(newEnc);
                        // Remembered so the next New starts with the same location.
                        lastLocation = newEnc.Location;
                    }
                }
                MyGlobals.Collect();
            }

            if (sender == btnEncNew)
            {
                using (frmAddEncounter frmAddEnc = new frmAddEncounter())
                {
                    string camp = "";
                    string advn = "";

                    // Index 0 is the "all" entry. Only a real campaign or adventure filter is
                    // passed on as a default for the new encounter.
                    if (cmbFilterCat.SelectedIndex > 0)
                    {
                        camp = cmbFilterCat.Text;
                    }
                    if (cmbFilterType.SelectedIndex > 0)
                    {
                        advn = cmbFilterType.Text;
                    }

                    // No existing encounter is passed, so the dialog opens empty apart from the
                    // adventure, campaign and last-location defaults.
                    Encounter newEnc = frmAddEnc.GetEncounter(AllData, AdvLoad, EncLoad, GrLoad, this,
                                                              null, advn, camp, lastLocation);
                    if (newEnc != null)
                    {
                        // Key is the same, so this replaces the entry
                        EncLoad.Add(newEnc);
                        encFirstTime = true; // Force rebuild
                        CreateEncounters(newEnc);
                        lastLocation = newEnc.Location;
                    }
                }
                MyGlobals.Collect();
            }

            if (sender == btnEncRemove)
            {
                Encounter enc = EncLoad.FindByKey(selRow.Tag as string);
                // The default button of the confirmation box is Yes. The removal runs only if the
                // user confirms.
                if (MessageBox.Show(tr("RemEnc", "This will permenantly remove \"{0}\".  Are you sure?", enc.Name),
                                    tr("RemEncTitle", "Remove Encounter"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.None,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    EncLoad.Remove(enc);
                    Encounter lastEnc = null;
                    // The grid still holds the removed row because it is rebuilt only by
                    // CreateEncounters below. Rows.Count and the neighbouring rows therefore
                    // describe the list as it was before removal. Example: with 3 rows, removing
                    // row 2 (the last) selects row 1's encounter, and removing row 0 also selects
                    // row 1's. With a single row nothing is chosen here.
                    if (dvgEnc.Rows.Count > 1)
                    {
                        // Pick the element below this one, or the one above it if this
                        // was the last item
                        if (selRow.Index == dvgEnc.Rows.Count - 1)
                        {
                            // Last item, get element above
                            lastEnc = EncLoad.FindByKey(dvgEnc.Rows[selRow.Index - 1].Tag as string);
                        }
                        else
                        {
                            // Get element below
                            lastEnc = EncLoad.FindByKey(dvgEnc.Rows[selRow.Index + 1].Tag as string);
                        }
                    }
                    encFirstTime = true; // Force rebuild
                    CreateEncounters(lastEnc);
                }
            }

            if (sender == btnEncImport)
            {
                // Several files can be picked at once. The folder of FileName, the first chosen
                // file, becomes the next starting folder. When no folder has been saved yet, the
                // dialog starts in an Imports folder next to the program.
                OpenFileDialog frmDialog = new OpenFileDialog();
                frmDialog.Filter = tr("ImpEncFilter", "XML Files|*.xml|All Files|*.*");
                frmDialog.Title = tr("ImpEncTitle", "Import Encounter");
                frmDialog.Multiselect = true;
                frmDialog.RestoreDirectory = true;
                if (string.IsNullOrEmpty(MySettings.EncImportDirectory))
                {
                    frmDialog.InitialDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Imports");
                }
                else
                {
                    frmDialog.InitialDirectory = MySettings.EncImportDirectory;
                }

                if (frmDialog.ShowDialog(this) == DialogResult.OK)
                {
                    MySettings.EncImportDirectory = Path.GetDirectoryName(frmDialog.FileName);
                    Cursor.Current = Cursors.WaitCursor;
                    Application.UseWaitCursor = true;
                    foreach (string fileName in frmDialog.FileNames)
                    {
                        // DoEvents lets the window repaint between files during a long import.
                        Application.DoEvents();
                        Encounter enc = EncLoad.Load(fileName);
                        // A file that does not load as an encounter shows a warning and is
                        // skipped. The remaining files are still imported.
                        if (enc == null)
                        {
                            MessageBox.Show(tr("BadEnc", "Not a valid encounter"),
                                            tr("BadEncTitle", "Error loading encounter"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (enc.Key.Length < 10)
                            {
                                enc.Key = "";
                            }
                            EncLoad.Add(enc);
                        }
                    }
                    // The grid is rebuilt once, after all files are loaded, not after each file.
                    encFirstTime = true; // Force rebuild
                    CreateEncounters(null);
                    Cursor.Current = Cursors.Default;
                    Application.UseWaitCursor = false;
                    // Assigning the cursor position to itself makes the cursor shape update now
                    // rather than at the next mouse move.
                    Cursor.Position = Cursor.Position;
                }
            }

            if (sender == btnEncExport)
            {
                string suggestName;
                Encounter enc = EncLoad.FindByKey(selRow.Tag as string);
                // An encounter without a name gets a generic file name. Otherwise its name is
                // passed through MakeValidFileName and ".xml" is added.
                if (enc.Name.Length == 0)
                {
                    suggestName = tr("ExpEncFile", "Exported Encounter") + ".xml";
                }
                else
                {
                    suggestName = MyGlobals.MakeValidFileName(enc.Name) + ".xml";
                }
                // Export Encounter
                SaveFileDialog frmDialog = new SaveFileDialog();
                frmDialog.Title = tr("ExpEncTitle", "Export Encounter");
                frmDialog.FileName = suggestName;
                frmDialog.RestoreDirectory = true;
                if (frmDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Get name
                    try
                    {
                        // A failed save is reported in a message box instead of being thrown, so
                        // the page stays usable.
                        enc.Save(frmDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(tr("ExpEncErr", "Error saving encounter: {0}", ex.Message),
                                        tr("ExpEncErrTitle", "Error saving encounter"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }

            // Regardless, recheck buttons
            CheckEncButtons();
            // Reached after whichever branch ran, including cancelled dialogs, so the tab control
            // is enabled again.
            tabMain.Enabled = true;
        }

        /// <summary>
        /// Shows the selected encounter's description, or clears it when no row is selected, then
        /// updates the buttons to match.
        /// </summary>
        private void dvgEnc_SelectionChanged(object sender, EventArgs e)
        {
            if (dvgEnc.SelectedRows.Count == 0)
            {
                EncShowInfo(null);
            }
            else
            {
                DataGridViewRow selRow = dvgEnc.SelectedRows[0];
                Encounter enc = EncLoad.FindByKey(selRow.Tag as string);
                EncShowInfo(enc);
            }
            CheckEncButtons();
        }

        /// <summary>
        /// A null encounter blanks the browser pane. Otherwise the description built by
        /// DescriptionProcessing is displayed.
        /// </summary>
        private void EncShowInfo(Encounter enc)
        {
            if (enc == null)
            {
                webEnc.DisplayText = "";
                return;
            }

            webEnc.DisplayText = DescriptionProcessing.GetEncInfoDesc(enc);
        }
        /// <summary>
        /// All text the user sees on this form goes through this lookup, keyed by name under the
        /// section "frmSWGMToolMain". args fill placeholders such as {0} in the RemEnc message.
        /// </summary>
        private string tr(string name, string defaultText = "", params object[] args)
        {
            return MySettings.CurrentTranslate.Translate("frmSWGMToolMain", name, defaultText, args);
        }

        /// <summary>
        /// Plays the same part as encFirstTime for the group page: CreateGroups rebuilds only while
        /// this is true.
        /// </summary>
        private bool grpFirstTime = true;
        public frmSWGMToolMain()
        {
            // EmbeddedFonts.FontFamilies is read here, before InitializeComponent builds the
            // controls and before SetControls and CreateTrees ask for embedded fonts.
            var ff = EmbeddedFonts.FontFamilies.Count;

            InitializeComponent();

            // Makes the data folder the working directory of the process, so relative file paths
            // used later are looked up there.
            Directory.SetCurrentDirectory(MyGlobals.DataFolder(""));
        }

        /// <summary>
        /// Settings gathered during the session, such as encounter filters, filter names and import
        /// folders, are written once, here, after the base close handling.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Save settings
            MySettings.Save("");
        }

        /// <summary>
        /// The order matters. Controls are restyled, the main buttons and vehicle editor events are
        /// hooked, the data is created and its source filter set, the loaders are built and filled,
        /// and only then are the pages created, because every Create method reads the loaders.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


            SetControls();

            // Flat buttons at a fixed size of (0,1) shrink the tab headers to almost nothing, so
            // pages change only through the button column.
            tabMain.ItemSize = new Size(0, 1);
            tabMain.Appearance = TabAppearance.FlatButtons;
            tabMain.ItemSize = new Size(0, 1);
            tabMain.SizeMode = TabSizeMode.Fixed;

            // Click events for Main Buttons
            btnMainEncounters.Click += MainButtonClick;
            btnMainAdversaries.Click += MainButtonClick;
            btnMainGroups.Click += MainButtonClick;
            btnMainVehicles.Click += MainButtonClick;
            btnMainTrees.Click += MainButtonClick;
            btnMainReports.Click += MainButtonClick;

            vehEditVehicle.AvailableCredits += vehEditVehicle_AvailableCredits;
            vehEditVehicle.CreditsUpdated += vehEditVehicle_CreditsUpdated;
            vehEditVehicle.VehiclesUpdated += vehEditVehicle_VehiclesUpdated;
            vehEditVehicle.VehiclesRemoved += vehEditVehicle_VehiclesRemoved;
            vehEditVehicle.VehiclesLoad += vehEditVehicle_VehiclesLoad;

            // Load Data
            AllData = new CharData();
            // DescriptionProcessing reads this same CharData through the static field when it
            // builds encounter and group descriptions.
            DescriptionProcessing.myData = AllData;

            // Set data file filter
            using (frmSetSource frmSource = new frmSetSource())
            {
                // The data source filter is applied to AllData before any loader is built from it.
                frmSource.SetDataSourceFilter(AllData);
            }

            MyGlobals.Collect();

            // The construction order follows the constructor arguments: groups come first, the
            // adversary loader takes the group loader, and the encounter loader takes the
            // adversary loader.
            GrLoad = new GroupListLoader(AllData);
            AdvLoad = new AdvListLoader(AllData, GrLoad);
            EncLoad = new EncListLoader(AllData, AdvLoad);
            VehLoad = new VehListLoader(AllData);
            RepLoad = new ReportLoader(AllData);
            // Any exception while loading is caught here, so the form still opens with whatever
            // the loaders hold at that point.
            try
            {
                using (frmLoadAdversary frmAdvLoad = new frmLoadAdversary())
                {
                    frmAdvLoad.LoadAdversaries(AllData, AdvLoad, EncLoad, GrLoad, VehLoad, RepLoad);
                }
            }
            catch (Exception)
            {
            }

            MyGlobals.Collect();

            VehLoad.OutsideChange += VehLoad_OutsideChange;
            AdvLoad.GroupPCOutsideChange += AdvLoad_GroupPCOutsideChange;

            btnAbout.Click += btnAbout_Click;

            // Each page is created once here. CreateEncounters and CreateGroups then clear their
            // flags, so later tab switches rebuild only after an edit or an outside change sets
            // the flag again.
            CreateAdversaryPane();
            CreateReportPane();

            CreateGroups();
            CreateVehicles(null);
            CreateEncounters();
            CreateTrees();

            // Force garbage collection
            MyGlobals.Collect();

            // First Button Selected
            btnMainAdversaries.PushedDown = true;
            // The pressed button and the visible page are set here directly. MainButtonClick is
            // not called, so the other buttons keep their designer value of not pressed.
            tabMain.SelectedTab = tabAdversaries;
            lblCurrentTab.Text = btnMainAdversaries.Text;
        }

        /// <summary>
        /// Fills veh from the file through the vehicle loader. If loading throws, veh keeps the
        /// value the editor passed in.
        /// </summary>
        private void vehEditVehicle_VehiclesLoad(object sender, string fileName, ref CharVehicle veh)
        {
            try
            {
                veh = VehLoad.Load(fileName).veh;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles a player character changed outside this form. Added or changed keys are loaded
        /// again with AddPC, deleted keys are removed from the adversary loader, and other change
        /// types do nothing. The work runs on the UI thread through Invoke.
        /// </summary>
        private void AdvLoad_GroupPCOutsideChange(object sender, OutsideChangeEventArgs e)
        {
            Invoke(new MethodInvoker(() =>
                                         {
                                             switch (e.ChangeType)
                                             {
                                                 case OutsideChangeType.ocAdded:
                                                 case OutsideChangeType.ocChanged:
                                                     AdvLoad.AddPC(e.Key);
                                                     break;
                                                 case OutsideChangeType.ocDeleted:
                                                     AdvLoad.RemoveAll(aa => aa.Key == e.Key);
                                                     break;
                                             }
                                         }));
        }

        private void VehLoad_OutsideChange(object sender, OutsideChangeEventArgs e)
        {
            Invoke(new MethodInvoker(OutsideChangeVehicle));
        }

        /// <summary>
        /// Clears vehInitialized so CreateVehicles sets up the editor again with the loader's
        /// current list. No vehicle is passed for selection.
        /// </summary>
        private void OutsideChangeVehicle()
        {
            vehInitialized = false;
            CreateVehicles(null);
        }

        #region Vehicles
        /// <summary>
        /// CreateVehicles sets up the editor only while this is false. Handlers set it false again
        /// to force a reload.
        /// </summary>
        private bool vehInitialized = false;
        /// <summary>
        /// InitializeComponent creates this editor and docks it to fill the vehicles page.
        /// </summary>
        private EditVehicle vehEditVehicle;

        private void vehEditVehicle_VehiclesRemoved(object sender, CharVehicle veh)
        {
            // The editor reports each removed vehicle, and it is removed from the vehicle loader
            // as well.
            VehLoad.Remove(veh);
        }

        private void vehEditVehicle_VehiclesUpdated(object sender, CharVehicle veh)
        {
            // The editor reports each saved vehicle, and it is passed to the vehicle loader to be
            // stored.
            VehLoad.Add(veh);
        }

        private void vehEditVehicle_CreditsUpdated(object sender, int newCredits)
        {
            //Not needed for this application
        }

        private void vehEditVehicle_AvailableCredits(object sender, ref int Credits)
        {
            // The editor asks for the budget through a ref parameter, and this form sets it to -1.
            Credits = -1; // No limit
        }
        #endregion


        private void btnAbout_Click(object sender, EventArgs e)
        {
            // The about box is shown modally, owned by the main form.
            AboutBoxGMTools frm = new AboutBoxGMTools();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Goes through every control in the button column. The clicked one is pressed, its text is
        /// copied to the header label and its page is selected; every other one is released. The
        /// encounters, groups and vehicles pages also call their Create method, which does nothing
        /// unless a rebuild was requested. The vehicle-mount handler also calls this method
        /// directly to jump to the vehicles page.
        /// </summary>
        private void MainButtonClick(object sender, EventArgs e)
        {
            foreach (Control lay in layMainButtons.Controls)
            {
                // The else branch casts every other control to ImageButton, so only ImageButtons
                // may be placed in layMainButtons.
                if (lay == sender as Control)
                {
                    lblCurrentTab.Text = lay.Text;
                    // Buttons are matched by their Name, so renaming one in the designer also
                    // means changing the string here.
                    switch (lay.Name)
                    {
                        case "btnMainAdversaries":
                            btnMainAdversaries.PushedDown = true;
                            tabMain.SelectedTab = tabAdversaries;

                            break;
                        case "btnMainEncounters":
                            btnMainEncounters.PushedDown = true;
                            tabMain.SelectedTab = tabEncounters;
                            CreateEncounters();
                            break;
                        case "btnMainGroups":
                            btnMainGroups.PushedDown = true;
                            tabMain.SelectedTab = tabGroup;
                            CreateGroups();
                            break;
                        case "btnMainVehicles":
                            btnMainVehicles.PushedDown = true;
                            tabMain.SelectedTab = tabVehicles;

                            CreateVehicles(null);
                            break;
                        case "btnMainTrees":
                            btnMainTrees.PushedDown = true;
                            tabMain.SelectedTab = tabTrees;
                            break;
                        case "btnMainReports":
                            btnMainReports.PushedDown = true;
                            tabMain.SelectedTab = tabReports;
                            break;
                    }
                }
                else
                {
                    // Make sure it's unpressed!
                    ((ImageButton)lay).PushedDown = false;
                }
            }
        }

        #region Vehicles
        /// <summary>
        /// Turns the stock vehicle view off on every call. The editor is given the loader's vehicle
        /// list only while vehInitialized is false, and selectThisVeh applies only to that call.
        /// Example: after a new mount is created the flag is cleared, so the mount is passed in and
        /// selected.
        /// </summary>
        private void CreateVehicles(CharVehicle selectThisVeh = null)
        {
            vehEditVehicle.ShowStock = false;
            if (!vehInitialized)
            {
                vehEditVehicle.Initialize(AllData,
                                          VehLoad.VehicleList,
                                          selectThisVeh);
                vehInitialized = true;
            }
        }
        #endregion

        #region Page Setup
        /// <summary>
        /// Moves the tab name label onto the left header picture. Its transparent background then
        /// shows that picture instead of the form.
        /// </summary>
        private void SetControls()
        {
            lblCurrentTab.Font = EmbeddedFonts.TeutonNormalFont(10, true, false);
            SetParent(lblCurrentTab, picTopLeft);
        }

        /// <summary>
        /// Goes through screen coordinates so the child stays at the same place on screen after it
        /// changes parent. Example: the label at (263,12) on the form and the picture at (173,4)
        /// put the label at (90,8) inside the picture. Setting a transparent BackColor throws on
        /// controls that do not support it, so that exception is ignored and the child keeps its
        /// colour.
        /// </summary>
        public void SetParent(Control child, Control parent)
        {
            Point pos = child.Parent.PointToScreen(child.Location);
            pos = parent.PointToClient(pos);
            child.Parent = parent;
            child.Location = pos;
            try
            {
                child.BackColor = Color.Transparent;
            }
            catch
            {
            }
            child.BringToFront();
        }

        /// <summary>
        /// After the base scaling pass, the tab control is widened to reach the form's right edge
        /// from its current left position. Example: a real width of 1063 with Left 163 gives a
        /// width of 900.
        /// </summary>
        public override void FixForScaling()
        {
            base.FixForScaling();
            tabMain.Width = FormRealWidth() - tabMain.Left;
        }
        #endregion

        #region Trees
        /// <summary>
        /// Sets fonts, hooks the events of the trees page, and fills the force power grid and the
        /// career combo. An added career at index 0 collects every universal specialization and has
        /// an empty Key. The career handler is hooked before the DataSource is set, so the
        /// specialization grid is filled when the combo takes its first selection.
        /// </summary>
        private void CreateTrees()
        {
            btnTreePrint.Font = EmbeddedFonts.TeutonNormalFont(12, true, false);

            Font btnfont = EmbeddedFonts.TeutonNormalFont(7, true, false);
            btnTreeForceToggle.Font = btnfont;
            btnTreeSpecToggle.Font = btnfont;

            dvgTreeForce.CellClick += dvgTreeForce_CellClick;
            dvgTreeSpec.CellClick += dvgTreeSpec_CellClick;
            cmbTreeCareer.SelectedIndexChanged += cmbTreeCareer_SelectedIndexChanged;
            btnTreePrint.Click += btnTreePrint_Click;
            btnTreeSpecToggle.Click += btnTreeToggle_Click;
            btnTreeForceToggle.Click += btnTreeToggle_Click;
            chkTreeSigAb.CheckedChanged += chkTreeSigAb_CheckedChanged;

            // Create the Force Power Box
            CreateForceGrid();

            // Create the Specialization Box

            // Create the Generic Career
            Career univ = new Career();
            // Only specializations marked Universal go into the added career.
            foreach (Specialization spec in AllData.Specializations.FindAll(ss => ss.Universal))
            {
                univ.Specializations.Add(spec.Key);
            }
            univ.Name = tr("Universal", "<Universal>");
            // btnTreePrint_Click reads the empty key as "no career" and leaves printdata.car
            // unset.
            univ.Key = "";

            // Create the Career Box
            List<Career> allCareer = AllData.Careers.OrderBy(cc => cc.Name).ToList();
            // The careers are sorted by name, and the universal entry stays first at index 0, as
            // CheckTreeControls requires.
            allCareer.Insert(0, univ);
            cmbTreeCareer.DataSource = allCareer;
            cmbTreeCareer.DisplayMember = "Name";
            if (cmbTreeCareer.Items.Count > 0)
            {
                cmbTreeCareer.SelectedIndex = 0;
            }
        }

        private void chkTreeSigAb_CheckedChanged(object sender, EventArgs e)
        {
            // Check Controls
            CheckTreeControls();
        }

        /// <summary>
        /// One handler for both toggle buttons. If any row in the chosen grid is checked, every row
        /// is cleared; if none is checked, every row is checked. Example: 2 of 5 checked gives 0 of
        /// 5, and 0 of 5 gives 5 of 5.
        /// </summary>
        private void btnTreeToggle_Click(object sender, EventArgs e)
        {
            // Select Grid
            DataGridView grid;
            if (sender == btnTreeSpecToggle)
            {
                grid = dvgTreeSpec;
            }
            else
            {
                grid = dvgTreeForce;
            }

            // Perform toggle
            bool newState = !TreeGridHasCheckedItems(grid);

            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells[0].Value = newState;
            }

            // Check Controls
            CheckTreeControls();
        }

        /// <summary>
        /// Gathers the print options into a PrintTreeData: the signature ability flag, the career
        /// unless the universal entry is chosen, and the keys of the checked force powers and
        /// specializations. It then passes the data to frmPrintTrees.DoPrint.
        /// </summary>
        private void btnTreePrint_Click(object sender, EventArgs e)
        {
            PrintTreeData printdata = new PrintTreeData(AllData);

            // Add the specs and force powers
            printdata.DoSigAbilities = chkTreeSigAb.Checked;

            Career car = cmbTreeCareer.SelectedItem as Career;
            if (car.Key.Length > 0)
            {
                // We actually selected it, so do it
                printdata.car = car;
            }
            printdata.ForcePowerTrees = GetTreeGridKeys(dvgTreeForce);
            printdata.SpecTrees = GetTreeGridKeys(dvgTreeSpec);

            // Call Print
            frmPrintTrees.DoPrint(printdata, this);
            MyGlobals.Collect();
        }

        /// <summary>
        /// Returns keys in grid row order, which is by name. Each checkbox cell must hold a bool;
        /// CreateForceGrid and CreateSpecGrid set every one to false. The row's Tag, a ForcePower
        /// or a Specialization, is cast to DataItem to read its Key.
        /// </summary>
        private List<string> GetTreeGridKeys(DataGridView grid)
        {
            List<string> keys = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if ((bool)row.Cells[0].Value)
                {
                    // Item Checked, add it
                    keys.Add(((DataItem)(row.Tag)).Key);
                }
            }
            return keys;
        }

        /// <summary>
        /// Replaces the specialization grid, which drops any check marks, then checks again whether
        /// printing is possible.
        /// </summary>
        private void cmbTreeCareer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Create Specialization Box
            Career car = cmbTreeCareer.SelectedItem as Career;
            CreateSpecGrid(car);

            // Check Controls
            CheckTreeControls();
        }

        /// <summary>
        /// The checkbox column is read-only in the designer, so a click in column 0 toggles the
        /// check here instead. Clicks on the header row (-1) or on the name column are ignored.
        /// Convert.ToBoolean turns a null value into false.
        /// </summary>
        private void dvgTreeSpec_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Do the checkbox check
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                // Check the Cell
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dvgTreeSpec.Rows[e.RowIndex].Cells[0];
                chk.Value = !Convert.ToBoolean(chk.Value);

                // Check Controls
                CheckTreeControls();
            }
        }

        /// <summary>
        /// Does for the force power grid what dvgTreeSpec_CellClick does for specializations.
        /// </summary>
        private void dvgTreeForce_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Do the checkbox check
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                // Check the Cell
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dvgTreeForce.Rows[e.RowIndex].Cells[0];
                chk.Value = !Convert.ToBoolean(chk.Value);

                // Check Controls
                CheckTreeControls();
            }
        }

        /// <summary>
        /// Lists every force power sorted by name, each row unchecked with its ForcePower in the
        /// Tag. CreateTrees calls it once.
        /// </summary>
        private void CreateForceGrid()
        {
            List<ForcePower> sortFp = AllData.ForcePowers.OrderBy(ff => ff.Name).ToList();

            dvgTreeForce.Rows.Clear();
            foreach (ForcePower fp in sortFp)
            {
                DataGridViewRow disRow;
                disRow = dvgTreeForce.Rows[dvgTreeForce.Rows.Add()];
                disRow.Tag = fp;
                disRow.Cells[0].Value = false;
                disRow.Cells[1].Value = fp.Name;

                disRow.Selected = false;
            }
        }

        /// <summary>
        /// Shows, sorted by name and unchecked, the specializations whose key appears in the
        /// career's list. A key in the career with no matching specialization is left out.
        /// </summary>
        private void CreateSpecGrid(Career car)
        {
            List<Specialization> sortSpec = AllData.Specializations.FindAll(ss => car.Specializations.Exists(sp => sp == ss.Key)).OrderBy(ss => ss.Name).ToList();

            dvgTreeSpec.Rows.Clear();
            foreach (Specialization spec in sortSpec)
            {
                DataGridViewRow disRow;
                disRow = dvgTreeSpec.Rows[dvgTreeSpec.Rows.Add()];
                disRow.Tag = spec;
                disRow.Cells[0].Value = false;
                disRow.Cells[1].Value = spec.Name;

                disRow.Selected = false;
            }
        }

        /// <summary>
        /// Signature abilities are offered only for a real career that appears in some signature
        /// ability's career list; for the universal entry the box is also unchecked. For a real
        /// career without signature abilities the box is disabled but keeps its check, which is why
        /// the print test also reads Enabled. Print is enabled when any force power or
        /// specialization is checked, or when signature abilities are both enabled and checked.
        /// Example: universal entry with nothing checked disables Print.
        /// </summary>
        private void CheckTreeControls()
        {
            if (cmbTreeCareer.SelectedIndex == 0)
            {
                // Universal, no signature abilities
                chkTreeSigAb.Checked = false;
                chkTreeSigAb.Enabled = false;
            }
            else
            {
                // Regular Career
                Career car = cmbTreeCareer.SelectedItem as Career;
                if (AllData.SigAbilities.Exists(ss => ss.Careers.Exists(cc => cc == car.Key)))
                {
                    chkTreeSigAb.Enabled = true;
                }
                else
                {
                    chkTreeSigAb.Enabled = false;
                }
            }

            bool enableSelect = true;
            // Check Available Force Powers
            if (!TreeGridHasCheckedItems(dvgTreeForce) &&
                !TreeGridHasCheckedItems(dvgTreeSpec) &&
                !(chkTreeSigAb.Enabled && chkTreeSigAb.Checked))
            {
                // No force powers or specs picked, and no sig abilities
                enableSelect = false;
            }

            if (enableSelect)
            {
                btnTreePrint.Enabled = true;
            }
            else
            {
                btnTreePrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true at the first checked row. An empty grid returns false.
        /// </summary>
        private bool TreeGridHasCheckedItems(DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if ((bool)row.Cells[0].Value)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        
        #region Reports Pane Control
        /// <summary>
        /// Gives the report control the shared data and connects its requests to RepLoad and
        /// MySettings. The control asks for lists, the loader and saved settings through events
        /// with ref parameters. The control is built only after every handler is hooked.
        /// </summary>
        private void CreateReportPane()
        {
            editReports1.Initialize(AllData, this);
            editReports1.AddNewReport += editReports1_AddNewReport;
            editReports1.DisableGUI += editReports1_DisableGUI;
            editReports1.EnableGUI += editReports1_EnableGUI;
            editReports1.LoadReport += editReports1_LoadReport;
            editReports1.RemoveReport += editReports1_RemoveReport;
            editReports1.RequestReport += editReports1_RequestReport;
            editReports1.RequestReportLoader += editReports1_RequestReportLoader;
            editReports1.RequestDisplayList += editReports1_RequestDisplayList;
            editReports1.RequestReportList += editReports1_RequestReportList;
            editReports1.GetSavedSettings += editReports1_GetSavedSettings;
            editReports1.SetSavedSettings += editReports1_SetSavedSettings;

            RepLoad.OutsideChange += RepLoad_OutsideChange;

            editReports1.RecreateReportControl();
        }

        /// <summary>
        /// Any outside change to the reports rebuilds the whole report control on the UI thread.
        /// </summary>
        private void RepLoad_OutsideChange(object sender, OutsideChangeEventArgs e)
        {
            // Force a rebuild of the ReportControl
            Invoke(new MethodInvoker(()=>
                                         {
                                             editReports1.RecreateReportControl();
                                         }));
            
        }

        /// <summary>
        /// Keeps the report page's collection, name filter and import folder in MySettings, which
        /// OnClosed writes to disk.
        /// </summary>
        private void editReports1_SetSavedSettings(object sender, string Collection, string NameFilter, string ImportDirectory)
        {
            MySettings.RepCollections = Collection;
            MySettings.RepNameFilter = NameFilter;
            MySettings.RepImportDirectory = ImportDirectory;
        }

        /// <summary>
        /// Returns the values stored by editReports1_SetSavedSettings, or those loaded from saved
        /// settings at startup.
        /// </summary>
        private void editReports1_GetSavedSettings(object sender, ref string Collection, ref string NameFilter, ref string ImportDirectory)
        {
            Collection = MySettings.RepCollections;
            NameFilter = MySettings.RepNameFilter;
            ImportDirectory = MySettings.RepImportDirectory;
        }

        private void editReports1_RequestReportList(object sender, ref IEnumerable<Report> repList)
        {
            // The loader itself is handed out as the sequence of reports.
            repList = RepLoad;
        }

        private void editReports1_RequestDisplayList(object sender, ref List<ReportDisp> dspList)
        {
            dspList = RepLoad.DisplayList;
        }

        private void editReports1_RequestReportLoader(object sender, ref ReportLoader repList)
        {
            repList = RepLoad;
        }

        private void editReports1_RequestReport(object sender, string key, ref Report rep)
        {
            rep = RepLoad.FindByKey(key);
        }

        private void editReports1_RemoveReport(object sender, Report rep)
        {
            RepLoad.Remove(rep);
        }

        private void editReports1_LoadReport(object sender, string fileName, ref Report rep)
        {
            rep = RepLoad.Load(fileName);
        }

        /// <summary>
        /// The report control enables and disables the tab control through these two events while
        /// it runs its own dialogs.
        /// </summary>
        private void editReports1_EnableGUI(object sender)
        {
            tabMain.Enabled = true;
        }

        private void editReports1_DisableGUI(object sender)
        {
            tabMain.Enabled = false;
        }
        
        private void editReports1_AddNewReport(object sender, Report newRep)
        {
            RepLoad.Add(newRep);
        }
        #endregion

        #region Adversaries Pane Control

        /// <summary>
        /// Sets up the adversary control with mounts and inquisitors allowed, connects its requests
        /// to AdvLoad and MySettings, reacts to outside adversary changes, and then builds the
        /// control.
        /// </summary>
        private void CreateAdversaryPane()
        {
            editAdversaries1.Initialize(AllData, this);
            editAdversaries1.CanCreateMounts = true;
            editAdversaries1.CanCreateInquisitors = true;
            // Set Events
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
            // Events needed for mount vehicles
            editAdversaries1.NewMountVehicle += editAdversaries1_NewMountVehicle;

            // Set reaction to outside change
            AdvLoad.OutsideChange += AdvLoad_OutsideChange2;

            // Create the Control
            editAdversaries1.RecreateAdversaryControl();
        }

        /// <summary>
        /// Stores the new mount, makes the vehicle editor set up again with the mount selected, and
        /// switches to the vehicles page. vehInitialized is cleared before CreateVehicles so that
        /// newMount is passed on. The CreateVehicles call inside MainButtonClick then does nothing,
        /// because the flag is true again.
        /// </summary>
        private void editAdversaries1_NewMountVehicle(object sender, CharVehicle newMount)
        {
            VehLoad.Add(newMount);
            vehInitialized = false;
            CreateVehicles(newMount);
            MainButtonClick(btnMainVehicles, EventArgs.Empty);
        }

        private void editAdversaries1_SetSavedSettings(object sender, string AdvShowFilter, string AdvCategory, string AdvNameFilter, string ImportDirectory)
        {
            // These four values return to the adversary control through
            // editAdversaries1_GetSavedSettings and are saved in OnClosed.
            MySettings.AdvShowFilter = AdvShowFilter;
            MySettings.AdvCategory = AdvCategory;
            MySettings.AdvNameFilter = AdvNameFilter;
            MySettings.AdvImportDirectory = ImportDirectory;
        }

        private void editAdversaries1_GetSavedSettings(object sender, ref string AdvShowFilter, ref string AdvCategory, ref string AdvNameFilter, ref string ImportDirectory)
        {
            AdvShowFilter = MySettings.AdvShowFilter;
            AdvCategory = MySettings.AdvCategory;
            AdvNameFilter = MySettings.AdvNameFilter;
            ImportDirectory = MySettings.AdvImportDirectory;
        }

        private void editAdversaries1_RequestAdversaryList(object sender, ref IEnumerable<Adversary> advList)
        {
            advList = AdvLoad;
        }

        /// <summary>
        /// Added entries need nothing here. Changed and deleted keys are passed to the adversary
        /// control, with removing true only for a deletion; the return inside the lambda leaves
        /// only the lambda. GrLoad_PCOutsideChange also sends group player-character changes here.
        /// </summary>
        private void AdvLoad_OutsideChange2(object sender, OutsideChangeEventArgs e)
        {
            try
            {
                Invoke(new MethodInvoker(
                    () =>
                        {
                            bool removing = false;
                            switch (e.ChangeType)
                            {
                                case OutsideChangeType.ocDeleted:
                                    // Remove this entry
                                    removing = true;
                                    break;
                                case OutsideChangeType.ocAdded:
                                    // Just Add to the list, no action required!
                                    return;
                            }
                            // Let's do the task, but in the Adversary UserControl.
                            editAdversaries1.UpdateAdversaries(e.Key, removing);
                        }));
            }
            catch
            {
                // Invoke threw an error, but we don't care...
            }
        }

        private void editAdversaries1_RequestDisplayList(object sender, ref List<AdversaryDisplay> dspList)
        {
            dspList = AdvLoad.DisplayList;
        }

        private void editAdversaries1_RequestAdversaryLoader(object sender, ref AdvListLoader advList)
        {
            advList = AdvLoad;
        }

        /// <summary>
        /// When the key is no longer in the loader, its display entry is dropped and the control
        /// rebuilt so the old row disappears. The caller then receives a null adversary.
        /// </summary>
        private void editAdversaries1_RequestAdversary(object sender, string key, ref Adversary adv)
        {
            // Locate Adversary by key
            adv = AdvLoad.FindByKey(key);
            if (adv == null)
            {
                AdvLoad.DisplayList.RemoveAll(aa => aa.Key == key);
                editAdversaries1.RecreateAdversaryControl();
            }
        }

        private void editAdversaries1_RemoveAdversary(object sender, Adversary adv)
        {
            // Remove was requested.
            AdvLoad.Remove(adv);
        }

        private void editAdversaries1_LoadAdversary(object sender, string fileName, ref Adversary adv)
        {
            adv = AdvLoad.Load(fileName);
        }

        private void editAdversaries1_EnableGUI(object sender)
        {
            tabMain.Enabled = true;
        }

        private void editAdversaries1_DisableGUI(object sender)
        {
            tabMain.Enabled = false;
        }

        private void editAdversaries1_AddNewAdversary(object sender, Adversary newAdv)
        {
            // Add it to the CacheList
            AdvLoad.Add(newAdv);
        }
        #endregion

        #region Groups
        /// <summary>
        /// Uses the same build-once pattern as CreateEncounters. Each handler is removed and then
        /// added, so it is hooked exactly once; the grid is filled with groupKey selected if that
        /// group exists; and the buttons are updated. An empty groupKey keeps the current
        /// selection.
        /// </summary>
        private void CreateGroups(string groupKey = "")
        {
            if (!grpFirstTime)
            {
                return;
            }

            dvgGroup.SelectionChanged -= dvgGroup_SelectionChanged;
            dvgGroup.CellDoubleClick -= dvgGroup_CellDoubleClick;
            btnGroupModify.Click -= GroupButtonClick;
            btnGroupNew.Click -= GroupButtonClick;
            btnGroupRemove.Click -= GroupButtonClick;
            btnGroupPrint.Click -= btnGroupPrint_Click;
            GrLoad.OutsideChange -= GrLoad_OutsideChange;
            GrLoad.PCOutsideChange -= GrLoad_PCOutsideChange;

            dvgGroup.SelectionChanged += dvgGroup_SelectionChanged;
            dvgGroup.CellDoubleClick += dvgGroup_CellDoubleClick;
            btnGroupModify.Click += GroupButtonClick;
            btnGroupNew.Click += GroupButtonClick;
            btnGroupRemove.Click += GroupButtonClick;
            btnGroupPrint.Click += btnGroupPrint_Click;
            GrLoad.OutsideChange += GrLoad_OutsideChange;
            GrLoad.PCOutsideChange += GrLoad_PCOutsideChange;

            SetGroups(groupKey);

            CheckGroupButtons();

            grpFirstTime = false;
        }

        private void GrLoad_PCOutsideChange(object sender, OutsideChangeEventArgs e)
        {
            // Player characters are handled like adversaries
            AdvLoad_OutsideChange2(sender, e);
        }

        private void GrLoad_OutsideChange(object sender, OutsideChangeEventArgs e)
        {
            // The flag is set before Invoke so CreateGroups rebuilds. The selected key is read on
            // the UI thread and passed on, so the same group stays selected after the rebuild.
            grpFirstTime = true;
            Invoke(new MethodInvoker(() =>
            {
                // Keep the current selection
                string selKey = "";
                if (dvgGroup.SelectedRows.Count > 0)
                {
                    selKey = dvgGroup.SelectedRows[0].Tag as string;
                }
                CreateGroups(selKey);
            }));
        }

        /// <summary>
        /// For each vehicle of the selected group, the character rigged to it is found by the
        /// vehicle key, and that character's rigging state is recalculated and attached to the
        /// vehicle. Only then does the member selection and print dialog run. The group from
        /// FindByKey is disposed afterwards.
        /// </summary>
        private void btnGroupPrint_Click(object sender, EventArgs e)
        {
            // Continue on if an item is selected in the DataGridView
            if (dvgGroup.SelectedRows.Count > 0)
            {
                DataGridViewRow selRow = dvgGroup.SelectedRows[0];
                Group grp = GrLoad.FindByKey(selRow.Tag as string);
                using (frmSelectChars frm = new frmSelectChars())
                {
                    // Prepare the rigged vehicles of the group
                    foreach (CharVehicle veh in grp.Vehicles)
                    {
                        Character rigChar = GrLoad.FindRigCharacter(veh.Key);
                        if (rigChar != null)
                        {
                            rigChar.Rigger.Recalc();
                            rigChar.Rigger.SetSigVehicleAttachment(veh);
                            rigChar.Rigger.UpdateLoader(null);
                        }
                    }
                    frm.SelectMembersAndPrint(grp, GrLoad, AllData, this);
                }
                grp.Dispose();
                grp = null;
            }
            MyGlobals.Collect();
        }

        /// <summary>
        /// Works like CheckEncButtons, and also shows the portrait box only when the selected
        /// group's UsePortrait is set. The group is looked up by the row's key, so every row must
        /// match a group in GrLoad.
        /// </summary>
        private void CheckGroupButtons()
        {
            // Continue on if an item is selected in the DataGridView
            if (dvgGroup.SelectedRows.Count == 0)
            {
                btnGroupModify.Enabled = false;
                btnGroupRemove.Enabled = false;
                btnGroupPrint.Enabled = false;
                btnGroupNew.Enabled = true;
                porGroup.Visible = false;
            }
            else
            {
                btnGroupModify.Enabled = true;
                btnGroupRemove.Enabled = true;
                btnGroupPrint.Enabled = true;
                btnGroupNew.Enabled = true;
                if (GrLoad.FindByKey(dvgGroup.SelectedRows[0].Tag as string).UsePortrait)
                {
                    porGroup.Visible = true;
                }
                else
                {
                    porGroup.Visible = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid as FilterGrid does for encounters, but without filtering. The sort
        /// column defaults to the name column, and any order other than Descending sorts ascending,
        /// so the first fill runs A to Z by name.
        /// </summary>
        private void SetGroups(string selKey)
        {
            // Remember the selected group
            if (string.IsNullOrEmpty(selKey) && dvgGroup.SelectedRows.Count > 0)
            {
                selKey = dvgGroup.SelectedRows[0].Tag as string;
            }

            ControlHelper.SuspendDrawing(dvgGroup);

            DataGridViewRow selectRow = null;
            DataGridViewColumn sortCol = dvgGroup.SortedColumn;
            SortOrder sortOrder = SortOrder.None;
            if (sortCol == null)
            {
                sortCol = dvgGroup.Columns[0];
            }
            if (sortCol != null)
            {
                sortOrder = dvgGroup.SortOrder;
            }

            dvgGroup.Rows.Clear();
            foreach (GroupDisplay grp in GrLoad.DisplayList)
            {
                DataGridViewRow disRow;
                disRow = dvgGroup.Rows[dvgGroup.Rows.Add()];
                disRow.Cells[0].Value = grp.Name;
                disRow.Cells[1].Value = grp.Campaign;
                disRow.Tag = grp.Key;
                disRow.Selected = false;
                if (grp.Key == selKey)
                {
                    selectRow = disRow;
                }
            }

            if (sortCol != null)
            {	// Sort the Grid
                ListSortDirection direction;
                if (sortOrder == SortOrder.Descending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                }
                dvgGroup.Sort(sortCol, direction);
            }

            // Falls back to the top visible row when the wanted group is not in the list.
            // FirstDisplayedCell is null for an empty grid.
            if (selectRow == null && dvgGroup.Rows.Count > 0 && dvgGroup.FirstDisplayedCell != null)
            {
                selectRow = dvgGroup.FirstDisplayedCell.OwningRow;
            }

            if (selectRow != null)
            {
                // Make sure the row is selected
                selectRow.Selected = true;
            }

            // CurrentCell is cleared and set again so the grid scrolls to a selected row that is
            // out of view.
            if (selectRow != null && !selectRow.Displayed)
            {
                // the row was not displayed, take care of that
                dvgGroup.CurrentCell = null;
                dvgGroup.CurrentCell = selectRow.Cells[0];
            }

            ControlHelper.ResumeDrawing(dvgGroup);
        }

        /// <summary>
        /// Header double-clicks (row -1) are ignored. Double-clicking a data row acts like the
        /// Modify button.
        /// </summary>
        private void dvgGroup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                GroupButtonClick(btnGroupModify, new System.EventArgs());
            }
        }

        /// <summary>
        /// One handler for Modify, New and Remove on groups. The tab control is disabled while a
        /// dialog is open, and CheckGroupButtons restores the button states at the end.
        /// </summary>
        private void GroupButtonClick(object sender, EventArgs e)
        {
            DataGridViewRow selRow = null;
            if (dvgGroup.SelectedRows.Count > 0)
            {
                selRow = dvgGroup.SelectedRows[0];
            }

            btnGroupModify.Enabled = false;
            btnGroupModify.Enabled = false;
            tabMain.Enabled = false;

            if (sender == btnGroupModify)
            {
                // The group found for editing is disposed after the dialog closes, whether or not
                // the edit was saved.
                Group grp = GrLoad.FindByKey(selRow.Tag as string);
                using (frmAddGroup frmAddGrp = new frmAddGroup())
                {
                    Group newGrp = frmAddGrp.GetGroup(AllData, GrLoad, EncLoad, AdvLoad, this, grp);
                    if (newGrp != null)
                    {
                        // Key is the same, so this replaces the entry
                        GrLoad.Add(newGrp);
                        grpFirstTime = true; // Force rebuild
                        CreateGroups(newGrp.Key);
                    }
                }
                grp.Dispose();
                grp = null;
                MyGlobals.Collect();
            }

            if (sender == btnGroupNew)
            {
                string newKey = "";
                // A group can be created only when the group loader knows at least one character.
                // Otherwise a warning is shown and nothing is rebuilt.
                if (GrLoad.AllChars.Count == 0)
                {
                    MessageBox.Show(tr("NoChar", "Before creating a group, you must first use the character generator application to create some characters"),
                                    tr("NoCharTitle", "No Characters"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Group newGrp = null;
                    using (frmAddGroup frmAddGrp = new frmAddGroup())
                    {
                        newGrp = frmAddGrp.GetGroup(AllData, GrLoad, EncLoad, AdvLoad, this, null);
                        if (newGrp != null)
                        {
                            GrLoad.Add(newGrp);
                            newKey = newGrp.Key;
                        }
                    }
                    MyGlobals.Collect();
                    // The page is rebuilt even if the dialog was cancelled. newKey then stays
                    // empty, and SetGroups keeps the previous selection.
                    grpFirstTime = true; // Force rebuild
                    CreateGroups(newKey);
                }
            }

            if (sender == btnGroupRemove)
            {
                Group grp = GrLoad.FindByKey(selRow.Tag as string);
                if (MessageBox.Show(tr("RemGr", "This will permenantly remove \"{0}\".  Are you sure?", grp.Name),
                                    tr("RemGrTitle", "Remove Group"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.None,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    string nextKey = "";
                    GrLoad.Remove(grp);
                    // As with encounters, the grid still holds the removed group's row, so the
                    // neighbour's key is read from the old rows before the rebuild.
                    if (dvgGroup.Rows.Count > 1)
                    {
                        // Pick the element below this one, or the one above it if this
                        // was the last item
                        if (selRow.Index == dvgGroup.Rows.Count - 1)
                        {
                            nextKey = dvgGroup.Rows[selRow.Index - 1].Tag as string;
                        }
                        else
                        {
                            nextKey = dvgGroup.Rows[selRow.Index + 1].Tag as string;
                        }
                    }
                    grpFirstTime = true; // Force rebuild
                    CreateGroups(nextKey);
                }
            }

            // Regardless, recheck buttons
            CheckGroupButtons();
            tabMain.Enabled = true;
        }

        /// <summary>
        /// Acts only when a row is selected and its key leads to a group. The description, the
        /// portrait image and the buttons are then updated.
        /// </summary>
        private void dvgGroup_SelectionChanged(object sender, EventArgs e)
        {
            if (dvgGroup.SelectedRows.Count > 0)
            {
                Group grp = GrLoad.FindByKey(dvgGroup.SelectedRows[0].Tag as string);
                if (grp != null)
                {
                    webGroup.DisplayText = DescriptionProcessing.GetGroupInfoDesc(grp);
                    porGroup.PortraitImage = grp.Portrait;
                    CheckGroupButtons();
                }
            }
        }
        #endregion
    }
}
