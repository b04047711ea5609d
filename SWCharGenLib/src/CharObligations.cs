/*
 * Collects a character's obligations and works out how far their summed Size goes over
 * StartingSize from Options, then how much of that excess is left once the chosen bonuses are paid
 * for.
 */
using System;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CharObligations : DataCollection<CharObligation>
    {
        public int ExtraSize
        {
            get
            {
                if (TotalSize > Options.StartingSize)
                {
                    // Once the total passes twice StartingSize, the excess is capped at
                    // StartingSize unless IgnoreStarObOptions is set: with a start of 5, a total
                    // of 8 gives 3, and a total of 12 gives 5, or 7 with the flag set.
                    return (TotalSize > Options.StartingSize * 2 && !IgnoreStarObOptions) ? Options.StartingSize : (TotalSize - Options.StartingSize);
                }
                else
                {
                    return 0;
                }
            }
        }

        public int CurrentExtraSize
        {
            get
            {
                // Uses the same deductions as for duties, 5 or 10 per chosen bonus, floored at 0;
                // e.g. an excess of 5 with Plus5XP leaves 0.
                int output = ExtraSize;
                if (Options.Plus5XP)
                    output -= 5;
                if (Options.Plus10XP)
                    output -= 10;
                if (Options.Plus1000Cr)
                    output -= 5;
                if (Options.Plus2500Cr)
                    output -= 10;
                return (output > 0) ? output : 0;                
            }
        }

        public int TotalSize
        {
            get
            {
                int X = 0;
                foreach (CharObligation o in this)
                {
                    X += o.Size;
                }
                return X;
            }
        }

        public CharObDutyOptions Options = new CharObDutyOptions();

        private bool ShouldSerializeOptions()
        {
            return !Options.SameAs(new CharObDutyOptions());
        }

        /// <summary>
        /// Not saved, so it is false after a load until it is set again.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public bool IgnoreStarObOptions;
    }
}
