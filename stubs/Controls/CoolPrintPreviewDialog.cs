// Small replacement for a third-party print preview dialog (CoolPrintPreviewDialog), which NuGet does
// not serve: a PrintPreviewControl with a tool bar to print, set up the page, turn pages, zoom, and
// choose the sheet style and the background that the project's print forms read. Only the members
// that the project's forms use are here.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SWCharGen
{
    public delegate void PageSetupChangedEventHandler(object sender, PrintDocument doc);

    public class CoolPrintPreviewDialog : Form
    {
        private readonly PrintPreviewControl preview = new PrintPreviewControl();
        private readonly ToolStrip tools = new ToolStrip();
        private readonly ToolStripLabel lblPage = new ToolStripLabel();
        private readonly ToolStripComboBox cboZoom = new ToolStripComboBox();
        private readonly ToolStripComboBox cboStyle = new ToolStripComboBox();
        private readonly ToolStripButton btnBackground = new ToolStripButton("Background");
        private PrintDocument document;
        private StyleChangeArgs.SheetStyleEnum sheetStyle;
        private bool allowBackground = true;
        private bool loading;

        public CoolPrintPreviewDialog()
        {
            Text = "Print Preview";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;

            preview.Dock = DockStyle.Fill;
            preview.AutoZoom = true;
            preview.UseAntiAlias = true;

            tools.GripStyle = ToolStripGripStyle.Hidden;
            tools.Items.Add(new ToolStripButton("Print", null, (s, e) => PrintPages()));
            tools.Items.Add(new ToolStripButton("Page Setup", null, (s, e) => PageSetup()));
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(new ToolStripButton("<", null, (s, e) => ShowPage(preview.StartPage - 1)));
            tools.Items.Add(lblPage);
            tools.Items.Add(new ToolStripButton(">", null, (s, e) => ShowPage(preview.StartPage + 1)));
            tools.Items.Add(new ToolStripSeparator());
            cboZoom.DropDownStyle = ComboBoxStyle.DropDownList;
            cboZoom.Width = 100;
            cboZoom.Items.AddRange(new object[] { "Fit", "50%", "75%", "100%", "150%", "200%" });
            cboZoom.SelectedIndex = 0;
            cboZoom.SelectedIndexChanged += (s, e) => SetZoom();
            tools.Items.Add(cboZoom);
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(new ToolStripLabel("Style"));
            cboStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStyle.Width = 200;
            foreach (StyleChangeArgs.SheetStyleEnum style in Enum.GetValues(typeof(StyleChangeArgs.SheetStyleEnum)))
                cboStyle.Items.Add(style);
            cboStyle.SelectedIndexChanged += (s, e) =>
            {
                if (cboStyle.SelectedItem is StyleChangeArgs.SheetStyleEnum style)
                    sheetStyle = style;
                ChangeStyle();
            };
            tools.Items.Add(cboStyle);
            btnBackground.CheckOnClick = true;
            btnBackground.Checked = true;
            btnBackground.CheckedChanged += (s, e) => ChangeStyle();
            tools.Items.Add(btnBackground);

            Controls.Add(preview);
            Controls.Add(tools);
            ShowPage(0);
        }

        /// <summary>
        /// Raised when the user picks another sheet style or turns the background on or off; the
        /// sender is the dialog, and the pages are drawn anew after it. It hides Control.StyleChanged.
        /// </summary>
        public new event EventHandler<StyleChangeArgs> StyleChanged;

        /// <summary>
        /// Raised after the user has changed the page setup of the document; the pages are drawn
        /// anew after it.
        /// </summary>
        public event PageSetupChangedEventHandler PageSetupChanged;

        /// <summary>
        /// The document shown and printed. The preview draws pages only where a printer is
        /// installed, as Mono's preview fails with a message box at each drawing otherwise.
        /// </summary>
        public PrintDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                bool printer = PrinterSettings.InstalledPrinters.Count > 0;
                preview.Document = printer ? value : null;
                Text = printer ? "Print Preview" : "Print Preview (no printer is installed)";
            }
        }

        /// <summary>
        /// The sheet style chosen.
        /// </summary>
        public StyleChangeArgs.SheetStyleEnum SheetStyle
        {
            get { return sheetStyle; }
            set
            {
                sheetStyle = value;
                loading = true;
                cboStyle.SelectedItem = value;
                loading = false;
            }
        }

        /// <summary>
        /// Whether the pages may have a background; when false the background button is hidden and
        /// UseBackground is false.
        /// </summary>
        public bool AllowBackground
        {
            get { return allowBackground; }
            set
            {
                allowBackground = value;
                btnBackground.Visible = value;
            }
        }

        /// <summary>
        /// Whether the pages are to be drawn with their background.
        /// </summary>
        public bool UseBackground
        {
            get { return allowBackground && btnBackground.Checked; }
        }

        private void ChangeStyle()
        {
            if (loading)
                return;
            StyleChanged?.Invoke(this, new StyleChangeArgs { sheetType = sheetStyle });
            preview.InvalidatePreview();
        }

        private void PageSetup()
        {
            if (Document == null)
                return;
            using (var dlg = new PageSetupDialog { Document = Document })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            PageSetupChanged?.Invoke(this, Document);
            preview.InvalidatePreview();
        }

        private void PrintPages()
        {
            if (Document == null)
                return;
            using (var dlg = new PrintDialog { Document = Document, UseEXDialog = true })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            // Mono's preview leaves its own controller on the document, which only draws the preview
            // again: the pages go to the printer through a standard one, and the preview's comes back.
            PrintController controller = Document.PrintController;
            try
            {
                Document.PrintController = new StandardPrintController();
                Document.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Document.PrintController = controller;
            }
        }

        private void ShowPage(int page)
        {
            preview.StartPage = Math.Max(page, 0);
            lblPage.Text = "Page " + (preview.StartPage + 1);
        }

        private void SetZoom()
        {
            if (cboZoom.SelectedIndex <= 0)
            {
                preview.AutoZoom = true;
                return;
            }
            preview.AutoZoom = false;
            preview.Zoom = int.Parse(((string)cboZoom.SelectedItem).TrimEnd('%')) / 100.0;
        }
    }
}
