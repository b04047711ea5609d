/*
 * Bonus choices used by both obligations and duties: four flags, each worth XP or credits, and a
 * StartingSize of 5. ExtraXP and ExtraCredits add up the flags that are set, so all four set gives
 * 15 XP and 3,500 credits, and HasOptions is true when any flag is set.
 */
using System;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class CharObDutyOptions
    {
        [DefaultValue(false)]
        public bool Plus5XP;
        [DefaultValue(false)]
        public bool Plus10XP;
        [DefaultValue(false)]
        public bool Plus1000Cr;
        [DefaultValue(false)]
        public bool Plus2500Cr;
        public int StartingSize = 5;

        public int ExtraXP
        {
            get
            {
                int output = 0;
                if (Plus5XP)
                    output += 5;
                if (Plus10XP)
                    output += 10;
                return output;
            }
        }

        public int ExtraCredits
        {
            get
            {
                int output = 0;
                if (Plus1000Cr)
                    output += 1000;
                if (Plus2500Cr)
                    output += 2500;
                return output;
            }
        }

        public bool HasOptions
        {
            get { return (Plus1000Cr || Plus10XP || Plus2500Cr || Plus5XP); }
        }
    }
}
