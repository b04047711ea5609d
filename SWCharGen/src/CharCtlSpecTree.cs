/*
 * Lays out a tree of boxes on a four-column grid and paints it for printing. Each Initialize
 * overload turns a specialization, force power or signature ability into Box records, marks the
 * ones the character bought, and hands them to Setup with a cost per row. Setup derives the box
 * height and the control's height from the height given. OnPaint draws the cost column, then the
 * link bars, then the boxes over them. Terminate empties the lists so the control paints nothing
 * more.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// A talent tree drawn for printing: the specialization's talents (or the force power's or
    /// signature ability's abilities) in their rows and four columns, each talent row's experience
    /// cost at its left (each ability's in its box), and the links between boxes as bars. The boxes
    /// share out the height given. With a character, the boxes it has bought are shaded; printing
    /// adds each box's description.
    /// </summary>
    public class CharCtlSpecTree : DpiUserControl
    {
        /// <summary>
        /// One cell, or a run of cells, of the grid; Span counts the columns it covers, and Dir
        /// says whether a bar leads right or down.
        /// </summary>
        private class Box
        {
            public int Row, Col, Span = 1;
            public string Name = "", Info = "", Desc = "";
            public Direction Dir = new Direction();
            public bool Bought;
        }

        /// <summary>
        /// Replaced by Setup and emptied by Terminate.
        /// </summary>
        private List<Box> boxes = new List<Box>();
        /// <summary>
        /// One entry per row, where -1 means the row shows no cost; the cost column is drawn only
        /// when some entry is 0 or more.
        /// </summary>
        private List<int> costs = new List<int>();
        private bool bw;
        private bool print;
        /// <summary>
        /// The height of every row of boxes, fixed by Setup and used by BoxBounds and the cost
        /// boxes.
        /// </summary>
        private int boxHeight;
        private Font nameFont = new Font("Arial", 13F, FontStyle.Bold);
        private Font textFont = new Font("Arial", 11F);

        public CharCtlSpecTree()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            // The width is fixed; the four columns share what the cost column and the gaps leave
            // of it.
            Width = ScaleWidth(1300);
        }

        public void Initialize(Character ch, Specialization spec, bool bw, CharData data, bool print, int maxHeight)
        {
            // With no character nothing is shaded; otherwise the character's specialization is
            // matched by key.
            CharSpecialization cspec = ch == null ? null : ch.Specializations.FindByKey(spec.Key);
            List<Box> list = new List<Box>();
            List<int> rowCosts = new List<int>();
            for (int r = 0; r < spec.TalentRows.Count; r++)
            {
                TalentRow row = spec.TalentRows[r];
                rowCosts.Add(row.Cost);
                for (int c = 0; c < row.Talents.Count; c++)
                {
                    Talent tal = data.Talents.FindByKey(row.Talents[c]);
                    // When a row has fewer directions than talents, the extra boxes get no links.
                    Box box = new Box { Row = r, Col = c, Dir = c < row.Directions.Count ? row.Directions[c] : new Direction() };
                    // A talent key that is not found leaves the box's name, info and description
                    // empty.
                    if (tal != null)
                    {
                        box.Name = tal.Name;
                        // Info reads as the activation's display name, plus ", Ranked" when the
                        // talent is ranked.
                        box.Info = tal.ActivationValue.DisplayName() + (tal.Ranked ? ", " + tr("Ranked", "Ranked") : "");
                        box.Desc = tal.Description;
                    }
                    // Bought only when the character holds a purchased talent at this exact row
                    // and column.
                    box.Bought = cspec != null && cspec.Talents.Exists(tt => tt.Row == r && tt.Col == c && tt.Purchased);
                    list.Add(box);
                }
            }
            Setup(list, rowCosts, bw, print, maxHeight);
        }

        public void Initialize(Character ch, ForcePower pwr, bool bw, CharData data, bool print, int maxHeight)
        {
            CharForcePower cpow = ch == null ? null : ch.ForcePowers.FindByKey(pwr.Key);
            // Force abilities count as bought by key alone, so every box with an owned ability key
            // is shaded wherever it stands.
            Setup(AbilityBoxes(pwr.AbilityRows, key => data.ForceAbilities.FindByKey(key),
                (r, c, key) => cpow != null && cpow.ForceAbilities.Exists(aa => aa.Key == key)), pwr.AbilityRows, bw, print, maxHeight);
        }

        public void Initialize(Character ch, SigAbility sig, bool bw, CharData data, bool print, int maxHeight)
        {
            CharSigAbility csig = ch == null ? null : ch.SigAbilities.FindByKey(sig.Key);
            // Signature nodes are matched by row, by starting column and by the purchased flag.
            Setup(AbilityBoxes(sig.AbilityRows, key => data.SigAbilityNodes.FindByKey(key),
                (r, c, key) => csig != null && csig.SigAbilityNodes.Exists(nn => nn.Row == r && nn.Col == c && nn.Purchased)), sig.AbilityRows, bw, print, maxHeight);
        }

        /// <summary>
        /// Drops what was drawn, once the page holding the tree is captured.
        /// </summary>
        public void Terminate()
        {
            // With costs empty, CostWidth becomes 0 and OnPaint has nothing to draw.
            boxes.Clear();
            costs.Clear();
            Invalidate();
        }

        /// <summary>
        /// The boxes of ability rows: each ability spans the columns its row gives it.
        /// </summary>
        private List<Box> AbilityBoxes(List<AbilityRow> rows, Func<string, DataItem> find, Func<int, int, string, bool> bought)
        {
            List<Box> list = new List<Box>();
            for (int r = 0; r < rows.Count; r++)
            {
                AbilityRow row = rows[r];
                // col is the running start column: spans of 2, 1 and 1 give columns 0, 2 and 3.
                int col = 0;
                for (int a = 0; a < row.Abilities.Count; a++)
                {
                    DataItem item = find(row.Abilities[a]);
                    // A missing or non-positive span counts as one column.
                    int span = a < row.AbilitySpan.Count && row.AbilitySpan[a] > 0 ? row.AbilitySpan[a] : 1;
                    // bought receives the start column, not the ability's index; a missing cost
                    // shows as 0 XP.
                    Box box = new Box { Row = r, Col = col, Span = span, Dir = a < row.Directions.Count ? row.Directions[a] : new Direction(),
                        Bought = bought(r, col, row.Abilities[a]), Info = tr("Cost", "{0} XP", a < row.Costs.Count ? row.Costs[a] : 0) };
                    if (item != null)
                    {
                        box.Name = item.Name;
                        box.Desc = item.Description;
                    }
                    list.Add(box);
                    col += span;
                }
            }
            return list;
        }

        private void Setup(List<Box> list, List<AbilityRow> rows, bool bw, bool print, int maxHeight)
        {
            // An ability row has no cost of its own (-1): each ability shows its own in its box.
            Setup(list, rows.Select(rr => -1).ToList(), bw, print, maxHeight);
        }

        private void Setup(List<Box> list, List<int> rowCosts, bool bw, bool print, int maxHeight)
        {
            boxes = list;
            costs = rowCosts;
            this.bw = bw;
            this.print = print;
            // At least one row, so an empty tree still divides by a non-zero count.
            int rows = Math.Max(1, costs.Count);
            // The rows share maxHeight less the gaps, capped at 300 scaled: with Gap 24, maxHeight
            // 1000 and 5 rows, (1000 - 96 - 48) / 5 = 171, which makes Height 5 × 171 + 96 + 48 =
            // 999.
            boxHeight = Math.Min(ScaleHeight(300), (maxHeight - Gap * (rows - 1) - 2 * Gap) / rows);
            // The floor of 40 scaled can make Height exceed maxHeight when there are many rows.
            boxHeight = Math.Max(boxHeight, ScaleHeight(40));
            Height = rows * boxHeight + (rows - 1) * Gap + 2 * Gap;
            Invalidate();
        }

        private int Gap
        {
            get { return ScaleHeight(24); }
        }

        private int CostWidth
        {
            // 110 scaled wide when any row has a cost of 0 or more; otherwise there is no cost
            // column.
            get { return costs.Exists(c => c >= 0) ? ScaleHeight(110) : 0; }
        }

        private int ColWidth
        {
            // The width less the cost column and five gaps, split over four columns.
            get { return (Width - CostWidth - 5 * Gap) / 4; }
        }

        private Rectangle BoxBounds(Box box)
        {
            // A left margin of Gap, then the cost column, another Gap, and then each column
            // followed by its Gap.
            int x = CostWidth + 2 * Gap + box.Col * (ColWidth + Gap);
            int y = Gap + box.Row * (boxHeight + Gap);
            // A spanning box also covers the gaps between its columns, so a span of 2 is 2 ×
            // ColWidth + Gap wide.
            return new Rectangle(x, y, box.Span * ColWidth + (box.Span - 1) * Gap, boxHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color line = bw ? Color.Black : CharCtlTalents.SheetColor;
            using (Pen pen = new Pen(line, 2))
            using (Brush lineBrush = new SolidBrush(line))
            using (Brush shade = new SolidBrush(CharCtlTalents.LightColor))
            using (Brush costText = new SolidBrush(bw ? Color.Black : Color.White))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // One cost box per row in the left column, aligned with that row's boxes.
                for (int r = 0; r < costs.Count && CostWidth > 0; r++)
                {
                    Rectangle cost = new Rectangle(Gap, Gap + r * (boxHeight + Gap), CostWidth, boxHeight);
                    // In black and white the cost box is only outlined and its text is black;
                    // otherwise it is filled with the sheet colour and its text is white.
                    if (bw)
                        g.DrawRectangle(pen, cost);
                    else
                        g.FillRectangle(lineBrush, cost);
                    g.DrawString(tr("Cost", "{0} XP", costs[r]), nameFont, costText, cost, center);
                }
                int bar = ScaleHeight(8);
                // Bars are painted before the boxes, so the boxes cover the bar ends.
                foreach (Box box in boxes)
                {
                    Rectangle b = BoxBounds(box);
                    // The links: a bar to the box on the right and one to the box below.
                    if (box.Dir.Right)
                        g.FillRectangle(lineBrush, b.Right, b.Top + (b.Height - bar) / 2, Gap, bar);
                    // The down bar is centred under the box's first column, using ColWidth rather
                    // than the box's width, so a spanning box links down from its leftmost column.
                    if (box.Dir.Down)
                        g.FillRectangle(lineBrush, b.Left + (ColWidth - bar) / 2, b.Bottom, bar, Gap);
                }
                foreach (Box box in boxes)
                {
                    Rectangle b = BoxBounds(box);
                    // Bought boxes are filled with CharCtlTalents.LightColor and all other boxes
                    // with white.
                    g.FillRectangle(box.Bought ? shade : Brushes.White, b);
                    g.DrawRectangle(pen, b);
                    // Text is inset 4 scaled pixels, and the name wraps to as many lines as it
                    // needs.
                    Rectangle text = Rectangle.Inflate(b, -ScaleHeight(4), -ScaleHeight(4));
                    int nameHeight = (int)g.MeasureString(box.Name, nameFont, text.Width).Height;
                    g.DrawString(box.Name, nameFont, Brushes.Black, new RectangleF(text.X, text.Y, text.Width, nameHeight));
                    int y = text.Y + nameHeight;
                    if (box.Info.Length > 0)
                    {
                        // Info takes a single line of the text font and is clipped if it is
                        // longer.
                        g.DrawString(box.Info, textFont, Brushes.DimGray, new RectangleF(text.X, y, text.Width, textFont.GetHeight(g)));
                        y += (int)textFont.GetHeight(g);
                    }
                    // The description is drawn only when printing and only if room remains,
                    // clipped at the box's inner bottom.
                    if (print && y < text.Bottom)
                        g.DrawString(CharCtlTalents.PlainText(box.Desc), textFont, Brushes.Black, new RectangleF(text.X, y, text.Width, text.Bottom - y));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The two fonts were created by this control, so they are released with it.
                nameFont.Dispose();
                textFont.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
