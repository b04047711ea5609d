/*
 * A WinForms panel that lists reports in a grid, narrows the list by collection and by name, shows
 * a summary of the selected report, and runs Modify, New, Remove, Copy, Import, Export and Print
 * from its buttons. It stores no reports itself: it reads and writes them only through its events,
 * and the host must handle most of them because they are raised with no null check. The host calls
 * Initialize and then RecreateReportControl, which loads the saved filter values and builds the
 * panel; OnClosed hands those values back. After any change the code sets repFirstTime and calls
 * CreateReportPanel, which reattaches the handlers, refills the grid through SetReports and then
 * refreshes the buttons through CheckCharButtons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

#pragma warning disable 0168
#pragma warning disable 1591

namespace SWCharGen
{
public class EditReports : DpiUserControl
{
  /// <summary>
  /// Passed to frmEditReport.CreateReport for both Modify and New, so Initialize must run before
  /// those buttons are used.
  /// </summary>
  private CharData AllData;
  /// <summary>
  /// Owner window for the edit, import and export dialogs.
  /// </summary>
  private IWin32Window parent;
  /// <summary>
  /// Debounces the name filter: each keystroke restarts the timer, and the grid is rebuilt once,
  /// after typing pauses.
  /// </summary>
  private Timer nameTimer = new Timer();

  /// <summary>
  /// Gate for CreateReportPanel. Any code that needs a full rebuild sets this to true first, and
  /// CreateReportPanel sets it back to false when it finishes.
  /// </summary>
  private bool repFirstTime = true;
  /// <summary>
  /// Collection, NameFilter and ImportDirectory are filled from GetSavedSettings in
  /// RecreateReportControl and returned through SetSavedSettings in OnClosed.
  /// </summary>
  private string Collection = "";
  private string NameFilter = "";
  private string ImportDirectory = "";

  public EditReports()
  {
    InitializeComponent();
  }

  /// <summary>
  /// The host answers these requests by filling the ref parameters; a ref that is left unchanged
  /// keeps the null or empty value the caller put in it.
  /// </summary>
  public event RequestReportEventHandler RequestReport;
  public event RequestDisplayListEventHandler RequestDisplayList;
  public event RequestReportLoaderEventHandler RequestReportLoader;
  public event RequestReportListEventHandler RequestReportList;
  public event LoadReportEventHandler LoadReport;
  public event AddNewReportEventHandler AddNewReport;
  public event RemoveReportEventHandler RemoveReport;
  public event EnableGUIEventHandler EnableGUI;
  public event DisableGUIEventHandler DisableGUI;

  public event GetSavedReportSettingsHandler GetSavedSettings;

  public event SetSavedReportSettingsHandler SetSavedSettings;
  public delegate void SetSavedReportSettingsHandler(object sender, string Collection, string NameFilter, string ImportDirectory);
  /// <summary>
  /// The values are passed by ref, so the handler can overwrite them; a handler that leaves them
  /// alone keeps the empty defaults.
  /// </summary>
  public delegate void GetSavedReportSettingsHandler(object sender, ref string Collection, ref string NameFilter, ref string ImportDirectory);

  public delegate void RequestReportEventHandler(object sender, string key, ref Report rep);
  public delegate void RequestReportListEventHandler(object sender, ref IEnumerable<Report> repList);
  public delegate void RequestDisplayListEventHandler(object sender, ref List<ReportDisp> dspList);
  public delegate void RequestReportLoaderEventHandler(object sender, ref ReportLoader repList);
  public delegate void LoadReportEventHandler(object sender, string fileName, ref Report rep);
  public delegate void AddNewReportEventHandler(object sender, Report newRep);
  public delegate void RemoveReportEventHandler(object sender, Report rep);
  public delegate void EnableGUIEventHandler(object sender);
  public delegate void DisableGUIEventHandler(object sender);

  /// <summary>
  /// Hands the current filter values and import directory to the host before the base close logic
  /// runs.
  /// </summary>
  public override void OnClosed()
  {
    if (SetSavedSettings != null)
      SetSavedSettings(this, Collection, NameFilter, ImportDirectory);

    base.OnClosed();
  }
  /// <summary>
  /// The title is shown upper-cased; if it is null, the designer text "REPORTS:" stays.
  /// </summary>
  public void Initialize(CharData data, IWin32Window parent, string title = null)
  {
    AllData = data;
    this.parent = parent;
    if (title != null)
      lblTitle.Text = title.ToUpper();
  }

  /// <summary>
  /// Does nothing unless repFirstTime is true. It removes each handler before adding it again, so
  /// no handler is attached twice. The combo and filter handlers are attached only after DataSource
  /// and Text are set, so filling them in does not start SetReports or the timer.
  /// </summary>
  private void CreateReportPanel(Report rep = null)
  {
    if (repFirstTime == false)
    {
      return;
    }
    this.dvgReports.SelectionChanged -= new System.EventHandler(this.dvgReports_SelectionChanged);
    this.dvgReports.CellDoubleClick -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dvgReports_CellDoubleClick);
    this.btnCharSelect.Click -= new System.EventHandler(this.ReportButtonClick);
    this.btnCharNew.Click -= new System.EventHandler(this.ReportButtonClick);
    this.btnCharRemove.Click -= new System.EventHandler(this.ReportButtonClick);
    this.btnCharImport.Click -= new System.EventHandler(this.ReportButtonClick);
    this.btnCharExport.Click -= new System.EventHandler(this.ReportButtonClick);
    this.btnCharPrint.Click -= new System.EventHandler(this.ReportButtonClick);
    this.btnCharCopy.Click -= new System.EventHandler(this.ReportButtonClick);
    this.cmbCollections.SelectedIndexChanged -= new System.EventHandler(this.cmbCollections_SelectedIndexChanged);
    this.txtFilter.TextChanged -= new System.EventHandler(this.txtFilter_TextChanged);
    this.nameTimer.Tick -= new System.EventHandler(this.nameTimer_Tick);

    // Clears the summary view before the grid is refilled.
    RepShowinfo(null);

    this.dvgReports.SelectionChanged += new System.EventHandler(this.dvgReports_SelectionChanged);
    this.dvgReports.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvgReports_CellDoubleClick);
    this.btnCharSelect.Click += new System.EventHandler(this.ReportButtonClick);
    this.btnCharNew.Click += new System.EventHandler(this.ReportButtonClick);
    this.btnCharRemove.Click += new System.EventHandler(this.ReportButtonClick);
    this.btnCharImport.Click += new System.EventHandler(this.ReportButtonClick);
    this.btnCharExport.Click += new System.EventHandler(this.ReportButtonClick);
    this.btnCharPrint.Click += new System.EventHandler(this.ReportButtonClick);
    this.btnCharCopy.Click += new System.EventHandler(this.ReportButtonClick);

    List<string> listcol = new List<string>();
    foreach (var col in GetCollections())
      listcol.Add(col);
    var collist = listcol.OrderBy(ss => ss).ToList();
    // "All Collections" must stay at index 0, because SetReports treats SelectedIndex 0 as no
    // collection filter.
    collist.Insert(0, tr("AllColl", "All Collections"));
    this.cmbCollections.DataSource = collist;
    cmbCollections.Text = Collection;
    this.cmbCollections.SelectedIndexChanged += new System.EventHandler(this.cmbCollections_SelectedIndexChanged);
    txtFilter.Text = NameFilter;
    this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
    this.nameTimer.Tick += new System.EventHandler(this.nameTimer_Tick);

    // Selects the row for rep if it passes the filters; otherwise SetReports falls back to the
    // first displayed row.
    SetReports(rep);

    CheckCharButtons();

    repFirstTime = false;
  }

  /// <summary>
  /// Reads and writes the text of the count label at the top right.
  /// </summary>
  public string SubTitle
  {
    get
    {
      return lblCounts.Text;
    }
    set
    {
      lblCounts.Text = value;
    }
  }

  /// <summary>
  /// Builds the distinct, sorted collection names across all reports. For example, reports tagged
  /// [B, A] and [B, C] give A, B, C.
  /// </summary>
  private List<string> GetCollections()
  {
    List<ReportDisp> dList = new List<ReportDisp>();
    RequestDisplayList(this, ref dList);
    List<string> Collections = new List<string>();
    foreach (var report in dList)
    {
      foreach (var col in report.ReportCollections)
      {
        if (Collections.Exists(cc => cc == col.CollectionName) == false)
          Collections.Add(col.CollectionName);
      }
    }
    return Collections.OrderBy(cc => cc).ToList();
  }

  List<ReportDisp> GetDisplayList()
  {
    List<ReportDisp> list = new List<ReportDisp>();
    RequestDisplayList(this, ref list);

    return list;
  }

  /// <summary>
  /// GetAdversaryList, GetReport, GetRepLoad and GetLoadedReport each raise their event with a null
  /// ref and return whatever the handler puts there, possibly still null.
  /// </summary>
  IEnumerable<Report> GetAdversaryList()
  {
    IEnumerable<Report> repList = null;
    RequestReportList(this, ref repList);

    return repList;
  }

  Report GetReport(string key)
  {
    Report rep = null;
    RequestReport(this, key, ref rep);

    return rep;
  }
  private ReportLoader GetRepLoad()
  {
    ReportLoader rep = null;
    RequestReportLoader(this, ref rep);

    return rep;
  }
  private Report GetLoadedReport(string fileName)
  {
    Report rep = null;
    LoadReport(this, fileName, ref rep);

    return rep;
  }

  /// <summary>
  /// Stopping the timer first makes one pause in typing trigger exactly one rebuild.
  /// </summary>
  void nameTimer_Tick(object sender, EventArgs e)
  {
    nameTimer.Stop();

    SetReports();
  }
  /// <summary>
  /// Typing "orc" quickly restarts the timer three times, so SetReports runs once, 500 ms after the
  /// "c".
  /// </summary>
  private void txtFilter_TextChanged(object sender, EventArgs e)
  {
    NameFilter = txtFilter.Text;

    nameTimer.Stop();
    nameTimer.Interval = 500;
    nameTimer.Start();
  }

  /// <summary>
  /// Loads the saved settings before the build, so CreateReportPanel can put them into the combo
  /// and the filter box.
  /// </summary>
  public void RecreateReportControl()
  {
    if (GetSavedSettings != null)
      GetSavedSettings(this, ref Collection, ref NameFilter, ref ImportDirectory);

    repFirstTime = true;

    CreateReportPanel();
  }

  private void cmbCollections_SelectedIndexChanged(object sender, EventArgs e)
  {
    Collection = cmbCollections.Text;

    SetReports();
  }

  /// <summary>
  /// Rebuilds every row from the display list while drawing is suspended, and keeps the user's
  /// sort. If no column is sorted, it sorts by the name column, ascending.
  /// </summary>
  private void SetReports(Report selrep = null)
  {
    ControlHelper.SuspendDrawing(dvgReports);

    DataGridViewRow selectrow = null;
    DataGridViewColumn OldSortColumn = null;
    OldSortColumn = dvgReports.SortedColumn;

    SortOrder OldSortOrder = dvgReports.SortOrder;
    if (OldSortColumn == null)
    {
      OldSortColumn = dvgReports.Columns[0];
      OldSortOrder = SortOrder.Ascending;
    }

    if (dvgReports.Rows.Count > 0)
      dvgReports.Rows.Clear();

    foreach (var rep in GetDisplayList())
    {

      // A report is skipped when a specific collection is chosen and none of its collection names
      // matches it exactly.
      if ((cmbCollections.SelectedIndex != 0) && (rep.ReportCollections.Exists(cc => cc.CollectionName == cmbCollections.Text) == false))
        continue;
      // The name filter is a case-insensitive substring match: "orc" matches "Orc Raider". It
      // reads the text box, not NameFilter.
      if (txtFilter.TextLength > 0 && !rep.Name.ToUpper().Contains(txtFilter.Text.ToUpper()))
        continue;

      DataGridViewRow row = dvgReports.Rows[dvgReports.Rows.Add()];

      string repName = tr("NoName", "<No Name>");
      if (rep.Name.Length > 0)
        repName = rep.Name;
      row.Cells[0].Value = repName;
      row.Cells[1].Value = string.Join(", ", rep.ReportCollections.ConvertAll(cc => cc.CollectionName));
      // Each button handler looks up its report by the key stored in Tag, through GetReport.
      row.Tag = rep.Key;
      row.Selected = false;
      if (selrep != null)
      {
        if (selrep.Key == rep.Key)
        {
          selectrow = row;
        }
      }
    }

    if (OldSortColumn != null)
    {
      dvgReports.Sort(OldSortColumn, OldSortOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
      dvgReports.CurrentCell = null;   // Scrolls to first row and column
    }

    // If the requested report is not shown, the first visible row is selected instead.
    if (selectrow == null && dvgReports.Rows.Count > 0 && dvgReports.FirstDisplayedCell != null)
      selectrow = dvgReports.FirstDisplayedCell.OwningRow;

    if (selectrow != null)
      selectrow.Selected = true;

    // Moving CurrentCell to the selected row's first cell scrolls that row into view.
    if (selectrow != null && selectrow.Displayed == false)
    {
      dvgReports.CurrentCell = null;
      dvgReports.CurrentCell = selectrow.Cells[0];
    }

    ControlHelper.ResumeDrawing(dvgReports);
  }
  private void dvgReports_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
  {
    // RowIndex is -1 for a header double-click, so only data rows open the editor, and only while
    // Modify is enabled.
    if (e.RowIndex >=0 && btnCharSelect.Enabled == true)
      ReportButtonClick(btnCharSelect, new EventArgs());
  }
  /// <summary>
  /// One handler for all seven buttons, chosen by sender. The buttons that depend on the selection
  /// are disabled and DisableGUI is raised while it works; CheckCharButtons and EnableGUI restore
  /// them at the end. row is null when nothing is selected, so the branches that use row rely on
  /// CheckCharButtons having disabled their buttons.
  /// </summary>
  private void ReportButtonClick(object sender, EventArgs e)
  {
    DataGridViewRow row = null;
    if (dvgReports.SelectedRows.Count > 0)
      row = dvgReports.SelectedRows[0];

    btnCharSelect.Enabled = false;
    btnCharRemove.Enabled = false;
    btnCharExport.Enabled = false;
    btnCharPrint.Enabled = false;
    if (DisableGUI != null)
      DisableGUI(this);

    // The edited result goes to the host through AddNewReport, and the panel is rebuilt with that
    // report selected. A cancelled dialog returns null, and nothing changes.
    if (sender == btnCharSelect)
    {
      Report selrep = GetReport(row.Tag as string);

      using (frmEditReport frm = new frmEditReport())
      {
        Report newrep = frm.CreateReport(AllData, selrep, parent);

        if (newrep != null)
        {
          AddNewReport(this, newrep);
          repFirstTime = true;

          CreateReportPanel(newrep);
        }
      }
      MyGlobals.Collect();
    }
    if (sender == btnCharNew)
    {
      using (frmEditReport frm = new frmEditReport())
      {
        Report newrep = frm.CreateReport(AllData, null, parent);

        if (newrep != null)
        {
          AddNewReport(this, newrep);
          repFirstTime = true;

          CreateReportPanel(newrep);
        }
      }
      MyGlobals.Collect();
    }
    if (sender == btnCharRemove)
    {
      Report remRep = GetReport((string)row.Tag);
      string msg = tr("RepRemove", "This will permenantly remove \"{0}\".  Are you sure?", remRep.Name);
      string title = tr("RepRemoveTitle", "Remove Report");
      if (MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
      {
        RemoveReport(this, remRep);

        Report newrep = null;
        // The neighbour is chosen from the old grid before the rebuild: the next row, or the
        // previous row if the removed row was last. With 3 rows, removing index 2 selects index 1,
        // and removing index 0 also selects index 1. Removing the only row leaves newrep null.
        if (dvgReports.Rows.Count > 1)
        {
          if (row.Index == dvgReports.Rows.Count - 1)
            newrep = GetReport(dvgReports.Rows[(row.Index) - 1].Tag as string);
          else
            newrep = GetReport(dvgReports.Rows[(row.Index) + 1].Tag as string);
        }
        repFirstTime = true;

        CreateReportPanel(newrep);
      }
    }
    if (sender == btnCharCopy)
    {
      Report orep = GetReport((string)row.Tag);

      // The clone gets a new name, and its Key and FileName are blanked before AddNewReport hands
      // it to the host.
      Report newrep = orep.Clone<Report>();
      if (orep.Name.Length == 0)
        newrep.Name = tr("RepCopy", "Copy of Report");
      else
        newrep.Name = tr("RepCopyOf", "Copy of {0}", orep.Name);
      newrep.NotPersisted = false;
      newrep.Key = "";
      newrep.FileName = "";
      AddNewReport(this, newrep);

      repFirstTime = true;
      CreateReportPanel();

      int newrow = 0;
      // Looks for the row whose Tag equals newrep.Key after AddNewReport. If no row matches, the
      // grid scrolls to row 0.
      foreach (DataGridViewRow prow in dvgReports.Rows)
      {
        if ((string)prow.Tag == newrep.Key)
        {
          prow.Selected = true;
          newrow = prow.Index;
          break;
        }
      }
      dvgReports.FirstDisplayedScrollingRowIndex = newrow;
      CheckCharButtons();

      string msg = tr("RepCopyOK", "Report '{0}' successfully copied.  Would you like to modify this report now?",
                                                                orep.Name);
      string title = tr("RepCopyOKTitle", "Copy Successful");
      if (MessageBox.Show(msg, title,
                             MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        // Re-enters this handler as Modify, so the copy opens in the editor. That nested call also
        // runs CheckCharButtons and EnableGUI.
        if (dvgReports.SelectedRows.Count > 0)
          ReportButtonClick(btnCharSelect, new EventArgs());
      }
    }
    if (sender == btnCharImport)
    {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.Filter = tr("RepImportFilter", "XML Files|*.xml|All Files|*.*");
      dlg.Title = tr("RepImportTitle", "Import Report");
      dlg.Multiselect = true;
      dlg.RestoreDirectory = true;
      // With no saved directory, the dialog opens in the Imports folder under the application base
      // directory.
      if (ImportDirectory == null || ImportDirectory.Length == 0)
        dlg.InitialDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Imports");
      else
        dlg.InitialDirectory = ImportDirectory;
      DialogResult rslt = dlg.ShowDialog(parent);
      if (rslt == DialogResult.OK)
      {
        // Only the folder of the first chosen file is remembered for the next import.
        ImportDirectory = Path.GetDirectoryName(dlg.FileName);

        Cursor.Current = Cursors.WaitCursor;
        Application.UseWaitCursor = true;
        foreach (string fileName in dlg.FileNames)
        {
          // Lets the window repaint between files during a long import.
          Application.DoEvents();
          Report newrep = GetLoadedReport(fileName);
          // A null result from LoadReport marks the file as invalid. A warning is shown, and the
          // remaining files are still imported.
          if (newrep == null)
          {
            MessageBox.Show(tr("RepImportInvalid", "Not a valid report")
                                      , tr("RepImportInvalidTitle", "Error Loading Report")
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Warning);
            continue;
          }
          else
            AddNewReport(this, newrep);
        }
        repFirstTime = true;

        CreateReportPanel();

        Cursor.Current = Cursors.Default;
        Application.UseWaitCursor = false;
        // Setting the position to itself refreshes the displayed cursor shape without waiting for
        // the mouse to move.
        Cursor.Position = Cursor.Position;
      }
    }
    if (sender == btnCharExport)
    {
      string fileName;
      Report selRep = GetReport((string)row.Tag);

      // An unnamed report gets a fixed file name; otherwise the name plus ".xml" is passed through
      // MakeValidFileName.
      if (selRep.Name.Length == 0)
        fileName = "Exported Report.xml";
      else
        fileName = MyGlobals.MakeValidFileName(selRep.Name + ".xml");

      SaveFileDialog dlg1 = new SaveFileDialog();
      dlg1.Title = tr("RepExportTitle", "Export Report");
      dlg1.FileName = fileName;
      dlg1.RestoreDirectory = true;
      if (dlg1.ShowDialog(parent) == DialogResult.OK)
      {
        selRep.Save(dlg1.FileName);
      }
    }
    if (sender == btnCharPrint)
    {
      using (frmPrintReport frm = new frmPrintReport())
      {
        Report repPrint = GetReport((string)row.Tag);
        frm.PrintReport(repPrint, this);
      }
      MyGlobals.Collect();
    }

    CheckCharButtons();

    if (EnableGUI != null)
      EnableGUI(this);
  }
  /// <summary>
  /// Keeps the summary view and the button states in step with the grid selection.
  /// </summary>
  private void dvgReports_SelectionChanged(object sender, EventArgs e)
  {
    if (dvgReports.SelectedRows.Count == 0)
      RepShowinfo(null);
    else
    {
      DataGridViewRow row = dvgReports.SelectedRows[0];
      Report selRep = GetReport((string)row.Tag);
      RepShowinfo(selRep);
    }
    CheckCharButtons();
  }
  private void RepShowinfo(Report rep)
  {
    if (rep == null)
    {
      // Under Mono, DoEvents while the grid is disposed on exit would take the quit message.
      if (!Disposing) Application.DoEvents();
      this.webReports.DisplayText = "";
      return;
    }
    // The summary text for the selected report is shown in the embedded browser view.
    var sb = DescriptionProcessing.GetReportSummary(rep);

    this.webReports.DisplayText = sb;
    this.webReports.Visible = true;
  }

  /// <summary>
  /// Three states. With nothing selected, only New and Import are enabled. If the selected row's
  /// key finds no report, only New is enabled. Otherwise every button is enabled.
  /// </summary>
  private void CheckCharButtons()
  {
    if (dvgReports.SelectedRows.Count == 0)
    {
      this.btnCharSelect.Enabled = false;
      this.btnCharRemove.Enabled = false;
      this.btnCharPrint.Enabled = false;
      btnCharNew.Enabled = true;
      btnCharExport.Enabled = false;
      btnCharImport.Enabled = true;
      btnCharCopy.Enabled = false;
      return;
    }
    DataGridViewRow row = dvgReports.SelectedRows[0];
    Report selRep = GetReport((string)row.Tag);
    if (selRep == null)
    {
      this.btnCharSelect.Enabled = false;
      this.btnCharRemove.Enabled = false;
      this.btnCharPrint.Enabled = false;
      btnCharNew.Enabled = true;
      btnCharExport.Enabled = false;
      btnCharImport.Enabled = false;
      this.btnCharCopy.Enabled = false;
      return;
    }
    this.btnCharSelect.Enabled = true;
    this.btnCharRemove.Enabled = true;
    this.btnCharPrint.Enabled = true;
    btnCharNew.Enabled = true;
    btnCharExport.Enabled = true;
    btnCharImport.Enabled = true;
    btnCharCopy.Enabled = true;
    return;
  }

  #region Component Designer generated code
  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditReports));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      this.lblTitle = new System.Windows.Forms.Label();
      this.lblCounts = new System.Windows.Forms.Label();
      this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.webReports = new SWCharGen.SWCharGenWebBrowser();
      this.panel8 = new System.Windows.Forms.Panel();
      this.lblByName = new System.Windows.Forms.Label();
      this.txtFilter = new System.Windows.Forms.TextBox();
      this.lblByCat = new System.Windows.Forms.Label();
      this.cmbCollections = new System.Windows.Forms.ComboBox();
      this.dvgReports = new System.Windows.Forms.DataGridView();
      this.dvColAdvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dvColAdvCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btnCharCopy = new SWCharGen.ImageButton();
      this.btnCharPrint = new SWCharGen.ImageButton();
      this.btnCharImport = new SWCharGen.ImageButton();
      this.btnCharExport = new SWCharGen.ImageButton();
      this.btnCharSelect = new SWCharGen.ImageButton();
      this.btnCharRemove = new SWCharGen.ImageButton();
      this.btnCharNew = new SWCharGen.ImageButton();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dvgReports)).BeginInit();
      this.SuspendLayout();
      // 
      // lblTitle
      // 
      this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
      this.lblTitle.Location = new System.Drawing.Point(6, 8);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(307, 22);
      this.lblTitle.TabIndex = 77;
      this.lblTitle.Text = "REPORTS:";
      this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblCounts
      // 
      this.lblCounts.BackColor = System.Drawing.Color.Transparent;
      this.lblCounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
      this.lblCounts.Location = new System.Drawing.Point(208, 8);
      this.lblCounts.Name = "lblCounts";
      this.lblCounts.Size = new System.Drawing.Size(305, 18);
      this.lblCounts.TabIndex = 159;
      this.lblCounts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // dataGridViewTextBoxColumn1
      // 
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
      this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
      this.dataGridViewTextBoxColumn1.HeaderText = "Adversary Name";
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.ReadOnly = true;
      this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTextBoxColumn1.Width = 250;
      // 
      // dataGridViewTextBoxColumn2
      // 
      this.dataGridViewTextBoxColumn2.HeaderText = "Category";
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      this.dataGridViewTextBoxColumn2.ReadOnly = true;
      this.dataGridViewTextBoxColumn2.Width = 200;
      // 
      // webReports
      // 
      this.webReports.DisplayText = "";
      this.webReports.HTMLAutoScroll = true;
      this.webReports.HTMLPadding = new System.Windows.Forms.Padding(0);
      this.webReports.Location = new System.Drawing.Point(9, 303);
      this.webReports.MinimumSize = new System.Drawing.Size(20, 20);
      this.webReports.Name = "webReports";
      this.webReports.Padding = new System.Windows.Forms.Padding(3);
      this.webReports.Size = new System.Drawing.Size(504, 168);
      this.webReports.TabIndex = 78;
      this.webReports.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.webReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
      // 
      // panel8
      // 
      this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
      this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panel8.Controls.Add(this.lblByName);
      this.panel8.Controls.Add(this.txtFilter);
      this.panel8.Controls.Add(this.lblByCat);
      this.panel8.Controls.Add(this.cmbCollections);
      this.panel8.Controls.Add(this.dvgReports);
      this.panel8.Location = new System.Drawing.Point(9, 35);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(504, 266);
      this.panel8.TabIndex = 76;
      //
      // lblByName
      // 
      this.lblByName.BackColor = System.Drawing.Color.Transparent;
      this.lblByName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblByName.Location = new System.Drawing.Point(35, 237);
      this.lblByName.Name = "lblByName";
      this.lblByName.Size = new System.Drawing.Size(177, 20);
      this.lblByName.TabIndex = 152;
      this.lblByName.Text = "Filter by Name:";
      this.lblByName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // txtFilter
      // 
      this.txtFilter.Font = new System.Drawing.Font("Candara", 9.75F);
      this.txtFilter.Location = new System.Drawing.Point(216, 234);
      this.txtFilter.Name = "txtFilter";
      this.txtFilter.Size = new System.Drawing.Size(272, 23);
      this.txtFilter.TabIndex = 151;
      //
      // lblByCat
      // 
      this.lblByCat.BackColor = System.Drawing.Color.Transparent;
      this.lblByCat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblByCat.Location = new System.Drawing.Point(32, 208);
      this.lblByCat.Name = "lblByCat";
      this.lblByCat.Size = new System.Drawing.Size(180, 20);
      this.lblByCat.TabIndex = 150;
      this.lblByCat.Text = "Filter by Collection:";
      this.lblByCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // cmbCollections
      // 
      this.cmbCollections.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCollections.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbCollections.Font = new System.Drawing.Font("Candara", 9.75F);
      this.cmbCollections.FormattingEnabled = true;
      this.cmbCollections.Location = new System.Drawing.Point(216, 206);
      this.cmbCollections.Name = "cmbCollections";
      this.cmbCollections.Size = new System.Drawing.Size(272, 23);
      this.cmbCollections.TabIndex = 27;
      // 
      // dvgReports
      // 
      this.dvgReports.AllowUserToAddRows = false;
      this.dvgReports.AllowUserToDeleteRows = false;
      this.dvgReports.AllowUserToResizeColumns = false;
      this.dvgReports.AllowUserToResizeRows = false;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.dvgReports.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
      this.dvgReports.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dvgReports.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dvgReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dvgReports.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dvgReports.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvgReports.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dvgReports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dvgReports.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvColAdvName,
            this.dvColAdvCat});
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Candara", 9.75F);
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dvgReports.DefaultCellStyle = dataGridViewCellStyle4;
      this.dvgReports.EnableHeadersVisualStyles = false;
      this.dvgReports.Location = new System.Drawing.Point(17, 14);
      this.dvgReports.MultiSelect = false;
      this.dvgReports.Name = "dvgReports";
      this.dvgReports.ReadOnly = true;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvgReports.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
      this.dvgReports.RowHeadersVisible = false;
      this.dvgReports.RowTemplate.Height = 23;
      this.dvgReports.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dvgReports.ShowEditingIcon = false;
      this.dvgReports.Size = new System.Drawing.Size(471, 182);
      this.dvgReports.TabIndex = 0;
      // 
      // dvColAdvName
      // 
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
      this.dvColAdvName.DefaultCellStyle = dataGridViewCellStyle6;
      this.dvColAdvName.HeaderText = "Report Name";
      this.dvColAdvName.Name = "dvColAdvName";
      this.dvColAdvName.ReadOnly = true;
      this.dvColAdvName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dvColAdvName.Width = 200;
      // 
      // dvColAdvCat
      // 
      this.dvColAdvCat.HeaderText = "Collections";
      this.dvColAdvCat.Name = "dvColAdvCat";
      this.dvColAdvCat.ReadOnly = true;
      this.dvColAdvCat.Width = 250;
      // 
      // btnCharCopy
      // 
      this.btnCharCopy.BackColor = System.Drawing.SystemColors.Control;
      this.btnCharCopy.DefaultImage = null;
      this.btnCharCopy.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnCharCopy.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnCharCopy.FlipImage = false;
      this.btnCharCopy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnCharCopy.ForeColor = System.Drawing.Color.White;
      this.btnCharCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCharCopy.Image")));
      this.btnCharCopy.Location = new System.Drawing.Point(525, 323);
      this.btnCharCopy.Name = "btnCharCopy";
      this.btnCharCopy.PushedDown = false;
      this.btnCharCopy.Repeat = false;
      this.btnCharCopy.RotateImage = false;
      this.btnCharCopy.Size = new System.Drawing.Size(136, 39);
      this.btnCharCopy.SubText = "";
      this.btnCharCopy.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharCopy.SubTextBottom = "";
      this.btnCharCopy.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCharCopy.SubTextBottomFont = null;
      this.btnCharCopy.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnCharCopy.TabIndex = 74;
      this.btnCharCopy.Text = "Copy";
      this.btnCharCopy.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharCopy.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // btnCharPrint
      // 
      this.btnCharPrint.BackColor = System.Drawing.SystemColors.Control;
      this.btnCharPrint.DefaultImage = null;
      this.btnCharPrint.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnCharPrint.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnCharPrint.FlipImage = false;
      this.btnCharPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnCharPrint.ForeColor = System.Drawing.Color.White;
      this.btnCharPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnCharPrint.Image")));
      this.btnCharPrint.Location = new System.Drawing.Point(525, 179);
      this.btnCharPrint.Name = "btnCharPrint";
      this.btnCharPrint.PushedDown = false;
      this.btnCharPrint.Repeat = false;
      this.btnCharPrint.RotateImage = false;
      this.btnCharPrint.Size = new System.Drawing.Size(136, 39);
      this.btnCharPrint.SubText = "";
      this.btnCharPrint.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharPrint.SubTextBottom = "";
      this.btnCharPrint.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCharPrint.SubTextBottomFont = null;
      this.btnCharPrint.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnCharPrint.TabIndex = 75;
      this.btnCharPrint.Text = "Print";
      this.btnCharPrint.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharPrint.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // btnCharImport
      // 
      this.btnCharImport.BackColor = System.Drawing.SystemColors.Control;
      this.btnCharImport.DefaultImage = null;
      this.btnCharImport.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnCharImport.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnCharImport.FlipImage = false;
      this.btnCharImport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnCharImport.ForeColor = System.Drawing.Color.White;
      this.btnCharImport.Image = ((System.Drawing.Image)(resources.GetObject("btnCharImport.Image")));
      this.btnCharImport.Location = new System.Drawing.Point(525, 227);
      this.btnCharImport.Name = "btnCharImport";
      this.btnCharImport.PushedDown = false;
      this.btnCharImport.Repeat = false;
      this.btnCharImport.RotateImage = false;
      this.btnCharImport.Size = new System.Drawing.Size(136, 39);
      this.btnCharImport.SubText = "";
      this.btnCharImport.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharImport.SubTextBottom = "";
      this.btnCharImport.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCharImport.SubTextBottomFont = null;
      this.btnCharImport.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnCharImport.TabIndex = 72;
      this.btnCharImport.Text = "Import";
      this.btnCharImport.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharImport.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // btnCharExport
      // 
      this.btnCharExport.BackColor = System.Drawing.SystemColors.Control;
      this.btnCharExport.DefaultImage = null;
      this.btnCharExport.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnCharExport.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnCharExport.FlipImage = false;
      this.btnCharExport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnCharExport.ForeColor = System.Drawing.Color.White;
      this.btnCharExport.Image = ((System.Drawing.Image)(resources.GetObject("btnCharExport.Image")));
      this.btnCharExport.Location = new System.Drawing.Point(525, 274);
      this.btnCharExport.Name = "btnCharExport";
      this.btnCharExport.PushedDown = false;
      this.btnCharExport.Repeat = false;
      this.btnCharExport.RotateImage = false;
      this.btnCharExport.Size = new System.Drawing.Size(136, 39);
      this.btnCharExport.SubText = "";
      this.btnCharExport.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharExport.SubTextBottom = "";
      this.btnCharExport.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCharExport.SubTextBottomFont = null;
      this.btnCharExport.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnCharExport.TabIndex = 73;
      this.btnCharExport.Text = "Export";
      this.btnCharExport.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharExport.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // btnCharSelect
      // 
      this.btnCharSelect.BackColor = System.Drawing.SystemColors.Control;
      this.btnCharSelect.DefaultImage = null;
      this.btnCharSelect.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnCharSelect.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnCharSelect.Enabled = false;
      this.btnCharSelect.FlipImage = false;
      this.btnCharSelect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnCharSelect.ForeColor = System.Drawing.Color.White;
      this.btnCharSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnCharSelect.Image")));
      this.btnCharSelect.Location = new System.Drawing.Point(525, 36);
      this.btnCharSelect.Name = "btnCharSelect";
      this.btnCharSelect.PushedDown = false;
      this.btnCharSelect.Repeat = false;
      this.btnCharSelect.RotateImage = false;
      this.btnCharSelect.Size = new System.Drawing.Size(136, 39);
      this.btnCharSelect.SubText = "";
      this.btnCharSelect.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharSelect.SubTextBottom = "";
      this.btnCharSelect.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCharSelect.SubTextBottomFont = null;
      this.btnCharSelect.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnCharSelect.TabIndex = 69;
      this.btnCharSelect.Text = "Modify";
      this.btnCharSelect.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharSelect.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // btnCharRemove
      // 
      this.btnCharRemove.BackColor = System.Drawing.SystemColors.Control;
      this.btnCharRemove.DefaultImage = null;
      this.btnCharRemove.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnCharRemove.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnCharRemove.Enabled = false;
      this.btnCharRemove.FlipImage = false;
      this.btnCharRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnCharRemove.ForeColor = System.Drawing.Color.White;
      this.btnCharRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnCharRemove.Image")));
      this.btnCharRemove.Location = new System.Drawing.Point(525, 83);
      this.btnCharRemove.Name = "btnCharRemove";
      this.btnCharRemove.PushedDown = false;
      this.btnCharRemove.Repeat = false;
      this.btnCharRemove.RotateImage = false;
      this.btnCharRemove.Size = new System.Drawing.Size(136, 39);
      this.btnCharRemove.SubText = "";
      this.btnCharRemove.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharRemove.SubTextBottom = "";
      this.btnCharRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCharRemove.SubTextBottomFont = null;
      this.btnCharRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnCharRemove.TabIndex = 70;
      this.btnCharRemove.Text = "Remove";
      this.btnCharRemove.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharRemove.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // btnCharNew
      // 
      this.btnCharNew.BackColor = System.Drawing.SystemColors.Control;
      this.btnCharNew.DefaultImage = null;
      this.btnCharNew.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnCharNew.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnCharNew.FlipImage = false;
      this.btnCharNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnCharNew.ForeColor = System.Drawing.Color.White;
      this.btnCharNew.Image = ((System.Drawing.Image)(resources.GetObject("btnCharNew.Image")));
      this.btnCharNew.Location = new System.Drawing.Point(525, 131);
      this.btnCharNew.Name = "btnCharNew";
      this.btnCharNew.PushedDown = false;
      this.btnCharNew.Repeat = false;
      this.btnCharNew.RotateImage = false;
      this.btnCharNew.Size = new System.Drawing.Size(136, 39);
      this.btnCharNew.SubText = "";
      this.btnCharNew.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharNew.SubTextBottom = "";
      this.btnCharNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCharNew.SubTextBottomFont = null;
      this.btnCharNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnCharNew.TabIndex = 71;
      this.btnCharNew.Text = "New";
      this.btnCharNew.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCharNew.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // EditReports
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.lblCounts);
      this.Controls.Add(this.panel8);
      this.Controls.Add(this.btnCharCopy);
      this.Controls.Add(this.btnCharPrint);
      this.Controls.Add(this.webReports);
      this.Controls.Add(this.btnCharImport);
      this.Controls.Add(this.btnCharExport);
      this.Controls.Add(this.btnCharSelect);
      this.Controls.Add(this.btnCharRemove);
      this.Controls.Add(this.btnCharNew);
      this.Controls.Add(this.lblTitle);
      this.Name = "EditReports";
      this.Size = new System.Drawing.Size(900, 616);
      this.panel8.ResumeLayout(false);
      this.panel8.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dvgReports)).EndInit();
      this.ResumeLayout(false);

  }
  #endregion

  /// <summary>
  /// Disposes the designer component container only if one exists, then runs the base disposal.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }



  private System.Windows.Forms.Label lblTitle;
  private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
  private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
  private System.Windows.Forms.Label lblCounts;
  private IContainer components;
  private System.Windows.Forms.Panel panel8;
  private System.Windows.Forms.Label lblByName;
  private System.Windows.Forms.TextBox txtFilter;
  private System.Windows.Forms.Label lblByCat;
  private System.Windows.Forms.ComboBox cmbCollections;
  /// <summary>
  /// Column 0 holds the report name, or "&lt;No Name&gt;"; column 1 holds its collection names
  /// joined with commas.
  /// </summary>
  private System.Windows.Forms.DataGridView dvgReports;
  private System.Windows.Forms.DataGridViewTextBoxColumn dvColAdvName;
  private System.Windows.Forms.DataGridViewTextBoxColumn dvColAdvCat;
  private ImageButton btnCharNew;
  private ImageButton btnCharRemove;
  private ImageButton btnCharSelect;
  private ImageButton btnCharExport;
  private ImageButton btnCharImport;
  private ImageButton btnCharPrint;
  private ImageButton btnCharCopy;
  private SWCharGenWebBrowser webReports;
 }
}
