/*
 * Turns a report into a series of page bitmaps and hands them to a print preview dialog and the
 * printer. PrintReport loads the saved printer settings into a PrintDocument and opens the preview
 * modally. Each PrintPage event then builds the next page on demand: it places ReportCtl controls
 * on an off-screen panel sized from the page's printable area and captures that panel as a bitmap.
 * Layout progress lives in a PageInfo, which holds the current table and item, the next free y
 * position and the current bitmap. The PageInfo is dropped on BeginPrint and on any style or page
 * setup change, so every render starts again from the first table.
 */
using Swcg = SWCharGen;

namespace SWCharGen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The form's panBackground acts as the drawing surface: report controls are added to it,
    /// captured to a bitmap, and removed again, one page at a time.
    /// </summary>
    public class frmPrintReport : DpiForm
    {
        int currentPage;
        /// <summary>
        /// Set by PrintReport before any page is built; DoDescription, PageInfo and AddPageNumber
        /// all read the report from here.
        /// </summary>
        private Report rep;

        #region Constructor
        public frmPrintReport()
        {
            InitializeComponent();

            ForPrinting = true;
        }
        #endregion
        #region Fields
        private List<Bitmap> Pages = new List<Bitmap>();
        private List<Bitmap> PagesBW = new List<Bitmap>();
        private List<Bitmap> PagesNB = new List<Bitmap>();
        /// <summary>
        /// Layout state for the run in progress. Null means the next PrintPage must rebuild the
        /// tables and start from page one.
        /// </summary>
        private PageInfo theInfo;
        /// <summary>
        /// Taken from the preview dialog. It decides where the title sits (SetTop) and how much
        /// height is usable (GetBottom).
        /// </summary>
        private bool UseBackground = true;
        private StyleChangeArgs.SheetStyleEnum sheetStyle = StyleChangeArgs.SheetStyleEnum.sheetFullColor;
        /// <summary>
        /// Shared by the preview dialog and the page handler, and disposed when the form closes.
        /// </summary>
        private PrintDocument myDoc = new PrintDocument();
        #endregion
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            DisposeBitmaps();
            MyGlobals.ReleaseImages(this);
            myDoc.Dispose();
            MyGlobals.Collect();
        }

        /// <summary>
        /// With a list given, disposes and clears only that list. Otherwise it handles all three
        /// lists, each in its own try, so a failure on one list does not stop the others from being
        /// released.
        /// </summary>
        private void DisposeBitmaps(List<Bitmap> justThis = null)
        {
            if (justThis != null)
            {
                try
                {
                    foreach (var x in justThis)
                        x.Dispose();
                    justThis.Clear();
                }
                catch { }
                return;
            }
            try
            {
                if (Pages != null)
                    foreach (var x in Pages)
                        x.Dispose();
                Pages.Clear();
            }
            catch { }
            try
            {
                if (PagesBW != null)
                    foreach (var x in PagesBW)
                        x.Dispose();
                PagesBW.Clear();
            }
            catch { }
            try
            {
                if (PagesNB != null)
                    foreach (var x in PagesNB)
                        x.Dispose();
                PagesNB.Clear();
            }
            catch { }
        }

        #region Public Functions
        /// <summary>
        /// Entry point. Every page is produced inside dlg.ShowDialog through the PrintPage handler;
        /// the form itself is closed before this method returns.
        /// </summary>
        public void PrintReport(Report rep, IWin32Window parent)
        {
            this.rep = rep;

            SetAllEvents();

            Show();

            // Loads the stored printer setup into myDoc. The returned settings object also carries
            // the sheet style that is saved again at the end.
            var theStyle = MySettings.PrepareForPrinting(myDoc);
            sheetStyle = theStyle.sheetType;
            // An undefined stored style falls back to the full colour sheet.
            if (!Enum.IsDefined(typeof(StyleChangeArgs.SheetStyleEnum), sheetStyle))
                sheetStyle = StyleChangeArgs.SheetStyleEnum.sheetFullColor;
            // When this returns false no preview is shown, but the settings are still saved and
            // the form still closes.
            if (MyGlobals.ShowPrintDialog())
            {
                // The user's orientation is kept here and restored before SavePrinting. The
                // report's own orientation therefore applies only to this preview and is not
                // written back into the saved settings.
                var landscape = myDoc.DefaultPageSettings.Landscape;
                myDoc.DefaultPageSettings.Landscape = (rep.DefaultOrientation == ReportOrientationEnum.roLandscape);
                using (var dlg = new CoolPrintPreviewDialog())
                {
                    dlg.AllowBackground = false;
                    dlg.StyleChanged += dlg_StyleChanged;
                    dlg.PageSetupChanged += dlg_PageSetupChanged;
                    myDoc.PrintPage += myDoc_PrintPage;
                    // Each print run, whether a preview render or a real print, resets the layout
                    // so it starts from the first table.
                    myDoc.BeginPrint += (s, be) => { currentPage = 0; theInfo = null; };

                    dlg.SheetStyle = sheetStyle;
                    // Copied once up front; dlg_StyleChanged refreshes it whenever the user
                    // changes style in the dialog.
                    UseBackground = dlg.UseBackground;
                    myDoc.DocumentName = rep.Name;

                    dlg.Document = myDoc;
                    dlg.Size = new Size(800, 600);

                    currentPage = 0;

                    dlg.ShowDialog(parent);
                    // Stores whatever style the user last picked so SavePrinting persists it.
                    theStyle.sheetType = sheetStyle;
                }
                myDoc.DefaultPageSettings.Landscape = landscape;
            }

            MySettings.SavePrinting(myDoc, theStyle);

            Close();
        }

        /// <summary>
        /// A new paper size or orientation changes the panel size, so any half-built layout is
        /// thrown away and rebuilt on the next PrintPage.
        /// </summary>
        void dlg_PageSetupChanged(object sender, PrintDocument doc)
        {
            currentPage = 0;
            theInfo = null;
        }

        /// <summary>
        /// Draws the page held in theInfo.CurrentPage, then builds the following page straight away
        /// so the HasMorePages answer is already known.
        /// </summary>
        void myDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Resized on every page so the panel always follows the document's current page
            // settings.
            SetPageSize();

            // A null theInfo means layout must restart from the first table. This happens on the
            // first page of each run and after any style or page setup change.
            if (theInfo == null)
            {
                theInfo = new PageInfo(rep);
                GenerateReportSheet(theInfo);
            }

            // Covers a report that yields no page at all, for example when a failed bitmap capture
            // ended the layout on the first sheet.
            if (theInfo.Finished || theInfo.CurrentPage == null)
            {
                e.HasMorePages = false;
                return;
            }

            // The bitmap is scaled to fit the target rectangle. The preview uses the margin
            // bounds, while a real printer uses the bounds computed by PrinterBounds from the
            // event args.
            if (myDoc.PrintController is PreviewPrintController)
            {
                e.Graphics.DrawImage(theInfo.CurrentPage, e.MarginBounds);
            }
            else
            {
                var PB = new PrinterBounds(e);
                e.Graphics.DrawImage(theInfo.CurrentPage, PB.Bounds);
            }

            // The next page is built right away so HasMorePages can be known now. When nothing
            // remains, CurrentPage becomes null or Finished is set, and printing stops; the layout
            // is dropped, so a print after the preview starts again from the first table.
            GenerateReportSheet(theInfo);
            e.HasMorePages = (!theInfo.Finished && theInfo.CurrentPage != null);
            if (!e.HasMorePages)
                theInfo = null;
        }

        #endregion
        /// <summary>
        /// Switching between colour and black and white, or toggling the background, changes the
        /// rendering and the usable height, so layout restarts.
        /// </summary>
        void dlg_StyleChanged(object sender, StyleChangeArgs e)
        {
            var dlg = sender as CoolPrintPreviewDialog;

            sheetStyle = e.sheetType;

            UseBackground = dlg.UseBackground;
            currentPage = 0;
            theInfo = null;
        }

        /// <summary>
        /// Builds one page into theInfo.CurrentPage: it sets the title text, lays out as many
        /// report controls as fit, and then stamps the page number if the report asks for one.
        /// </summary>
        private void GenerateReportSheet(PageInfo theInfo)
        {
            // Only the full colour sheet and an undefined style render in colour, and every other sheet
            // style is black and white.
            var bw = false;
            if (!Enum.IsDefined(typeof(StyleChangeArgs.SheetStyleEnum), sheetStyle))
            {
                bw = false;
            }
            else if (sheetStyle == StyleChangeArgs.SheetStyleEnum.sheetFullColor)
            {
                bw = false;
            }
            else
            {
                bw = true;
            }

            // The title is set on every sheet because GetTop measures from the label's bottom
            // after EnsureLabelSize.
            DoDescription();

            DoReportPages(theInfo, bw);

            // Skipped when DoReportPages has finished the report and left no page.
            if (theInfo.rep.UsePageNumbers && theInfo.CurrentPage != null)
                AddPageNumber(theInfo, bw);
        }

        /// <summary>
        /// Uses the report name when the title is null or empty.
        /// </summary>
        private void DoDescription()
        {
            if (string.IsNullOrEmpty(rep.Title))
                lblReportTitle.Text = rep.Name;
            else
                lblReportTitle.Text = rep.Title;

            MyGlobals.EnsureLabelSize(lblReportTitle);
        }

        /// <summary>
        /// Resumes layout at ReportTableStartIndex and ItemStartIndex and returns once a page
        /// bitmap is ready. A page is emitted when a control overflows the bottom, when nothing
        /// fits, or when every table is done; the last case also sets DidLastPage so that the
        /// following call reports Finished. For example, with two tables where the second
        /// overflows, call one returns the page holding table one and the first part of table two,
        /// and call two returns the remainder with DidLastPage set.
        /// </summary>
        private PageInfo DoReportPages(PageInfo theInfo, bool bw)
        {
            // The final page was already returned on the previous call, so this call only marks
            // the end.
            if (theInfo.DidLastPage)
            {
                theInfo.CurrentPage = null;
                theInfo.Finished = true;
                return theInfo;
            }

            Bitmap thePage = null;

            SetTop(bw);
            // A bot of zero means no control has been placed on this page yet. AddPage and
            // CheckAddPage set bot for the page that follows them.
            if (theInfo.bot == 0)
                theInfo.bot = GetTop();
            var memFull = false;

            for (var tt = theInfo.ReportTableStartIndex; tt < theInfo.ReportTables.Count; tt++)
            {
                var rt = theInfo.ReportTables[tt];
                do
                {
                    var ctl = new ReportCtl();
                    panBackground.Controls.Add(ctl);
                    theInfo.AddedCtls.Add(ctl);
                    // The height offered is the space left between bot and GetBottom. The return
                    // value is the index of the next item still to be placed: an unchanged index
                    // means nothing fit, and a negative value, going by the loop condition, means
                    // the table is done.
                    var nextItemStartIndex = ctl.Initialize(rep, rt.Items, bw, panBackground.Width, GetBottom(bw) - theInfo.bot, theInfo.ItemStartIndex, rt.CollectionDisplayName);

                    if (nextItemStartIndex == theInfo.ItemStartIndex)
                    {
                        //wouldnt fit on empty page
                        var emptyPage = theInfo.AddedCtls.Count == 1;
                        thePage = null;
                        // Takes the failed control off the panel first, so the captured page holds
                        // only the controls that did fit, and leaves the next page empty.
                        memFull = !AddPage(ref thePage, theInfo.AddedCtls, ref theInfo.bot, bw, ctl);
                        if (memFull)
                        {
                            NoMoreMemory();
                            theInfo.CurrentPage = null;
                            theInfo.Finished = true;
                        }
                        else
                        {
                            // When other controls were already on the page, the same item is
                            // retried at the top of the fresh page on the next call.
                            theInfo.ReportTableStartIndex = tt;
                            theInfo.CurrentPage = thePage;
                            // An item too tall for an empty page is skipped so layout moves on.
                            if (emptyPage && ++theInfo.ItemStartIndex >= rt.Items.Count)
                            {
                                theInfo.ItemStartIndex = 0;
                                theInfo.ReportTableStartIndex = tt + 1;
                            }
                        }
                        return theInfo;
                    }

                    // The control is centred horizontally and placed at bot, and the next control
                    // starts 10 scaled units below it.
                    ctl.Left = (panBackground.Width - ctl.Width) / 2;
                    ctl.Top = theInfo.bot;
                    theInfo.bot = ctl.Bottom + ScaleHeight(10);
                    thePage = null;
                    // If this control ran past the bottom, CheckAddPage returns the page without
                    // it and moves the control to the top of the next page. Its items are then
                    // already placed, which is why ItemStartIndex still advances below.
                    memFull = !CheckAddPage(ref thePage, ctl, theInfo.AddedCtls, ref theInfo.bot, bw);
                    if (memFull)
                    {
                        NoMoreMemory();
                        theInfo.CurrentPage = null;
                        theInfo.Finished = true;
                        return theInfo;
                    }

                    theInfo.ItemStartIndex = nextItemStartIndex;
                    // A non-null page means a page break happened, so this page is handed out now
                    // and layout resumes in table tt.
                    if (thePage != null)
                    {
                        theInfo.CurrentPage = thePage;
                        theInfo.ReportTableStartIndex = tt;
                        return theInfo;
                    }

                } while (theInfo.ItemStartIndex >= 0 && !memFull);
                // The next table starts from its first item.
                theInfo.ItemStartIndex = 0;
            }

            // Every table is placed, so whatever remains on the panel becomes the last page and
            // the controls are released.
            panBackground.Refresh();
            thePage = GetControlBitmap(panBackground);
            foreach (var ctl in theInfo.AddedCtls)
            {
                panBackground.Controls.Remove(ctl);
                MyGlobals.ReleaseImages(ctl);
            }
            MyGlobals.Collect();

            theInfo.CurrentPage = thePage;
            theInfo.DidLastPage = true;

            return theInfo;
        }

        /// <summary>
        /// The message text is looked up through tr, with the built-in English text used as its
        /// default.
        /// </summary>
        private void NoMoreMemory()
        {
            var msg = tr("NoMem", "The report is too long and is being cut-off.  You might try filtering the report, or including fewer collections.");
            var cap = tr("NoMemTitle", "No Remaining Memory");
            MessageBox.Show(msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Captures the panel as it stands into page, removes and releases every tracked control,
        /// and resets currTop to just under the title. When remCtl is given it is removed before
        /// the capture, so it does not appear on the page. Returns false only when the bitmap could
        /// not be created.
        /// </summary>
        private bool AddPage(ref Bitmap page, List<Control> currCtls, ref int currTop, bool bw, Control remCtl = null)
        {
            var newTop = currTop;
            var memOk = true;

            if (remCtl != null)
            {
                newTop = remCtl.Top;
                panBackground.Controls.Remove(remCtl);
                MyGlobals.ReleaseImages(remCtl);
            }

            page = GetControlBitmap(panBackground);
            if (page == null)
                memOk = false;

            foreach (var ctl in currCtls)
            {
                panBackground.Controls.Remove(ctl);
                MyGlobals.ReleaseImages(ctl);
            }
            MyGlobals.Collect();
            currCtls.Clear();
            currTop = GetTop();

            return memOk;
        }

        /// <summary>
        /// Does nothing while testCtl ends above GetBottom. Otherwise it captures the page without
        /// testCtl, clears the other controls, re-applies SetTop, and re-adds testCtl as the first
        /// control of a fresh page, with currTop set below it. A null capture returns false.
        /// </summary>
        private bool CheckAddPage(ref Bitmap page, Control testCtl, List<Control> currCtls, ref int currTop, bool bw)
        {
            var memOk = true;
            var bot = GetBottom(bw);
            if (testCtl.Bottom > bot)
            {
                panBackground.Controls.Remove(testCtl);
                currCtls.Remove(testCtl);
                page = GetControlBitmap(panBackground);
                if (page == null)
                    memOk = false;
                foreach (var c in currCtls)
                {
                    panBackground.Controls.Remove(c);
                    MyGlobals.ReleaseImages(c);
                }
                MyGlobals.Collect();
                currCtls.Clear();
                SetTop(bw);
                currTop = GetTop();
                panBackground.Controls.Add(testCtl);
                testCtl.Top = currTop;
                testCtl.Left = (panBackground.Width - testCtl.Width) / 2;
                currTop = testCtl.Bottom + ScaleHeight(10);
                currCtls.Add(testCtl);
            }

            return memOk;
        }

        /// <summary>
        /// The panel is twice the printable area, turned when the page is landscape. For example,
        /// an 850 by 1100 area in landscape gives a 2200 by 1700 panel, and that bitmap is later
        /// scaled down into the page bounds.
        /// </summary>
        private void SetPageSize()
        {
            var pageSettings = myDoc.DefaultPageSettings;
            var b = pageSettings.PrintableArea;
            // Mono leaves PrintableArea empty; the paper size stands in for it there.
            if (b.IsEmpty) b = new RectangleF(0, 0, pageSettings.PaperSize.Width, pageSettings.PaperSize.Height);
            var wid = ((pageSettings.Landscape ? b.Height : b.Width) * 2);
            var hei = ((pageSettings.Landscape? b.Width : b.Height) * 2);
            panBackground.Width = Convert.ToInt32(wid);
            panBackground.Height = Convert.ToInt32(hei);
            lblReportTitle.Top = 0;
            lblReportTitle.Left = 0;
            lblReportTitle.Width = panBackground.Width;
        }

        /// <summary>
        /// Top of the usable area: 10 scaled units below the title label.
        /// </summary>
        private int GetTop()
        {
            return lblReportTitle.Bottom + ScaleHeight(10);
        }

        /// <summary>
        /// Without a background the title sits at the very top on white. With one, the title is
        /// pushed down and the background image shows through.
        /// </summary>
        private void SetTop(bool bw)
        {
            if (!UseBackground)
            {
                lblReportTitle.Top = 0;
                panBackground.BackgroundImage = null;
                panBackground.BackColor = Color.White;
                return;
            }

            // this is the default value for a sheet with a background
            lblReportTitle.Top = ScaleHeight(152);
            panBackground.BackgroundImage = Properties.Resources.DefaultBackground;
            panBackground.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Lowest y a control may reach. It leaves room for the page number panel, which
        /// AddPageNumber draws 20 scaled units below this value. For example, with no background, a
        /// panel bottom of 2200, ScaleHeight returning its input and a panel image 60 high, the
        /// result is 2200 - 30 - 60 - 10 = 2100.
        /// </summary>
        private int GetBottom(bool bw)
        {
            var ret = 0;
            if (!UseBackground)
            {
                ret = panBackground.Bottom - ScaleHeight(30);
            }
            else
            {
                ret = panBackground.Bottom - ScaleHeight(135);
            }

            return ret - Properties.Resources.RedPanel.Height - ScaleHeight(10);
        }

        private void AddPageNumbers(List<Bitmap> pages, bool bw)
        {
            var pgCtl = new Panel();
            pgCtl.BackgroundImageLayout = ImageLayout.Stretch;
            var lbl = new Label();
            lbl.BackColor = Color.Transparent;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            pgCtl.Controls.Add(lbl);
            if (bw)
            {
                pgCtl.BackgroundImage = Properties.Resources.RedPanelBW;
                pgCtl.Width = pgCtl.BackgroundImage.Width;
                pgCtl.Height = pgCtl.BackgroundImage.Height;
                lbl.ForeColor = Color.Black;
            }
            else
            {
                pgCtl.BackgroundImage = Properties.Resources.RedPanel;
                pgCtl.Width = pgCtl.BackgroundImage.Width;
                pgCtl.Height = pgCtl.BackgroundImage.Height;
                lbl.ForeColor = Color.White;
            }
            lbl.Size = new Size(pgCtl.Width, pgCtl.Height);
            for (var p = 0; p < pages.Count; p++)
            {
                lbl.Font = EmbeddedFonts.ElektraTextFont(16, true);
                lbl.Text = tr("Page", "Page {0} of {1}", (p + 1).ToString(), pages.Count.ToString());
                MyGlobals.EnsureLabelSize(lbl);
                var bm = pages[p];
                var pc = GetControlBitmap(pgCtl);
                pc.MakeTransparent();
                var g = Graphics.FromImage(bm);
                g.DrawImage(pc, (bm.Width - pc.Width) / 2, GetBottom(bw) + ScaleHeight(20));
            }
        }

        /// <summary>
        /// Stamps only the number, centred under the usable area, onto theInfo.CurrentPage. It
        /// builds a throwaway panel with a label, captures that panel, and makes the capture
        /// transparent before drawing it.
        /// </summary>
        private void AddPageNumber(PageInfo theInfo, bool bw)
        {
            if (!theInfo.rep.UsePageNumbers)
                return;

            var pgCtl = new Panel();
            pgCtl.BackgroundImageLayout = ImageLayout.Stretch;
            var lbl = new Label();
            lbl.BackColor = Color.Transparent;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            pgCtl.Controls.Add(lbl);
            if (bw)
            {
                pgCtl.BackgroundImage = Properties.Resources.RedPanelBW;
                pgCtl.Width = pgCtl.BackgroundImage.Width;
                pgCtl.Height = pgCtl.BackgroundImage.Height;
                lbl.ForeColor = Color.Black;
            }
            else
            {
                pgCtl.BackgroundImage = Properties.Resources.RedPanel;
                pgCtl.Width = pgCtl.BackgroundImage.Width;
                pgCtl.Height = pgCtl.BackgroundImage.Height;
                lbl.ForeColor = Color.White;
            }

            // PageNumber counts the bitmaps assigned to CurrentPage. With an offset of 4, the
            // first page therefore shows 5.
            var w = (theInfo.PageNumber + rep.PageNumberOffset).ToString();
            lbl.Size = new Size(pgCtl.Width, pgCtl.Height);
            lbl.Font = EmbeddedFonts.ElektraTextFont(16, true);
            lbl.Text = w;
            MyGlobals.EnsureLabelSize(lbl);
            var bm = theInfo.CurrentPage;
            var pc = GetControlBitmap(pgCtl);
            pc.MakeTransparent();
            // Disposed here: under Mono a graphics left to the finalizer after its page is disposed
            // crashes the program.
            using (var g = Graphics.FromImage(bm))
                g.DrawImage(pc, (bm.Width - pc.Width) / 2, GetBottom(bw) + ScaleHeight(20));
        }

        /// <summary>
        /// Returns null instead of throwing when the bitmap cannot be created or drawn; callers
        /// read null as out of memory.
        /// </summary>
        private Bitmap GetControlBitmap(Control myControl)
        {
            Bitmap memoryImage = null;
            try
            {
                memoryImage = new Bitmap(myControl.Width, myControl.Height);
                DrawControlToBitmap(myControl, memoryImage);
            }
            catch { }

            return memoryImage;
        }

        /// <summary>
        /// Everything needed to resume layout between PrintPage calls. It is built fresh from the
        /// report each time layout restarts.
        /// </summary>
        private class PageInfo
        {
            /// <summary>
            /// Controls currently on the panel for the page being built. They are removed and
            /// released when that page is captured.
            /// </summary>
            public List<Control> AddedCtls = new List<Control>();
            /// <summary>
            /// Index of the table that the next page continues.
            /// </summary>
            public int ReportTableStartIndex;
            public List<ReportTable> ReportTables;
            /// <summary>
            /// Index of the first unplaced item in the current table; it is set to 0 when moving to
            /// a new table.
            /// </summary>
            public int ItemStartIndex;
            public Report rep;
            /// <summary>
            /// Next free y position on the panel; 0 means not yet set for this page.
            /// </summary>
            public int bot;
            /// <summary>
            /// Set once no further page exists; PrintPage then stops the run.
            /// </summary>
            public bool Finished;
            private Bitmap _CurrentPage;
            public int PageNumber;
            public bool DidLastPage;

            public PageInfo(Report rep)
            {
                this.rep = rep;
                ReportTables = GetReportTables();
            }

            /// <summary>
            /// Assigning a different bitmap disposes the previous one, so a page is freed once the
            /// next one is built. Each non-null assignment advances PageNumber.
            /// </summary>
            public Bitmap CurrentPage
            {
                get { return _CurrentPage; }
                set
                {
                    if (_CurrentPage != null && ((object)_CurrentPage != (object)value))
                    {
                        try
                        {
                            _CurrentPage.Dispose();
                            MyGlobals.Collect();
                        }
                        catch { }
                    }
                    _CurrentPage = value;

                    if (value != null)
                        PageNumber++;
                }
            }

            /// <summary>
            /// Builds the tables that are printed in order. By collection, there is one table per
            /// collection. By property, items are grouped by the property's string value in
            /// first-seen order. Single table puts all items in one group. Any other GroupBy value
            /// yields no tables, and the result is a page with only the title.
            /// </summary>
            private List<ReportTable> GetReportTables()
            {
                var theList = new List<ReportTable>();
                ReportTable rr = null;
                switch (rep.GroupBy)
                {
                    case ReportGroupByEnum.rgbByCollection:
                        foreach (var c in rep.ReportCollections)
                        {
                            rr = new ReportTable();
                            rr.Items = GetFilteredItems(c.CollectionInfo.Collection.ToList());
                            rr.CollectionName = c.CollectionInfo.Name;
                            rr.CollectionDisplayName = c.CollectionInfo.DisplayName;
                            theList.Add(rr);
                        }
                        break;
                    case ReportGroupByEnum.rgbByProperty:
                        //split items into groups based upon the groupby value
                        foreach (var item in GetFilteredItems(rep.GetConsolidatedItems))
                        {
                            var itemVal = item.GetPropertyValueString(rep.GroupByPropertyName);
                            // The filtered list is already sorted, so items keep that order inside
                            // each group.
                            rr = theList.Find(rt => rt.GroupByValue == itemVal);
                            if (rr == null)
                            {
                                rr = new ReportTable() { GroupByValue = itemVal };
                                theList.Add(rr);
                            }

                            rr.Items.Add(item);
                        }
                        break;
                    case ReportGroupByEnum.rgbSingleTable:
                        //add all items to one group
                        rr = new ReportTable() { Items = GetFilteredItems(rep.GetConsolidatedItems) };
                        theList.Add(rr);
                        break;
                }

                // LINQ OrderBy is stable, so groups that share an empty display name, as in
                // property and single-table grouping, keep their first-seen order.
                theList = theList.OrderBy(rt => rt.CollectionDisplayName).ToList();
                return theList;
            }

            /// <summary>
            /// With no filter, or one that does not parse or throws while compiling or testing, the
            /// unfiltered items are returned. In every case the result is sorted.
            /// </summary>
            private List<DataItem> GetFilteredItems(List<DataItem> theItems)
            {
                if (string.IsNullOrEmpty(rep.Filter))
                    return SortList(theItems);

                var theParse = new Swcg.Rules.Parsing.Parse(new Swcg.Rules.Parsing.ParsedExpression(rep.Filter));
                if (theParse.ExpressionIsValid)
                {
                    try
                    {
                        var theRule = theParse.ParseToRule();
                        theRule.CompileRule(rep.Interface);
                        var x = theRule.TestList(theItems);
                        return SortList(x);
                    }
                    catch (Exception)
                    {
                        return SortList(theItems);
                    }
                }

                return SortList(theItems);
            }

            /// <summary>
            /// Chains OrderBy and ThenBy over the columns in column order, skipping columns with no
            /// sort, so the first sorting column is the primary key. With no sorting column, the
            /// same list instance is returned unchanged.
            /// </summary>
            private List<DataItem> SortList(List<DataItem> theList)
            {
                IOrderedQueryable<DataItem> iSorted = null;

                foreach (var cc in rep.Columns)
                {
                    if (cc.SortOrder != ReportColumnSortEnum.rcsNone)
                    {
                        if (iSorted == null)
                        {
                            if (cc.SortOrder == ReportColumnSortEnum.rcsAscending)
                                iSorted = theList.AsQueryable().OrderBy(cc.Property, rep.Interface);
                            else
                                iSorted = theList.AsQueryable().OrderBy(cc.Property, true, rep.Interface);
                        }
                        else
                        {
                            if (cc.SortOrder == ReportColumnSortEnum.rcsAscending)
                                iSorted = iSorted.ThenBy(cc.Property, rep.Interface);
                            else
                                iSorted = iSorted.ThenBy(cc.Property, true, rep.Interface);
                        }
                    }
                }

                if (iSorted != null)
                    return iSorted.ToList();

                return theList;
            }
        }

        /// <summary>
        /// One block of items printed together; CollectionDisplayName is passed to ReportCtl with
        /// the items.
        /// </summary>
        private class ReportTable
        {
            public string CollectionName = "";
            public string CollectionDisplayName = "";
            public string GroupByValue = "";
            public List<DataItem> Items = new List<DataItem>();

            public ReportTable() { }
        }

        #region Events
        private void SetAllEvents()
        {

        }
        #endregion

        /// <summary>
        /// Looks up text in the frmPrintVehicle section and falls back to defaultText; args fill
        /// the placeholders in the text.
        /// </summary>
        private string tr(string name, string defaultText = "", params object[] args)
        {
            return MySettings.CurrentTranslate.Translate("frmPrintVehicle", name, defaultText, args);
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panMain = new System.Windows.Forms.Panel();
            this.panBackground = new System.Windows.Forms.Panel();
            this.lblReportTitle = new System.Windows.Forms.Label();
            this.panMain.SuspendLayout();
            this.panBackground.SuspendLayout();
            this.SuspendLayout();
            //
            // panMain
            //
            this.panMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(this.panBackground);
            this.panMain.Location = new System.Drawing.Point(12, 8);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(1310, 698);
            this.panMain.TabIndex = 116;
            //
            // panBackground
            //
            this.panBackground.BackColor = System.Drawing.Color.White;
            this.panBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panBackground.Controls.Add(this.lblReportTitle);
            this.panBackground.Location = new System.Drawing.Point(0, 0);
            this.panBackground.Name = "panBackground";
            this.panBackground.Size = new System.Drawing.Size(1451, 1968);
            this.panBackground.TabIndex = 0;
            //
            // lblReportTitle
            //
            this.lblReportTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReportTitle.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblReportTitle.Location = new System.Drawing.Point(65, 161);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(1323, 68);
            this.lblReportTitle.TabIndex = 12;
            this.lblReportTitle.Text = "HARD POINTS:";
            this.lblReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // frmPrintReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1334, 718);
            this.Controls.Add(this.panMain);
            this.DoubleBuffered = true;
            this.Name = "frmPrintReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmPrintVehicle";
            this.panMain.ResumeLayout(false);
            this.panBackground.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panMain;
        /// <summary>
        /// The off-screen page surface, resized by SetPageSize before every page.
        /// </summary>
        private System.Windows.Forms.Panel panBackground;
        private System.Windows.Forms.Label lblReportTitle;
        #endregion
    }
}
