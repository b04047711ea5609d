/*
 * Tracks a character's morality as a stored offset from a starting value that Options supplies,
 * and derives the title, title type and strain and wound adjustments from the combined value. The
 * offset, not the total, is kept in ModifiedMorality. IgnoreMoralityForce is never saved.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class CharMorality
    {
        public enum CharMoralityTitleType { DarkSide, LightSide, LightParagon }

        public CharMoralityOptions Options { get; set; }

        public bool ShouldSerializeOptions()
        {
            return !Options.SameAs(new CharMoralityOptions());
        }

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(false)]
        public bool IgnoreMoralityForce;

        [XmlArrayItem("MoralityPair")]
        public List<CharMoralityPair> MoralityPairs { get; set; }

        public bool ShouldSerializeMoralityPairs()
        {
            return (MoralityPairs.Count > 0);
        }

        [System.ComponentModel.DefaultValue(0)]
        public int ModifiedMorality { get; set; }

        public CharMorality()
        {
            MoralityPairs = new List<CharMoralityPair>();
            ModifiedMorality = 0;
            Options = new CharMoralityOptions();
        }

        /// <summary>
        /// Adds the offset to the option's starting value and floors the sum at 0, with no upper
        /// cap. The setter stores value minus StartingMorality, so with a start of 50, setting 65
        /// keeps 15, and switching later to the option that starts at 71 makes the value 86.
        /// </summary>
        public int MoralityValue
        {   // always include starting morality
            get
            {
                int value = ModifiedMorality + Options.StartingMorality;
                return (value >= 0 ? value : 0);
            }
            set
            {             
                ModifiedMorality = value - Options.StartingMorality; 
            }
        }

        public string Title
        {
            get
            {
                TranslateClass t = MySettings.CurrentTranslate;
                // The bounds of 70 and 30 are exclusive, so a value of exactly 70 or 30 gets the
                // Light-Side title. TitleType uses the same thresholds and must stay in step with
                // these.
                if (MoralityValue > 70)
                    return t.Translate("Character", "LightSidePara", "Light-Side Paragon");
                else if (MoralityValue < 30)
                    return t.Translate("Character", "DarkSide", "Dark-Side Force User");
                else
                    return t.Translate("Character", "LightSide", "Light-Side Force User");
            }
        }

        public CharMoralityTitleType TitleType
        {
            get
            {
                if (MoralityValue > 70)
                    return CharMoralityTitleType.LightParagon;
                else if (MoralityValue < 30)
                    return CharMoralityTitleType.DarkSide;
                else
                    return CharMoralityTitleType.LightSide;
            }
        }

        public int StrainAdjustment
        {
            get
            {
                int output = 0;
                // Steps: below 10 gives -2, 10 to 19 gives -1, 81 to 90 gives +1, above 90 gives
                // +2, and 20 to 80 gives 0.
                if (MoralityValue < 10)
                    output = -2;
                else if (MoralityValue < 20)
                    output = -1;
                else if (MoralityValue > 90)
                    output = 2;
                else if (MoralityValue > 80)
                    output = 1;
                return output;
            }
        }

        public int WoundAdjustment
        {
            get
            {
                // Below 20 the strain adjustment is negative, so its absolute value is used: a
                // value of 5 gives 2, and 15 gives 1.
                if (MoralityValue < 20)
                    return Math.Abs(StrainAdjustment);
                else
                    return 0;
            }
        }
    }
}
