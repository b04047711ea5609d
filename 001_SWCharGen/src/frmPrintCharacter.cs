using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Prints a character sheet: name, player, species, career and experience at the top of each
    /// page, then the characteristics, skills, talents, force powers, equipment, motivations,
    /// obligations and story; with the print settings also its companions and vehicles, and the
    /// talent, force power and signature ability trees as a print of their own.
    /// </summary>
    public class frmPrintCharacter : PrintForm
    {
        protected Character ch;
        /// <summary>
        /// Set for a sheet of one page: tables that do not fit are cut short.
        /// </summary>
        protected bool OnePage;
        private List<Control> added = new List<Control>();
        private int top;

        public frmPrintCharacter()
        {
            InitializeComponent();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            MyGlobals.ReleaseImages(this);
            MyGlobals.Collect();
        }

        public void PrintCharacter(Character ch, IWin32Window parent)
        {
            this.ch = ch;
            Show();
            StartPrinting(ch.Description.CharName, parent);
            Close();

            PrintTreeData trees = new PrintTreeData(ch.myData);
            if (MySettings.CharSheetIncludeTrees)
                trees.SpecTrees = ch.Specializations.Select(ss => ss.Key).ToList();
            if (MySettings.CharSheetIncludePowers)
                trees.ForcePowerTrees = ch.ForcePowers.Select(pp => pp.Key).ToList();
            if (MySettings.CharSheetIncludeSig && ch.ShowSigAbilities)
            {
                trees.car = ch.Career.refCareer;
                trees.DoSigAbilities = true;
            }
            if (trees.SpecTrees.Count > 0 || trees.ForcePowerTrees.Count > 0 || trees.DoSigAbilities)
                frmPrintTrees.DoPrint(trees, parent);
        }

        public override IEnumerable<Bitmap> GeneratePages()
        {
            StartSheet();
            foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) => { ctl.Initialize(ch, bw); return -1; }))
                yield return page;
            foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) => ctl.Initialize(ch, bw, height, start)))
                yield return page;
            if (ch.Talents != null && ch.Talents.Count > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) => ctl.Initialize(ch.Talents, bw, height, start, true)))
                    yield return page;
            }
            if (ch.ForcePowers.Count > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("Powers", "FORCE POWERS"), string.Join("[P]", ch.ForcePowers.Select(pp => PowerText(pp))), bw, height, start)))
                    yield return page;
            }
            foreach (Bitmap page in Equipment())
                yield return page;
            string motivations = MotivationText(null, null);
            if (motivations.Length > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("Motivations", "MOTIVATIONS, OBLIGATION AND DUTY"), motivations, bw, height, start)))
                    yield return page;
            }
            if (!string.IsNullOrEmpty(ch.Story))
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("Story", "BACKGROUND"), ch.Story, bw, height, start)))
                    yield return page;
            }
            if (MySettings.CharSheetIncludeNpc && ch.NPCs != null)
            {
                foreach (Adversary adv in ch.NPCs)
                {
                    EncGroup eg = new EncGroup { refAdv = adv, AdvKey = adv.Key, Count = 1 };
                    foreach (Bitmap page in PlaceTable(() => new AdvRival(), (ctl, height, start) => ctl.Initialize(eg, height, start, start == 0, bw, false, true)))
                        yield return page;
                }
            }
            yield return NextPage();

            if (MySettings.CharSheetIncludeVehicles && ch.Vehicles.Count > 0)
            {
                using (frmPrintVehicle frm = new frmPrintVehicle())
                {
                    foreach (CharVehicle cveh in ch.Vehicles)
                    {
                        foreach (Bitmap page in frm.CreateVehicleSheet(cveh, sheetStyle))
                            yield return page;
                    }
                }
                MyGlobals.Collect();
            }
        }

        /// <summary>
        /// Fills the header and starts the first page.
        /// </summary>
        protected void StartSheet()
        {
            lblName.Text = ch.Description.CharName;
            lblPlayer.Text = ch.Description.PlayerName;
            lblSpecies.Text = ch.Species.ToString();
            lblCareer.Text = (ch.Career.refCareer == null ? "" : ch.Career.refCareer.Name) + " - " +
                string.Join(", ", ch.Specializations.Where(ss => ss.refSpec != null).Select(ss => ss.refSpec.Name));
            lblXP.Text = tr("XPText", "{0} (unused {1})", ch.Experience.ExperienceRanks.FinalRank, ch.Experience.RemainingExperience);
            lblCredits.Text = ch.Credits.ToString("N0");
            foreach (Label lbl in new Label[] { lblName, lblPlayer, lblSpecies, lblCareer, lblXP, lblCredits })
                MyGlobals.EnsureLabelSize(lbl, tablayDesc.GetColumnWidths()[1], -1, false);
            SetTop();
            top = GetTop();
        }

        /// <summary>
        /// The weapons, armor and gear tables.
        /// </summary>
        protected IEnumerable<Bitmap> Equipment()
        {
            List<CharModdableItem> items = ch.Weapons.Cast<CharModdableItem>().Concat(ch.Armor).Concat(ch.Gear).ToList();
            if (ch.Weapons.Count > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize<CharWeapon>(items, ch, tr("Weapons", "WEAPONS"), bw, height, start, false)))
                    yield return page;
            }
            if (ch.Armor.Count > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize<CharArmor>(items, ch, tr("Armor", "ARMOR"), bw, height, start, false)))
                    yield return page;
            }
            if (ch.Gear.Count > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize<CharGear>(items, ch, tr("Gear", "GEAR"), bw, height, start, false)))
                    yield return page;
            }
        }

        protected static string PowerText(CharForcePower cpow)
        {
            string name = cpow.refPower == null ? cpow.Name : cpow.refPower.Name;
            List<string> abilities = cpow.ForceAbilities.Where(aa => aa.refAbility != null).Select(aa => aa.refAbility.Name).Distinct().ToList();
            return "[B]" + name + ":[b] " + string.Join(", ", abilities);
        }

        /// <summary>
        /// Motivations, morality, obligations and duties as markup; the keys given (when not null)
        /// are listed first.
        /// </summary>
        protected string MotivationText(List<string> obFirst, List<string> dutFirst)
        {
            List<string> parts = new List<string>();
            foreach (CharMotivation mot in ch.Motivations)
            {
                string name = mot.refMotive == null ? mot.Name : mot.refMotive.Name;
                if (mot.refSpecMotive != null)
                    name += " (" + mot.refSpecMotive.Name + ")";
                parts.Add("[B]" + name + "[b]" + (string.IsNullOrEmpty(mot.Notes) ? "" : ": " + mot.Notes));
            }
            if (ch.Morality != null && ch.CanUseForceTalents)
                parts.Add("[B]" + tr("Morality", "Morality") + ":[b] " + ch.Morality.MoralityValue + " (" + ch.Morality.Title + ")");
            foreach (CharObligation ob in ch.Obligations.OrderBy(oo => obFirst == null || obFirst.Contains(oo.Key) ? 0 : 1))
                parts.Add("[B]" + tr("Obligation", "Obligation") + ":[b] " + (ob.refObl == null ? ob.Name : ob.refObl.Name) + " " + ob.Size + (string.IsNullOrEmpty(ob.Notes) ? "" : " - " + ob.Notes));
            foreach (CharDuty dut in ch.Duties.OrderBy(dd => dutFirst == null || dutFirst.Contains(dd.Key) ? 0 : 1))
                parts.Add("[B]" + tr("Duty", "Duty") + ":[b] " + (dut.refDut == null ? dut.Name : dut.refDut.Name) + " " + dut.Size + (string.IsNullOrEmpty(dut.Notes) ? "" : " - " + dut.Notes));
            return string.Join("[P]", parts);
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
        private Label lblPlayer;
        private Label lblSpecies;
        private Label lblCareer;
        private Label lblXP;
        private Label lblCredits;
        private Panel panNotes;
        private Label lblNotesTitle;

        private void InitializeComponent()
        {
            this.panMain = new Panel();
            this.panBackground = new Panel();
            this.tablayDesc = new TableLayoutPanel();
            this.lblName = new Label();
            this.lblPlayer = new Label();
            this.lblSpecies = new Label();
            this.lblCareer = new Label();
            this.lblXP = new Label();
            this.lblCredits = new Label();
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
            this.tablayDesc.Controls.Add(TitleLabel("lblNameTitle", "NAME:"), 0, 0);
            this.tablayDesc.Controls.Add(this.lblName, 1, 0);
            this.tablayDesc.Controls.Add(TitleLabel("lblPlayerTitle", "PLAYER:"), 2, 0);
            this.tablayDesc.Controls.Add(this.lblPlayer, 3, 0);
            this.tablayDesc.Controls.Add(TitleLabel("lblSpeciesTitle", "SPECIES:"), 0, 1);
            this.tablayDesc.Controls.Add(this.lblSpecies, 1, 1);
            this.tablayDesc.Controls.Add(TitleLabel("lblXPTitle", "XP:"), 2, 1);
            this.tablayDesc.Controls.Add(this.lblXP, 3, 1);
            this.tablayDesc.Controls.Add(TitleLabel("lblCareerTitle", "CAREER:"), 0, 2);
            this.tablayDesc.Controls.Add(this.lblCareer, 1, 2);
            this.tablayDesc.Controls.Add(TitleLabel("lblCreditsTitle", "CREDITS:"), 2, 2);
            this.tablayDesc.Controls.Add(this.lblCredits, 3, 2);
            this.tablayDesc.Location = new Point(75, 152);
            this.tablayDesc.Name = "tablayDesc";
            this.tablayDesc.RowCount = 3;
            this.tablayDesc.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3F));
            this.tablayDesc.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3F));
            this.tablayDesc.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3F));
            this.tablayDesc.Size = new Size(1300, 114);
            ValueLabel(this.lblName, "lblName");
            ValueLabel(this.lblPlayer, "lblPlayer");
            ValueLabel(this.lblSpecies, "lblSpecies");
            ValueLabel(this.lblXP, "lblXP");
            ValueLabel(this.lblCareer, "lblCareer");
            ValueLabel(this.lblCredits, "lblCredits");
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
            // frmPrintCharacter
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.panMain);
            this.Name = "frmPrintCharacter";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "frmPrintCharacter";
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
