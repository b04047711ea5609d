/*
 * Holds the single morality starting option and turns it into a starting morality, extra XP and
 * extra credits. CharMorality reads StartingMorality as the base it adds its stored offset to.
 */
using System;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class CharMoralityOptions
    {
        public enum CharMoralityOptionType
        {
            None,
            [Description("+10 XP")]
            Plus10XP, 
            [Description("+2,500 Credits")]
            Plus2500Cr, 
            [Description("+5 XP and +1,000 Credits")]
            Plus5XP1000Cr,
            [Description("+21 Morality")]
            Plus20Morality,
            [Description("-21 Morality")]
            Minus20Morality
        }

        [System.ComponentModel.DefaultValue(CharMoralityOptionType.None)]        
        public CharMoralityOptionType Option { get; set; }

        public CharMoralityOptions()
        {
            Option = CharMoralityOptionType.None;
        }

        public int StartingMorality
        {
            get
            {
                // Gives 29 for the minus option, 71 for the plus option and 50 otherwise. 29 is
                // under the dark-side threshold of 30 in CharMorality and 71 is over its paragon
                // threshold of 70, so either choice changes the starting title.
                return (Option == CharMoralityOptionType.Minus20Morality) ? 29 : (Option == CharMoralityOptionType.Plus20Morality) ? 71 : 50;
            }
        }

        public int ExtraXP
        {
            get
            {
                switch (Option)
                {
                    case CharMoralityOptionType.Plus10XP:
                        return 10;
                    // The combined option counts here and again in ExtraCredits, giving 5 XP and
                    // 1,000 credits together.
                    case CharMoralityOptionType.Plus5XP1000Cr:
                        return 5;                    
                    default:
                        return 0;
                }
            }
        }

        public int ExtraCredits
        {
            get
            {
                switch (Option)
                {
                    case CharMoralityOptionType.Plus2500Cr:
                        return 2500;                    
                    case CharMoralityOptionType.Plus5XP1000Cr:
                        return 1000;
                    default:
                        return 0;
                }
            }
        }
    }
}
