using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// A morality strength or weakness. A strength names its default weakness in WeakKey and may
    /// list alternate pairs.
    /// </summary>
    [Serializable]
    public class Morality : DataItem
    {
        public enum MoralityType
        {
            Strength,
            Weakness,
            /// <summary>
            /// Another name for Weakness; it is never written to the XML.
            /// </summary>
            [XmlIgnore]
            Weak = Weakness
        }

        public MoralityType Type { get; set; }

        [DefaultValue("")]
        public string WeakKey { get; set; }

        public List<MoralityPair> Pairs { get; set; }
        public bool ShouldSerializePairs()
        {
            return Pairs != null && Pairs.Count > 0;
        }

        public Morality()
            : base()
        {
            Type = MoralityType.Strength;
            WeakKey = "";
            Pairs = new List<MoralityPair>();
        }
    }
}
