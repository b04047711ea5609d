/*
 * Holds a character's species choice: saved species and subspecies keys, selected options, option
 * and non-career skill keys and species talents, plus resolved Species and SubSpecies references
 * that are not saved. refCompleteSpecies asks the species for its complete form given the
 * subspecies, and ToString joins their names for display.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace SWCharGen
{
    [Serializable]
    public class CharSpecies
    {
        public string SpeciesKey { get; set; }

        public string SubSpeciesKey { get; set; }

        [NonSerialized]
        [XmlIgnore]
        public Species refSpecies;

        [NonSerialized]
        [XmlIgnore]
        public SubSpecies refSubSpecies;

        public Species refCompleteSpecies
        {
            get
            {
                // Returns null without a resolved species; refSubSpecies is passed through even
                // when it is null.
                if (refSpecies != null)
                    return refSpecies.CompleteSpecies(refSubSpecies);
                else
                    return null;
            }
        }

        public List<CharOption> SelectedOptions { get; set; }

        [XmlArrayItem("Key")]
        public List<string> NonCareerSkills { get; set; }
        
        public bool ShouldSerializeNonCareerSkills()
        {
            return (NonCareerSkills.Count > 0);
        }

        [XmlArrayItem("Key")]
        public List<string> OptionSkills { get; set; }

        public bool ShouldSerializeOptionSkills()
        {
            return (OptionSkills.Count > 0);
        }

        public List<CharTalent> SpeciesTalents { get; set; }

        public bool ShouldSerializeSpeciesTalents()
        {
            return (SpeciesTalents.Count > 0);
        }

        public CharSpecies()
        {
            SpeciesKey = "";
            SubSpeciesKey = "";
            SelectedOptions = new List<CharOption>();
            NonCareerSkills = new List<string>();
            OptionSkills = new List<string>();
            SpeciesTalents = new List<CharTalent>();
        }

        public bool OptionsForSummary
        {
            get
            {
                bool output = false;
                // True when at least one selected option is for summary; the loop does not stop
                // early, and an empty list gives false.
                foreach (CharOption option in SelectedOptions)
                {
                    if (option.ForSummary)
                        output = true;
                }
                return output;
            }
        }

        public override string ToString()
        {
            string output = "";
            // Gives "Species (Sub)" when both are resolved and the species alone without a
            // subspecies; if only the subspecies is set, the result starts with a space, as "
            // (Sub)".
            if (refSpecies != null)
                output = refSpecies.ToString();
            if (refSubSpecies != null)
                output = output + " (" + refSubSpecies.ToString() + ")";
            return output;
        }
    }
}
