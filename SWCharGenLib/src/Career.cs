using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Definition of a career: its career skills, its specializations and the attribute bonuses it
    /// gives.
    /// </summary>
    [Serializable]
    public class Career : DataItem
    {
        [XmlArrayItem("Key")]
        public List<string> CareerSkills { get; set; }
        public bool ShouldSerializeCareerSkills()
        {
            return CareerSkills.Count > 0;
        }

        /// <summary>
        /// Specialization keys; the first one is the starting specialization.
        /// </summary>
        [XmlArrayItem("Key")]
        public List<string> Specializations { get; set; }
        public bool ShouldSerializeSpecializations()
        {
            return Specializations.Count > 0;
        }

        public Attributes Attributes { get; set; }
        public bool ShouldSerializeAttributes()
        {
            return !this.Attributes.SameAs(new Attributes());
        }

        /// <summary>
        /// Number of career skills that get a free rank at creation.
        /// </summary>
        [DefaultValue(4)]
        public int FreeRanks { get; set; }

        public Career()
            : base()
        {
            CareerSkills = new List<string>();
            Specializations = new List<string>();
            Attributes = new Attributes();
            FreeRanks = 4;
        }
    }
}
