/*
 * Holds the exceptions a GM grants to a character: free specializations, skills and talents, a
 * free force rating, wound and strain talent flags, and a defense cap. Each granted value has two
 * properties: a Stored property that holds the raw value in the XML, and an XmlIgnore property
 * that returns it only while grants are on and otherwise returns the normal value. Grants are on
 * only when the global MySettings.AllowGMGrants setting and this character's own flag are both
 * true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;


namespace SWCharGen
{
    [Serializable]
    public class GMGrants
    {
        private bool _useGrants;
        private bool _FreeFR;
        private int _FreeFRCount;
        private bool _TalentCharWound;
        private bool _TalentCharStrain;

        /// <summary>
        /// Raw flag for XML, so a character keeps its setting even while the global setting turns
        /// grants off.
        /// </summary>
        [DefaultValue(false)]
        [XmlElement("UseGrants")]
        public bool StoredUseGrants
        {
            get { return _useGrants;  }
            set { _useGrants = value; }
        }

        [XmlIgnore()]
        public bool UseGrants
        {
            // Both the global setting and this character's flag must be true.
            get { return MySettings.AllowGMGrants && _useGrants;  }
            set { _useGrants = value; }
        }

        /// <summary>
        /// Each free specialization is stored as a Key element.
        /// </summary>
        [XmlArrayItem("Key")]
        public List<string> FreeSpecs { get; set; }
        public bool ShouldSerializeFreeSpecs() {
            return FreeSpecs.Count > 0;
        }

        public List<CharSkill> FreeSkills { get; set; }
        public bool ShouldSerializeFreeSkills() {
            return FreeSkills.Count > 0;
        }

        public List<CharTalent> FreeTalents { get; set; }
        public bool ShouldSerializeFreeTalents() {
            return FreeTalents.Count > 0;
        }

        [DefaultValue(false)]
        [XmlIgnore()]
        public bool FreeFR { 
            get 
            {
                // Reads false while grants are off, even if the stored value is true.
                return UseGrants && _FreeFR;
            }
            set
            {
                _FreeFR = value;
            }
        }

        [DefaultValue(false)]
        [XmlElement("FreeFR")]
        public bool StoredFreeFR
        {
            get { return _FreeFR;  }
            set { _FreeFR = value; }
        }

        [DefaultValue(0)]
        [XmlIgnore()]
        public int FreeFRCount
        { 
            get
            {
                if (FreeFR)
                {
                    // When the free force rating is on, a count of 0 is raised to 1 and written
                    // back, so it means one.
                    if (_FreeFRCount == 0)
                    {
                        _FreeFRCount = 1;
                    }
                    return _FreeFRCount;
                }
                // Gives 0 whenever FreeFR is off, and the stored count is left as it is.
                return 0;
            }
            set
            {
                _FreeFRCount = value;
            }
        }

        [DefaultValue(0)]
        [XmlElement("FreeFRCount")]
        public int StoredFreeFRCount
        {
            // Uses the same 0 to 1 rule but writes nothing back; a disabled grant serializes as 0.
            get { return _FreeFR ? (_FreeFRCount == 0 ? 1 : _FreeFRCount) : 0;  }
            set { _FreeFRCount = value; }
        }

        [DefaultValue(false)]
        [XmlIgnore()]
        public bool TalentCharWound
        {
            get { return UseGrants && _TalentCharWound;  }
            set { _TalentCharWound = value; }
        }

        [DefaultValue(false)]
        [XmlElement("TalentCharWound")]
        public bool StoredTalentCharWound
        {
            get { return _TalentCharWound;  }
            set { _TalentCharWound = value; }
        }

        [DefaultValue(false)]
        [XmlIgnore()]
        public bool TalentCharStrain
        {
            get { return UseGrants && _TalentCharStrain;  }
            set { _TalentCharStrain = value; }
        }

        [DefaultValue(false)]
        [XmlElement("TalentCharStrain")]
        public bool StoredTalentCharStrain
        {
            get { return _TalentCharStrain;  }
            set { _TalentCharStrain = value; }
        }

        public bool IsFreeSpec( string key )
        {
            if ( ! UseGrants )
            {
                return false;
            }
            // A free specialization counts only while grants are on.
            return FreeSpecs.Exists(ss => ss == key);
        }

        private int _maxDefense = 4;
        [DefaultValue(4)]
        [XmlIgnore()]
        public int MaxDefense
        {
            get
            {
                if (UseGrants)
                {
                    return _maxDefense;
                }
                // The cap is 4 whenever grants are off.
                return 4;
            }
            set
            {
                _maxDefense = value;
            }
        }

        [DefaultValue(4)]
        [XmlElement("MaxDefense")]
        public int StoredMaxDefense
        {
            get { return _maxDefense;  }
            set { _maxDefense = value; }
        }

        public GMGrants()
        {
            // These assignments go through the effective setters, which store raw values, so
            // grants start off.
            FreeFR = false;
            FreeSpecs = new List<string>();
            FreeSkills = new List<CharSkill>();
            FreeTalents = new List<CharTalent>();
            UseGrants = false;
        }
    }
}
