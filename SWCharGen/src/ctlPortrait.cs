using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Shows a portrait inside a frame. The picture keeps its proportions and is scaled to the
    /// space inside the frame; with ManualResize the control takes the picture's own size instead.
    /// With AllowCopyPaste a context menu copies the picture to the clipboard or pastes one from
    /// it, raising PortraitPasted.
    /// </summary>
    public class ctlPortrait : DpiUserControl
    {
        public delegate void PortraitPastedHandler(object sender, Image pastedImage);

        /// <summary>
        /// Raised after a picture was pasted from the clipboard; the owner stores it.
        /// </summary>
        public event PortraitPastedHandler PortraitPasted;

        private Image portraitImage;
        private Color frameColor = Color.Black;
        private int frameWidth = 1;
        private bool manualResize;
        private bool allowCopyPaste;
        private readonly ContextMenuStrip cmnuPort = new ContextMenuStrip();
        private readonly ToolStripMenuItem cmnuPortCopy = new ToolStripMenuItem();
        private readonly ToolStripMenuItem cmnuPortPaste = new ToolStripMenuItem();

        public ctlPortrait()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            cmnuPortCopy.Text = tr("cmnuPortCopy", "Copy");
            cmnuPortPaste.Text = tr("cmnuPortPaste", "Paste");
            cmnuPortCopy.Click += (s, e) => { if (portraitImage != null) Clipboard.SetImage(portraitImage); };
            cmnuPortPaste.Click += (s, e) => PasteImage();
            cmnuPort.Items.AddRange(new ToolStripItem[] { cmnuPortCopy, cmnuPortPaste });
            cmnuPort.Opening += (s, e) =>
            {
                cmnuPortCopy.Enabled = portraitImage != null;
                cmnuPortPaste.Enabled = Clipboard.ContainsImage();
            };
        }

        public Image PortraitImage
        {
            get { return portraitImage; }
            set
            {
                portraitImage = value;
                if (manualResize && value != null)
                    Size = new Size(value.Width + 2 * frameWidth, value.Height + 2 * frameWidth);
                Invalidate();
            }
        }

        public Color FrameColor
        {
            get { return frameColor; }
            set { frameColor = value; Invalidate(); }
        }

        public int FrameWidth
        {
            get { return frameWidth; }
            set { frameWidth = Math.Max(0, value); Invalidate(); }
        }

        /// <summary>
        /// When set, the control takes the size of each picture given, plus the frame.
        /// </summary>
        public bool ManualResize
        {
            get { return manualResize; }
            set { manualResize = value; }
        }

        public bool AllowCopyPaste
        {
            get { return allowCopyPaste; }
            set
            {
                allowCopyPaste = value;
                ContextMenuStrip = value ? cmnuPort : null;
            }
        }

        private void PasteImage()
        {
            if (!Clipboard.ContainsImage())
                return;
            Image img = Clipboard.GetImage();
            if (img == null)
                return;
            // The clipboard may hand out any kind of image; the owners store a Bitmap.
            Bitmap bmp = img as Bitmap ?? new Bitmap(img);
            PortraitImage = bmp;
            PortraitPasted?.Invoke(this, bmp);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle inner = new Rectangle(frameWidth, frameWidth, Width - 2 * frameWidth, Height - 2 * frameWidth);
            if (portraitImage != null && inner.Width > 0 && inner.Height > 0)
            {
                float scale = Math.Min((float)inner.Width / portraitImage.Width, (float)inner.Height / portraitImage.Height);
                int w = (int)(portraitImage.Width * scale);
                int h = (int)(portraitImage.Height * scale);
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                e.Graphics.DrawImage(portraitImage, inner.X + (inner.Width - w) / 2, inner.Y + (inner.Height - h) / 2, w, h);
            }
            if (frameWidth > 0)
            {
                using (Pen p = new Pen(frameColor, frameWidth) { Alignment = PenAlignment.Inset })
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
