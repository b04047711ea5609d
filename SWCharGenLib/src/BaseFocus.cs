/*
 * Holds a focus data item with career skill keys and Adversary NPCs. The constructor creates both
 * lists so they start empty, and each ShouldSerialize method makes XmlSerializer skip its list
 * while it is empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

namespace SWCharGen
{
    [Serializable]
    public class BaseFocus : DataItem
    {
        public BaseFocus()
        {
            CareerSkillKeys = new List<string>();
            NPCs = new List<Adversary>();
            
        }

        [XmlArrayItem("Key")]
        public List<string> CareerSkillKeys { get; set; }

        public bool ShouldSerializeCareerSkillKeys()
        {
            return CareerSkillKeys.Count() > 0 ? true : false;
        }

        public List<Adversary> NPCs { get; set; }

        public bool ShouldSerializeNPCs()
        {
            return NPCs.Count() > 0 ? true : false;
        }

        public string NPCNames
        {
            get
            {
                // NPCs named A and B give "A, B", and no NPCs give an empty string.
                return string.Join(", ", NPCs.ConvertAll<string>(nn => nn.Name).ToArray());
            }
        }
    }
}
