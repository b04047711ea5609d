using System.Collections.Generic;
using System.Linq;

namespace SWCharGen
{
    /// <summary>
    /// The group's obligation, duty or morality table on the group sheet: the group's own entries
    /// and those of each selected member, one row each. Obligation rows carry the range each takes
    /// on the percentile roll. Paged like the other sheet tables (see CharCtlTalents).
    /// </summary>
    public class GroupCtlObligation : CharCtlTalents
    {
        /// <summary>
        /// Returns Fill's result for the page that starts at startIndex and fits maxHeight.
        /// </summary>
        public int InitializeOb(Group gr, GroupListLoader grLoad, bool bw, int maxHeight, int startIndex)
        {
            List<string[]> list = new List<string[]>();
            // Ranges on the percentile roll start at 1. Each obligation takes Size consecutive
            // numbers. Sizes 10 and 5 give 1-10 and 11-15, and a total of 15.
            int from = 1;
            // The group's own entries come first, then each member's in the group's order. Entries
            // of size zero or less get no row and no range.
            foreach (CharObligation ob in gr.Obligations.Where(oo => oo.Size > 0))
                list.Add(ObRow(gr.Name, ob, ref from));
            foreach (Character ch in Members(gr, grLoad))
            {
                foreach (CharObligation ob in ch.Obligations.Where(oo => oo.Size > 0))
                    list.Add(ObRow(ch.Description.CharName, ob, ref from));
            }
            // from has moved one past the last range, so from - 1 is the total size.
            return Fill(tr("ObTitle", "OBLIGATION (TOTAL: {0})", from - 1),
                new string[] { tr("Member", "Member"), tr("Obligation", "Obligation"), tr("Size", "Size"), tr("Range", "Range"), tr("Notes", "Notes") },
                new float[] { 20, 22, 7, 10, 41 }, list, bw, maxHeight, startIndex);
        }

        public int InitializeDut(Group gr, GroupListLoader grLoad, bool bw, int maxHeight, int startIndex, bool includeZeroDuty)
        {
            List<string[]> list = new List<string[]>();
            // Only duties of positive size are counted. The "None" rows add nothing.
            int total = 0;
            foreach (CharDuty dut in gr.Duties.Where(dd => dd.Size > 0))
                list.Add(DutRow(gr.Name, dut, ref total));
            foreach (Character ch in Members(gr, grLoad))
            {
                List<CharDuty> duties = ch.Duties.Where(dd => dd.Size > 0).ToList();
                foreach (CharDuty dut in duties)
                    list.Add(DutRow(ch.Description.CharName, dut, ref total));
                // A member with no positive duty gets a "None" row of size 0 only when asked for.
                if (duties.Count == 0 && includeZeroDuty)
                    list.Add(new string[] { ch.Description.CharName, tr("NoDuty", "None"), "0", "" });
            }
            return Fill(tr("DutTitle", "DUTY (TOTAL: {0}, CONTRIBUTION RANK: {1})", total, gr.ContributionRank),
                new string[] { tr("Member", "Member"), tr("Duty", "Duty"), tr("Size", "Size"), tr("Notes", "Notes") },
                new float[] { 22, 24, 8, 46 }, list, bw, maxHeight, startIndex);
        }

        public int InitializeMor(Group gr, GroupListLoader grLoad, bool bw, int maxHeight, int startIndex)
        {
            List<string[]> list = new List<string[]>();
            foreach (Character ch in Members(gr, grLoad))
            {
                // Only members whose summary carries morality have any.
                if (ch.Morality == null || gr.Chars.Find(cd => cd.Key == ch.Key).TotalMorality <= 0)
                    continue;
                List<string> pairs = ch.Morality.MoralityPairs.Select(pp =>
                    (pp.refStrength == null ? pp.StrengthKey : pp.refStrength.Name) + " / " +
                    (pp.refWeakness == null ? pp.WeaknessKey : pp.refWeakness.Name)).ToList();
                list.Add(new string[] { ch.Description.CharName, ch.Morality.MoralityValue.ToString(), ch.Morality.Title, string.Join("[BR]", pairs) });
            }
            return Fill(tr("MorTitle", "MORALITY"),
                new string[] { tr("Member", "Member"), tr("Morality", "Morality"), tr("Standing", "Standing"), tr("Pairs", "Strength / Weakness") },
                new float[] { 22, 10, 24, 44 }, list, bw, maxHeight, startIndex);
        }

        private string[] ObRow(string who, CharObligation ob, ref int from)
        {
            // The range is read before from is advanced, so the next entry starts right after this
            // one.
            string[] row = { who, ob.refObl == null ? ob.Name : ob.refObl.Name, ob.Size.ToString(),
                from.ToString() + "-" + (from + ob.Size - 1).ToString(), ob.Notes };
            from += ob.Size;
            return row;
        }

        private string[] DutRow(string who, CharDuty dut, ref int total)
        {
            total += dut.Size;
            return new string[] { who, dut.refDut == null ? dut.Name : dut.refDut.Name, dut.Size.ToString(), dut.Notes };
        }

        /// <summary>
        /// The members chosen for printing, loaded in full from the group's character list.
        /// </summary>
        internal static List<Character> Members(Group gr, GroupListLoader grLoad)
        {
            List<Character> list = new List<Character>();
            foreach (CharacterDisplay cd in gr.Chars)
            {
                // Unselected entries are skipped. Everyone is skipped when there is no loader or
                // list, which gives an empty table.
                if (!gr.SelectChar(cd.Key) || grLoad == null || grLoad.AllChars == null)
                    continue;
                Character ch = grLoad.AllChars.FindByKey(cd.Key);
                // Entries whose key is not in the loaded list are left out. The order follows
                // gr.Chars.
                if (ch != null)
                    list.Add(ch);
            }
            return list;
        }
    }
}
