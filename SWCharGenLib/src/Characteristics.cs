using System;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// The six characteristic values of a species, sub-species or option. For an option they are
    /// adjustments, so the zero default means no change.
    /// </summary>
    [Serializable]
    public class Characteristics
    {
        [DefaultValue(0)]
        public int Brawn { get; set; }

        [DefaultValue(0)]
        public int Agility { get; set; }

        [DefaultValue(0)]
        public int Intellect { get; set; }

        [DefaultValue(0)]
        public int Cunning { get; set; }

        [DefaultValue(0)]
        public int Willpower { get; set; }

        [DefaultValue(0)]
        public int Presence { get; set; }

        public Characteristics()
        {
            Brawn = 0;
            Agility = 0;
            Intellect = 0;
            Cunning = 0;
            Willpower = 0;
            Presence = 0;
        }
    }
}
