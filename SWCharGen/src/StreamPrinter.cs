using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace SWCharGen
{
    /// <summary>
    /// Represents a replacement for the PrintDocument object that doesn't require a two-pass approach in
    /// producing multi-page documents.
    /// </summary>
    [DefaultEvent("PrintDoc")]
    public class StreamPrinter : PrintDocument
    {
        internal PageSettings mPageSettings;
        internal Graphics mGraphics;
        internal bool mCancelled;
        internal int mPage;
        internal List<PageBuffer> mBuffer;
        private PrintDocEventArgs mPde;

        /// <summary>
        /// Occurs when the content of a page needs to be created or refreshed.
        /// </summary>
        public event PrintDocEventHandler PrintDoc;

        /// <summary>
        /// Occurs when a page is ready to have its page number/count overwritten.
        /// </summary>
        public event AddPageNumberHandler AddPageNumber;

        /// <summary>
        /// Designates the delegate required to handle the AddPageNumber event.
        /// </summary>
        public delegate void AddPageNumberHandler(Rectangle bounds, int currPage, int totPage, Graphics g);

        /// <summary>
        /// Represents the constructor for the StreamPrinter class.
        /// </summary>
        public StreamPrinter()
            : base()
        {
            mBuffer = new List<PageBuffer>();
        }

        /// <summary>
        /// Initializes the print job.
        /// </summary>
        /// <param name="e">A PrintEventArgs object containing data related to this event.</param>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            //initialize the job
            mCancelled = false;
            // Pages are numbered from zero while buffering, and FormFeed keeps mPage equal to the
            // index of the last buffer added.
            mPage = 0;
            mBuffer.Clear();
            // PageSettings is a class, so this holds the same object as DefaultPageSettings, and a
            // QueryPageSettings handler edits it for every page of the job.
            mPageSettings = DefaultPageSettings;
            //invite adjustments to the default page settings
            OnQueryPageSettings(new QueryPageSettingsEventArgs(mPageSettings));
            //create and populate the buffers page by page
            mPde = new PrintDocEventArgs(this);
            // The whole document is drawn here, before any page prints, and the handler starts
            // further pages by calling FormFeed.
            OnPageStart(mPde);
            OnPrintDoc(mPde);
            OnPageEnd(mPde);
            mPde = null;
            // True when no PrintDoc handler exists or the handler set Cancel, which stops the job
            // before any page prints.
            e.Cancel = mCancelled;
            // Reset so OnPrintPage replays the buffers from the first one.
            mPage = 0;
        }

        /// <summary>
        /// Overrides the parent print page handler and draws the appropriate page.
        /// </summary>
        /// <param name="e">A PrintPageEventArgs object containing data related to this event.</param>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            bool hadOriginAtMargins = OriginAtMargins;
            // Off while drawing so the picture is placed by e.MarginBounds alone and the margins
            // are not applied twice.
            OriginAtMargins = false;
            Point offset = new Point(mBuffer[mPage].margins.Left, mBuffer[mPage].margins.Top);
            mBuffer[mPage].Open();
            e.Graphics.DrawImage(PageBuffer.mf, e.MarginBounds);
            if (AddPageNumber != null)
            {
                // Drawn after the page picture, so the number lands on top of it and is given
                // one-based, for example 2 of 3.
                AddPageNumber(e.MarginBounds, mPage + 1, mBuffer.Count, e.Graphics);
            }
            mBuffer[mPage].Close();
            mPage++;
            OriginAtMargins = hadOriginAtMargins;
            // With 3 buffers, printing index 2 leaves mPage at 3, and 3 < 3 ends the job.
            e.HasMorePages = (mPage < mBuffer.Count);
        }

        /// <summary>
        /// Closes out the print job.
        /// </summary>
        /// <param name="e">A PrintEventArgs object containing data related to this event.</param>
        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            mBuffer.Clear();
        }

        /// <summary>
        /// Opens the next available page for writing.
        /// </summary>
        /// <param name="e">A PrintDocEventArgs object containing data relating to this event.</param>
        protected void OnPageStart(PrintDocEventArgs e)
        {
            PageBuffer buffer = new PageBuffer();
            mBuffer.Add(buffer);
            if (mGraphics != null)
            {
                mGraphics.Dispose();
            }
            // Must follow the new PageBuffer, because its constructor replaces the shared static
            // metafile.
            mGraphics = Graphics.FromImage(PageBuffer.mf);
            LockMargins();
        }

        /// <summary>
        /// Raises the PrintDoc event, cancelling the job if nothing handles it.
        /// </summary>
        /// <param name="e">A PrintDocEventArgs object containing data relating to this event.</param>
        protected void OnPrintDoc(PrintDocEventArgs e)
        {
            if (PrintDoc != null)
            {
                PrintDoc(this, e);
                return;
            }
            mCancelled = true;
        }

        /// <summary>
        /// Closes the metafiles for the current page.
        /// </summary>
        /// <param name="e">A PrintDocEventArgs object containing data relating to this event.</param>
        protected void OnPageEnd(PrintDocEventArgs e)
        {
            // Disposing the recording Graphics completes the metafile in the buffer's stream, and
            // it cannot be reopened by Open until then.
            mGraphics.Dispose();
            // Nulled so OnPageStart does not dispose it a second time.
            mGraphics = null;
            mBuffer[mPage].Close();
        }

        /// <summary>
        /// Inserts a form feed, simulating a new page to signal the end of the current page
        /// and the beginning of a new one.
        /// </summary>
        internal void FormFeed()
        {
            // End, increment, then start, so LockMargins and OnPageEnd index the buffer just
            // added.
            this.OnPageEnd(mPde);
            mPage++;
            this.OnPageStart(mPde);
        }

        /// <summary>
        /// Records the margins and the OriginAtMargins setting for the current page.
        /// </summary>
        internal void LockMargins()
        {
            Rectangle bounds = mPageSettings.Bounds;
            Margins margins = mPageSettings.Margins;
            // Margins are captured when each page starts, so later edits to the settings affect
            // only later pages.
            mBuffer[mPage].margins = mPageSettings.Margins;
            mBuffer[mPage].originAtMargins = OriginAtMargins;
        }
    }

    /// <summary>
    /// Represents the data for the PrintDoc event.
    /// </summary>
    public class PrintDocEventArgs : EventArgs
    {
        private StreamPrinter mPrinter;

        /// <summary>
        /// Initializes a new instance of the StreamPrinter.PrintDocEventArgs class.
        /// </summary>
        /// <param name="prn">Identifies the StreamPrinter calling the event.</param>
        internal PrintDocEventArgs(StreamPrinter prn)
        {
            mPrinter = prn;
        }

        /// <summary>
        /// Gets the graphics used to paint the page.
        /// </summary>
        public Graphics Graphics
        {
            // This changes on every FormFeed, so handlers must read e.Graphics again after calling
            // it and not keep the old one.
            get { return mPrinter.mGraphics; }
        }
        /// <summary>
        /// Gets/sets a value that signals whether the print job should be canceled.
        /// </summary>
        public bool Cancel
        {
            get { return mPrinter.mCancelled; }
            set { mPrinter.mCancelled = value; }
        }
        /// <summary>
        /// Gets the current page number.
        /// </summary>
        public int Page
        {
            // One-based, while mPage is zero-based.
            get { return mPrinter.mPage + 1; }
        }
        /// <summary>
        /// Ends the current print page and forces the start of a new print page.
        /// </summary>
        public void FormFeed()
        {
            mPrinter.FormFeed();
        }
        /// <summary>
        /// Gets the size and position of the drawing area available within the margins of the printed page.
        /// </summary>
        public Rectangle MarginBounds
        {
            get
            {
                Rectangle bounds = mPrinter.mPageSettings.Bounds;
                Margins margins = mPrinter.mPageSettings.Margins;
                // For example, bounds of 850x1100 with margins of 100 give (100, 100, 650, 900).
                return new Rectangle(margins.Left, margins.Top, bounds.Width - margins.Left - margins.Right,
                    bounds.Height - margins.Top - margins.Bottom);
            }
        }
        /// <summary>
        /// Gets the size and position of the paper being printed to.
        /// </summary>
        public Rectangle PageBounds
        {
            get { return mPrinter.mPageSettings.Bounds; }
        }
        /// <summary>
        /// Gets a Printing.PageSettings object that represents the page settings for this print job.
        /// </summary>
        public PageSettings PageSettings
        {
            get { return mPrinter.mPageSettings; }
        }
    }

    //this was the code used to draw/track pages
    //it's used as a local buffer
    #region PageBuffer
    /// <summary>
    /// Provides locally scoped buffers for the StreamPrinter object.
    /// </summary>
    internal class PageBuffer
    {
        /// <summary>
        /// Shared by all buffers, so only one metafile is open at a time and whichever buffer last
        /// opened it owns it.
        /// </summary>
        public static Metafile mf;
        /// <summary>
        /// A MemoryStream used as a buffer for adding GDI graphics.
        /// </summary>
        public System.IO.MemoryStream buf;
        public Margins margins;
        public bool originAtMargins;

        /// <summary>
        /// Initializes a new instance of the PageBuffer class.
        /// </summary>
        public PageBuffer()
        {
            // The 1x1 bitmap only supplies a reference device context, and the drawing itself is
            // recorded into buf.
            Image img = new Bitmap(1, 1, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(img);
            IntPtr hdc = g.GetHdc();
            buf = new System.IO.MemoryStream();
            mf = new Metafile(buf, hdc);
            g.ReleaseHdc();
            g.Dispose();
        }

        /// <summary>
        /// Opens a buffer as a Metafile.
        /// </summary>
        public void Open()
        {
            // Rewound so the new Metafile reads the recording from its beginning, and each Open
            // must be matched by a Close.
            buf.Seek(0, System.IO.SeekOrigin.Begin);
            mf = new Metafile(buf);
        }

        /// <summary>
        /// Closes the Metafile but leaves the MemoryStream open for reference.
        /// </summary>
        public void Close()
        {
            mf.Dispose();
            mf = null;
        }
    }
    #endregion
}
