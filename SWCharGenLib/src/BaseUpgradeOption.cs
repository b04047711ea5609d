/*
 * One selectable option of a base upgrade, with key, name, description, purchase count and NPCs.
 * String members start as empty strings, matching DefaultValue, so unset text is not written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class BaseUpgradeOption
    {
        public BaseUpgradeOption()
        {
            Key = "";
            Name = "";
            Description = "";
            PurchaseCount = 0;
            NPCs = new List<Adversary>();
        }

        [DefaultValue("")]
        public string Key { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue(0)]
        public int PurchaseCount { get; set; }

        /// <summary>
        /// Each NPC is written as an Adversary element, and the list is left out when empty.
        /// </summary>
        [XmlArrayItem("Adversary")]
        public List<Adversary> NPCs { get; set; }

        public bool ShouldSerializeNPCs()
        {
            return this.NPCs.Count > 0 ? true : false;
        }
    }
}
