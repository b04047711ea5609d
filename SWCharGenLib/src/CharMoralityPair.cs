/*
 * Links a strength and a weakness morality by their saved keys, with optional notes and a key of
 * its own. The matching Morality references start null and are never saved, so they hold values
 * only after they are resolved from the keys.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CharMoralityPair
    {        
        public string StrengthKey { get; set; }

        [NonSerialized]
        [XmlIgnore]
        public Morality refStrength;
        
        public string WeaknessKey { get; set; }
        
        [NonSerialized]
        [XmlIgnore]
        public Morality refWeakness;

        [System.ComponentModel.DefaultValue("")]
        public string Notes { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Key { get; set; }

        public CharMoralityPair()
        {
            StrengthKey = "";
            WeaknessKey = "";
            refStrength = null;
            refWeakness = null;
            Notes = "";
            Key = "";
        }
    }
}
