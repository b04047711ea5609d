using System.Drawing;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.WinForms;

namespace SWCharGen
{
    /// <summary>
    /// A grid cell that shows its value, written in the suite's description markup, as HTML. The
    /// markup is turned into HTML when the value is set, so the colour overrides of
    /// SWCharGenWebBrowser in force at that moment apply to the cell.
    /// </summary>
    public class DataGridViewHTMLCell : DataGridViewTextBoxCell
    {
        protected override bool SetValue(int rowIndex, object value)
        {
            string text = value as string;
            if (text != null)
                value = SWCharGenWebBrowser.GetHTML(text);
            return base.SetValue(rowIndex, value);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The cell is painted without its text, which is then drawn as HTML inside the padding.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, null, errorText, cellStyle,
                advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            string html = value as string;
            if (string.IsNullOrEmpty(html) || (paintParts & DataGridViewPaintParts.ContentForeground) == 0)
                return;
            Rectangle r = BorderWidths(advancedBorderStyle);
            Rectangle inner = new Rectangle(cellBounds.X + r.Left + cellStyle.Padding.Left, cellBounds.Y + r.Top + cellStyle.Padding.Top,
                cellBounds.Width - r.Left - r.Width - cellStyle.Padding.Horizontal, cellBounds.Height - r.Top - r.Height - cellStyle.Padding.Vertical);
            if (inner.Width <= 0 || inner.Height <= 0)
                return;
            Region clip = graphics.Clip;
            graphics.SetClip(Rectangle.Intersect(inner, clipBounds));
            HtmlRender.Render(graphics, html, inner.Location, inner.Size);
            graphics.Clip = clip;
        }
    }
}
