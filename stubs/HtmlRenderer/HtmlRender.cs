// Stand-in for the static drawing helper of the HTML renderer (TheArtOfDev.HtmlRenderer.WinForms),
// which is not served here and is not rebuilt: it measures and draws the HTML's text in the default
// font, wrapped to the given width.
using System.Drawing;
using HtmlRenderer;

namespace TheArtOfDev.HtmlRenderer.WinForms
{
    public static class HtmlRender
    {
        /// <summary>
        /// The size the text of html takes; a maxWidth of 0 or less means no wrapping.
        /// </summary>
        public static SizeF Measure(Graphics g, string html, float maxWidth = 0)
        {
            return MeasureText(g, HtmlText.ToPlain(html, null), maxWidth);
        }

        private static SizeF MeasureText(Graphics g, string text, float maxWidth)
        {
            if (text.Length == 0)
                return SizeF.Empty;
            return maxWidth > 0 ? g.MeasureString(text, SystemFonts.DefaultFont, (int)maxWidth) : g.MeasureString(text, SystemFonts.DefaultFont);
        }

        /// <summary>
        /// Draws the text of html at location, wrapped and clipped to maxSize (0 width or height:
        /// not limited), and returns the size drawn.
        /// </summary>
        public static SizeF Render(Graphics g, string html, PointF location, SizeF maxSize)
        {
            string text = HtmlText.ToPlain(html, null);
            SizeF size = MeasureText(g, text, maxSize.Width);
            if (maxSize.Width > 0)
                size.Width = maxSize.Width;
            if (maxSize.Height > 0 && size.Height > maxSize.Height)
                size.Height = maxSize.Height;
            using (var brush = new SolidBrush(SystemColors.ControlText))
                g.DrawString(text, SystemFonts.DefaultFont, brush, new RectangleF(location, size));
            return size;
        }
    }
}
