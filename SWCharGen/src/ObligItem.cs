/*
 * Copies an obligation, a duty or a morality strength/weakness pair into one record of source,
 * group flag, name, size and notes, so all three share one shape.
 */
using System;
using System.Windows.Forms;

namespace SWCharGen
{
    internal class ObligItem
    {
        public String Source = "";
        public bool group;
        public String d100 = "";
        public String Name = "";
        public int Size = 0;
        public String Notes = "";

        public ObligItem(String Source, bool group, CharObligation ob)
        {
            this.Source = Source;
            this.group = group;
            Name = ob.refObl.Name;
            Size = ob.Size;
            Notes = ob.Notes;
        }

        public ObligItem(String Source, bool group, CharDuty ob)
        {
            this.Source = Source;
            this.group = group;
            Name = ob.refDut.Name;
            Size = ob.Size;
            Notes = ob.Notes;
        }

        public ObligItem(String Source, int MoralValue, CharMoralityPair cmp)
        {
            this.Source = Source;
            // Morality entries are always marked as not group entries.
            group = false;
            // Strength and weakness names are joined with a slash, e.g. A and B give A/B; size
            // comes from MoralValue, not from the pair.
            Name = cmp.refStrength.Name + "/" + cmp.refWeakness.Name;
            Size = MoralValue;
            Notes = cmp.Notes;
        }
    }
}
