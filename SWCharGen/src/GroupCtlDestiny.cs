using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The destiny pool block at the foot of the group sheet: a titled row of empty circles, one
    /// for each destiny point, to be marked light or dark side at the table.
    /// </summary>
    public class GroupCtlDestiny : DpiUserControl
    {
        /// <summary>
        /// The number of circles drawn. The spacing below is worked out from it.
        /// </summary>
        private const int Points = 12;
        private bool bw;

        public GroupCtlDestiny()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            // At a scale of 1, this is 1300 by 130 pixels.
            Size = new Size(ScaleWidth(1300), ScaleHeight(130));
        }

        public void Initialize(bool bw)
        {
            this.bw = bw;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color line = bw ? Color.Black : CharCtlTalents.SheetColor;
            int titleHeight = ScaleHeight(36);
            using (Brush fill = new SolidBrush(bw ? CharCtlTalents.LightColor : line))
            using (Brush text = new SolidBrush(bw ? Color.Black : Color.White))
            using (Font font = new Font("Arial", 16F, FontStyle.Bold))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Pen pen = new Pen(line, 2))
            {
                // The title band spans the full width at the top. Its text is drawn centred inside
                // it.
                g.FillRectangle(fill, 0, 0, Width - 1, titleHeight);
                g.DrawString(tr("Destiny", "DESTINY POOL"), font, text, new RectangleF(0, 0, Width, titleHeight), center);
                // Leaves 12 scaled pixels above and 12 below the circles. At scale 1: 130 - 36 -
                // 24 = 70 pixels across.
                int size = Height - titleHeight - ScaleHeight(24);
                // Equal gaps at both ends and between circles. At scale 1: (1300 - 12 × 70) / 13 =
                // 35, with integer division. The last circle ends at 1260, so 40 pixels are left
                // on the right.
                int gap = (Width - Points * size) / (Points + 1);
                for (int p = 0; p < Points; p++)
                    g.DrawEllipse(pen, gap + p * (size + gap), titleHeight + ScaleHeight(12), size, size);
                // Inset by one pixel so the 2-pixel frame lies inside the control's bounds.
                g.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
            }
        }
    }
}
