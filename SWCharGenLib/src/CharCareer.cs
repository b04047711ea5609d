/*
 * Holds a character's chosen career: the saved career and starting-specialization keys, the
 * resolved Career and Specialization objects that are not saved, and two saved lists of skill
 * keys. AdditionalCareerSkills checks the character's career-skill list against the resolved
 * career's own list, so refCareer has to be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace SWCharGen
{
    [Serializable]
    public class CharCareer
    {
        [NonSerialized]
        [XmlIgnore]
        public Specialization refStartingSpec;

        [NonSerialized]
        [XmlIgnore]
        public Career refCareer;

        public string CareerKey { get; set; }

        public string StartingSpecKey { get;  set; }

        [XmlArrayItem("Key")]
        public List<string> CareerSkills { get; set; }

        [XmlArrayItem("Key")]
        public List<string> CareerSpecSkills { get; set; }
        
        public CharCareer(string Key)
        {
            CareerKey = Key;
            StartingSpecKey = "";
            CareerSkills = new List<string>();
            CareerSpecSkills = new List<string>();
        }

        public CharCareer()
        {
            CareerKey = "";
            StartingSpecKey = "";
            CareerSkills = new List<string>();
            CareerSpecSkills = new List<string>();
        }

        /// <summary>
        /// Returns the keys in CareerSkills that the career itself does not list, in their stored
        /// order; e.g. CareerSkills [A, B, C] against career skills [A, B] gives [C]. A duplicate
        /// key in CareerSkills appears twice in the output.
        /// </summary>
        public List<string> AdditionalCareerSkills()
        {
            List<string> output = new List<string>();
            foreach (string Key in CareerSkills)
            {
                // List<string>.Find returns null when nothing matches, and that null is how a key
                // missing from the career is detected.
                var item = refCareer.CareerSkills.Find(delegate(string ss)
                {
                    return (ss == Key);
                });

                if (item == null)
                {
                    output.Add(Key);
                }
            }
            return output;
        }
    }
}
