/*
 * Builds an adversary's stat block picture in two steps: Initialize records the name, a type line,
 * two rows of label and value figures and a summary body, and GetBitmap then measures those parts
 * on a scratch surface, sizes a bitmap to fit them and paints them top to bottom. The params
 * stored by SetParams choose text or boxed figures, colour or black and white, the point size from
 * which every font and margin derives, and the background. DrawBoxes and BandHeight share the same
 * box width arithmetic, so a row as measured and a row as drawn agree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace SWCharGen
{
    /// <summary>
    /// Draws an adversary's stat block as a picture to save or copy (see frmStatBitmap), as the
    /// StatBlockParams ask: as text or with the figures in boxes, in colour (the accent of the
    /// chosen game line) or black and white, in the chosen text size, colours and background.
    /// The vehicle and item stat blocks are drawn by the same means.
    /// </summary>
    public class AdvStatBlock : DpiUserControl
    {
        /// <summary>
        /// Read at draw time by GetBitmap, Accent and DrawBackground, so the params given to the
        /// last Initialize govern the picture.
        /// </summary>
        protected StatBlockParams Params = new StatBlockParams();
        /// <summary>
        /// Drawn in the large bold font at the top of the picture.
        /// </summary>
        protected string BlockName = "";
        /// <summary>
        /// The type text plus " - category" when a category is set; when empty, GetBitmap gives it
        /// no height at all.
        /// </summary>
        protected string TypeLine = "";
        /// <summary>
        /// The figures, each list a row of label and value.
        /// </summary>
        protected List<List<KeyValuePair<string, string>>> Stats = new List<List<KeyValuePair<string, string>>>();
        /// <summary>
        /// GetBitmap passes it through CharCtlTalents.PlainText before measuring and drawing it.
        /// </summary>
        protected string Body = "";

        /// <summary>
        /// Every part is filled anew from the adversary, so calling it again replaces the previous
        /// block.
        /// </summary>
        public void Initialize(Adversary adv, StatBlockParams myParams)
        {
            SetParams(myParams);
            // Runs before any FinalRank is read, so the figures below come from a fresh
            // recalculation.
            adv.Recalc(Character.ChangeEnum.CharLoaded);
            BlockName = adv.Name;
            TypeLine = adv.TypeText + (adv.Category != null && adv.Category.Length > 0 ? " - " + adv.Category : "");
            List<KeyValuePair<string, string>> chars = new List<KeyValuePair<string, string>>();
            foreach (string key in new string[] { "BR", "AG", "INT", "CUN", "WIL", "PR" })
            {
                // A characteristic that is not found is left out, so the first row can have fewer
                // than six figures; one without refChar is labelled by its key, such as BR.
                CharCharacteristic cc = adv.Characteristics.FindByKey(key);
                if (cc != null)
                    chars.Add(Stat(cc.refChar == null ? key : cc.refChar.Name, cc.Rank.FinalRank.ToString()));
            }
            List<KeyValuePair<string, string>> attribs = new List<KeyValuePair<string, string>>
            {
                Stat(tr("Soak", "Soak"), adv.Attributes.SoakValue.FinalRank.ToString()),
                Stat(tr("Wound", "Wound Threshold"), adv.Attributes.WoundThreshold.FinalRank.ToString())
            };
            // Only nemeses have a strain threshold, unless asked to show it for any adversary.
            if (adv.Type == Adversary.AdversaryType.Nemesis || myParams.AsNemesis)
                attribs.Add(Stat(tr("Strain", "Strain Threshold"), adv.Attributes.StrainThreshold.FinalRank.ToString()));
            attribs.Add(Stat(tr("Defense", "M/R Defense"), adv.Attributes.DefenseMelee.FinalRank + " | " + adv.Attributes.DefenseRanged.FinalRank));
            // Two rows: the characteristics, then soak, thresholds and defense, where defense is a
            // single string such as "1 | 2".
            Stats = new List<List<KeyValuePair<string, string>>> { chars, attribs };
            Body = DescriptionProcessing.GetAdversarySummary(adv, -1, false);
        }

        /// <summary>
        /// Sets the control's own BackColor; the bitmap is cleared separately in GetBitmap.
        /// </summary>
        protected void SetParams(StatBlockParams myParams)
        {
            Params = myParams;
            BackColor = myParams.back;
        }

        protected static KeyValuePair<string, string> Stat(string label, string value)
        {
            return new KeyValuePair<string, string>(label, value);
        }

        /// <summary>
        /// The accent of the game line chosen, drawn in the lines and boxes.
        /// </summary>
        private Color Accent
        {
            get
            {
                // Black and white overrides the style, so the lines, bands and frame are all
                // black.
                if (Params.bw)
                    return Color.Black;
                // Each of the two named styles has its own colour, and any other style gets the
                // third.
                switch (Params.statStyle)
                {
                    case StatBlockParams.StatBlockStyleEnum.sbsAoR:
                        return Color.FromArgb(118, 18, 19);
                    case StatBlockParams.StatBlockStyleEnum.sbsFaD:
                        return Color.FromArgb(36, 79, 122);
                    default:
                        return Color.FromArgb(153, 102, 51);
                }
            }
        }

        /// <summary>
        /// A new picture of the stat block as last initialized; the caller owns it.
        /// </summary>
        public Bitmap GetBitmap()
        {
            // Every size derives from the point size: with pt 10 the picture is 300 pixels wide,
            // pad is 10, inner is 280, and the fonts are 14, 10, 10, 6 and 15 points.
            float pt = Params.sizeTagPoints;
            int width = (int)(pt * 30);
            int pad = (int)pt;
            Color fore = Params.bw ? Color.Black : Params.fore;
            Color nameColor = Params.bw ? Color.Black : Params.foreName;
            string body = CharCtlTalents.PlainText(Body);
            using (Font nameFont = new Font("Arial", pt * 1.4f, FontStyle.Bold))
            using (Font typeFont = new Font("Arial", pt, FontStyle.Italic))
            using (Font textFont = new Font("Arial", pt))
            using (Font labelFont = new Font("Arial", pt * 0.6f, FontStyle.Bold))
            using (Font valueFont = new Font("Arial", pt * 1.5f, FontStyle.Bold))
            {
                int inner = width - 2 * pad;
                int nameHeight, typeHeight, statsHeight, bodyHeight;
                // Box mode skips empty rows because the box width divides by the row's count and
                // BandHeight takes the Max of its labels; text mode uses every row, one line each,
                // with figures joined by commas.
                List<List<KeyValuePair<string, string>>> rows = Stats.Where(rr => rr.Count > 0).ToList();
                List<int> boxHeights = new List<int>();
                string statText = string.Join(Environment.NewLine, Stats.Select(rr => string.Join(", ", rr.Select(ss => ss.Key + " " + ss.Value))));
                // The bitmap's height is unknown until everything is measured, so a 1x1 bitmap
                // supplies a Graphics for measuring, and each text is wrapped at inner.
                using (Bitmap tmp = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(tmp))
                {
                    nameHeight = (int)g.MeasureString(BlockName, nameFont, inner).Height;
                    typeHeight = TypeLine.Length == 0 ? 0 : (int)g.MeasureString(TypeLine, typeFont, inner).Height;
                    foreach (List<KeyValuePair<string, string>> row in rows)
                        boxHeights.Add(BandHeight(g, row, labelFont, inner) + (int)valueFont.GetHeight(g) + pad);
                    statsHeight = Params.AsText ? (int)g.MeasureString(statText, textFont, inner).Height
                        : boxHeights.Sum() + rows.Count * (pad / 2);
                    bodyHeight = body.Length == 0 ? 0 : (int)g.MeasureString(body, textFont, inner).Height;
                }
                // Margins are pad above the name, a full pad around each of the two accent lines
                // (pad/2 on either side) and pad at the bottom.
                int height = pad + nameHeight + typeHeight + pad + statsHeight + pad + bodyHeight + pad;
                Bitmap bmp = new Bitmap(width, height);
                using (Graphics g = Graphics.FromImage(bmp))
                using (Brush foreBrush = new SolidBrush(fore))
                using (Brush nameBrush = new SolidBrush(nameColor))
                using (Pen accent = new Pen(Accent, Math.Max(2, pt / 6)))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    // Cleared first because a new Bitmap starts transparent; the background
                    // picture is skipped in black and white.
                    g.Clear(Params.bw ? Color.White : Params.back);
                    if (Params.background != null && !Params.bw)
                        DrawBackground(g, Params.background, new Rectangle(0, 0, width, height));
                    int y = pad;
                    g.DrawString(BlockName, nameFont, nameBrush, new RectangleF(pad, y, inner, nameHeight));
                    y += nameHeight;
                    if (typeHeight > 0)
                        g.DrawString(TypeLine, typeFont, foreBrush, new RectangleF(pad, y, inner, typeHeight));
                    // The half pads on either side of the accent line add up to the pad reserved
                    // in the height.
                    y += typeHeight + pad / 2;
                    g.DrawLine(accent, pad, y, width - pad, y);
                    y += pad / 2;
                    if (Params.AsText)
                        g.DrawString(statText, textFont, foreBrush, new RectangleF(pad, y, inner, statsHeight));
                    else
                    {
                        int rowY = y;
                        for (int r = 0; r < rows.Count; r++)
                        {
                            DrawBoxes(g, rows[r], new Rectangle(pad, rowY, inner, boxHeights[r]), labelFont, valueFont, foreBrush);
                            rowY += boxHeights[r] + pad / 2;
                        }
                    }
                    // y steps by the reserved statsHeight, not by rowY, so text mode and box mode
                    // end at the same place.
                    y += statsHeight + pad / 2;
                    g.DrawLine(accent, pad, y, width - pad, y);
                    y += pad / 2;
                    if (bodyHeight > 0)
                        g.DrawString(body, textFont, foreBrush, new RectangleF(pad, y, inner, bodyHeight + pad));
                    // Using width - 1 and height - 1 keeps the right and bottom edges of the frame
                    // inside the bitmap.
                    g.DrawRectangle(accent, 0, 0, width - 1, height - 1);
                }
                return bmp;
            }
        }

        /// <summary>
        /// A row of boxes, each with its label in a band of the accent colour over its value.
        /// </summary>
        private void DrawBoxes(Graphics g, List<KeyValuePair<string, string>> row, Rectangle area, Font labelFont, Font valueFont, Brush valueBrush)
        {
            // Uses the same gap and box width as BandHeight, so the band drawn equals the band
            // measured.
            int gap = BoxGap(labelFont);
            // For example, inner 280, six boxes and a gap of 3 give (280 - 15) / 6 = 44 pixels
            // each, and the one pixel left over stays empty at the right.
            int boxWidth = (area.Width - gap * (row.Count - 1)) / row.Count;
            int band = BandHeight(g, row, labelFont, area.Width);
            using (Brush accentBrush = new SolidBrush(Accent))
            using (Pen pen = new Pen(Accent, 2))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < row.Count; i++)
                {
                    Rectangle box = new Rectangle(area.X + i * (boxWidth + gap), area.Y, boxWidth, area.Height);
                    g.FillRectangle(accentBrush, box.X, box.Y, box.Width, band);
                    // Labels are always white on the accent band, which is black in black and
                    // white.
                    g.DrawString(row[i].Key, labelFont, Brushes.White, new RectangleF(box.X, box.Y, box.Width, band), center);
                    g.DrawString(row[i].Value, valueFont, valueBrush, new RectangleF(box.X, box.Y + band, box.Width, box.Height - band), center);
                    // The frame is drawn last, so its 2-pixel pen lies over the edges of the band
                    // and the value.
                    g.DrawRectangle(pen, box);
                }
            }
        }

        private static int BoxGap(Font labelFont)
        {
            // Half the label font's size in points, truncated: 6 points gives 3.
            return (int)(labelFont.Size / 2);
        }

        /// <summary>
        /// The height of the label band of a row of boxes: its longest label wrapped to a box.
        /// </summary>
        private static int BandHeight(Graphics g, List<KeyValuePair<string, string>> row, Font labelFont, int width)
        {
            int boxWidth = (width - BoxGap(labelFont) * (row.Count - 1)) / row.Count;
            // The + 2 leaves a little room under the tallest label; an empty row would make Max
            // throw, which GetBitmap prevents by filtering.
            return (int)row.Max(ss => g.MeasureString(ss.Key, labelFont, boxWidth).Height) + 2;
        }

        /// <summary>
        /// The background picture laid out over the area as the params' layout says.
        /// </summary>
        private void DrawBackground(Graphics g, Image image, Rectangle area)
        {
            switch (Params.backLay)
            {
                case System.Windows.Forms.ImageLayout.Stretch:
                    // Stretch fills the area without keeping the image's aspect ratio.
                    g.DrawImage(image, area);
                    break;
                case System.Windows.Forms.ImageLayout.Tile:
                    // The texture brush repeats the image across the whole area.
                    using (TextureBrush brush = new TextureBrush(image))
                        g.FillRectangle(brush, area);
                    break;
                case System.Windows.Forms.ImageLayout.Center:
                    // An image larger than the area gets a negative offset and is cut equally on
                    // both sides.
                    g.DrawImage(image, area.X + (area.Width - image.Width) / 2, area.Y + (area.Height - image.Height) / 2, image.Width, image.Height);
                    break;
                case System.Windows.Forms.ImageLayout.Zoom:
                    // Zoom keeps the aspect ratio: an area of 300x400 and an image of 600x200 give
                    // scale min(0.5, 2) = 0.5, a 300x100 picture placed 150 pixels down.
                    float scale = Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height);
                    int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
                    g.DrawImage(image, area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
                    break;
                default:
                    // Any other layout, such as None, draws the image at its natural size from the
                    // top-left corner.
                    g.DrawImage(image, area.X, area.Y, image.Width, image.Height);
                    break;
            }
        }
    }
}
