/*
 * Holds one skill on a character: its saved rank, career flag and an optional characteristic-key
 * override, plus a resolved Skill and a set of per-skill dice counters. Most counters are marked
 * both NonSerialized and XmlIgnore, so they start at zero after a load and act as working totals.
 * CharKey falls back to the resolved skill's own characteristic when no override is saved, and
 * HasDieModifiers reports whether any counter it lists is positive.
 */
using System;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CharSkill : DataItem
    {
        /// <summary>
        /// Rank breakdown for the skill; both constructors create a fresh one.
        /// </summary>
        public RankInfo Rank { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool isCareer { get; set; }

        [NonSerialized]
        [XmlIgnore]
        public Skill refSkill;

        /// <summary>
        /// This and the counters down to DecreaseDifficultyCount are kept out of both binary and
        /// XML output, so they are not written when the character is saved.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int BoostCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int SetbackCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int ForceCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int AdvantageCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int ThreatCount;
        
        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int AddSetbackCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int UpgradeAbilityCount;
        
        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int DowngradeAbilityCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int IncreaseAbilityCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int DecreaseAbilityCount;        

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int SuccessCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int CancelThreatCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int UpgradeDifficultyCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int DowngradeDifficultyCount;

        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int IncreaseDifficultyCount;
        
        [NonSerialized]
        [XmlIgnore]
        [System.ComponentModel.DefaultValue(0)]
        public int DecreaseDifficultyCount;

        /// <summary>
        /// The three force-pip fields carry NonSerialized but not XmlIgnore, so XmlSerializer still
        /// writes them as public fields, and DefaultValue(0) leaves them out when they are zero.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.DefaultValue(0)]
        public int ForcePip;

        [NonSerialized]
        [System.ComponentModel.DefaultValue(0)]
        public int ForcePipDark;

        [NonSerialized]
        [System.ComponentModel.DefaultValue(0)]
        public int ForcePipLight;

        [System.ComponentModel.DefaultValue("")]
        public string CharKeyOverride { get; set; }

        /// <summary>
        /// Returns the override when it is non-empty, otherwise the resolved skill's characteristic
        /// key, which needs refSkill to be set.
        /// </summary>
        public string CharKey
        {
            get
            {
                if (CharKeyOverride.Length > 0)
                    return CharKeyOverride;
                else
                    return refSkill.CharKey;
            }
        }
                
        /// <summary>
        /// The keyed constructor and the parameterless one set the same defaults, except for the
        /// DataItem key.
        /// </summary>
        public CharSkill(string Key)
        {
            this.Key = Key;
            this.Rank = new RankInfo();
            this.isCareer = false;
            this.BoostCount = 0;
            this.SetbackCount = 0;
            this.ForceCount = 0;
            this.AdvantageCount = 0;
            this.ThreatCount = 0;
            this.AddSetbackCount = 0;
            this.UpgradeAbilityCount = 0;
            this.SuccessCount = 0;
            this.CancelThreatCount = 0;
            this.UpgradeDifficultyCount = 0;
            this.DowngradeDifficultyCount = 0;
            this.IncreaseDifficultyCount = 0;
            this.DecreaseDifficultyCount = 0;
            this.ForcePip = 0;
            this.ForcePipDark = 0;
            this.ForcePipLight = 0;
            this.CharKeyOverride = "";
        }

        public CharSkill()
        {
            this.Rank = new RankInfo();
            this.isCareer = false;
            this.BoostCount = 0;
            this.SetbackCount = 0;
            this.ForceCount = 0;
            this.AdvantageCount = 0;
            this.ThreatCount = 0;
            this.AddSetbackCount = 0;
            this.UpgradeAbilityCount = 0;
            this.SuccessCount = 0;
            this.CancelThreatCount = 0;
            this.UpgradeDifficultyCount = 0;
            this.DowngradeDifficultyCount = 0;
            this.IncreaseDifficultyCount = 0;
            this.DecreaseDifficultyCount = 0;
            this.ForcePip = 0;
            this.ForcePipDark = 0;
            this.ForcePipLight = 0;
            this.CharKeyOverride = "";
        }

        public bool HasDieModifiers
        {
            get
            {
                // True when any counter in this expression is above zero; zero or negative values
                // do not count. Counters not named here do not affect the result.
                return (BoostCount > 0 || SetbackCount > 0 || ForceCount > 0 || AdvantageCount > 0 ||
                    ThreatCount > 0 || AddSetbackCount > 0 || SuccessCount > 0 || CancelThreatCount > 0 ||
                    UpgradeDifficultyCount > 0 || DowngradeDifficultyCount > 0 || IncreaseDifficultyCount > 0 || DecreaseDifficultyCount > 0 ||
                    ForcePip > 0 || ForcePipDark > 0 || ForcePipLight > 0);
            }
        }
    }
}
