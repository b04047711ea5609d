using System.Collections.Generic;
using System.Linq;

namespace SWCharGen
{
    /// <summary>
    /// One adversary group of the encounter sheet: its name, type and count, a row of its figures,
    /// the sections of its summary (skills, talents, abilities, equipment...), and a line per
    /// adversary (or one for a minion group) to track wounds and strain. Paged like the other sheet
    /// tables (see CharCtlTalents); when nothing fits, the control is left empty.
    /// </summary>
    public class AdvRival : CharCtlTalents
    {
        /// <summary>
        /// showGroup shows the row naming the figures, at the top of a page; showPC marks the
        /// adversaries made from player characters; showDesc adds each one's description.
        /// </summary>
        public int Initialize(EncGroup eg, int maxHeight, int startIndex, bool showGroup, bool bw, bool showPC, bool showDesc)
        {
            Adversary adv = eg.refAdv;
            adv.Recalc(Character.ChangeEnum.CharLoaded);
            bool nemesis = adv.Type == Adversary.AdversaryType.Nemesis;
            CharAttributes at = adv.Attributes;
            List<string> values = new List<string>();
            List<string> heads = new List<string>();
            foreach (string key in new string[] { "BR", "AG", "INT", "CUN", "WIL", "PR" })
            {
                CharCharacteristic cc = adv.Characteristics.FindByKey(key);
                heads.Add(cc == null || cc.refChar == null ? key : cc.refChar.Name);
                values.Add(cc == null ? "" : cc.Rank.FinalRank.ToString());
            }
            heads.AddRange(new string[] { tr("Soak", "Soak"), tr("Wound", "Wound"), tr("Strain", "Strain"), tr("Defense", "M/R Def") });
            values.AddRange(new string[] { at.SoakValue.FinalRank.ToString(), at.WoundThreshold.FinalRank.ToString(),
                nemesis ? at.StrainThreshold.FinalRank.ToString() : "-", at.DefenseMelee.FinalRank + " | " + at.DefenseRanged.FinalRank });
            List<string[]> rows = new List<string[]> { values.ToArray() };
            for (int s = 0; s < DescriptionProcessing.AdversarySummSections; s++)
            {
                string section = DescriptionProcessing.GetAdversarySummary(adv, s, showDesc);
                if (PlainText(section).Length > 0)
                    rows.Add(new string[] { section });
            }
            rows.Add(new string[] { Tracker(eg, nemesis) });

            string title = eg.FullName + " [" + adv.TypeText + (adv.IsPC && showPC ? "-PC" : "") + "]";
            if (!nemesis)
                title += " x" + eg.Count;
            if (startIndex > 0)
                title += " " + tr("Cont", "(continued)");
            int next = Fill(title, showGroup ? heads.ToArray() : null, new float[] { 8, 8, 8, 8, 8, 8, 9, 10, 10, 23 }, rows, bw, maxHeight, startIndex);
            if (next == startIndex)
                Fill("", null, new float[] { 1 }, new List<string[]>(), bw, maxHeight, 0);
            return next;
        }

        /// <summary>
        /// Lines to note damage on: one for a minion group acting together (its threshold is the
        /// sum of its members'), else one per adversary.
        /// </summary>
        private string Tracker(EncGroup eg, bool nemesis)
        {
            CharAttributes at = eg.refAdv.Attributes;
            if (eg.asGroup)
                return tr("GroupTrack", "[B]Group of {0}:[b] Wounds ______ / {1}", eg.Count, eg.Count * at.WoundThreshold.FinalRank);
            int count = nemesis ? 1 : eg.Count;
            return string.Join("[BR]", Enumerable.Range(1, count).Select(ii => nemesis
                ? tr("NemTrack", "[B]#{0}:[b] Wounds ______ / {1}    Strain ______ / {2}", ii, at.WoundThreshold.FinalRank, at.StrainThreshold.FinalRank)
                : tr("Track", "[B]#{0}:[b] Wounds ______ / {1}", ii, at.WoundThreshold.FinalRank)));
        }
    }
}
