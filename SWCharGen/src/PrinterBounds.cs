using System.Drawing;
using System.Drawing.Printing;

namespace SWCharGen
{
    /// <summary>
    /// The margin bounds of a printed page in the printer's drawing coordinates. A printer's
    /// graphics start at the corner of its printable area, not of the paper, so the margin bounds
    /// are moved back by the hard margins.
    /// </summary>
    public class PrinterBounds
    {
        public PrinterBounds(PrintPageEventArgs e)
        {
            Rectangle r = e.MarginBounds;
            r.Offset(-(int)e.PageSettings.HardMarginX, -(int)e.PageSettings.HardMarginY);
            Bounds = r;
        }

        public Rectangle Bounds { get; private set; }
    }
}
