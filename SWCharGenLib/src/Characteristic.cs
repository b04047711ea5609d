using System;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// Definition of a characteristic. Its Key is the abbreviation used everywhere else (BR, AG,
    /// INT, CUN, WIL, PR); Abbrev is the translatable short name shown to the user.
    /// </summary>
    [Serializable]
    public class Characteristic : DataItem
    {
        [DefaultValue("")]
        public string Abbrev { get; set; }

        public Characteristic()
            : base()
        {
            Abbrev = "";
        }
    }
}
