/*
 * Runs the data editor's main window. OnLoad switches the working directory to the data folder,
 * loads the combined character data into AllData, shares it with DescriptionProcessing, wires the
 * buttons to their handlers and fills the data-set combo box. Data sets live as DataSet_<name>
 * folders under DataCustom. The handlers here create, delete, back up, restore and import them,
 * and after most changes they rebuild the combo and call cmbDataSet_SelectedIndexChanged directly
 * to refresh the view. The chosen data set is kept by name in lastDSname and turned back into a
 * combo index through lastDS. Importing a ZIP checks that replacing a set leaves no broken
 * references, extracts only entries that stay inside the target folder, and offers any bundled
 * translation file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.Core.Entities;
using Ionic.Zip;


namespace SWCharGen
{
    public partial class frmSWDataEditMain : DpiForm
    {
        private CharData MyData;
        private CharData CustData;
        /// <summary>
        /// Combined data built in OnLoad after the working directory is set. It is handed to
        /// DescriptionProcessing, and the import handler checks its DataSets list for name clashes.
        /// </summary>
        private CharData AllData;
        /// <summary>
        /// Loaded with LoadAllCustom when the form object is created, so it exists before OnLoad
        /// runs.
        /// </summary>
        private CharData CustDataAll = new CharData(CharData.LoadBehavior.LoadAllCustom,"",false);
        /// <summary>
        /// Loaded with LoadBase when the form object is created, alongside CustDataAll.
        /// </summary>
        private CharData BaseData = new CharData(CharData.LoadBehavior.LoadBase, "",false);
        /// <summary>
        /// Cleared in OnLoad once loading and event wiring are done.
        /// </summary>
        private bool dirty;
        private DataItem newItem;
        private System.Windows.Forms.Timer filterTim;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel layMainButtons;
        private ImageButton btnMainArmor;
        private ImageButton btnMainCharacteristics;
        private ImageButton btnMainClasses;
        private ImageButton btnMainForceAbilities;
        private ImageButton btnMainGear;
        private ImageButton btnMainHooks;
        private ImageButton btnMainAttach;
        private ImageButton btnMainMotivations;
        private ImageButton btnMainObligations;
        private ImageButton btnMainCareers;
        private ImageButton btnMainSkills;
        private ImageButton btnMainSpecies;
        private ImageButton btnMainSpecializations;
        private ImageButton btnMainTalents;
        private ImageButton btnMainForcePowers;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ImageButton btnMainVehicles;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ImageButton btnMainDuty;
        private ImageButton btnMainAction;
        private ImageButton btnMainPositions;
        private ImageButton btnMainWeapons;
        private ImageButton btnMainSigAbNode;
        private ImageButton btnMainSigAb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private ImageButton btnMainMorality;
        private ImageButton btnMainBase;
        private ImageButton btnMainBaseFoci;
        private ImageButton btnMainBaseUpgrade;
        private ImageButton btnMainAttitudes;
        private ImageButton btnMainSpecMot;
        private ImageButton btnMainCraftTraits;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private SWCharGenWebBrowser webPreview;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblEditName;
        private ImageButton btnCurrentMove;
        private ImageButton btnNone;
        private ImageButton btnAll;
        private ImageButton btnCurrentCopy;
        private ShapeControl shapeControl1;
        private ImageButton btnRestore;
        private ImageButton btnBackup;
        private System.Windows.Forms.CheckBox chkDSAll;
        private ImageButton btnDSImport;
        private ImageButton btnDSExport;
        private ImageButton btnDSRemove;
        private ImageButton btnDSNew;
        private System.Windows.Forms.ComboBox cmbDataSet;
        private System.Windows.Forms.Label lblSelDS;
        private ImageButton btnCopy;
        private ImageButton btnConvert;
        private ImageButton btnRemove;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Label lblEditDesc;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.DataGridView dvgItems;
        /// <summary>
        /// Checkbox column that btnAll_Click and btnNone_Click reach by the column name "itSel".
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn itSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn itCustom;
        private System.Windows.Forms.DataGridViewTextBoxColumn itKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn itDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn itName;
        private System.Windows.Forms.Label lblSelItem;
        private ImageButton btnModify;
        private ImageButton btnAdd;
        private ImageButton btnReset;
        private ImageButton btnSave;
        private System.Windows.Forms.Panel panel2;
        private ImageButton btnLanguage;
        private SWCharGenWebBrowser webHelp;
        private ImageButton btnHelp;
        private System.Windows.Forms.Label lblByName;
        private System.Windows.Forms.TextBox txtFilterName;
        private System.Windows.Forms.Label lblBySource;
        private System.Windows.Forms.ComboBox cmbFilterSource;
        private System.Windows.Forms.Panel panLeft;
        private ImageButton btnAbout;
        private ImageButton btnMainRewards;

        /// <summary>
        /// Holds the selected data set by name rather than by index, so lastDS can find it again
        /// after the combo's item list changes.
        /// </summary>
        private string lastDSname = "";
        /// <summary>
        /// Turns lastDSname back into a combo index and falls back to 0 when the name is empty or
        /// no longer listed. Example: with items {first entry, "Core", "Extra"}, the name "Extra"
        /// gives 2 and "Gone" gives 0. The setter stores the name at a valid index and clears the
        /// name for any index out of range, so the getter then yields 0.
        /// </summary>
        private int lastDS
        {
            get
            {
                if (lastDSname.Length == 0) return 0;
                int nn = cmbDataSet.Items.IndexOf(lastDSname);
                if (nn < 0) return 0;
                return nn;
            }
            set
            {
                if (value >= 0 && cmbDataSet.Items.Count > value)
                    lastDSname = cmbDataSet.Items[value] as string;
                else
                    lastDSname = "";
            }
        }

        /// <summary>
        /// The font count is read only so that EmbeddedFonts.FontFamilies is evaluated before
        /// InitializeComponent creates the controls. The number itself is discarded.
        /// </summary>
        public frmSWDataEditMain()
        {
            int dum = EmbeddedFonts.FontFamilies.Count;
            InitializeComponent();

        }

        /// <summary>
        /// Settings are written only after the base class has finished closing the form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            MySettings.Save("");
        }

        /// <summary>
        /// Order matters here. The splash is shown first, the working directory is switched so that
        /// later relative paths such as "DataCustom" and "Languages" resolve inside the data
        /// folder, and only then is AllData loaded. Handlers are attached next, the combo is
        /// filled, and the first category is selected last.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            frmSplashEditor s = new frmSplashEditor();
            s.Show();
            // Pumps pending messages so the splash screen paints before the long load begins.
            Application.DoEvents();

            base.OnLoad(e);

            // Every relative path used later in this form depends on this working directory.
            Directory.SetCurrentDirectory(MyGlobals.DataFolder(""));
            AllData = new CharData();
            // DescriptionProcessing works on the same object as AllData, not on a copy.
            DescriptionProcessing.myData = AllData;

            // The dialog is created only to apply its source filter to AllData. It is never shown
            // and is disposed at once.
            using (frmSetSource dlg = new frmSetSource())
            {
                dlg.SetDataSourceFilter(AllData);
            }
            MyGlobals.Collect();

            webHelp.DisplayText = SWCharGen.Properties.Resources.HelpText;
            // All category buttons share MainButtonClick, which tells them apart by the sender it
            // receives.
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            this.txtDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescription_KeyDown);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            this.btnCurrentCopy.Click += new System.EventHandler(this.btnCurrent_Click);
            this.btnCurrentMove.Click += new System.EventHandler(this.btnCurrentMove_Click);
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            this.btnNone.Click += new System.EventHandler(this.btnNone_Click);
            this.btnMainArmor.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainAttach.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainCareers.Click += new System.EventHandler(this.MainButtonClick);
            btnMainRewards.Click += MainButtonClick;
            this.btnMainCharacteristics.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainClasses.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainForceAbilities.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainForcePowers.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainGear.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainHooks.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainAttitudes.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainMotivations.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainSpecMot.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainObligations.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainSkills.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainSpecializations.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainSpecies.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainTalents.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainWeapons.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainVehicles.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainDuty.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainAction.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainPositions.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainSigAb.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainSigAbNode.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainMorality.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainBase.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainBaseFoci.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainBaseUpgrade.Click += new System.EventHandler(this.MainButtonClick);
            this.btnMainCraftTraits.Click += new System.EventHandler(this.MainButtonClick);
            this.btnDSExport.Click += new System.EventHandler(this.btnDSExport_Click);
            this.btnDSImport.Click += new System.EventHandler(this.btnDSImport_Click);
            this.btnDSNew.Click += new System.EventHandler(this.btnDSNew_Click);
            this.btnDSRemove.Click += new System.EventHandler(this.btnDSRemove_Click);
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            this.btnLanguage.Click += new System.EventHandler(this.btnLanguage_Click);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.cmbDataSet.SelectedIndexChanged += new System.EventHandler(this.cmbDataSet_SelectedIndexChanged);
            this.chkDSAll.CheckedChanged += new System.EventHandler(this.chkDSAll_CheckedChanged);
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);            
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);

            dirty = false;
            // OnLoad passes true here, while every later refresh in this form passes false.
            SetDataSetCombo(true);           // puts these into combo box
            s.Close();
            s.Dispose();

            webHelp.LinkClicked += webHelp_LinkClicked;

            // At startup the help pane is opened only when the form is at least 750 pixels wide,
            // as scaled by ScaleWidth. Otherwise it stays collapsed until the help button is used.
            if (this.Width >= ScaleWidth(750))
            {
                splitContainer1.Panel2Collapsed = false;
                SetupHelpPane();
            }
                
            // Calls the handler directly with the armor button as sender, so the form opens on
            // that category without a click.
            MainButtonClick(btnMainArmor, new EventArgs());
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            using (AboutBoxCharGen b = new AboutBoxCharGen()) b.ShowDialog(this);
        }

        /// <summary>
        /// Ctrl+A selects the whole description. SuppressKeyPress also stops the matching KeyPress,
        /// so the keystroke is not passed on to the text box as input.
        /// </summary>
        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                txtDescription.SelectAll();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Flips the help pane, then resizes the form to match the new state.
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
            SetupHelpPane();
        }

        /// <summary>
        /// When the pane is shown, the splitter is placed 40 scaled pixels right of shapeControl1,
        /// and the form grows if the help side is under 400 scaled pixels. When the pane is hidden,
        /// the form shrinks to just fit the left panel and the shape control.
        /// </summary>
        private void SetupHelpPane()
        {
            if (!splitContainer1.Panel2Collapsed)
            {
                splitContainer1.SplitterDistance = shapeControl1.Right + ScaleWidth(40);
                if (splitContainer1.Panel2.Width < ScaleWidth(400))
                {
                    // Grows the form by the help side's shortfall, with the splitter's width
                    // subtracted. Example with scaling at 1: a Panel2 of 250 and a splitter of 4
                    // add 400 - 4 - 250 = 146 pixels.
                    Width += ScaleWidth(400) - splitContainer1.SplitterWidth - splitContainer1.Panel2.Width;
                    ValidateFormSize();
                }
                // Reapplied after the width change, since resizing a SplitContainer can move its
                // splitter.
                splitContainer1.SplitterDistance = shapeControl1.Right + ScaleWidth(40);
                splitContainer1.Dock = DockStyle.Fill;
                webHelp.Dock = DockStyle.Fill;
                return;
            }
            // The difference between the outer width and the client width is the border and frame
            // size. Adding it back makes the client area, not the whole window, fit the content.
            // Example: a width of 1000 with a client of 984 adds 16.
            int maxChange = Width-ClientRectangle.Width;
            Width = panLeft.Width + shapeControl1.Right + ScaleWidth(20) + maxChange;
        }

        private void webHelp_LinkClicked(object sender, HtmlLinkClickedEventArgs e)
        {
            // embedded html paste
            if (!string.IsNullOrEmpty(e.Link))
            {
                // pasting can fail if txtDescription is not in a usable state
                try
                {
                    // Paste replaces any selected text at the caret, so a link named Boost inserts
                    // "[Boost]". Nothing happens while the box is disabled.
                    if (txtDescription.Enabled)
                        txtDescription.Paste("[" + e.Link + "]");
                }
                catch
                { }
            }
            // Marked handled even for an empty link, so the help renderer never follows a clicked
            // link itself.
            e.Handled = true;
        }

        private void btnLanguage_Click(object sender, EventArgs e)
        {
            using (frmLanguage fl = new frmLanguage())
            {
                fl.SelectLanguage();
                // The cached translation is cleared before the colors are reset and AllData is
                // rebuilt, so the following steps use the newly chosen language.
                MySettings.ClearCurrentTranslate();                
                Skins.SetControlColor(this, null);
                AllData = new CharData();
                this.Refresh();
            }
        }

        /// <summary>
        /// Does the same job as webHelp_LinkClicked for WebBrowser navigation. It pastes the URL's
        /// local path in brackets and always cancels the navigation, so the help page stays in
        /// place.
        /// </summary>
        private void webHelp_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.LocalPath.Length > 0)
            {
                try
                {
                    if (txtDescription.Enabled)
                        txtDescription.Paste("[" + e.Url.LocalPath + "]");
                }
                catch
                { }
            }
            e.Cancel = true;
        }

        private void btnNone_Click(object sender, EventArgs e)      // deselect all
        {            
            // Acts only while chkDSAll is checked; otherwise the click does nothing.
            if (chkDSAll.Checked)
            {
                foreach (DataGridViewRow dgr in dvgItems.Rows)
                    dgr.Cells["itSel"].Value = false;
            }
        }

        private void btnAll_Click(object sender, EventArgs e)       // select all
        {            
            // Acts only while chkDSAll is checked, the same rule as btnNone_Click.
            if (chkDSAll.Checked)
            {
                foreach (DataGridViewRow dgr in dvgItems.Rows)
                    dgr.Cells["itSel"].Value = true;
            }
        }

        private void btnCurrentMove_Click(object sender, EventArgs e)
        {
            // The move and copy buttons share ConvertAllToCurrent, and only this one passes true.
            ConvertAllToCurrent(true);
        }

        private void btnCurrent_Click(object sender, EventArgs e)
        {
            ConvertAllToCurrent(false);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            using (frmBackupRestore fb = new frmBackupRestore())
            {
                fb.RestoreData(this);
            }
            // After the dialog the combo is rebuilt and the selection handler is called directly.
            // SelectedIndexChanged fires only on a change of index, so this reprocesses the
            // selection even when the index stays the same.
            SetDataSetCombo(false);
            cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
            MyGlobals.Collect();
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            using (frmBackupRestore fb = new frmBackupRestore())
            {
                fb.BackupData(this);
            }
            // Refreshes the combo and the selection the same way as btnRestore_Click.
            SetDataSetCombo(false);
            cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
            MyGlobals.Collect();            
        }


        /// <summary>
        /// Imports a data set from a ZIP. The first entry must be a directory named
        /// DataSet_&lt;name&gt;/. Replacing an existing set is first confirmed, then checked for
        /// broken references. The old folder is then deleted and the set's entries are extracted
        /// into DataCustom. Any ZIP that has at least one entry is also searched for a translation
        /// file, even when it holds no valid data set.
        /// </summary>
        private void btnDSImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = tr("ImportDSFilter","Data Set ZIP Archives|SWDataSet*.zip|ZIP Archives|*.zip|All Files|*.*");
            ofd.Title = tr("ImportDSTitle","Import Data Set");
            ofd.Multiselect = false;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // An unreadable archive, or any exception not caught further in, ends at the
                    // outer catch with the BadDS message.
                    ZipFile zip = new ZipFile(ofd.FileName);
                    bool isDS = true;
                    if (zip.Count == 0)
                    {
                        isDS = false;
                    }
                    else
                    {
                        ZipEntry ze = zip[0];
                        if (!ze.IsDirectory)
                        {
                            isDS = false;
                        }
                        else
                        {
                            // The prefix is compared case-sensitively here. A first entry name
                            // shorter than eight characters makes Substring throw, and the outer
                            // catch reports that as a bad archive.
                            if (ze.FileName.Substring(0,8)!="DataSet_")
                            {
                                isDS = false;
                            }
                            else
                            {
                                // The lookbehind takes everything after "DataSet_" to the end of
                                // the line. (?m) makes $ match at a line end rather than only at
                                // the end of the whole string.
                                Match dataSetMatch = Regex.Match(ze.FileName, @"(?m)(?<=\bDataSet_).*$");
                                if (!dataSetMatch.Success)    isDS = false;
                                else
                                {
                                    // Example: the entry "DataSet_MyStuff/" matches "MyStuff/",
                                    // and splitting on '/' leaves "MyStuff". A bare "DataSet_/"
                                    // leaves an empty name and is rejected below.
                                    string newds = dataSetMatch.Value.Split('/')[0];      // added "/" for ZIP directories
                                    if (newds.Length == 0)
                                        isDS = false;
                                    else
                                    {
                                        // Defaults to Yes, so a set that is not yet installed is
                                        // imported without a prompt.
                                        DialogResult ok = DialogResult.Yes;
                                        if (AllData.DataSets.Exists(ss => ss == newds))
                                        {
                                            ok = MessageBox.Show(tr("ReplaceDS","Data set '{0}' will be completely replaced by this export.  Are you sure?",newds), tr("ReplaceDSTitle","Replace Existing Data Set"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                        }
                                        if (ok == DialogResult.Yes)
                                        {
                                            try
                                            {
                                                string dsdir = "DataSet_" + newds;
                                                bool go = true;
                                                // Reference validation runs only when an installed
                                                // set is being replaced. A new set skips it and goes
                                                // straight to extraction.
                                                if (AllData.DataSets.Exists(ss => ss == newds))
                                                {
                                                    // check validity of combination of data sets BEFORE extracting
                                                    // extract data set in zip file to temp directory
                                                    string tempdir = MyGlobals.GetTemporaryDirectory();
                                                    ExtractDataSet(zip, dsdir, tempdir);
                                                    // Builds the data as it would look after the import:
                                                    // base data, the custom data loaded with an empty
                                                    // name, every installed set except the one being
                                                    // replaced, and finally the archive's copy taken
                                                    // from the temporary folder.
                                                    CharData newcd = new CharData(CharData.LoadBehavior.LoadBase, "", true);
                                                    newcd.Merge(new CharData(CharData.LoadBehavior.LoadCustom, "", false));
                                                    foreach (string s in AllData.DataSets)
                                                    {
                                                        if (s != newds)
                                                            newcd.Merge(new CharData(CharData.LoadBehavior.LoadCustom, s, false));
                                                    }
                                                    newcd.Merge(new CharData(CharData.LoadBehavior.LoadCustom, tempdir + "\\" + dsdir, false));
                                                    Directory.Delete(tempdir, true);
                                                    List<string> missingrefs = new List<string>();
                                                    // A false result blocks the import. The references
                                                    // that ValidateData collected into missingrefs are
                                                    // listed for the user, and nothing is extracted.
                                                    go = newcd.ValidateData(missingrefs);
                                                    if (!go)
                                                    {
                                                        StringBuilder sb = new StringBuilder();
                                                        sb.Append(tr("NoInstallDS1","The Data Set for '{0}' in this ZIP archive cannot be installed because other data is referencing items that will be removed.", newds));                                                        
                                                        sb.AppendLine(tr("NoInstallDS2", "The items referenced, and their data sets, are as follows:"));
                                                        sb.AppendLine();
                                                        foreach (string s in missingrefs)
                                                            sb.AppendLine("  - " + s);
                                                        sb.AppendLine();
                                                        MessageBox.Show(sb.ToString(), tr("NoInstallDSTitle", "Cannot Import"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    }
                                                }
                                    
                                                if (go)
                                                {
                                                    List<string> errlog = new List<string>();
                                                    // The old folder is deleted first, so files missing
                                                    // from the new archive do not survive. This is what
                                                    // makes the import a full replacement. Removing '/'
                                                    // turns "DataSet_X/" into "DataSet_X".
                                                    if (Directory.Exists(Path.Combine("DataCustom", ze.FileName.Replace("/",""))))
                                                        Directory.Delete(Path.Combine("DataCustom", ze.FileName.Replace("/","")), true);
                                                    foreach (ZipEntry zee in zip)
                                                    {
                                                        // The prefix match ignores case, so entries outside
                                                        // the set's folder, such as translation files, are
                                                        // skipped in this loop.
                                                        if (zee.FileName.ToUpper().StartsWith(dsdir.ToUpper(), StringComparison.Ordinal))
                                                        {
                                                            try
                                                            {
                                                                // Entries whose resolved path would leave
                                                                // DataCustom, for example "DataSet_X/../../x.xml",
                                                                // are logged instead of extracted. Any extraction
                                                                // failure is logged the same way.
                                                                if (IsInsideFolder("DataCustom", zee.FileName))
                                                                    zee.Extract("DataCustom", ExtractExistingFileAction.OverwriteSilently);
                                                                else
                                                                    errlog.Add(zee.FileName);
                                                            }
                                                            catch
                                                            {
                                                                errlog.Add(zee.FileName);
                                                            }
                                                        }
                                                    }
                                                    // Any logged entry turns the result into an error
                                                    // listing. The success message appears only when the
                                                    // log is empty.
                                                    if (errlog.Count > 0)
                                                    {
                                                        StringBuilder sb = new StringBuilder();
                                                        sb.AppendLine(tr("NoExtractDS","The following files had problems being extracted:")); 
                                                        sb.AppendLine();
                                                        foreach (string s in errlog)
                                                            sb.AppendLine("  - " + s);
                                                        sb.AppendLine();
                                                        MessageBox.Show(sb.ToString(), tr("NoExtractDSTitle","Errors During Extract"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    }
                                                    else
                                                        MessageBox.Show(tr("ExtractDS","Data Set '{0}' extracted successfully.", newds), tr("ExtractDSTitle","Extraction Succeeded"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    // Remembered by name so lastDS can find the imported
                                                    // set once the combo list is rebuilt.
                                                    lastDSname = newds;
                                                    SetDataSetCombo(false);
                                                    cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
                                                }
                                            }
                                            catch
                                            {
                                                MessageBox.Show(tr("ErrorDS","An error occurred while extracting Data Set '{0}'.  Extraction was not successful.",newds), tr("ErrorDSTitle","Error During Extraction"), MessageBoxButtons.OK, MessageBoxIcon.Error);                                            
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // check to see if the language pack is there and install it if it was
                        Match m = null;
                        // The pattern is not anchored, so it matches "Languages/Lang-<id>.xml"
                        // anywhere in an entry name. Example: "Languages/Lang-de-DE.xml" captures
                        // "de-DE".
                        var pattern = "Languages/Lang-(.*)\\.xml";
                        // The lambda stores each match in m as a side effect. Find stops at the
                        // first entry that passes, so m then holds the match for the returned
                        // entry. Entries that would land outside the data folder are not accepted.
                        ze = zip.ToList<ZipEntry>().Find(z => ((m = Regex.Match(z.FileName, pattern)) != null && m.Success && IsInsideFolder(MyGlobals.DataFolder(""), z.FileName)));
                        if (ze != null)
                        {
                            string langid = m.Groups[1].ToString();
                            try
                            {
                                // An id that is not a known culture throws here. The empty catch
                                // below then drops the translation file without a message, as it
                                // does for any extraction failure.
                                var ci = CultureInfo.GetCultureInfo(langid);
                                string languageName = ci.DisplayName;
                                // Which prompt appears depends only on whether a custom
                                // translation already exists. Both branches extract the same way
                                // and overwrite silently.
                                if (!TranslateClass.CustomExists(langid))
                                {
                                    string text = tr("ImportNewLang", "A new custom translation file for the \"{0}\" language was found in the data set.  Would you like to import it now?", languageName);
                                    string title = tr("ImportNewLangTitle", "New Language Found");
                                    if (MessageBox.Show(this, text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        ze.Extract(MyGlobals.DataFolder(""), ExtractExistingFileAction.OverwriteSilently);
                                        // The cached translation is cleared and this form is
                                        // retranslated right away, so the imported language shows
                                        // without a restart.
                                        MySettings.ClearCurrentTranslate();
                                        MySettings.CurrentTranslate.TranslateControl(this, "");
                                    }
                                }
                                else
                                {
                                    string text = tr("ImportExistLang", "The data set contains a custom translation file for the \"{0}\" language which already exists.  Do you want to replace the existing translation file with this one?", languageName);
                                    string title = tr("ImportExistLangTitle", "Existing Language Found");
                                    if (MessageBox.Show(this, text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        ze.Extract(MyGlobals.DataFolder(""), ExtractExistingFileAction.OverwriteSilently);
                                        MySettings.ClearCurrentTranslate();
                                        MySettings.CurrentTranslate.TranslateControl(this, "");
                                    }
                                }
                            }
                            catch
                            { }

                        }
                    }
                    // Shown whenever no valid data set was found, even if a translation file was
                    // installed above.
                    if (!isDS)
                        MessageBox.Show(tr("NoDS","This ZIP archive does not contain a valid Data Set"), tr("NoDSTitle","Not a Data Set"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show(tr("BadDS","Problem loading ZIP archive.  This file will not be imported."), tr("BadDSTitle","Error Loading ZIP"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Extracts only the entries under dsdir that resolve inside todir. Any other entry is
        /// skipped silently, unlike the logged extraction in btnDSImport_Click.
        /// </summary>
        private void ExtractDataSet(ZipFile zip, string dsdir, string todir)
        {
            foreach (ZipEntry ze in zip)
            {
                if (ze.FileName.ToUpper().StartsWith(dsdir.ToUpper(), StringComparison.Ordinal) && IsInsideFolder(todir, ze.FileName))
                {
                    ze.Extract(todir, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        /// <summary>
        /// Resolves entryName under folder and checks that the result stays inside it. The root
        /// gets exactly one trailing separator, so "C:\Data\Custom" does not accept
        /// "C:\Data\CustomOther\x". A rooted entryName replaces the root in Path.Combine and so
        /// fails the test. Paths are compared ignoring case. Any exception from path resolution,
        /// such as illegal characters, gives false.
        /// </summary>
        internal static bool IsInsideFolder(string folder, string entryName)
        {
            try
            {
                string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string target = Path.GetFullPath(Path.Combine(root, entryName.Replace('/', Path.DirectorySeparatorChar)));
                return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        private void chkDSAll_CheckedChanged(object sender, EventArgs e)
        {            
            // Rerunning the selection handler rebuilds the view under the new checkbox state.
            cmbDataSet_SelectedIndexChanged(cmbDataSet,new EventArgs());
        }

        /// <summary>
        /// Returns "" for the first combo entry or a null SelectedValue. Otherwise it returns
        /// SelectedValue as a string.
        /// </summary>
        private string DataSet
        {
            get
            {
                if (cmbDataSet.SelectedIndex > 0 && cmbDataSet.SelectedValue!=null)
                    return cmbDataSet.SelectedValue as string;
                return "";
            }
        }

        private void btnDSRemove_Click(object sender, EventArgs e)
        {
            // The first entry and a missing selection can't be removed, so nothing happens for
            // them.
            if (cmbDataSet.SelectedIndex == 0) return;            
            if (cmbDataSet.SelectedValue == null) return;
            DialogResult ok = MessageBox.Show(tr("RemoveDS", "Removing this will remove data set '{0}' and delete all changes you've made to custom data using this data set.  Are you absolutely sure you want to do this?", DataSet), tr("RemoveDSTitle", "Removing Dataset"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (ok == DialogResult.Yes)
            {
                string dsname = cmbDataSet.SelectedValue as string;
                try
                {
                    // Deletes the set's whole folder and its subfolders.
                    Directory.Delete(Path.Combine("DataCustom", "DataSet_"+dsname),true);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(tr("RemoveDSError","There was an error attempting to remove data set '{0}': {1}",DataSet,ee.Message), tr("RemoveDSErrorTitle","Can't Remove Data Set"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Runs even when the delete failed, so the data, the combo and the view are always
                // reloaded after a confirmed removal.
                MyData = new CharData();
                SetDataSetCombo(false);
                cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
            }
        }

        private void btnDSNew_Click(object sender, EventArgs e)
        {
            using (frmGetValue dlg = new frmGetValue())
            {
                // An empty result means the dialog produced no name, and the method returns before
                // touching anything.
                string newdataset = dlg.GetNewDataSet(this, "");

                if (newdataset.Length == 0) return;

                // The duplicate check uses exact, case-sensitive string equality against
                // MyData.DataSets. A duplicate only triggers the warning, and the name is still
                // selected below.
                if (MyData.DataSets.Exists(ss => ss == newdataset))
                {
                    MessageBox.Show(tr("ExistsDS", "Dataset already exists."), tr("ExistsDSTitle", "Exists"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The folder name passes through MakeValidFileName, while lastDSname below
                    // keeps the name exactly as entered.
                    Directory.CreateDirectory(Path.Combine("DataCustom", "DataSet_"+MyGlobals.MakeValidFileName(newdataset)));
                }

                SetDataSetCombo(false);
                lastDSname = newdataset;
                // Selects the new set through lastDS, which falls back to index 0 if the name is
                // not in the rebuilt list.
                cmbDataSet.SelectedIndex = lastDS;

                // check for a language data set and, if its translation file is missing, offer to create and edit it now

                Match m = Regex.Match(newdataset, @"(?m)(?<=\bLang-).*$");
                // The word boundary before "Lang-" means "Lang-fr" matches and yields "fr", while
                // "MyLang-fr" does not match.
                if (m.Success)
                {
                    string lang_id = m.Value;
                    string xfile = Path.Combine("Languages", newdataset + ".xml");
                    string text="";
                    string title="";
                    // GetCultureInfo throws for a name after "Lang-" that is not a known culture.
                    // Such a name skips the language file offer.
                    CultureInfo ci;
                    try
                    {
                        ci = CultureInfo.GetCultureInfo(lang_id);
                    }
                    catch (ArgumentException)
                    {
                        return;
                    }
                    string languageName = ci.DisplayName;
                    // The offer appears only when Languages/<name>.xml does not exist yet.
                    if (!File.Exists(xfile))
                    {
                        text = tr("NewNoLang", "This is a language data set, but a custom language file for {0} was not found.  Do you wish to create and edit the translations now? Click Yes to edit or No to continue.", languageName);
                        title = tr("NewNoLangTitle", "Language File Not Found");
                        if (MessageBox.Show(this, text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            using (frmChooseLang chooseLang = new frmChooseLang())
                            {
                                // A null choice means no language was picked, and the translation
                                // editor is not opened.
                                TranslateClass choice = chooseLang.ChooseNewLanguage(this, ci.LCID);
                                if (choice != null)
                                    using (frmTranslations fn = new frmTranslations())
                                        fn.EditTranslations(choice,this);
                            }
                        }
                    }
                }                
            }
            MyGlobals.Collect();
        }
    }
}
