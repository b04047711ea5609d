using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The base of the sheets that show a table of title and value labels at the top of each page
    /// (the character and base sheets). The subclass's InitializeComponent builds the page with
    /// InitializeSheet; its GeneratePages starts with StartPage, places its tables below the header
    /// with PlaceTable and ends each page with NextPage, which fills the space left with a notes box.
    /// </summary>
    public class SheetPrintForm : PrintForm
    {
        /// <summary>
        /// Set for a sheet of one page: tables that do not fit are cut short.
        /// </summary>
        protected bool OnePage;
        private List<Control> added = new List<Control>();
        private int top;

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            MyGlobals.ReleaseImages(this);
            MyGlobals.Collect();
        }

        /// <summary>
        /// Fits the filled header labels to their column and starts the first page.
        /// </summary>
        protected void StartPage(params Label[] values)
        {
            foreach (Label lbl in values)
                MyGlobals.EnsureLabelSize(lbl, tablayDesc.GetColumnWidths()[1], -1, false);
            if (!UseBackground)
            {
                tablayDesc.Top = 0;
                panBackground.BackgroundImage = null;
                panBackground.BackColor = Color.White;
            }
            else
            {
                tablayDesc.Top = ScaleHeight(152);
                panBackground.BackgroundImage = Properties.Resources.DefaultBackground;
                panBackground.BackColor = Color.Transparent;
            }
            top = GetTop();
        }

        /// <summary>
        /// Places a paged table below what the page holds, part by part: fill gets the table, the
        /// height left and the first row to place, and returns the next row or -1. A table that
        /// cannot start on the page moves to a new one; on a sheet of one page it is left out.
        /// </summary>
        protected IEnumerable<Bitmap> PlaceTable<T>(Func<T> make, Func<T, int, int, int> fill) where T : Control
        {
            int start = 0;
            while (start >= 0)
            {
                T ctl = make();
                panBackground.Controls.Add(ctl);
                added.Add(ctl);
                int next = fill(ctl, GetBottom() - top, start);
                if (next == start && top > GetTop())
                {
                    panBackground.Controls.Remove(ctl);
                    added.Remove(ctl);
                    ctl.Dispose();
                    if (OnePage)
                        yield break;
                    yield return NextPage();
                    continue;
                }
                ctl.Left = (panBackground.Width - ctl.Width) / 2;
                ctl.Top = top;
                top = ctl.Bottom + ScaleHeight(10);
                // Not one row fits an empty page, or the sheet is one page: the rest is left out.
                if (next == start || OnePage)
                    next = -1;
                if (next >= 0)
                    yield return NextPage();
                start = next;
            }
        }

        /// <summary>
        /// Captures the page with the notes box below its content, then clears it for the next.
        /// </summary>
        protected Bitmap NextPage()
        {
            int space = GetBottom() - top;
            panNotes.Visible = space > ScaleHeight(120);
            panNotes.SetBounds(tablayDesc.Left, top, tablayDesc.Width, Math.Max(space, 1));
            panNotes.BackColor = Color.White;
            lblNotesTitle.BackColor = bw ? CharCtlTalents.LightColor : CharCtlTalents.SheetColor;
            lblNotesTitle.ForeColor = bw ? Color.Black : Color.White;
            panBackground.Refresh();
            Bitmap page = GetControlBitmap(panBackground);
            foreach (Control ctl in added)
            {
                panBackground.Controls.Remove(ctl);
                MyGlobals.ReleaseImages(ctl);
                ctl.Dispose();
            }
            added.Clear();
            MyGlobals.Collect();
            top = GetTop();
            return page;
        }

        private int GetTop()
        {
            return tablayDesc.Bottom + ScaleHeight(10);
        }

        /// <summary>
        /// The lowest point content may reach, above the page number's red panel.
        /// </summary>
        private int GetBottom()
        {
            int bottom = panBackground.Bottom - (UseBackground ? ScaleHeight(135) : ScaleHeight(30));
            return bottom - Properties.Resources.RedPanel.Height - ScaleHeight(10);
        }

        #region Designer
        private Panel panMain;
        protected Panel panBackground;
        private TableLayoutPanel tablayDesc;
        private Panel panNotes;
        private Label lblNotesTitle;

        /// <summary>
        /// Builds the page: the header table, two title and value pairs a row, of the given height,
        /// and the notes box. Each title label is named after its value label.
        /// </summary>
        protected void InitializeSheet(string name, int headerHeight, string[] titles, Label[] values)
        {
            this.panMain = new Panel();
            this.panBackground = new Panel();
            this.tablayDesc = new TableLayoutPanel();
            this.panNotes = new Panel();
            this.lblNotesTitle = new Label();
            this.panMain.SuspendLayout();
            this.panBackground.SuspendLayout();
            this.tablayDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(this.panBackground);
            this.panMain.Dock = DockStyle.Fill;
            this.panMain.Name = "panMain";
            // 
            // panBackground
            // 
            this.panBackground.BackgroundImage = Properties.Resources.DefaultBackground;
            this.panBackground.BackgroundImageLayout = ImageLayout.Stretch;
            this.panBackground.Controls.Add(this.panNotes);
            this.panBackground.Controls.Add(this.tablayDesc);
            this.panBackground.Location = new Point(0, 0);
            this.panBackground.Name = "panBackground";
            this.panBackground.Size = new Size(1451, 1968);
            // 
            // tablayDesc
            // 
            int rows = (values.Length + 1) / 2;
            this.tablayDesc.BackColor = Color.White;
            this.tablayDesc.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tablayDesc.ColumnCount = 4;
            this.tablayDesc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tablayDesc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tablayDesc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tablayDesc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            for (int i = 0; i < values.Length; i++)
            {
                this.tablayDesc.Controls.Add(new Label
                {
                    Anchor = AnchorStyles.Left,
                    AutoSize = true,
                    Font = new Font("Arial", 15.75F, FontStyle.Bold),
                    ForeColor = Color.DimGray,
                    Name = values[i].Name + "Title",
                    Text = titles[i]
                }, i % 2 * 2, i / 2);
                this.tablayDesc.Controls.Add(values[i], i % 2 * 2 + 1, i / 2);
                values[i].Anchor = AnchorStyles.Left;
                values[i].AutoSize = true;
                values[i].Font = new Font("Arial", 15.75F, FontStyle.Italic);
            }
            this.tablayDesc.Location = new Point(75, 152);
            this.tablayDesc.Name = "tablayDesc";
            this.tablayDesc.RowCount = rows;
            for (int r = 0; r < rows; r++)
                this.tablayDesc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / rows));
            this.tablayDesc.Size = new Size(1300, headerHeight);
            // 
            // panNotes
            // 
            this.panNotes.Controls.Add(this.lblNotesTitle);
            this.panNotes.Paint += new PaintEventHandler(this.panNotes_Paint);
            this.panNotes.Name = "panNotes";
            this.panNotes.Visible = false;
            // 
            // lblNotesTitle
            // 
            this.lblNotesTitle.Dock = DockStyle.Top;
            this.lblNotesTitle.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.lblNotesTitle.Name = "lblNotesTitle";
            this.lblNotesTitle.Size = new Size(1300, 34);
            this.lblNotesTitle.Text = "NOTES";
            this.lblNotesTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // the form
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.panMain);
            this.Name = name;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = name;
            this.tablayDesc.ResumeLayout(false);
            this.panBackground.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void panNotes_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(bw ? Color.Black : CharCtlTalents.SheetColor))
                e.Graphics.DrawRectangle(pen, 0, 0, panNotes.Width - 1, panNotes.Height - 1);
        }
        #endregion
    }
}
