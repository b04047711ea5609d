using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// One printed table of a report: an optional caption, a heading row with the report's column
    /// titles, and as many item rows as fit in the height given, each cell holding the item's
    /// value of the column's property.
    /// </summary>
    public class ReportCtl : DpiUserControl
    {
        private const TextFormatFlags CellFlags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix | TextFormatFlags.Left | TextFormatFlags.Top;
        private readonly Font cellFont = EmbeddedFonts.ITCSymbolFont(16);
        private readonly Font headFont = EmbeddedFonts.ITCSymbolFont(16, true);
        private readonly Font captionFont = EmbeddedFonts.ITCSymbolFont(20, true);
        private string caption = "";
        private List<string> titles = new List<string>();
        private List<string[]> rows = new List<string[]>();
        private List<int> rowHeights = new List<int>();
        private int[] colWidths = new int[0];
        private int captionHeight;
        private int headHeight;
        private bool bw;

        public ReportCtl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// Lays out the items from startIndex on that fit in maxHeight, at nine tenths of the
        /// given width. Returns the index of the first item left out, startIndex itself when not
        /// one item fits, or -1 once the last item is placed.
        /// </summary>
        public int Initialize(Report rep, List<DataItem> items, bool bw, int width, int maxHeight, int startIndex, string collectionDisplayName)
        {
            this.bw = bw;
            caption = collectionDisplayName ?? "";
            // A width of 1000 gives a table 900 wide.
            Width = width * 9 / 10;
            titles = rep.Columns.ConvertAll(cc => string.IsNullOrEmpty(cc.Title) ? cc.Property : cc.Title);
            int pad = ScaleHeight(4);

            // The columns share the width in proportion to their widest text, heading included.
            int cols = Math.Max(titles.Count, 1);
            float[] want = new float[cols];
            List<string[]> all = new List<string[]>();
            // Every remaining item is measured, not just those that fit, so the column widths do
            // not depend on maxHeight.
            for (int i = startIndex; i < items.Count; i++)
            {
                string[] row = rep.Columns.ConvertAll(cc => items[i].GetPropertyValueString(cc.Property, true)).ToArray();
                all.Add(row);
            }
            for (int c = 0; c < titles.Count; c++)
            {
                want[c] = TextRenderer.MeasureText(titles[c], headFont).Width;
                foreach (string[] row in all)
                    want[c] = Math.Max(want[c], Math.Min(TextRenderer.MeasureText(row[c], cellFont).Width, Width / 2));
            }
            float total = 0;
            foreach (float w in want)
                total += Math.Max(w, 1);
            colWidths = new int[cols];
            for (int c = 0; c < cols; c++)
                colWidths[c] = (int)(Width * Math.Max(want[c], 1) / total);

            captionHeight = caption.Length > 0 ? TextRenderer.MeasureText(caption, captionFont).Height + pad : 0;
            // Row heights depend on colWidths, so they are measured only after the widths are set.
            headHeight = RowHeight(titles.ToArray(), headFont) + 2 * pad;
            int height = captionHeight + headHeight;
            rows = new List<string[]>();
            rowHeights = new List<int>();
            foreach (string[] row in all)
            {
                int h = RowHeight(row, cellFont) + 2 * pad;
                // Stops at the first row that does not fit, so the items stay in order and the
                // next table resumes there.
                if (height + h > maxHeight)
                    break;
                rows.Add(row);
                rowHeights.Add(h);
                height += h;
            }
            Height = height;
            Invalidate();

            // startIndex comes back when the first remaining row alone is taller than maxHeight
            // allows.
            if (rows.Count == 0 && all.Count > 0)
                return startIndex;
            int next = startIndex + rows.Count;
            // Also -1 when startIndex is already at or past the last item.
            return next >= items.Count ? -1 : next;
        }

        private int RowHeight(string[] cells, Font font)
        {
            int h = font.Height;
            for (int c = 0; c < cells.Length && c < colWidths.Length; c++)
                h = Math.Max(h, TextRenderer.MeasureText(cells[c], font, new Size(Math.Max(colWidths[c] - ScaleHeight(8), 1), 0), CellFlags).Height);
            return h;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int pad = ScaleHeight(4);
            Color headBack = bw ? Color.LightGray : Color.FromArgb(118, 18, 19);
            Color headFore = bw ? Color.Black : Color.White;
            if (captionHeight > 0)
                TextRenderer.DrawText(g, caption, captionFont, new Rectangle(0, 0, Width, captionHeight), bw ? Color.Black : Color.FromArgb(118, 18, 19), TextFormatFlags.Left | TextFormatFlags.NoPrefix);
            int y = captionHeight;
            using (Brush b = new SolidBrush(headBack))
                g.FillRectangle(b, 0, y, Width, headHeight);
            DrawRow(g, titles.ToArray(), headFont, headFore, y, pad);
            y += headHeight;
            using (Brush shade = new SolidBrush(Color.FromArgb(235, 235, 235)))
            using (Brush white = new SolidBrush(Color.White))
            using (Pen line = new Pen(Color.Gray))
            {
                for (int r = 0; r < rows.Count; r++)
                {
                    g.FillRectangle(r % 2 == 1 ? shade : white, 0, y, Width, rowHeights[r]);
                    DrawRow(g, rows[r], cellFont, Color.Black, y, pad);
                    y += rowHeights[r];
                    g.DrawLine(line, 0, y - 1, Width, y - 1);
                }
            }
        }

        private void DrawRow(Graphics g, string[] cells, Font font, Color color, int y, int pad)
        {
            int x = 0;
            for (int c = 0; c < cells.Length && c < colWidths.Length; c++)
            {
                TextRenderer.DrawText(g, cells[c], font, new Rectangle(x + 2 * pad, y + pad, colWidths[c] - 2 * pad, Height - y), color, CellFlags);
                x += colWidths[c];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                cellFont.Dispose();
                headFont.Dispose();
                captionFont.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
