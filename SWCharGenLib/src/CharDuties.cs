/*
 * Collects a character's duties and works out size figures from their summed Size and the settings
 * in Options. LessSize is how far the total falls short of StartingSize, and CurrentLessSize
 * lowers that shortfall by what the chosen bonuses take up.
 */
using System;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CharDuties : DataCollection<CharDuty>
    {
        public int LessSize
        {
            get
            {
                return (Options.StartingSize > TotalSize) ? Options.StartingSize - TotalSize : 0;
            }
        }

        /// <summary>
        /// Takes 5 each for Plus5XP and Plus1000Cr and 10 each for Plus10XP and Plus2500Cr, floored
        /// at 0; e.g. no duties, StartingSize 5 and Plus5XP gives 5 - 5 = 0.
        /// </summary>
        public int CurrentLessSize
        {
            get
            {
                int output = LessSize;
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
                foreach (CharDuty d in this)
                {
                    X += d.Size;
                }
                return X;
            }
        }

        public CharObDutyOptions Options = new CharObDutyOptions();

        private bool ShouldSerializeOptions()
        {
            return !Options.SameAs(new CharObDutyOptions());
        }
    }
}
