using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Prints a base of operations: its name, location, type and group at the top of each page,
    /// then its summary (type, obligation, income, upgrades), its NPCs and its equipment, as the
    /// SelectCharParams ask. The group sheet adds these pages through CreateBaseSheet.
    /// </summary>
    public class frmPrintBase : PrintForm
    {
        private CharBase cb;
        private Group gr;
        private SelectCharParams parms;
        private List<Control> added = new List<Control>();
        private int top;

        public frmPrintBase()
        {
            InitializeComponent();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            MyGlobals.ReleaseImages(this);
            MyGlobals.Collect();
        }

        public void PrintBase(CharBase cb, Group gr, IWin32Window parent, SelectCharParams parms)
        {
            this.cb = cb;
            this.gr = gr;
            this.parms = parms;
            Show();
            // For example, base Echo of group Rebels gives "Echo (Rebels)".
            StartPrinting(cb.Name + (gr == null ? "" : " (" + gr.Name + ")"), parent);
            Close();
        }

        /// <summary>
        /// The base's pages in the given style, laid out one at a time as they are asked for.
        /// </summary>
        public IEnumerable<Bitmap> CreateBaseSheet(CharBase cb, Group gr, SelectCharParams parms, StyleChangeArgs.SheetStyleEnum sheetStyle)
        {
            this.cb = cb;
            this.gr = gr;
            this.parms = parms;
            this.sheetStyle = sheetStyle;
            PrepareForm();
            // As for the vehicle sheets, the page panel is drawn away from the form, which is not
            // shown.
            Control oldParent = panBackground.Parent;
            oldParent.Controls.Remove(panBackground);
            panBackground.Visible = true;
            foreach (Bitmap page in GeneratePages())
                yield return page;
            oldParent.Controls.Add(panBackground);
        }

        public override IEnumerable<Bitmap> GeneratePages()
        {
            lblName.Text = cb.Name;
            lblLocation.Text = cb.Location;
            lblType.Text = (cb.refBase == null ? "" : cb.refBase.Name) + (cb.refBaseFocus == null ? "" : " / " + cb.refBaseFocus.Name);
            lblGroup.Text = gr == null ? "" : gr.Name;
            foreach (Label lbl in new Label[] { lblName, lblLocation, lblType, lblGroup })
                MyGlobals.EnsureLabelSize(lbl, tablayDesc.GetColumnWidths()[1], -1, false);
            SetTop();
            top = GetTop();

            foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                ctl.Initialize(tr("Base", "BASE OF OPERATIONS"), DescriptionProcessing.GetBaseSummary(cb), bw, height, start)))
                yield return page;
            if (parms.BaseIncludeNPCs)
            {
                foreach (Adversary adv in cb.AllNPCs)
                {
                    EncGroup eg = new EncGroup { refAdv = adv, AdvKey = adv.Key, Count = 1 };
                    foreach (Bitmap page in PlaceTable(() => new AdvRival(), (ctl, height, start) =>
                        ctl.Initialize(eg, height, start, start == 0, bw, false, parms.BaseIncludeNPCDesc)))
                        yield return page;
                }
            }
            if (parms.BaseIncludeEquipment)
            {
                if (cb.AllEquipment.Exists(ee => ee is CharWeapon))
                {
                    foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                        ctl.Initialize<CharWeapon>(cb.AllEquipment, null, tr("Weapons", "BASE WEAPONS"), bw, height, start, false, true)))
                        yield return page;
                }
                if (cb.AllEquipment.Exists(ee => ee is CharArmor))
                {
                    foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                        ctl.Initialize<CharArmor>(cb.AllEquipment, null, tr("Armor", "BASE ARMOR"), bw, height, start, false, true)))
                        yield return page;
                }
                if (cb.AllEquipment.Exists(ee => ee is CharGear))
                {
                    foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                        ctl.Initialize<CharGear>(cb.AllEquipment, null, tr("Gear", "BASE GEAR"), bw, height, start, false, true)))
                        yield return page;
                }
            }
            yield return NextPage();
        }

        /// <summary>
        /// Places a paged table below what the page holds, part by part: fill gets the table, the
        /// height left and the first row to place, and returns the next row or -1. A table that
        /// cannot start on the page moves to a new one.
        /// </summary>
        private IEnumerable<Bitmap> PlaceTable<T>(Func<T> make, Func<T, int, int, int> fill) where T : Control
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
                    yield return NextPage();
                    continue;
                }
                ctl.Left = (panBackground.Width - ctl.Width) / 2;
                ctl.Top = top;
                top = ctl.Bottom + ScaleHeight(10);
                // Not one row fits an empty page: the rest is left out.
                if (next == start)
                    next = -1;
                if (next >= 0)
                    yield return NextPage();
                start = next;
            }
        }

        /// <summary>
        /// Captures the page with the notes box below its content, then clears it for the next.
        /// </summary>
        private Bitmap NextPage()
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

        private void SetTop()
        {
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
        private Panel panBackground;
        private TableLayoutPanel tablayDesc;
        private Label lblName;
        private Label lblLocation;
        private Label lblType;
        private Label lblGroup;
        private Panel panNotes;
        private Label lblNotesTitle;

        private void InitializeComponent()
        {
            this.panMain = new Panel();
            this.panBackground = new Panel();
            this.tablayDesc = new TableLayoutPanel();
            this.lblName = new Label();
            this.lblLocation = new Label();
            this.lblType = new Label();
            this.lblGroup = new Label();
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
            this.tablayDesc.BackColor = Color.White;
            this.tablayDesc.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tablayDesc.ColumnCount = 4;
            this.tablayDesc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tablayDesc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tablayDesc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tablayDesc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tablayDesc.Controls.Add(TitleLabel("lblNameTitle", "BASE:"), 0, 0);
            this.tablayDesc.Controls.Add(this.lblName, 1, 0);
            this.tablayDesc.Controls.Add(TitleLabel("lblTypeTitle", "TYPE:"), 2, 0);
            this.tablayDesc.Controls.Add(this.lblType, 3, 0);
            this.tablayDesc.Controls.Add(TitleLabel("lblLocTitle", "LOCATION:"), 0, 1);
            this.tablayDesc.Controls.Add(this.lblLocation, 1, 1);
            this.tablayDesc.Controls.Add(TitleLabel("lblGroupTitle", "GROUP:"), 2, 1);
            this.tablayDesc.Controls.Add(this.lblGroup, 3, 1);
            this.tablayDesc.Location = new Point(75, 152);
            this.tablayDesc.Name = "tablayDesc";
            this.tablayDesc.RowCount = 2;
            this.tablayDesc.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tablayDesc.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tablayDesc.Size = new Size(1300, 80);
            ValueLabel(this.lblName, "lblName");
            ValueLabel(this.lblType, "lblType");
            ValueLabel(this.lblLocation, "lblLocation");
            ValueLabel(this.lblGroup, "lblGroup");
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
            // frmPrintBase
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.panMain);
            this.Name = "frmPrintBase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "frmPrintBase";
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

        private static Label TitleLabel(string name, string text)
        {
            return new Label
            {
                Anchor = AnchorStyles.Left,
                AutoSize = true,
                Font = new Font("Arial", 15.75F, FontStyle.Bold),
                ForeColor = Color.DimGray,
                Name = name,
                Text = text
            };
        }

        private static void ValueLabel(Label lbl, string name)
        {
            lbl.Anchor = AnchorStyles.Left;
            lbl.AutoSize = true;
            lbl.Font = new Font("Arial", 15.75F, FontStyle.Italic);
            lbl.Name = name;
        }
        #endregion
    }
}
