/*
 * A character's motivation entry: saved keys for the general and the specific motivation, notes,
 * and resolved references that are not saved. GetSpecificMots uses refMotive to narrow the
 * specific motivations held by a CharData to those the general motivation lists, so refMotive has
 * to be set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CharMotivation : DataItem
    {
        [NonSerialized]
        [XmlIgnore]
        public Motivation refMotive;

        [NonSerialized]
        [XmlIgnore]
        public SpecificMotivation refSpecMotive;

        [System.ComponentModel.DefaultValue("")]
        public string Notes { get; set; }

        public string MotiveKey { get; set; }
        public string SpecMotiveKey { get; set; }

        public CharMotivation(string Key)
        {
            this.Key = Key;
            this.Notes = "";
            this.MotiveKey = "";
            this.SpecMotiveKey = "";
        }

        public CharMotivation()
        {
            this.Notes = "";
            this.MotiveKey = "";
            this.SpecMotiveKey = "";
        }

        public List<SpecificMotivation> GetSpecificMots(CharData myData, bool bySource = false, bool includeSelected = false)
        {
            List<SpecificMotivation> output;

            // With bySource the candidates come from ListBySource, so the result follows that
            // list's order; otherwise they come from the collection itself.
            if (bySource)
                output = myData.SpecificMotivations.ListBySource.FindAll(sm => refMotive.SpecificMotivations.Exists(key => sm.Key == key));
            else
                output = myData.SpecificMotivations.FindAll(sm => refMotive.SpecificMotivations.Exists(key => sm.Key == key));

            if (includeSelected)
            {
                // Adds the currently selected specific motivation at the end when the filter left
                // it out; if FindByKey returns null, the list comes back unchanged.
                if (!output.Exists(ss => ss.Key == SpecMotiveKey))
                {
                    var specM = myData.SpecificMotivations.FindByKey(SpecMotiveKey);
                    if (specM != null)
                        output.Add(specM);
                }
            }
            return output;
        }
    }
}
