/*
 * Defines a base of operations data item and its BaseCost. The constructor sets each member to the
 * value that its DefaultValue attribute or ShouldSerialize method treats as unwritten.
 * XmlSerializer therefore drops those members, and a reload through the constructor restores them.
 * NPCNames joins the NPC names with commas for display.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;

namespace SWCharGen
{

    [Serializable]
    public class BaseOfOperation : DataItem
    {
        public BaseOfOperation()
        {
            Cost = new BaseCost();
            Foci = new List<string>();
            NPCPerMember = true;
            AvailableUpgrades = new List<string>();
            BuiltInUpgrades = new List<string>();
            NPCs = new List<Adversary>();
            // Matches DefaultValue(-1), so the value -1 is never written to XML.
            MaxUpgrades = -1;
            
        }

        public BaseCost Cost { get; set; }

        [XmlArrayItem("Key")]
        public List<string> Foci { get; set; }

        [DefaultValue(true)]
        public bool NPCPerMember { get; set; }

        [XmlArrayItem("Key")]
        public List<string> AvailableUpgrades { get; set; }

        public bool ShouldSerializeAvailableUpgrades()
        {
            return AvailableUpgrades.Count() > 0 ? true : false;
        }

        [XmlArrayItem("Key")]
        public List<string> BuiltInUpgrades { get; set; }

        public bool ShouldSerializeBuiltInUpgrades()
        {
            // Checks for null first, so a null list counts as empty and is skipped rather than
            // throwing.
            return BuiltInUpgrades != null && BuiltInUpgrades.Count() > 0 ? true : false;
        }

        public List<Adversary> NPCs { get; set; }

        public bool ShouldSerializeNPCs()
        {
            return NPCs.Count() > 0 ? true : false;
        }

        [DefaultValue(-1)]
        public int MaxUpgrades { get; set; }

        public string NPCNames
        {
            get
            {
                return string.Join(", ", NPCs.ConvertAll<string>(nn => nn.Name).ToArray());
            }
        }
    }

    /// <summary>
    /// Credits and Obligation are public fields, and zero values are left out of XML.
    /// </summary>
    [Serializable]
    public class BaseCost
    {
        [DefaultValue(0)]
        public int Credits;

        [DefaultValue(0)]
        public int Obligation;
    }
}
