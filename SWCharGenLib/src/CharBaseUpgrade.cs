using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// An upgrade bought for (or built into) a group's base, with the chosen option and the NPCs
    /// that option brought. The ref fields are resolved from the keys at runtime.
    /// </summary>
    [Serializable]
    public class CharBaseUpgrade
    {
        [DefaultValue("")]
        public string UpgradeKey { get; set; }

        [NonSerialized]
        [XmlIgnore]
        public BaseUpgrade refUpgrade;

        [DefaultValue("")]
        public string OptionKey { get; set; }

        [NonSerialized]
        [XmlIgnore]
        public BaseUpgradeOption refOption;

        [DefaultValue(false)]
        public bool IsConcealed { get; set; }

        /// <summary>
        /// Set for upgrades that come with the base type; these cannot be removed.
        /// </summary>
        [DefaultValue(false)]
        public bool IsBuiltIn { get; set; }

        [XmlArrayItem("Adversary")]
        public List<Adversary> OptionNPCs { get; set; }
        public bool ShouldSerializeOptionNPCs()
        {
            return OptionNPCs.Count > 0;
        }

        public CharBaseUpgrade()
        {
            UpgradeKey = "";
            OptionKey = "";
            IsConcealed = false;
            IsBuiltIn = false;
            OptionNPCs = new List<Adversary>();
        }

        /// <summary>
        /// Resolves refUpgrade and refOption from the keys.
        /// </summary>
        public void SetCharData(CharData myData)
        {
            refUpgrade = myData.BaseUpgrades.FindByKey(UpgradeKey);
            refOption = (refUpgrade == null) ? null : refUpgrade.Options.Find(oo => oo.Key == OptionKey);
        }

        /// <summary>
        /// "Upgrade" or "Upgrade (Option)".
        /// </summary>
        public override string ToString()
        {
            string output = (refUpgrade != null) ? refUpgrade.Name : UpgradeKey;
            if (refOption != null)
                output += " (" + refOption.Name + ")";
            return output;
        }
    }
}
