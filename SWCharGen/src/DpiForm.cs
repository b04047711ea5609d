using System;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The base of the suite's forms. It translates the form and swaps in the embedded fonts
    /// (PrepareForm), restores and saves the window position, and gives the subclasses the
    /// screen's DPI factor for the layout they compute in code.
    /// </summary>
    public class DpiForm : Form
    {
        private static SizeF dpiFactor = SizeF.Empty;
        private bool prepared;

        /// <summary>
        /// Screen DPI over the 96 DPI the forms were designed at, read once.
        /// </summary>
        internal static SizeF DpiFactor
        {
            get
            {
                if (dpiFactor.IsEmpty)
                {
                    using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                    {
                        dpiFactor = new SizeF(g.DpiX / 96f, g.DpiY / 96f);
                    }
                }
                return dpiFactor;
            }
        }

        /// <summary>
        /// Set by forms that only lay out pages for printing. Such a form is shown out of view, and
        /// its position is neither restored nor saved.
        /// </summary>
        public bool ForPrinting { get; set; }

        /// <summary>
        /// Translates the form and its controls (their fonts become the embedded ones), restores
        /// the saved position and size, then calls FixForScaling. It runs once per form; OnLoad
        /// runs it for forms that did not call it, so text set after a call is kept.
        /// </summary>
        public void PrepareForm()
        {
            if (prepared)
                return;
            prepared = true;
            MySettings.CurrentTranslate.TranslateControl(this, "");
            if (!ForPrinting)
                MySettings.RestoreFormPosition(this);
            FixForScaling();
        }

        /// <summary>
        /// Called after PrepareForm has translated and scaled the form, to fit the layout that the
        /// designer sizes no longer give. The base keeps the form on its screen.
        /// </summary>
        public virtual void FixForScaling()
        {
            if (!ForPrinting)
                ValidateFormSize();
        }

        /// <summary>
        /// Called when the prepared form is shown, after the subclass's OnLoad, so that text
        /// built from the form's data can follow the translation.
        /// </summary>
        public virtual void AfterTranslation()
        {
        }

        /// <summary>
        /// The phrase stored under this form's name and the given key, else defaultText; args
        /// fill its {0}-style placeholders.
        /// </summary>
        protected string tr(string name, string defaultText = "", params object[] args)
        {
            return MySettings.CurrentTranslate.Translate(Name, name, defaultText, args);
        }

        /// <summary>
        /// A width in design (96 DPI) pixels, scaled to the screen.
        /// </summary>
        public int ScaleWidth(int width)
        {
            return (int)Math.Round(width * DpiFactor.Width);
        }

        /// <summary>
        /// A height in design (96 DPI) pixels, scaled to the screen.
        /// </summary>
        public int ScaleHeight(int height)
        {
            return (int)Math.Round(height * DpiFactor.Height);
        }

        /// <summary>
        /// The width of a vertical scroll bar. The system gives it at the screen's DPI.
        /// </summary>
        protected int ScaledScrollBarWidth
        {
            get { return SystemInformation.VerticalScrollBarWidth; }
        }

        /// <summary>
        /// The height of a horizontal scroll bar, at the screen's DPI.
        /// </summary>
        protected int ScaledScrollBarHeight
        {
            get { return SystemInformation.HorizontalScrollBarHeight; }
        }

        /// <summary>
        /// The width inside the form's borders.
        /// </summary>
        protected int FormRealWidth()
        {
            return ClientSize.Width;
        }

        /// <summary>
        /// Shrinks the form to the working area of its screen and moves it back inside.
        /// </summary>
        protected void ValidateFormSize()
        {
            Rectangle area = Screen.FromControl(this).WorkingArea;
            if (Width > area.Width)
                Width = area.Width;
            if (Height > area.Height)
                Height = area.Height;
            if (Right > area.Right)
                Left = area.Right - Width;
            if (Bottom > area.Bottom)
                Top = area.Bottom - Height;
            if (Left < area.Left)
                Left = area.Left;
            if (Top < area.Top)
                Top = area.Top;
        }

        /// <summary>
        /// Draws the control onto the bitmap as it shows on screen. Mono's DrawToBitmap draws the
        /// control alone, so there its children are painted over it here, back to front.
        /// </summary>
        protected void DrawControlToBitmap(Control ctl, Bitmap bmp)
        {
            ctl.DrawToBitmap(bmp, new Rectangle(0, 0, ctl.Width, ctl.Height));
            if (Type.GetType("Mono.Runtime") != null)
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    PaintChildren(ctl, g);
            }
        }

        private void PaintChildren(Control parent, Graphics g)
        {
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                Control ctl = parent.Controls[i];
                if (!ctl.Visible || ctl.Width <= 0 || ctl.Height <= 0)
                    continue;
                System.Drawing.Drawing2D.GraphicsState state = g.Save();
                g.TranslateTransform(ctl.Left, ctl.Top);
                g.IntersectClip(new Rectangle(0, 0, ctl.Width, ctl.Height));
                PaintEventArgs e = new PaintEventArgs(g, new Rectangle(0, 0, ctl.Width, ctl.Height));
                InvokePaintBackground(ctl, e);
                InvokePaint(ctl, e);
                PaintChildren(ctl, g);
                g.Restore(state);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            PrepareForm();
            if (ForPrinting)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(-Width - 100, -Height - 100);
            }
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            AfterTranslation();
            base.OnShown(e);
        }

        /// <summary>
        /// Tells the DpiUserControls on the form that it closed and saves its position, before the
        /// Closed event.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            DpiUserControl.NotifyClosed(this);
            if (!ForPrinting)
                MySettings.SaveFormPosition(this);
            base.OnClosed(e);
        }
    }
}
