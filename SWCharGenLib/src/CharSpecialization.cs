/*
 * Holds one specialization on a character: its key, flags for starting and career specializations,
 * its talents and extra career skill keys, and a resolved Specialization that is not saved.
 * Display builds a translated label from the resolved name and the first flag that applies, and
 * HasPurchasedTalents scans the talents for one marked purchased.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CharSpecialization : DataItem
    {
        [NonSerialized]
        [XmlIgnore]
        public Specialization refSpec;
        
        [System.ComponentModel.DefaultValue(false)]
        public bool isStartingSpec { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool isCareerSpec { get; set; }

        public List<CharTalent> Talents { get; set; }

        public List<string> AddlCareerSkills { get; set; }

        public bool HasPurchasedTalents
        {
            get
            {
                // Stops at the first purchased talent; an empty list gives false.
                foreach (var t in Talents)
                    if (t.Purchased) return true;

                return false;
            }
        }

        public string Display
        {           
            get 
            {                
                string output = "";                
                if (refSpec != null)
                {
                    string name = refSpec.Name;
                    string tag = "";

                    // Tags are checked in order starting, career, universal, so a starting
                    // specialization that is also universal shows as "Name (Starting)" with the
                    // default format.
                    if (isStartingSpec)
                    {
                        tag = MySettings.CurrentTranslate.Translate("CharSpecialization", "StartingSpec", "Starting");
                    }
                    else if (isCareerSpec)
                    {
                        tag = MySettings.CurrentTranslate.Translate("CharSpecialization", "CareerSpec", "Career");
                    }
                    else if (refSpec.Universal)
                    {
                        tag = MySettings.CurrentTranslate.Translate("CharSpecialization", "Universal", "Universal");
                    }
                                        
                    // With no tag the bare name is used; Display stays empty when refSpec is null.
                    if (String.IsNullOrEmpty(tag))
                    {
                        output = name;
                    }
                    else
                    {
                        output = MySettings.CurrentTranslate.Translate("CharSpecialization", "DisplayFormat", "{0} ({1})", name, tag);                    
                    }                                        
                }                
                return output;
            }
        }

        // added to fix bug with new boolean used in display, although legacy files use this, so run this method to fix it
        [OnDeserializing]
        internal void OnSerializingMethod(StreamingContext context)
        {
            // Runs before any stored field values are applied, so members missing from the stream
            // keep these defaults instead of null, while values present in the stream overwrite
            // them.
            Key = Key;
            isStartingSpec = false;
            isCareerSpec = false;
            Talents = new List<CharTalent>();
            AddlCareerSkills = new List<string>();
        }

        public CharSpecialization(string Key)
        {
            this.Key = Key;
            this.isStartingSpec = false;
            this.isCareerSpec = false;
            Talents = new List<CharTalent>();
            AddlCareerSkills = new List<string>();
        }

        public CharSpecialization()
        {
            this.isStartingSpec = false;
            this.isCareerSpec = false;
            Talents = new List<CharTalent>();
            AddlCareerSkills = new List<string>();
        }
    }
}
