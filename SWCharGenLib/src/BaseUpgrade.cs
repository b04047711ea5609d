/*
 * Describes a purchasable base upgrade: counts, monthly profit, a BaseCost, optional
 * BaseUpgradeOption entries and career skill keys. Constructor values equal the DefaultValue
 * attributes, so XmlSerializer omits unchanged members and a reload restores them. CivilianRefit
 * relies on bool's own false default.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class BaseUpgrade : DataItem
    {
        public BaseUpgrade()
        {
            PurchaseCount = 0;
            MonthlyProfit = 0;
            ProfitPerPC = false;
            Cost = new BaseCost();
            Options = new List<BaseUpgradeOption>();
            RarityDecrease = 0;
            CareerSkillKeys = new List<string>();
        }

        [DefaultValue(0)]
        public int PurchaseCount { get; set; }

        [DefaultValue(0)]
        public int MonthlyProfit { get; set; }

        [DefaultValue(false)]
        public bool ProfitPerPC { get; set; }
     
        public BaseCost Cost { get; set; }

        [DefaultValue(false)]
        public bool CivilianRefit { get; set; }

        [XmlArrayItem("Option")]
        public List<BaseUpgradeOption> Options { get; set; }
       
        /// <summary>
        /// Options is never null after construction, so Count is read without a check. An empty
        /// list writes no Options element.
        /// </summary>
        public bool ShouldSerializeOptions()
        {
            return Options.Count > 0 ? true : false;
        }

        [DefaultValue(0)]
        public int RarityDecrease { get; set; }

        [XmlArrayItem("Key")]
        public List<string> CareerSkillKeys { get; set; }

        public bool ShouldSerializeCareerSkillKeys()
        {
            return CareerSkillKeys.Count > 0 ? true : false;
        }
    }
}
