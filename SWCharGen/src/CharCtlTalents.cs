/*
 * Builds the row tables of the printed character sheets and works out how many rows fit on a page.
 * Each public Initialize gathers one kind of data into rows of markup cells: base or NPC
 * equipment, items, vehicle weapons or attachments, talents, markup paragraphs, characteristics or
 * skills. It then hands the rows to Fill, which turns every cell into plain text through
 * PlainText, measures each row and keeps the run from startIndex that fits under maxHeight. Fill
 * stores the title, headings, normalised column shares and row heights in fields that OnPaint and
 * DrawRow read afterwards, so nothing is drawn until Fill has run. The returned index lets a
 * caller start the next page's table where this one stopped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// A table of the printed sheets: a title bar, a row of column headings and rows of text, drawn
    /// in the sheet colours or in black and white. Each Initialize fills it with the rows from
    /// startIndex that fit in maxHeight and returns the index of the first row left over, or -1 once
    /// every row is placed; getting startIndex back means that not one row fitted. The print forms
    /// place one such table per page and call again for the rest. The other tables of the sheets
    /// (obligations, vehicle actions, members...) are built on this one.
    /// </summary>
    public class CharCtlTalents : DpiUserControl
    {
        /// <summary>
        /// The frame, the heading rule and, in colour mode, the title bar use this colour; black
        /// replaces it when bw is set.
        /// </summary>
        internal static readonly Color SheetColor = Color.FromArgb(118, 18, 19);
        /// <summary>
        /// The heading row is filled with this colour, and so is the title bar in black and white.
        /// </summary>
        internal static readonly Color LightColor = Color.FromArgb(241, 241, 243);

        private string title = "";
        private string[] headers;
        private float[] widths;
        private List<string[]> rows = new List<string[]>();
        /// <summary>
        /// Holds the height of every entry in rows at the same index, measured by Fill; OnPaint
        /// reads only the slice from first to first + shown.
        /// </summary>
        private List<int> heights = new List<int>();
        /// <summary>
        /// The index of the first row drawn, never below zero.
        /// </summary>
        private int first;
        /// <summary>
        /// The number of rows from first that fit under maxHeight and are painted.
        /// </summary>
        private int shown;
        /// <summary>
        /// It is zero when the title is empty, and OnPaint then draws no title bar; headHeight is
        /// likewise zero when there are no headings.
        /// </summary>
        private int titleHeight;
        private int headHeight;
        protected bool bw;
        protected Font TitleFont;
        protected Font HeadFont;
        protected Font TextFont;

        /// <summary>
        /// The width is 1300 design pixels scaled to the screen, and every column share is taken of
        /// it; the three fonts made here belong to the control and are freed in Dispose.
        /// </summary>
        public CharCtlTalents()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            Width = ScaleWidth(1300);
            TitleFont = new Font("Arial", 16F, FontStyle.Bold);
            HeadFont = new Font("Arial", 12F, FontStyle.Bold);
            TextFont = new Font("Arial", 12F);
        }

        #region Sheet lists
        /// <summary>
        /// The equipment kept at each base: one row per item.
        /// </summary>
        public int Initialize(List<CharBase> bases, bool bw, int maxHeight, int startIndex)
        {
            // There is one row per item across all bases, with the base name repeated on each of
            // its items; no owner is passed, so ItemFeatures adds no talents.
            List<string[]> list = new List<string[]>();
            foreach (CharBase cb in bases)
            {
                foreach (CharModdableItem citem in cb.AllEquipment)
                    list.Add(new string[] { cb.Name, citem.Name, citem.Count.ToString(), ItemFeatures(citem, null) });
            }
            return Fill(tr("BaseEquip", "BASE EQUIPMENT"),
                new string[] { tr("Base", "Base"), tr("Item", "Item"), tr("Qty", "Qty"), tr("Features", "Features") },
                new float[] { 20, 25, 7, 48 }, list, bw, maxHeight, startIndex);
        }

        /// <summary>
        /// The equipment of the NPCs, one row per NPC; FileName names where the NPC belongs.
        /// </summary>
        public int Initialize(List<Adversary> advs, bool bw, int maxHeight, int startIndex)
        {
            List<string[]> list = new List<string[]>();
            foreach (Adversary adv in advs)
            {
                List<string> names = new List<string>();
                // A null AllEquipment is skipped, while Items are always appended. An item held
                // more than once shows its count, so a count of 3 adds " (3)" to the name and a
                // count of 1 leaves the bare name.
                if (adv.AllEquipment != null)
                    names.AddRange(adv.AllEquipment.Select(ee => ee.Count > 1 ? ee.Name + " (" + ee.Count + ")" : ee.Name));
                names.AddRange(adv.Items.Select(ii => ii.Name));
                list.Add(new string[] { adv.FileName, adv.Name, string.Join(", ", names) });
            }
            return Fill(tr("NPCEquip", "NPC EQUIPMENT"),
                new string[] { tr("Base", "Base"), tr("NPC", "NPC"), tr("Equipment", "Equipment") },
                new float[] { 20, 25, 55 }, list, bw, maxHeight, startIndex);
        }

        /// <summary>
        /// The items of type T: with ordnance only the ordnance of vehicles, with stored the items
        /// carried as cargo (no innate weapons, no vehicle weapons or ordnance). ch, when given,
        /// adds the owner's talents to what is shown.
        /// </summary>
        public int Initialize<T>(IEnumerable<CharModdableItem> items, Character ch, string title, bool bw, int maxHeight, int startIndex, bool ordnance, bool stored = false) where T : CharModdableItem
        {
            // Non-weapons pass only when ordnance is false. With ordnance, only non-innate vehicle
            // ordnance passes. Otherwise, with stored, only non-innate weapons that are neither
            // ordnance nor of type Vehicle pass, and without stored every weapon does. stored has
            // no effect when ordnance is set.
            List<T> chosen = items.OfType<T>().Where(ii =>
            {
                CharWeapon cw = ii as CharWeapon;
                if (cw == null)
                    return !ordnance;
                if (ordnance)
                    return !cw.Innate && cw.refWeap.Ordnance && cw.refWeap.Type == "Vehicle";
                if (stored)
                    return !cw.Innate && !cw.refWeap.Ordnance && cw.refWeap.Type != "Vehicle";
                return true;
            }).ToList();
            List<CharTalent> talents = ch == null ? null : ch.Talents;
            List<string[]> list = new List<string[]>();
            string[] heads;
            float[] cols;
            // The columns follow T itself, not the runtime types of the items, so with a base type
            // as T even weapons get the generic item columns.
            if (typeof(T) == typeof(CharWeapon))
            {
                heads = new string[] { tr("Weapon", "Weapon"), tr("Skill", "Skill"), tr("Damage", "Dam"), tr("Crit", "Crit"), tr("Range", "Range"), tr("Special", "Special") };
                cols = new float[] { 22, 14, 7, 7, 10, 40 };
                foreach (CharWeapon cw in chosen.Cast<CharWeapon>())
                {
                    // The display name comes from the loaded data; without data, or for an unknown
                    // key, the raw skill key is shown.
                    Skill sk = DescriptionProcessing.myData == null ? null : DescriptionProcessing.myData.Skills.FindByKey(cw.SkillAfterAttachments);
                    // Damage is the base plus attachments plus the owner's talents when there is
                    // an owner, so 6 + 1 + 1 shows 8. A weapon whose DamageAdd is above zero
                    // instead shows a bonus without talents: DamageAdd 2 with 1 from attachments
                    // shows +3.
                    int damage = cw.refWeap.Damage + cw.DamageFromAttachments + (ch == null ? 0 : ch.DamageFromTalents(cw));
                    list.Add(new string[] { cw.Name, sk == null ? cw.SkillAfterAttachments : sk.Name,
                        cw.refWeap.DamageAdd > 0 ? "+" + (cw.refWeap.DamageAdd + cw.DamageFromAttachments) : damage.ToString(),
                        cw.CritAfterAttachments(talents).ToString(), cw.RangeAfterAttachments, ItemFeatures(cw, ch) });
                }
            }
            else if (typeof(T) == typeof(CharArmor))
            {
                heads = new string[] { tr("Armor", "Armor"), tr("Defense", "Def"), tr("Soak", "Soak"), tr("Enc", "Enc"), tr("Features", "Features") };
                cols = new float[] { 25, 8, 8, 8, 51 };
                // Defense, soak and encumbrance take the owner's talents into account; talents is
                // null when there is no owner.
                foreach (CharArmor ca in chosen.Cast<CharArmor>())
                    list.Add(new string[] { ca.Name, ca.DefTotal(talents).ToString(), ca.SoakTotal(talents).ToString(), ca.RealEncumbrance(talents).ToString(), ItemFeatures(ca, ch) });
            }
            else if (typeof(T) == typeof(CharVehicle))
            {
                heads = new string[] { tr("Vehicle", "Vehicle"), tr("Model", "Model"), tr("Sil", "Sil"), tr("Speed", "Speed"), tr("Handling", "Hand"), tr("Hull", "Hull Trauma"), tr("Strain", "System Strain") };
                cols = new float[] { 24, 28, 7, 8, 8, 12, 13 };
                // Vehicle rows use only the vehicle's own final attribute ranks.
                foreach (CharVehicle cv in chosen.Cast<CharVehicle>())
                    list.Add(new string[] { cv.Name, cv.refVehicle.Name, cv.Attributes.Silhouette.FinalRank.ToString(), cv.Attributes.Speed.FinalRank.ToString(),
                        cv.Attributes.Handling.FinalRank.ToString(), cv.Attributes.HullTrauma.FinalRank.ToString(), cv.Attributes.SystemStrain.FinalRank.ToString() });
            }
            else
            {
                heads = new string[] { tr("Item", "Item"), tr("Qty", "Qty"), tr("Enc", "Enc"), tr("Features", "Features") };
                cols = new float[] { 28, 7, 7, 58 };
                foreach (T ci in chosen)
                    list.Add(new string[] { ci.Name, ci.Count.ToString(), ci.RealEncumbrance(talents).ToString(), ItemFeatures(ci, ch) });
            }
            return Fill(title, heads, cols, list, bw, maxHeight, startIndex);
        }

        /// <summary>
        /// The weapon systems of a vehicle.
        /// </summary>
        public int Initialize(List<CharVehicleWeaponGroup> groups, bool bw, int maxHeight, int startIndex, CharVehicle cveh)
        {
            List<string[]> list = new List<string[]>();
            foreach (CharVehicleWeaponGroup grp in groups)
            {
                // Each group is printed once, from its base weapon, with the group's size in the
                // count column.
                CharVehicleWeapon cvw = grp.BaseWeapon;
                list.Add(new string[] { cvw.DescName, grp.Count.ToString(), FiringArcText(cvw.Properties.FiringArcs), cvw.Damage.ToString(),
                    cvw.Weap.Crit.ToString(), cvw.Weap.Range, DescriptionProcessing.GetWeaponQualities(cvw) });
            }
            return Fill(tr("VehWeapons", "WEAPONS"),
                new string[] { tr("Weapon", "Weapon"), tr("Count", "Count"), tr("Arcs", "Fire Arc"), tr("Damage", "Dam"), tr("Crit", "Crit"), tr("Range", "Range"), tr("Special", "Special") },
                new float[] { 26, 7, 17, 7, 7, 10, 26 }, list, bw, maxHeight, startIndex);
        }

        /// <summary>
        /// The attachments of a vehicle.
        /// </summary>
        public int Initialize(List<CharItemAttachment> attachments, bool bw, int maxHeight, int startIndex, CharVehicle cveh)
        {
            List<string[]> list = new List<string[]>();
            // There is one row per attachment, with its name, its HP and a description built for
            // this vehicle.
            foreach (CharItemAttachment cia in attachments)
                list.Add(new string[] { cia.refAttach.Name, cia.refAttach.HP.ToString(), DescriptionProcessing.GetVehicleAttachmentDesc(cia, cveh) });
            return Fill(tr("VehAttach", "ATTACHMENTS"),
                new string[] { tr("Attachment", "Attachment"), tr("HP", "HP"), tr("Description", "Description") },
                new float[] { 28, 7, 65 }, list, bw, maxHeight, startIndex);
        }

        /// <summary>
        /// Talents with their ranks and descriptions; showActivation adds how each is activated.
        /// </summary>
        public int Initialize(List<CharTalent> talents, bool bw, int maxHeight, int startIndex, bool showActivation)
        {
            List<string[]> list = new List<string[]>();
            // Talents without reference data are left out and the rest are sorted by name; an
            // unranked talent gets an empty rank cell.
            foreach (CharTalent ct in talents.Where(tt => tt.refTalent != null).OrderBy(tt => tt.refTalent.Name))
            {
                string rank = ct.refTalent.Ranked ? ct.Ranks.ToString() : "";
                string desc = DescriptionProcessing.GetCharTalentDescription(ct);
                // With showActivation the rows, the headings and the widths all switch to four
                // columns, so cells, headings and widths always agree in count.
                list.Add(showActivation ? new string[] { ct.refTalent.Name, rank, ct.refTalent.ActivationValue.DisplayName(), desc }
                    : new string[] { ct.refTalent.Name, rank, desc });
            }
            return Fill(tr("Talents", "TALENTS"),
                showActivation ? new string[] { tr("Talent", "Talent"), tr("Rank", "Rank"), tr("Activation", "Activation"), tr("Description", "Description") }
                    : new string[] { tr("Talent", "Talent"), tr("Rank", "Rank"), tr("Description", "Description") },
                showActivation ? new float[] { 22, 6, 12, 60 } : new float[] { 24, 6, 70 }, list, bw, maxHeight, startIndex);
        }

        /// <summary>
        /// A titled block of description markup, paged by paragraph.
        /// </summary>
        public int Initialize(string title, string markup, bool bw, int maxHeight, int startIndex)
        {
            // The markup is cut at each [P] code, and paragraphs with no visible text are dropped.
            // A null markup gives no rows, so Fill returns -1 and only the title is drawn. Each
            // paragraph becomes a one-cell row spanning the full width, and the null headings mean
            // no heading row.
            List<string[]> list = Regex.Split(markup ?? "", @"\[P\]").Where(pp => PlainText(pp).Length > 0).Select(pp => new string[] { pp }).ToList();
            return Fill(title, null, new float[] { 1 }, list, bw, maxHeight, startIndex);
        }

        /// <summary>
        /// A character's characteristics, thresholds, defenses and force rating, in one row.
        /// </summary>
        public void Initialize(Character ch, bool bw)
        {
            // Headings and values are filled in step so that each heading stays over its value:
            // six characteristics, then five attributes, eleven in all to match the eleven widths.
            List<string> heads = new List<string>();
            List<string> values = new List<string>();
            foreach (string key in new string[] { "BR", "AG", "INT", "CUN", "WIL", "PR" })
            {
                CharCharacteristic cc = ch.Characteristics.FindByKey(key);
                // A characteristic missing from the character shows its key as the heading and an
                // empty value.
                heads.Add(cc == null || cc.refChar == null ? key : cc.refChar.Name);
                values.Add(cc == null ? "" : cc.Rank.FinalRank.ToString());
            }
            CharAttributes at = ch.Attributes;
            heads.AddRange(new string[] { tr("Soak", "Soak"), tr("Wound", "Wound Threshold"), tr("Strain", "Strain Threshold"), tr("Defense", "M/R Defense"), tr("Force", "Force Rating") });
            values.AddRange(new string[] { at.SoakValue.FinalRank.ToString(), at.WoundThreshold.FinalRank.ToString(), at.StrainThreshold.FinalRank.ToString(),
                at.DefenseMelee.FinalRank + " | " + at.DefenseRanged.FinalRank, at.ForceRating.FinalRank.ToString() });
            // A maxHeight of int.MaxValue and a startIndex of 0 let the single row always be
            // placed, so the return value is not needed.
            Fill(tr("Characteristics", "CHARACTERISTICS"), heads.ToArray(), new float[] { 9, 9, 9, 9, 9, 9, 8, 10, 10, 9, 9 },
                new List<string[]> { values.ToArray() }, bw, int.MaxValue, 0);
        }

        /// <summary>
        /// A character's skills: characteristic, career, ranks and the dice rolled.
        /// </summary>
        public int Initialize(Character ch, bool bw, int maxHeight, int startIndex)
        {
            List<string[]> list = new List<string[]>();
            // Skills without reference data are dropped; the rest are grouped by skill type and
            // then sorted by name.
            foreach (CharSkill csk in ch.Skills.Where(ss => ss.refSkill != null).OrderBy(ss => ss.refSkill.TypeValue).ThenBy(ss => ss.refSkill.Name))
            {
                CharCharacteristic cc = ch.Characteristics.FindByKey(csk.CharKey);
                // A missing characteristic counts as rank 0 for the dice, and its key stands in
                // for the abbreviation.
                int charRank = cc == null ? 0 : cc.Rank.FinalRank;
                // The dice pieces are joined as markup, and DiceText turns them into counts.
                string dice = DescriptionProcessing.GetSkillDice(charRank, csk.Rank.FinalRank, csk) + DescriptionProcessing.GetBoostDice(csk)
                    + DescriptionProcessing.GetSetbackDice(csk) + DescriptionProcessing.GetForceDice(csk);
                list.Add(new string[] { csk.refSkill.Name + " (" + (cc == null || cc.refChar == null ? csk.CharKey : cc.refChar.Abbrev) + ")",
                    csk.isCareer ? tr("Yes", "Yes") : "", csk.Rank.FinalRank.ToString(), DiceText(dice) });
            }
            return Fill(tr("Skills", "SKILLS"),
                new string[] { tr("Skill", "Skill"), tr("Career", "Career"), tr("Rank", "Rank"), tr("Dice", "Dice Pool") },
                new float[] { 35, 10, 8, 47 }, list, bw, maxHeight, startIndex);
        }

        /// <summary>
        /// Dice symbols counted by kind, e.g. "2 Ability, 1 Proficiency".
        /// </summary>
        private static string DiceText(string markup)
        {
            List<KeyValuePair<string, int>> counts = new List<KeyValuePair<string, int>>();
            // Each bracketed letter code counts as one die. Its name is the text PlainText makes
            // of the code, with any brackets left around it trimmed.
            foreach (Match m in Regex.Matches(markup, @"\[[A-Za-z]+\]"))
            {
                string name = PlainText(m.Value).Trim('[', ']');
                // A list rather than a dictionary keeps names in the order they are first seen, so
                // two of one name followed by one of another print the first name's count first.
                int i = counts.FindIndex(kk => kk.Key == name);
                if (i < 0)
                    counts.Add(new KeyValuePair<string, int>(name, 1));
                else
                    counts[i] = new KeyValuePair<string, int>(name, counts[i].Value + 1);
            }
            return string.Join(", ", counts.Select(kk => kk.Value + " " + kk.Key));
        }

        private static string ItemFeatures(CharModdableItem citem, Character ch)
        {
            // Weapons get the full weapon description for the owner; other items get their feature
            // text with the owner's talents when there is an owner.
            string desc = citem is CharWeapon ? DescriptionProcessing.GetAllWeaponDesc((CharWeapon)citem, ch)
                : DescriptionProcessing.GetItemFeatureDesc(citem, ch == null ? null : ch.Talents);
            string notes = DescriptionProcessing.GetItemNotes(citem);
            // Notes, when there are any, follow on a new line through the [BR] code.
            return notes.Length > 0 ? desc + "[BR]" + notes : desc;
        }

        private string FiringArcText(FiringArcs arcs)
        {
            List<string> list = new List<string>();
            if (arcs.Forward) list.Add(tr("ArcFore", "Fore"));
            if (arcs.Aft) list.Add(tr("ArcAft", "Aft"));
            if (arcs.Port) list.Add(tr("ArcPort", "Port"));
            if (arcs.Starboard) list.Add(tr("ArcStar", "Starboard"));
            if (arcs.Dorsal) list.Add(tr("ArcDorsal", "Dorsal"));
            if (arcs.Ventral) list.Add(tr("ArcVentral", "Ventral"));
            // When all six arcs are set the list collapses to the single word All; with no arcs
            // set the cell stays empty.
            return list.Count == 6 ? tr("ArcAll", "All") : string.Join(", ", list);
        }
        #endregion

        #region Table
        /// <summary>
        /// Lays the table out: the title (none when empty), the headings (none when null), and the
        /// rows from startIndex that fit under maxHeight. widths are the columns' shares of the
        /// width; each cell is description markup, and a row of one cell spans the table. Returns
        /// the first row not placed, or -1.
        /// </summary>
        protected int Fill(string title, string[] headers, float[] widths, List<string[]> rows, bool bw, int maxHeight, int startIndex)
        {
            // Every piece of painting state is replaced, so the control shows only the latest
            // table.
            this.title = title ?? "";
            this.headers = headers;
            this.bw = bw;
            float total = widths.Sum();
            // The shares are normalised to fractions of one: 20, 25, 7 and 48 sum to 100 and give
            // 0.20, 0.25, 0.07 and 0.48, while a single width of 1 gives 1.
            this.widths = widths.Select(ww => ww / total).ToArray();
            // Cells are turned into plain text once here, so measuring and drawing use the same
            // strings.
            this.rows = rows.Select(rr => rr.Select(cc => PlainText(cc)).ToArray()).ToList();
            // A negative startIndex starts at the first row; a start past the last row places
            // nothing and returns -1.
            first = Math.Max(0, startIndex);
            heights.Clear();
            // A 1-by-1 bitmap supplies a Graphics to measure with before the control is ever
            // painted.
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The title takes its text height plus 8 design pixels of padding.
                titleHeight = this.title.Length == 0 ? 0 : (int)g.MeasureString(this.title, TitleFont).Height + ScaleHeight(8);
                headHeight = headers == null ? 0 : RowHeight(g, headers, HeadFont);
                // All rows are measured, not only those shown, so heights lines up with rows by
                // index.
                foreach (string[] row in this.rows)
                    heights.Add(RowHeight(g, row, TextFont));
            }
            int height = titleHeight + headHeight;
            shown = 0;
            // Rows are added while the next one still fits, and the first row that does not fit
            // ends the page even if a later, shorter row would fit. With maxHeight 200, 60 for
            // title and headings and rows of 50, two rows fit for a height of 160; the third would
            // need 210, so 2 is returned for startIndex 0.
            while (first + shown < this.rows.Count && height + heights[first + shown] <= maxHeight)
                height += heights[first + shown++];
            // The extra pixel holds the outer frame, which OnPaint draws at Height - 1.
            Height = height + 1;
            Invalidate();
            if (first + shown >= this.rows.Count)
                return -1;
            return first + shown;
        }

        /// <summary>
        /// The height of a row: its tallest cell wrapped to the column width, at most 1000 design
        /// pixels so that a row always fits on an empty page. A row without cells takes no room.
        /// </summary>
        private int RowHeight(Graphics g, string[] cells, Font font)
        {
            // A row with no cells gets no height.
            if (cells.Length == 0)
                return 0;
            float height = 0;
            // Cells past the last column share are not measured, just as DrawRow does not draw
            // them.
            for (int c = 0; c < cells.Length && c < widths.Length; c++)
            {
                if (cells[c].Length > 0)
                    height = Math.Max(height, g.MeasureString(cells[c], font, CellWidth(c, cells.Length) - ScaleWidth(8)).Height);
            }
            // A row whose cells are all empty still gets the height of one line of the font.
            if (height == 0)
                height = font.GetHeight(g);
            // The height is rounded up, padded by 8 design pixels and capped at 1000 design
            // pixels.
            return Math.Min((int)Math.Ceiling(height) + ScaleHeight(8), ScaleHeight(1000));
        }

        /// <summary>
        /// The width of a column; a row of one cell spans the table.
        /// </summary>
        private int CellWidth(int col, int cells)
        {
            // Width - 1 keeps the columns inside the frame. At 96 DPI with Width 1300, a share of
            // 0.20 gives (int)(0.20 × 1299) = 259, and truncation can leave a few pixels at the
            // end of a row unused.
            return cells == 1 ? Width - 1 : (int)(widths[col] * (Width - 1));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Before the first Fill nothing is laid out, so only the background is painted.
            if (widths == null)
                return;
            Graphics g = e.Graphics;
            Color line = bw ? Color.Black : SheetColor;
            int y = 0;
            using (Pen pen = new Pen(line))
            using (Pen grid = new Pen(Color.DarkGray))
            using (Brush text = new SolidBrush(Color.Black))
            using (Brush light = new SolidBrush(LightColor))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                if (titleHeight > 0)
                {
                    // Colour sheets get a bar in the sheet colour with white text; black and white
                    // sheets get the light fill with black text.
                    using (Brush fill = new SolidBrush(bw ? LightColor : SheetColor))
                    using (Brush titleText = new SolidBrush(bw ? Color.Black : Color.White))
                    {
                        g.FillRectangle(fill, 0, 0, Width - 1, titleHeight);
                        g.DrawString(title, TitleFont, titleText, new RectangleF(0, 0, Width - 1, titleHeight), center);
                    }
                    y = titleHeight;
                }
                if (headHeight > 0)
                {
                    g.FillRectangle(light, 0, y, Width - 1, headHeight);
                    DrawRow(g, headers, HeadFont, text, y, headHeight);
                    // The rule under the headings is drawn on their last pixel row, inside their
                    // height.
                    g.DrawLine(pen, 0, y + headHeight - 1, Width - 1, y + headHeight - 1);
                    y += headHeight;
                }
                // Only the rows placed by Fill are painted, and heights is indexed by each row's
                // own index.
                for (int r = first; r < first + shown; r++)
                {
                    DrawRow(g, rows[r], TextFont, text, y, heights[r]);
                    y += heights[r];
                    // A grey line closes each row on its last pixel row.
                    g.DrawLine(grid, 0, y - 1, Width - 1, y - 1);
                }
                // The outer frame is drawn last, over the edges of the title, headings and rows.
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        private void DrawRow(Graphics g, string[] cells, Font font, Brush brush, int y, int height)
        {
            int x = 0;
            for (int c = 0; c < cells.Length && c < widths.Length; c++)
            {
                int w = CellWidth(c, cells.Length);
                // Text is inset 4 design pixels on each side, matching the 8 subtracted when
                // measuring, so the drawn text wraps as it was measured.
                RectangleF r = new RectangleF(x + ScaleWidth(4), y + ScaleHeight(4), w - ScaleWidth(8), height - ScaleHeight(8));
                g.DrawString(cells[c], font, brush, r);
                x += w;
            }
        }

        /// <summary>
        /// The text of description markup (see SWCharGenWebBrowser): codes and HTML tags dropped,
        /// line breaks kept, dice symbols named.
        /// </summary>
        public static string PlainText(string markup)
        {
            if (string.IsNullOrEmpty(markup))
                return "";
            // [T] and [TBW] codes, in either case, are removed before conversion and add no text.
            string html = Regex.Replace(markup, @"\[(T|t|TBW|tbw)\]", "");
            html = SWCharGenWebBrowser.GetHTML(html);
            // Tags that end a block become line breaks before the remaining tags are removed.
            html = Regex.Replace(html, @"<\s*(br|p|/p|/tr|hr|/h3|/h4|/ul|/table|/div)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<\s*li\b[^>]*>", "\n\u2022 ", RegexOptions.IgnoreCase);
            // Closing table cells become two spaces so that neighbouring cells stay apart.
            html = Regex.Replace(html, @"<\s*/t[dh]\s*>", "  ", RegexOptions.IgnoreCase);
            // Tags are stripped before entities are decoded, so decoded angle brackets stay as
            // text.
            html = WebUtility.HtmlDecode(Regex.Replace(html, @"<[^>]*>", ""));
            // Runs of spaces, tabs, carriage returns and non-breaking spaces (which decoding can
            // produce) shrink to one space.
            html = Regex.Replace(html, @"[ \t\r\u00a0]+", " ");
            // Spaces next to a line break are dropped; afterwards three or more breaks shrink to
            // one blank line and the ends are trimmed.
            html = Regex.Replace(html, @" ?\n ?", "\n");
            return Regex.Replace(html, @"\n{3,}", "\n\n").Trim();
        }

        protected override void Dispose(bool disposing)
        {
            // The fonts made in the constructor are freed only on an explicit dispose, not when
            // called from a finalizer.
            if (disposing)
            {
                TitleFont.Dispose();
                HeadFont.Dispose();
                TextFont.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
