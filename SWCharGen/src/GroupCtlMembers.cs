using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// The members table at the top of the group sheet: each selected member with player, species,
    /// career and experience; with details also the thresholds, defenses and characteristics.
    /// </summary>
    public class GroupCtlMembers : CharCtlTalents
    {
        public void Initialize(Group gr, GroupListLoader grLoad, bool bw, bool showDetails)
        {
            List<string[]> list = new List<string[]>();
            // Only the members selected for printing that are found in the loader's list.
            foreach (Character ch in GroupCtlObligation.Members(gr, grLoad))
            {
                // A member with no career shows an empty career. The starting specialization is
                // appended after " / ".
                string career = ch.Career.refCareer == null ? "" : ch.Career.refCareer.Name;
                if (ch.Career.refStartingSpec != null)
                    career += " / " + ch.Career.refStartingSpec.Name;
                List<string> row = new List<string> { ch.Description.CharName, ch.Description.PlayerName, ch.Species.ToString(), career,
                    ch.Experience.ExperienceRanks.FinalRank.ToString() };
                if (showDetails)
                {
                    // Shown as "wound / strain", e.g. "12 / 11".
                    row.Add(ch.Attributes.WoundThreshold.FinalRank + " / " + ch.Attributes.StrainThreshold.FinalRank);
                    row.Add(ch.Attributes.SoakValue.FinalRank + " / " + ch.Attributes.DefenseMelee.FinalRank + " / " + ch.Attributes.DefenseRanged.FinalRank);
                    List<string> chars = new List<string>();
                    // Fixed order of characteristic keys. A key the character lacks is skipped, so
                    // that cell may list fewer than six.
                    foreach (string key in new string[] { "BR", "AG", "INT", "CUN", "WIL", "PR" })
                    {
                        CharCharacteristic cc = ch.Characteristics.FindByKey(key);
                        if (cc != null)
                            chars.Add(key + " " + cc.Rank.FinalRank);
                    }
                    row.Add(string.Join(", ", chars));
                }
                list.Add(row.ToArray());
            }
            List<string> heads = new List<string> { tr("Name", "Name"), tr("Player", "Player"), tr("Species", "Species"), tr("Career", "Career / Specialization"), tr("XP", "XP") };
            // Widths run parallel to the headings and sum to 100. The detail set also sums to 100
            // over eight columns.
            float[] widths = { 20, 14, 18, 40, 8 };
            if (showDetails)
            {
                heads.AddRange(new string[] { tr("WoundStrain", "Wound / Strain"), tr("SoakDef", "Soak / M / R Def"), tr("Chars", "Characteristics") });
                widths = new float[] { 14, 10, 11, 17, 5, 10, 11, 22 };
            }
            Fill(tr("Members", "MEMBERS"), heads.ToArray(), widths, list, bw, int.MaxValue, 0);
        }
    }
}
