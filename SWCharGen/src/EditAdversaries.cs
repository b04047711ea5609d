/*
 * The pane keeps no adversaries itself: every list, lookup, file load, addition and removal goes
 * to the host through events whose answers come back in ref arguments, and each grid row carries
 * only a key that is looked up again when it is needed. RecreateAdversaryControl pulls the saved
 * filters in and calls CreateAdversaryPanel, which detaches the handlers, fills the type and
 * category lists, reattaches the handlers and hands over to SetAdversaries to fill the grid.
 * Filter changes refill the grid at once, while typing in the name box waits on a timer. Every
 * button runs AdversaryButtonClick, which disables the buttons and the host, performs one action,
 * reports the results and rebuilds, then enables things again. OnClosed gives the filters back
 * through SetSavedSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The adversaries pane: lists the host's adversaries, filtered by type, category and name,
    /// and adds, modifies, copies, imports, exports and removes them. The host keeps the
    /// adversaries; the pane asks for them and reports every change through its events, which
    /// must be handled before RecreateAdversaryControl is called.
    /// </summary>
    public partial class EditAdversaries : DpiUserControl
    {
        /// <summary>
        /// The Request and Load delegates return their answer through the ref argument, which the
        /// pane sets to null or to an empty list before raising them, so a handler that leaves it
        /// alone means nothing was found.
        /// </summary>
        public delegate void RequestAdversaryEventHandler(object sender, string key, ref Adversary adv);
        public delegate void RequestAdversaryListEventHandler(object sender, ref IEnumerable<Adversary> advList);
        public delegate void RequestDisplayListEventHandler(object sender, ref List<AdversaryDisplay> dspList);
        public delegate void RequestAdversaryLoaderEventHandler(object sender, ref AdvListLoader advList);
        public delegate void LoadAdversaryEventHandler(object sender, string fileName, ref Adversary adv);
        public delegate void AddNewAdversaryEventHandler(object sender, Adversary newAdv);
        public delegate void RemoveAdversaryEventHandler(object sender, Adversary adv);
        public delegate void EnableGUIEventHandler(object sender);
        public delegate void DisableGUIEventHandler(object sender);
        public delegate void NewMountVehicleEventHandler(object sender, CharVehicle newMount);
        /// <summary>
        /// The pane passes its current values in; a handler may overwrite any of them, and a null
        /// it leaves is turned into an empty string afterwards.
        /// </summary>
        public delegate void GetSavedSettingsHandler(object sender, ref string AdvShowFilter, ref string AdvCategory, ref string AdvNameFilter, ref string ImportDirectory);
        public delegate void SetSavedSettingsHandler(object sender, string AdvShowFilter, string AdvCategory, string AdvNameFilter, string ImportDirectory);

        /// <summary>
        /// RequestAdversary, RequestDisplayList, LoadAdversary, AddNewAdversary and RemoveAdversary
        /// are raised with no null check, so each of them needs a handler; the other events are
        /// checked and may be left unhandled.
        /// </summary>
        public event RequestAdversaryEventHandler RequestAdversary;
        public event RequestAdversaryListEventHandler RequestAdversaryList;
        public event RequestDisplayListEventHandler RequestDisplayList;
        public event RequestAdversaryLoaderEventHandler RequestAdversaryLoader;
        public event LoadAdversaryEventHandler LoadAdversary;
        public event AddNewAdversaryEventHandler AddNewAdversary;
        public event RemoveAdversaryEventHandler RemoveAdversary;
        public event EnableGUIEventHandler EnableGUI;
        public event DisableGUIEventHandler DisableGUI;
        public event NewMountVehicleEventHandler NewMountVehicle;
        public event GetSavedSettingsHandler GetSavedSettings;
        public event SetSavedSettingsHandler SetSavedSettings;

        /// <summary>
        /// Set by Initialize and passed on to the adversary editor, to Clone, to the droid crafter
        /// and to the wizard, so Initialize has to run before any button is used.
        /// </summary>
        private CharData AllData;
        /// <summary>
        /// Owner window for every dialog the pane opens.
        /// </summary>
        private IWin32Window parent;
        private string addTitle;
        private string editTitle;
        /// <summary>
        /// One-shot delay for the name filter; its Tick handler is attached and detached along with
        /// the others in CreateAdversaryPanel.
        /// </summary>
        private Timer nameTimer = new Timer();

        /// <summary>
        /// These four values outlive rebuilds and are saved on close. ShowFilter holds a
        /// radio-button name, Category holds the category text (the "all" text when no category is
        /// chosen), and an empty ImportDirectory means the Imports folder under the program's base
        /// directory.
        /// </summary>
        private string ShowFilter = "";
        private string Category = "";
        private string NameFilter = "";
        private string ImportDirectory = "";

        public EditAdversaries()
        {
            InitializeComponent();
            // Both buttons start hidden, which matches the DefaultValue(false) given on their
            // properties.
            CanCraftDroid = false;
            CanCreateMounts = false;
        }

        /// <summary>
        /// Player characters in the list may be modified, copied and removed.
        /// </summary>
        [DefaultValue(false)]
        public bool CanEditPCs { get; set; }

        /// <summary>
        /// Shows the button that crafts droids as new adversaries.
        /// </summary>
        [DefaultValue(false)]
        public bool CanCraftDroid
        {
            // Control.Visible reads false while the pane itself is hidden, even if the button has
            // been set to show.
            get { return btnAdvDroid.Visible; }
            set { btnAdvDroid.Visible = value; }
        }

        /// <summary>
        /// Shows the button that turns a mount adversary into a vehicle (NewMountVehicle).
        /// </summary>
        [DefaultValue(false)]
        public bool CanCreateMounts
        {
            get { return btnAdvMount.Visible; }
            set { btnAdvMount.Visible = value; }
        }

        [DefaultValue(false)]
        public bool CanCreateInquisitors { get; set; }

        /// <summary>
        /// The pane writes how many of the adversaries the filters show into the subtitle.
        /// </summary>
        [DefaultValue(false)]
        public bool SupportsCounts { get; set; }

        /// <summary>
        /// The label that SetAdversaries writes the counts into when SupportsCounts is set; the
        /// host may also set it directly.
        /// </summary>
        public string SubTitle
        {
            get { return lblCounts.Text; }
            set { lblCounts.Text = value; }
        }

        /// <summary>
        /// Hands the current filters and import folder to the host for restoring on the next
        /// RecreateAdversaryControl.
        /// </summary>
        public override void OnClosed()
        {
            // NameFilter is copied on every keystroke, so the saved text is current even if the
            // grid has not yet been refilled. The settings are raised before the base passes the
            // close on to the inner controls.
            if (SetSavedSettings != null)
                SetSavedSettings(this, ShowFilter, Category, NameFilter, ImportDirectory);

            base.OnClosed();
        }

        /// <summary>
        /// title heads the pane; addTitle and editTitle caption the adversary editor when it adds
        /// or modifies one.
        /// </summary>
        public void Initialize(CharData data, IWin32Window parent, string title = null, string addTitle = null, string editTitle = null)
        {
            AllData = data;
            this.parent = parent;
            this.addTitle = addTitle;
            this.editTitle = editTitle;
            // A null title leaves the designer's heading in place; a null addTitle or editTitle is
            // passed to the editor as it is.
            if (title != null)
                lblTitle.Text = title.ToUpper();
        }

        /// <summary>
        /// Loads the saved filters and folder before forcing a rebuild.
        /// </summary>
        public void RecreateAdversaryControl()
        {
            if (GetSavedSettings != null)
                GetSavedSettings(this, ref ShowFilter, ref Category, ref NameFilter, ref ImportDirectory);
            // A first run, or a host that has nothing stored, can leave nulls here; later code
            // calls Length on NameFilter and ImportDirectory, so they are made empty.
            ShowFilter = ShowFilter ?? "";
            Category = Category ?? "";
            NameFilter = NameFilter ?? "";
            ImportDirectory = ImportDirectory ?? "";

            CreateAdversaryPanel();
        }

        /// <summary>
        /// Follows a change the host learnt of from outside (an adversary file changed or was
        /// removed): the list is rebuilt, keeping the selection unless it was the removed one.
        /// </summary>
        public void UpdateAdversaries(string key, bool removing)
        {
            // The selected key is read before anything is rebuilt; when the selected row is the
            // one being removed, no adversary is passed on, so the rebuild is not aimed at it.
            Adversary sel = null;
            if (dvgAdversaries.SelectedRows.Count > 0)
            {
                string selKey = dvgAdversaries.SelectedRows[0].Tag as string;
                if (!(removing && selKey == key))
                    sel = GetAdversary(selKey);
            }
            CreateAdversaryPanel(sel);
        }

        /// <summary>
        /// Rebuilds the filters and grid.
        /// </summary>
        private void CreateAdversaryPanel(Adversary adv = null)
        {
            // Handlers are detached so that setting DataSource, SelectedValue and Text below does
            // not fire Filter_Changed or start the timer, and so that reattaching them later does
            // not stack a second copy on each rebuild. Removing a handler that was never attached,
            // as happens on the first call, does nothing.
            dvgAdversaries.SelectionChanged -= dvgAdversaries_SelectionChanged;
            dvgAdversaries.CellDoubleClick -= dvgAdversaries_CellDoubleClick;
            cmbShow.SelectedIndexChanged -= Filter_Changed;
            cmbCategories.SelectedIndexChanged -= Filter_Changed;
            txtFilter.TextChanged -= txtFilter_TextChanged;
            nameTimer.Tick -= nameTimer_Tick;
            // Only the direct children are scanned; all the ImageButtons are added straight to the
            // pane.
            foreach (Control ctl in Controls)
            {
                if (ctl is ImageButton)
                    ((ImageButton)ctl).Click -= AdversaryButtonClick;
            }

            // Clears the stat block while the lists are refilled; SetAdversaries shows the final
            // selection at its end.
            AdvShowInfo(null);

            // Index 0 of both lists means "no filter". The show filter is kept as the name of the
            // matching radio button, and "all" as the first category's text, as the encounter
            // editor (frmAddEncounter) keeps the same settings.
            List<ComboBoxLoader<string>> shows = new List<ComboBoxLoader<string>>();
            shows.Add(new ComboBoxLoader<string>(tr("AllTypes", "All Types"), "radAdvAll"));
            foreach (ComboBoxLoader<Adversary.AdversaryType> type in MySettings.GetEnumComboBox<Adversary.AdversaryType>())
                shows.Add(new ComboBoxLoader<string>(type.Display, RadioName(type.Value)));
            cmbShow.DataSource = shows;
            cmbShow.DisplayMember = "Display";
            cmbShow.ValueMember = "Value";
            // A saved value with no matching entry, such as the empty string on first use, can
            // leave no item selected, and then index 0 is taken. For example, "" falls to All
            // Types, while "radAdvMinion" selects the Minion entry.
            cmbShow.SelectedValue = ShowFilter;
            if (cmbShow.SelectedIndex < 0)
                cmbShow.SelectedIndex = 0;

            List<string> cats = GetCategories();
            // The "all" text is at index 0, so SetAdversaries' SelectedIndex > 0 test means that a
            // real category has been chosen.
            cats.Insert(0, tr("AllCats", "All Categories"));
            cmbCategories.DataSource = cats;
            // A saved category that no longer exists falls back to index 0; for example, a saved
            // "Droids" with the list [All Categories, Beasts] selects All Categories.
            cmbCategories.SelectedItem = cats.Contains(Category) ? Category : cats[0];
            // Set while TextChanged is detached, so the restored text does not start the timer.
            txtFilter.Text = NameFilter;

            dvgAdversaries.SelectionChanged += dvgAdversaries_SelectionChanged;
            dvgAdversaries.CellDoubleClick += dvgAdversaries_CellDoubleClick;
            cmbShow.SelectedIndexChanged += Filter_Changed;
            cmbCategories.SelectedIndexChanged += Filter_Changed;
            txtFilter.TextChanged += txtFilter_TextChanged;
            nameTimer.Tick += nameTimer_Tick;
            foreach (Control ctl in Controls)
            {
                if (ctl is ImageButton)
                    ((ImageButton)ctl).Click += AdversaryButtonClick;
            }

            // Fills the grid; with no adversary given, the row still selected in the grid is kept
            // if the host still knows its key.
            SetAdversaries(adv);
        }

        private List<AdversaryDisplay> GetDisplayList()
        {
            // The host may fill this list or replace it; a null left behind becomes an empty list.
            List<AdversaryDisplay> list = new List<AdversaryDisplay>();
            RequestDisplayList(this, ref list);
            return list ?? new List<AdversaryDisplay>();
        }

        private IEnumerable<Adversary> GetAdversaryList()
        {
            // Null when there is no handler or the host leaves it unset; EditAdversary then falls
            // back to the loader.
            IEnumerable<Adversary> advList = null;
            if (RequestAdversaryList != null)
                RequestAdversaryList(this, ref advList);
            return advList;
        }

        private Adversary GetAdversary(string key)
        {
            Adversary adv = null;
            // A null key, which a row without a string Tag gives, returns null without asking the
            // host.
            if (key != null)
                RequestAdversary(this, key, ref adv);
            return adv;
        }

        private AdvListLoader GetAdvLoad()
        {
            AdvListLoader advLoad = null;
            if (RequestAdversaryLoader != null)
                RequestAdversaryLoader(this, ref advLoad);
            return advLoad;
        }

        private Adversary GetLoadedAdversary(string fileName)
        {
            Adversary adv = null;
            LoadAdversary(this, fileName, ref adv);
            return adv;
        }

        /// <summary>
        /// The categories of all the host's adversaries, from its loader when it has one,
        /// otherwise from the listed ones.
        /// </summary>
        private List<string> GetCategories()
        {
            AdvListLoader advLoad = GetAdvLoad();
            if (advLoad != null)
                return advLoad.Categories;
            // Without a loader, the categories are built from the display list: empty ones are
            // dropped, duplicates removed and the rest sorted, so "B", "", "A", "B" gives ["A",
            // "B"].
            return GetDisplayList().Select(aa => aa.Category).Where(cc => !string.IsNullOrEmpty(cc)).Distinct().OrderBy(cc => cc).ToList();
        }

        private void Filter_Changed(object sender, EventArgs e)
        {
            // Category takes the box's text, so with index 0 it stores the "all" text, which
            // CreateAdversaryPanel finds again through cats.Contains. No adversary is passed, so
            // the current selection is kept if it still passes.
            ShowFilter = cmbShow.SelectedValue as string ?? "";
            Category = cmbCategories.Text;
            SetAdversaries();
        }

        private static string RadioName(Adversary.AdversaryType type)
        {
            // Minion and Nemesis each have their own name; every other type maps to radAdvRivals.
            switch (type)
            {
                case Adversary.AdversaryType.Minion: return "radAdvMinion";
                case Adversary.AdversaryType.Nemesis: return "radAdvNemeses";
                default: return "radAdvRivals";
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            NameFilter = txtFilter.Text;

            // The grid refills once, 500 ms after typing stops.
            nameTimer.Stop();
            // Stopping before starting restarts the count, so keys typed 200 ms apart keep pushing
            // the refill back until a 500 ms pause.
            nameTimer.Interval = 500;
            nameTimer.Start();
        }

        private void nameTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer fires once rather than every 500 ms.
            nameTimer.Stop();
            SetAdversaries();
        }

        /// <summary>
        /// Refills the grid from the display list, keeping the user's sort, and selects selAdv if
        /// it passes the filters, otherwise the first row.
        /// </summary>
        private void SetAdversaries(Adversary selAdv = null)
        {
            // Paired with ResumeDrawing near the end, so the grid is redrawn once after all rows
            // are added.
            ControlHelper.SuspendDrawing(dvgAdversaries);

            // With no sorted column the grid is sorted on the name column, ascending; otherwise
            // the user's column and direction are reused after the refill.
            DataGridViewColumn sortColumn = dvgAdversaries.SortedColumn ?? dvgAdversaries.Columns[0];
            SortOrder sortOrder = dvgAdversaries.SortedColumn == null ? SortOrder.Ascending : dvgAdversaries.SortOrder;
            // A passed adversary takes priority; otherwise the key of the row selected now is
            // remembered so that it can be selected again.
            string selKey = selAdv == null && dvgAdversaries.SelectedRows.Count > 0 ? dvgAdversaries.SelectedRows[0].Tag as string : null;

            // Detached so that clearing and adding rows do not look up adversaries and redraw the
            // stat block again and again; the handler is called once at the end instead.
            dvgAdversaries.SelectionChanged -= dvgAdversaries_SelectionChanged;
            dvgAdversaries.Rows.Clear();
            // Looked up once the grid is empty: a host that finds the key gone rebuilds the list,
            // which must not select the same gone row again.
            if (selKey != null)
            {
                selAdv = GetAdversary(selKey);
                dvgAdversaries.Rows.Clear();
            }
            DataGridViewRow selectRow = null;
            List<AdversaryDisplay> all = GetDisplayList();
            int shown = 0;
            foreach (AdversaryDisplay adv in all)
            {
                // Index 0 in either list skips that test. The name test is a case-blind substring
                // match with a null name read as empty, so "ard" matches "Guard".
                if (cmbShow.SelectedIndex > 0 && RadioName(adv.Type) != ShowFilter)
                    continue;
                if (cmbCategories.SelectedIndex > 0 && adv.Category != Category)
                    continue;
                if (NameFilter.Length > 0 && !(adv.Name ?? "").ToUpper().Contains(NameFilter.ToUpper()))
                    continue;

                DataGridViewRow row = dvgAdversaries.Rows[dvgAdversaries.Rows.Add()];
                // Rows show adv.ToString() rather than Name, with a placeholder when the name is
                // empty.
                row.Cells[0].Value = string.IsNullOrEmpty(adv.Name) ? tr("NoName", "<No Name>") : adv.ToString();
                row.Cells[1].Value = MySettings.GetEnumDescription(adv.Type);
                row.Cells[2].Value = adv.Category;
                // The row keeps only the key; every action looks the adversary up again.
                row.Tag = adv.Key;
                // Cleared on each new row so that only selectRow ends up selected.
                row.Selected = false;
                shown++;
                // Matched by key, so a different object for the same adversary still finds its
                // row.
                if (selAdv != null && selAdv.Key == adv.Key)
                    selectRow = row;
            }

            // Rows are sorted after they are filled; selectRow holds the row object, so it stays
            // correct after rows move. The first-row fallback below is taken in sorted order.
            dvgAdversaries.Sort(sortColumn, sortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            if (selectRow == null && dvgAdversaries.Rows.Count > 0)
                selectRow = dvgAdversaries.Rows[0];
            if (selectRow != null)
            {
                // Setting CurrentCell moves the grid's current row there; Selected then marks the
                // full row.
                dvgAdversaries.CurrentCell = selectRow.Cells[0];
                selectRow.Selected = true;
            }
            dvgAdversaries.SelectionChanged += dvgAdversaries_SelectionChanged;

            // For example, 3 of 12 adversaries passing the filters gives "3 of 12 shown";
            // all.Count counts everything the host listed.
            if (SupportsCounts)
                SubTitle = tr("Counts", "{0} of {1} shown", shown, all.Count);

            ControlHelper.ResumeDrawing(dvgAdversaries);
            // Called by hand once drawing resumes, so the stat block and buttons follow the final
            // selection, including null when no row passes.
            dvgAdversaries_SelectionChanged(dvgAdversaries, EventArgs.Empty);
        }

        private void dvgAdversaries_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on a header double-click. Requiring Modify to be enabled keeps player
            // characters closed unless CanEditPCs is set.
            if (e.RowIndex >= 0 && btnAdvSelect.Enabled)
                AdversaryButtonClick(btnAdvSelect, EventArgs.Empty);
        }

        private void dvgAdversaries_SelectionChanged(object sender, EventArgs e)
        {
            Adversary selAdv = dvgAdversaries.SelectedRows.Count > 0 ? GetAdversary(dvgAdversaries.SelectedRows[0].Tag as string) : null;
            AdvShowInfo(selAdv);
            CheckAdvButtons(selAdv);
        }

        private void AdvShowInfo(Adversary adv)
        {
            webAdversary.DisplayText = adv == null ? "" : DescriptionProcessing.GetAdversaryStatBlock(adv, CanEditPCs, true);
        }

        /// <summary>
        /// Opens the adversary editor; returns the new or changed adversary, or null on cancel.
        /// </summary>
        private Adversary EditAdversary(Adversary adv)
        {
            AdvListLoader advLoad = GetAdvLoad();
            // The host's full list is used when it gives one, otherwise the loader; both are
            // passed to the editor as the pool.
            IEnumerable<Adversary> pool = (IEnumerable<Adversary>)GetAdversaryList() ?? advLoad;
            using (frmAddAdversary frm = new frmAddAdversary())
            {
                frm.FormTitle = adv == null ? addTitle : editTitle;
                return frm.GetAdversary(AllData, pool, GetCategories(), parent, adv);
            }
        }

        private void StoreAdversary(Adversary adv)
        {
            // New, modified and copied adversaries all take this path: the host is told first,
            // then the grid is rebuilt with that adversary selected.
            AddNewAdversary(this, adv);
            CreateAdversaryPanel(adv);
        }

        /// <summary>
        /// One handler for all the buttons. The buttons and the host are disabled meanwhile.
        /// </summary>
        private void AdversaryButtonClick(object sender, EventArgs e)
        {
            // The selection is read before anything changes; the row is kept so that Remove can
            // pick a neighbour.
            Adversary selAdv = null;
            DataGridViewRow row = null;
            if (dvgAdversaries.SelectedRows.Count > 0)
            {
                row = dvgAdversaries.SelectedRows[0];
                selAdv = GetAdversary(row.Tag as string);
            }

            // Every ImageButton is disabled, hidden ones included; CheckAdvButtons at the end
            // enables them again from the selection.
            foreach (Control ctl in Controls)
            {
                if (ctl is ImageButton)
                    ctl.Enabled = false;
            }
            if (DisableGUI != null)
                DisableGUI(this);

            // Only one branch runs; a button whose action needs a selection does nothing when none
            // is selected.
            if (sender == btnAdvNew)
            {
                Adversary newAdv = EditAdversary(null);
                if (newAdv != null)
                    StoreAdversary(newAdv);
            }
            else if (sender == btnAdvSelect && selAdv != null)
            {
                Adversary newAdv = EditAdversary(selAdv);
                if (newAdv != null)
                    StoreAdversary(newAdv);
            }
            else if (sender == btnAdvCopy && selAdv != null)
            {
                // The original is prepared for storing before it is cloned. The copy is renamed,
                // e.g. "Copy of Guard", and made a non-PC with NotPersisted cleared, so copying a
                // player character gives an ordinary adversary.
                selAdv.PrepareToStore();
                Adversary newAdv = selAdv.Clone(AllData);
                newAdv.Name = tr("AdvCopyOf", "Copy of {0}", selAdv.Name);
                newAdv.IsPC = false;
                newAdv.NotPersisted = false;
                StoreAdversary(newAdv);
            }
            else if (sender == btnAdvRemove && selAdv != null)
            {
                if (MessageBox.Show(tr("AdvRemove", "This will permanently remove \"{0}\".  Are you sure?", selAdv.Name),
                    tr("AdvRemoveTitle", "Remove Adversary"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The neighbour is picked before the grid is rebuilt.
                    Adversary next = null;
                    // Uses the row below the removed one, or the row above when it is last, in
                    // sorted order: with five rows, removing index 4 picks index 3, and removing
                    // index 1 picks index 2. With one row nothing is picked.
                    if (dvgAdversaries.Rows.Count > 1)
                        next = GetAdversary(dvgAdversaries.Rows[row.Index == dvgAdversaries.Rows.Count - 1 ? row.Index - 1 : row.Index + 1].Tag as string);
                    RemoveAdversary(this, selAdv);
                    CreateAdversaryPanel(next);
                }
            }
            else if (sender == btnAdvImport)
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = tr("AdvImportFilter", "XML Files|*.xml|All Files|*.*");
                    dlg.Title = tr("AdvImportTitle", "Import Adversary");
                    dlg.Multiselect = true;
                    dlg.RestoreDirectory = true;
                    // RestoreDirectory puts the process's current directory back after the dialog
                    // closes.
                    dlg.InitialDirectory = ImportDirectory.Length > 0 ? ImportDirectory : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Imports");
                    if (dlg.ShowDialog(parent) == DialogResult.OK)
                    {
                        // FileName is the first chosen file, and every multi-selected file comes
                        // from the same folder.
                        ImportDirectory = Path.GetDirectoryName(dlg.FileName);
                        Adversary last = null;
                        foreach (string fileName in dlg.FileNames)
                        {
                            // Each file is loaded by the host; an unloadable one is warned about
                            // and skipped, and the rest are still added. The grid is rebuilt once,
                            // selecting the last valid file, or keeping the current row if none
                            // loaded.
                            Adversary newAdv = GetLoadedAdversary(fileName);
                            if (newAdv == null)
                            {
                                MessageBox.Show(tr("AdvImportInvalid", "Not a valid adversary"), tr("AdvImportInvalidTitle", "Error Loading Adversary"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                continue;
                            }
                            AddNewAdversary(this, newAdv);
                            last = newAdv;
                        }
                        CreateAdversaryPanel(last);
                    }
                }
            }
            else if (sender == btnAdvExport && selAdv != null)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Title = tr("AdvExportTitle", "Export Adversary");
                    // The default file name is the adversary's name, or "Exported Adversary" when
                    // the name is empty, plus ".xml", made valid for the file system.
                    dlg.FileName = MyGlobals.MakeValidFileName((selAdv.Name.Length == 0 ? "Exported Adversary" : selAdv.Name) + ".xml");
                    dlg.RestoreDirectory = true;
                    if (dlg.ShowDialog(parent) == DialogResult.OK)
                    {
                        try
                        {
                            // A failed save is shown to the user rather than passed on.
                            selAdv.Save(dlg.FileName);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(tr("AdvExportError", "Error saving adversary: {0}", ex.Message), tr("AdvExportErrorTitle", "Error Saving Adversary"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            else if (sender == btnAdvStat && selAdv != null)
            {
                // The options chosen in the dialog are kept as the next default.
                StatBlockParams parms = MySettings.DefStatblockParams ?? new StatBlockParams();
                using (frmStatBitmap frm = new frmStatBitmap())
                {
                    frm.DoStatblock(selAdv, parms, parent);
                }
                // Stored whether the dialog was confirmed or cancelled.
                MySettings.DefStatblockParams = parms;
            }
            else if (sender == btnAdvDroid)
            {
                // The crafter is a new character of the GM's own, with no schematics learned; the
                // wizard's summaries read it from DescriptionProcessing for as long as it runs.
                Character crafter = new Character(AllData);
                crafter.NewCharacter();
                // The previous character is kept so that it can be put back once the wizard has
                // closed.
                Character before = DescriptionProcessing.myChar;
                DescriptionProcessing.myChar = crafter;
                using (frmCraftItem frm = new frmCraftItem())
                {
                    Adversary last = null;
                    // Every droid the wizard returns is reported to the host in turn; the grid is
                    // rebuilt only when at least one came back, selecting the last one.
                    foreach (Adversary droid in frm.CreateDroid(AllData, crafter, parent))
                    {
                        AddNewAdversary(this, droid);
                        last = droid;
                    }
                    if (last != null)
                    {
                        CreateAdversaryPanel(last);
                    }
                }
                DescriptionProcessing.myChar = before;
            }
            else if (sender == btnAdvMount && selAdv != null && selAdv.IsMount)
            {
                if (MessageBox.Show(tr("CreateMount", "Would you like to create vehicle version of the {0} mount?", selAdv.Name),
                    tr("CreateMountTitle", "Create Mount"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (frmAddEncounter frm = new frmAddEncounter())
                    {
                        // The encounter form is used only to build the vehicle and is disposed
                        // right after; with no handler the vehicle is dropped.
                        NewMountVehicle?.Invoke(this, frm.CreateMount(selAdv));
                    }
                }
            }
            MyGlobals.Collect();

            // The selection is read again because the action may have rebuilt the grid; the
            // buttons follow it before the host is enabled.
            CheckAdvButtons(dvgAdversaries.SelectedRows.Count > 0 ? GetAdversary(dvgAdversaries.SelectedRows[0].Tag as string) : null);
            if (EnableGUI != null)
                EnableGUI(this);
        }

        /// <summary>
        /// New, Import and Droid are always on; the rest need a selected adversary, and a player
        /// character only when CanEditPCs is set.
        /// </summary>
        private void CheckAdvButtons(Adversary selAdv)
        {
            // For example, a player character with CanEditPCs off leaves Modify, Remove and Copy
            // off and Stat Block on. Export is never on for a player character, and Create Mount
            // needs a mount.
            bool editable = selAdv != null && (!selAdv.IsPC || CanEditPCs);
            btnAdvNew.Enabled = true;
            btnAdvImport.Enabled = true;
            btnAdvDroid.Enabled = true;
            btnAdvSelect.Enabled = editable;
            btnAdvRemove.Enabled = editable;
            btnAdvCopy.Enabled = editable;
            btnAdvExport.Enabled = selAdv != null && !selAdv.IsPC;
            btnAdvStat.Enabled = selAdv != null;
            btnAdvMount.Enabled = selAdv != null && selAdv.IsMount;
        }
    }
}
