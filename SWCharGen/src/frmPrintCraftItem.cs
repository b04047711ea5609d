using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;

namespace SWCharGen
{
    /// <summary>
    /// Prints the summary sheet of a crafted item or droid: the crafter and quantity, each
    /// template with its check and the improvements taken from it, the rolled and spent symbols
    /// (ctlAllSymbols), then the finished item. The sections are drawn one under the other, and a
    /// section that no longer fits starts a new page.
    /// </summary>
    public partial class frmPrintCraftItem : PrintForm
    {
        /// <summary>
        /// The sheet's sections, in the suite's markup.
        /// </summary>
        private readonly List<string> sections = new List<string>();
        private List<SymbolCosts> available;
        private List<SymbolCosts> used;

        public frmPrintCraftItem()
        {
            InitializeComponent();
        }

        public void PrintCraftItem(CharModdableItem item, Skill skill, int count, List<ImprovementInfo> imps, List<CraftTemplate> temps,
            List<SymbolCosts> available, List<SymbolCosts> used, Character ch, IWin32Window parent)
        {
            // Templates for vehicles scale with silhouette; other items count as one slot.
            int slots = item is CharVehicle ? (item as CharVehicle).Attributes.Silhouette.FinalRank : 1;
            string result = "[H4]" + item.Name + "[h4]" + item.refItem.Description + "[P]" + DescriptionProcessing.GetItemQualities(item, ch, false, null);
            Print(item.Name, result, skill, count, slots, imps, temps, available, used, ch, parent);
        }

        public void PrintCraftDroid(Adversary droid, Skill skill, int count, List<ImprovementInfo> imps, List<CraftTemplate> temps,
            List<SymbolCosts> available, List<SymbolCosts> used, Character ch, IWin32Window parent)
        {
            string result = DescriptionProcessing.GetAdversaryStatBlock(droid, false, true, true);
            Print(droid.Name, result, skill, count, 1, imps, temps, available, used, ch, parent);
        }

        private void Print(string name, string result, Skill skill, int count, int slots, List<ImprovementInfo> imps, List<CraftTemplate> temps,
            List<SymbolCosts> available, List<SymbolCosts> used, Character ch, IWin32Window parent)
        {
            sections.Clear();
            this.available = available;
            this.used = used;
            sections.Add("[H3]" + name + "[h3]"
                + tr("Crafter", "[B]Crafted by[b]: {0}", ch.Description.CharName) + "[BR]"
                + tr("Quantity", "[B]Quantity[b]: {0}", count));
            // The three lists run in parallel: entry n of each belongs to template n.
            for (int i = 0; i < temps.Count; i++)
            {
                CraftTemplate temp = temps[i];
                if (temp == null)
                    continue;
                string sect = "[H4]" + temp.Name + "[h4]"
                    + DescriptionProcessing.GetTemplateSummary(temp, skill, available[i].Successes, slots);
                foreach (ImprovementInfo ii in imps.FindAll(ii => ii.count > 0 && ii.imp.TempType == temp.TempType))
                    sect += "[BR][B]" + ii.imp.Name + "[b] (x" + ii.count + "): " + DescriptionProcessing.GetImprovementDescription(ii);
                sections.Add(sect);
            }
            // A null section stands for the symbols.
            sections.Add(null);
            sections.Add(result);

            Show();
            StartPrinting(tr("Title", "Crafting Summary - {0}", name), parent);
            Close();
        }

        public override IEnumerable<Bitmap> GeneratePages()
        {
            // The page has the proportions of the suite's other sheets. The text is drawn at twice
            // the scale, so all positions below are in half-size units.
            int width = ScaleWidth(1451) / 2;
            int height = ScaleHeight(1968) / 2;
            int left = UseBackground ? ScaleWidth(60) : ScaleWidth(20);
            int top = UseBackground ? ScaleHeight(76) : ScaleHeight(15);
            // Room is left at the foot for the page number.
            int bottom = height - (UseBackground ? ScaleHeight(110) : ScaleHeight(55));
            float textWidth = width - 2 * left;

            Bitmap page = null;
            Graphics g = null;
            float currTop = top;
            foreach (string sect in sections)
            {
                Bitmap symbols = sect == null ? SymbolsBitmap() : null;
                if (sect == null && symbols == null)
                    continue;
                string html = sect == null ? null : SWCharGenWebBrowser.GetHTML(sect);
                // The symbols are drawn at half size like the text, narrowed to the text width.
                float scale = symbols == null ? 0f : Math.Min(0.5f, textWidth / symbols.Width);
                SizeF symSize = symbols == null ? SizeF.Empty : new SizeF(symbols.Width * scale, symbols.Height * scale);
                if (g != null && currTop > top && currTop + (symbols != null ? symSize.Height : HtmlRender.Measure(g, html, textWidth).Height) > bottom)
                {
                    g.Dispose();
                    g = null;
                    yield return page;
                }
                if (g == null)
                {
                    page = NewPage(width * 2, height * 2);
                    g = Graphics.FromImage(page);
                    g.ScaleTransform(2f, 2f);
                    currTop = top;
                }
                if (symbols != null)
                {
                    g.DrawImage(symbols, left + (textWidth - symSize.Width) / 2, currTop, symSize.Width, symSize.Height);
                    symbols.Dispose();
                    currTop += symSize.Height + ScaleHeight(8);
                    continue;
                }
                SizeF size = HtmlRender.Render(g, html, new PointF(left, currTop), new SizeF(textWidth, bottom - currTop));
                currTop += size.Height + ScaleHeight(8);
            }
            if (g != null)
            {
                g.Dispose();
                yield return page;
            }
        }

        /// <summary>
        /// The rolled and spent symbols of each template, on a clear background; null when there
        /// are none. The control is drawn from this form, which is shown while printing.
        /// </summary>
        private Bitmap SymbolsBitmap()
        {
            // The background is a near-white that is then cleared, so text edges blend towards
            // white while the dividers' white titles stay.
            Color clear = Color.FromArgb(254, 254, 254);
            using (ctlAllSymbols syms = new ctlAllSymbols())
            {
                syms.BackColor = clear;
                Controls.Add(syms);
                Bitmap bmp = syms.Initialize(available, used, bw) ? GetControlBitmap(syms) : null;
                Controls.Remove(syms);
                if (bmp != null)
                    bmp.MakeTransparent(clear);
                return bmp;
            }
        }

        private Bitmap NewPage(int width, int height)
        {
            Bitmap page = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                if (UseBackground && !bw)
                    g.DrawImage(Properties.Resources.DefaultBackground, new Rectangle(0, 0, width, height));
            }
            return page;
        }
    }
}
