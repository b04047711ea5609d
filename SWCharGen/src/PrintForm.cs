using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The base of the forms that lay sheets out on their own controls and print them. A subclass
    /// fills GeneratePages with one bitmap per page; StartPrinting shows the pages in the print
    /// preview, where they can be printed, and builds them anew whenever the sheet style, the
    /// background or the page setup changes. Page numbers are added unless addPageNumbers is off.
    /// </summary>
    public class PrintForm : DpiForm
    {
        /// <summary>
        /// The sheet style the pages are drawn in.
        /// </summary>
        protected StyleChangeArgs.SheetStyleEnum sheetStyle = StyleChangeArgs.SheetStyleEnum.sheetFullColor;

        /// <summary>
        /// Whether the pages are drawn on the decorated background.
        /// </summary>
        protected bool UseBackground = true;

        protected bool addPageNumbers = true;

        private readonly List<Bitmap> pages = new List<Bitmap>();
        private int currentPage;

        public PrintForm()
        {
            ForPrinting = true;
        }

        /// <summary>
        /// Whether the pages are drawn in black and white.
        /// </summary>
        protected bool bw
        {
            get { return sheetStyle == StyleChangeArgs.SheetStyleEnum.sheetSimplified; }
        }

        /// <summary>
        /// The pages, laid out one at a time as they are asked for.
        /// </summary>
        public virtual IEnumerable<Bitmap> GeneratePages()
        {
            yield break;
        }

        /// <summary>
        /// Shows the pages in the print preview under the saved printer settings and sheet style,
        /// and saves the settings chosen there. Nothing is shown when no printer is installed.
        /// </summary>
        protected void StartPrinting(string title, IWin32Window parent)
        {
            using (PrintDocument doc = new PrintDocument())
            {
                StyleChangeArgs theStyle = MySettings.PrepareForPrinting(doc);
                sheetStyle = theStyle.sheetType;
                if (MyGlobals.ShowPrintDialog())
                {
                    using (CoolPrintPreviewDialog dlg = new CoolPrintPreviewDialog())
                    {
                        dlg.SheetStyle = sheetStyle;
                        UseBackground = dlg.UseBackground && sheetStyle != StyleChangeArgs.SheetStyleEnum.sheetFullColorNoBackground;
                        dlg.StyleChanged += (s, e) =>
                        {
                            sheetStyle = e.sheetType;
                            UseBackground = dlg.UseBackground && sheetStyle != StyleChangeArgs.SheetStyleEnum.sheetFullColorNoBackground;
                            DisposePages();
                        };
                        dlg.PageSetupChanged += (s, d) => DisposePages();
                        doc.DocumentName = title;
                        doc.BeginPrint += (s, e) =>
                        {
                            currentPage = 0;
                            if (pages.Count == 0)
                                MakePages();
                        };
                        doc.PrintPage += doc_PrintPage;
                        dlg.Document = doc;
                        dlg.Size = new Size(800, 600);
                        dlg.ShowDialog(parent);
                        theStyle.sheetType = sheetStyle;
                    }
                }
                MySettings.SavePrinting(doc, theStyle);
            }
            DisposePages();
        }

        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (currentPage >= pages.Count)
            {
                e.HasMorePages = false;
                return;
            }
            // The preview scales into the margin bounds; a printer draws from its printable area.
            PrintDocument doc = sender as PrintDocument;
            if (doc.PrintController is PreviewPrintController)
                e.Graphics.DrawImage(pages[currentPage], e.MarginBounds);
            else
                e.Graphics.DrawImage(pages[currentPage], new PrinterBounds(e).Bounds);
            currentPage++;
            e.HasMorePages = currentPage < pages.Count;
        }

        private void MakePages()
        {
            foreach (Bitmap page in GeneratePages())
            {
                if (page != null)
                    pages.Add(page);
            }
            if (addPageNumbers)
            {
                for (int p = 0; p < pages.Count; p++)
                    AddPageNumber(pages[p], tr("Page", "Page {0} of {1}", (p + 1).ToString(), pages.Count.ToString()));
            }
        }

        /// <summary>
        /// Draws the page number on the red panel, centred near the foot of the page, below the
        /// space the sheets fill.
        /// </summary>
        private void AddPageNumber(Bitmap page, string text)
        {
            Image panel = bw ? Properties.Resources.RedPanelBW : Properties.Resources.RedPanel;
            int bottom = page.Height - (UseBackground ? ScaleHeight(135) : ScaleHeight(30));
            Rectangle r = new Rectangle((page.Width - panel.Width) / 2, bottom - panel.Height + ScaleHeight(10), panel.Width, panel.Height);
            using (Graphics g = Graphics.FromImage(page))
            using (Font font = EmbeddedFonts.ElektraTextFont(16, true))
            {
                g.DrawImage(panel, r);
                TextRenderer.DrawText(g, text, font, r, bw ? Color.Black : Color.White,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }

        /// <summary>
        /// The control as drawn on screen; null when the bitmap cannot be made, e.g. for want of
        /// memory.
        /// </summary>
        protected Bitmap GetControlBitmap(Control myControl)
        {
            Bitmap memoryImage = null;
            try
            {
                memoryImage = new Bitmap(myControl.Width, myControl.Height);
                DrawControlToBitmap(myControl, memoryImage);
            }
            catch
            {
            }
            return memoryImage;
        }

        private void DisposePages()
        {
            foreach (Bitmap page in pages)
                page.Dispose();
            pages.Clear();
            MyGlobals.Collect();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            DisposePages();
        }
    }
}
