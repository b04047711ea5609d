using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// An image button is used to let the user press a button.
    /// </summary>
    public class ImageButton : System.Windows.Forms.Control, System.Windows.Forms.IButtonControl
    {
        private Image image;
        private Image defaultImage;

        private string sSubText = "";
        private Timer tim = new Timer();
        private Color cDisabledForeColor = SystemColors.InactiveCaptionText;
        private Point _TextOffset = new Point(0, 0);
        private string sSubText2 = "";
        private bool bPushed;
        private bool bHover;
        /// <summary>
        /// Sized to the client area when created. It is set to null on resize and on a RotateImage
        /// change, and OnPaint creates a new one whenever it is null.
        /// </summary>
        private Bitmap m_bmpOffscreen;
        private Font subFont;
        private Font subFont2;
        private bool bPushedDown;

        private StringAlignment mTextAlign;
        private StringAlignment mSubTextAlign;
        private StringAlignment mSubTextAlign2;
        private bool mRepeat = false;
        private bool _FlipImage = false;
        private bool _RotateImage = false;
        private DialogResult _dlgRes;
        private bool _isDefault;

        /// <summary>
        /// Creates a new ImageButton
        /// </summary>
        public ImageButton()
        {
            bPushed = false;
            Size = new Size(21, 21);

            subFont = Font;

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Together with the WndProc override, a fast second click arrives as a plain press
            // rather than a double-click, so each click of a rapid pair registers.
            SetStyle(ControlStyles.StandardDoubleClick, false);
            BackColor = Color.Transparent;
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Disable the double click event on the button, so that the button acts as we expect.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x203)
            {
                // Change WM_LBUTTONDBLCLK (0x0203) to WM_LBUTTONDOWN (0x0201)
                // fake a normal mousedown
                m.Msg = 0x201;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Disposes of an image button.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (m_bmpOffscreen != null)
            {
                m_bmpOffscreen.Dispose();
            }
            m_bmpOffscreen = null;
            if (disposing) Image = null;
        }

        /// <summary>
        /// When the mouse button goes down, flag that the button has been pressed.
        /// </summary>
        /// <param name="e">Unused</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            bPushed = true;
            base.OnMouseDown(e);
            Invalidate();
            
            // The first repeated click comes after 700 ms, then tim_Tick cuts the interval to 150
            // ms. Holding for one second raises repeated clicks at about 700, 850 and 1000 ms. The
            // timer stops only in OnMouseUp.
            if (mRepeat)
            {
                tim.Tick += new EventHandler(tim_Tick);
                tim.Interval = 700;
                tim.Start();
            }
        }

        /// <summary>
        /// When the control is resized, destroy the backbuffer, so that it will be recreated on
        /// next redraw.
        /// </summary>
        /// <param name="e">Unused</param>
        protected override void OnResize(EventArgs e)
        {
            // Only drops the reference; the next OnPaint allocates a buffer at the new client
            // size.
            m_bmpOffscreen = null;
            base.OnResize(e);
        }

        private void tim_Tick(object sender, EventArgs e)
        {
            // Later ticks come faster than the first delay. The next press sets the interval back
            // to 700.
            tim.Interval = 150;
            this.OnClick(new EventArgs());
        }

        /// <summary>
        /// When the mouse enters the area of the button, set a flag to repaint.
        /// </summary>
        /// <param name="e">Unused</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            bHover = true;
            base.OnMouseHover(e);
            Invalidate();
        }

        /// <summary>
        /// When the mouse leaves the area of the button, set a flag to repaint.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            bHover = false;
            base.OnMouseLeave(e);
            Invalidate();
        }

        /// <summary>
        /// When the mouse button goes up, flag that the button has been depressed.
        /// </summary>
        /// <param name="e">Unused</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            bPushed = false;
            base.OnMouseUp(e);
            Invalidate();

            tim.Stop();
            tim.Tick -= new EventHandler(tim_Tick);
        }

        /// <summary>
        /// Raises the click event of the button.
        /// </summary>
        /// <param name="e">Unused</param>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// Occurs when the text changes.  Repaints the button.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
            this.Refresh();
        }

        /// <summary>
        /// Occurs when the area of the button needs painted.  Handles all the drawing.
        /// </summary>
        /// <param name="e">Unused</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // PushedDown gives the pressed look with no mouse involved. Either flag shifts the
            // image and text by one pixel.
            bool bPush = bPushedDown || bPushed;

            // Calls the base version directly because this class's own OnPaintBackground override
            // is empty. The background is painted only here, in the same pass as the image.
            base.OnPaintBackground(e);

            if (m_bmpOffscreen == null)
            {
                // The client area must be at least 1×1, because Bitmap rejects a zero width or
                // height.
                m_bmpOffscreen = new Bitmap(ClientSize.Width, ClientSize.Height);
            }

            Graphics g = Graphics.FromImage(m_bmpOffscreen);
            g.Clear(BackColor);

            // optional code to set a background color behind the object
            Brush backBrush = new SolidBrush(Parent.BackColor);
            g.FillRectangle(backBrush, ClientRectangle);

            // this allows for a different default image
            Image defImg;
            // When the form has made this the default button through NotifyDefault, DefaultImage
            // is drawn, falling back to Image if none is set. Copies are drawn because RotateFlip
            // below changes a bitmap in place. This keeps Image and DefaultImage unchanged across
            // repaints.
            if (_isDefault)
            {
                if (defaultImage != null)
                    defImg = new Bitmap(defaultImage);
                else
                    defImg = image != null ? new Bitmap(image) : null;
            }
            else
                defImg = image != null ? new Bitmap(image) : null;

            if (defImg != null)
            {
                Rectangle rectDraw;

                if (!bPush)
                {
                    rectDraw = new Rectangle(ClientRectangle.Left, ClientRectangle.Top, ClientRectangle.Width, ClientRectangle.Height);
                }
                else
                {
                    // In the pressed state the picture moves one pixel right and down at full
                    // size, so its last column and row fall outside the control.
                    rectDraw = new Rectangle(ClientRectangle.Left + 1, ClientRectangle.Top + 1, ClientRectangle.Width, ClientRectangle.Height);
                }

                ImageAttributes attr = new ImageAttributes();
                // The colour of the top-left pixel becomes transparent everywhere in the picture,
                // so that corner should hold the image's background colour.
                attr.SetColorKey(this.BackgroundImageColor(defImg), this.BackgroundImageColor(defImg));

                if (bHover)
                {
                    attr.SetGamma(0.7f);
                }

                // This is set after the hover gamma, so PushedDown wins when both apply.
                if (bPushedDown)
                {
                    attr.SetGamma(0.3f);
                }

                // Flip alone (Rotate180FlipX) mirrors top to bottom, and Rotate alone turns the
                // image 180°. Both together combine into a left-to-right mirror (RotateNoneFlipX).
                if (this.FlipImage && this.RotateImage)
                {
                    defImg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                else if (this.FlipImage && !this.RotateImage)
                {
                    defImg.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                else if (!this.FlipImage && this.RotateImage)
                {
                    defImg.RotateFlip(RotateFlipType.Rotate180FlipNone);
                }

                g.DrawImage(defImg, rectDraw, 0, 0, defImg.Width, defImg.Height, GraphicsUnit.Pixel, attr);
                defImg.Dispose();
            }

            // The text is drawn straight onto the screen after the buffer, so it is never stored
            // in the buffer.
            g.Dispose();
            e.Graphics.DrawImage(m_bmpOffscreen, 0, 0);

            Rectangle drawArea;
            if (!bPush)
            {
                drawArea = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
            }
            else
            {
                drawArea = new Rectangle(1, 1, ClientSize.Width, ClientSize.Height);
            }

            Rectangle subUpper = new Rectangle(drawArea.Left, drawArea.Top, drawArea.Width, drawArea.Height);
            subUpper.Offset(0, subUpper.Height);
            Rectangle subLower = new Rectangle(subUpper.Left, subUpper.Top, subUpper.Width, subUpper.Height);
            subLower.Offset(0, subLower.Height);

            StringFormat sf = new StringFormat(StringFormat.GenericTypographic);

            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            sf.Alignment = TextAlign;
            sf.LineAlignment = StringAlignment.Center;

            Brush br;
            if (base.Enabled)
            {
                br = new SolidBrush(this.ForeColor);
            }
            else
            {
                br = new SolidBrush(this.DisabledForeColor);
            }

            // TextOffset moves only the text; the image stays where it is.
            drawArea.Offset(this.TextOffset);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            e.Graphics.DrawString(this.Text, this.Font, br, drawArea, sf);

            base.OnPaint(e);
            br.Dispose();
        }

        /// <summary>
        /// Occurs when the background of teh button needs to be repainted.  Does nothing.  This is
        /// necessary to prevent flicker.
        /// </summary>
        /// <param name="e">Unused</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
#region Public properties
        /// <summary>
        /// Gets/sets the offset of the text relative to the center of the control
        /// </summary>
        public Point TextOffset
        {
            get { return this._TextOffset; }
            set
            {
                _TextOffset = value;
                Invalidate();
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets/Sets if the image should be flipped about the vertical axis.
        /// </summary>
        public bool FlipImage
        {
            get { return _FlipImage; }
            set
            {
                _FlipImage = value;
                this.Invalidate();
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets/Sets if the image should be rotated 180 degrees.
        /// </summary>
        public bool RotateImage
        {
            get { return _RotateImage; }
            set
            {
                _RotateImage = value;
                m_bmpOffscreen = null;
                this.Invalidate();
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets/Sets the text alignment
        /// </summary>
        [Description("How the text is aligned"), Category("Appearance")]
        public StringAlignment TextAlign
        {
            get { return mTextAlign; }
            // Setting this does not repaint; the new alignment shows on the next paint.
            set { mTextAlign = value; }
        }

        /// <summary>
        /// Gets/Sets the alignment of the subtext
        /// </summary>
        [Description("How the subtext is aligned"), Category("Appearance")]
        public StringAlignment SubTextAlign
        {
            get { return mSubTextAlign; }
            set { mSubTextAlign = value; }
        }

        /// <summary>
        /// Gets/Sets the btoom subtext alignment
        /// </summary>
        [Description("How the bottom subtext is aligned"), Category("Appearance")]
        public StringAlignment SubTextBottomAlign
        {
            get { return mSubTextAlign2; }
            set { mSubTextAlign2 = value; }
        }

        /// <summary>
        /// Gets/Sets the image to display on the image button.
        /// </summary>
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;

                // force a repaint of the control
                Invalidate();
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets/Sets the alternate default image display
        /// </summary>
        public Image DefaultImage
        {
            get { return this.defaultImage; }
            set
            {
                defaultImage = value;
                this.Invalidate();
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets/sets the font to use for the subtext.
        /// </summary>
        public Font SubTextFont
        {
            get { return subFont; }
            set
            {
                subFont = value;

                // force a repaint of the control
                Invalidate();
                this.Refresh();
            }
        }

        public Font SubTextBottomFont
        {
            get { return subFont2; }
            set
            {
                subFont2 = value;

                // force a repaint of the control
                Invalidate();
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets/Sets the subtext to display at the bottom of the control.
        /// </summary>
        [Description("Sets the sub-text for the image button"), Category("Appearance")]
        public string SubText
        {
            get { return sSubText; }
            set
            {
                sSubText = value;

                Invalidate();
                this.Refresh();
            }
        }


        /// <summary>
        /// Gets/Sets teh second line of subtext.  Not normally used.
        /// </summary>
        public string SubTextBottom
        {
            get { return sSubText2; }
            set
            {
                sSubText2 = value;

                Invalidate();
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets/Sets the foreground color for the disabled button.
        /// </summary>
        public Color DisabledForeColor
        {
            get { return cDisabledForeColor; }
            set
            {
                cDisabledForeColor = value;
                Invalidate();
            }
        }
#endregion
        /// <summary>
        /// Copies the image to read its top-left pixel, so the image must be at least 1×1.
        /// </summary>
        private Color BackgroundImageColor(Image image)
        {
            using (Bitmap bmp = new Bitmap(image))
            {
                return bmp.GetPixel(0, 0);
            }
        }

        /// <summary>
        /// Gets or sets a flag that indicates if the button should be painted like it is pushed or
        /// not.
        /// </summary>
        public bool PushedDown
        {
            get
            {
                return bPushedDown;
            }
            set
            {
                // Refresh repaints at once, so the pressed look appears without waiting for the
                // message loop.
                bPushedDown = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets if the button repeats the clicks while the button is held.
        /// </summary>
        [Description("If true, will repeat every quarter second"), Category("Appearance")]
        public bool Repeat
        {
            get { return mRepeat; }
            // Read on each mouse press. Turning it off while the button is held leaves the running
            // timer going until mouse up.
            set { mRepeat = value; }
        }

        #region IButtonControl Members

        /// <summary>
        /// Gets/Sets the dialogresult
        /// </summary>
        public DialogResult DialogResult
        {
            get { return _dlgRes; }
            set
            {
                // Values outside the DialogResult enum are ignored and the previous value is kept.
                if (System.Enum.IsDefined(typeof(System.Windows.Forms.DialogResult), value))
                {
                    _dlgRes = value;
                }
            }
        }

        /// <summary>
        /// Notifies the default button of the form
        /// </summary>
        /// <param name="value"></param>
        public void NotifyDefault(bool value)
        {
            // The flag decides in OnPaint whether DefaultImage is used. A repaint is requested
            // whether or not the flag changed.
            if (_isDefault != value)
            {
                _isDefault = value;
            }
            Invalidate();
        }

        /// <summary>
        /// Performs the click event on the button if it is allowed to be clicked.
        /// </summary>
        public void PerformClick()
        {
            // CanSelect is false when the control is hidden, disabled or not selectable, and then
            // no click is raised.
            if (this.CanSelect)
            {
                OnClick(EventArgs.Empty);
            }
        }
        #endregion
    }
}
