/*
 * Holds a stat's rank as separate contributions from each source and combines them into totals.
 * Character reset code zeroes the recalculated parts, recalculation fills them, and FinalRank adds
 * them, subtracts injury, then applies the cap for characteristics or skills, MaxRank and NoRank
 * in that order. CharAttributes groups six such ranks, and CharCharacteristic pairs one with a
 * characteristic key.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable()]
    public class RankInfo
    {
        /// <summary>
        /// The four XmlIgnore fields are not saved, so ForSkills and ForChars have to be set again
        /// after loading, as the linking and reset code does.
        /// </summary>
        [XmlIgnore()]
        public bool ForSkills;
        [XmlIgnore()]
        public bool ForChars;
        [XmlIgnore()]
        public int MaxRank;
        [XmlIgnore()]
        public bool NoRank;
        /// <summary>
        /// With DefaultValue(0), XmlSerializer leaves zero-valued parts out of the saved XML.
        /// </summary>
        [DefaultValue(0)]
        public int StartingRanks { get; set; }
        [DefaultValue(0)]
        public int SpeciesRanks { get; set; }
        [DefaultValue(0)]
        public int CareerRanks { get; set; }
        [DefaultValue(0)]
        public int TalentRanks { get; set; }
        [DefaultValue(0)]
        public int ObligationRanks { get; set; }
        [DefaultValue(0)]
        public int DutyRanks { get; set; }
        [DefaultValue(0)]
        public int AttachRanks { get; set; }
        [DefaultValue(0)]
        public int ItemRanks { get; set; }
        [DefaultValue(0)]
        public int CyberRanks { get; set; }
        [DefaultValue(0)]
        public int PurchasedRanks { get; set; }
        [DefaultValue(0)]
        public int CharRanks { get; set; }
        [DefaultValue(0)]
        public int InjuryRanks { get; set; }
        /// <summary>
        /// NonCareerRanks is stored but is not part of any total in this class.
        /// </summary>
        [DefaultValue(0)]
        public int NonCareerRanks { get; set; }
        [DefaultValue(0)]
        public int GrantRanks { get; set; }
        [DefaultValue(0)]
        public int RewardRanks { get; set; }
        [DefaultValue(0)]
        public int DefWeaponRanks { get; set; }
        [DefaultValue(0)]
        public int DefWeaponAttachRanks { get; set; }
        public int FinalRank
        { 
            get 
            {
                int returnVal = 
                    this.StartingRanks 
                  + this.SpeciesRanks 
                  + this.CareerRanks 
                  + this.TalentRanks 
                  + this.ObligationRanks 
                  + this.DutyRanks 
                  + this.AttachRanks 
                  + this.ItemRanks 
                  + this.PurchasedRanks
                  + this.CharRanks 
                  + this.CyberRanks
                  + this.DefWeaponAttachRanks
                  + this.DefWeaponRanks
                  + this.GrantRanks
                  + this.RewardRanks - this.InjuryRanks;
                // When injury drags the total below 1, InjuryRanks itself is lowered so the total
                // becomes 1: parts summing to 3 with InjuryRanks 4 give -1, InjuryRanks drops by 2
                // to 2, and the new total is 1.
                if (returnVal < 1 && this.InjuryRanks > 0)
                {
                    this.InjuryRanks -= (1 - returnVal);
                    if (this.InjuryRanks < 0)
                        this.InjuryRanks = 0;
                    returnVal = this.StartingRanks
                      + this.SpeciesRanks
                      + this.CareerRanks
                      + this.TalentRanks
                      + this.ObligationRanks
                      + this.DutyRanks
                      + this.AttachRanks
                      + this.ItemRanks
                      + this.PurchasedRanks
                      + this.CharRanks
                      + this.CyberRanks
                      + this.DefWeaponAttachRanks
                      + this.DefWeaponRanks
                      + this.GrantRanks
                      + this.RewardRanks - this.InjuryRanks;
                }

                // Characteristics cap at 6, or at 7 with any cyber ranks; skills cap at 5, or at 6
                // with cyber; ForChars is checked first.
                if (this.ForChars)
                {
                    if (this.CyberRanks > 0 && returnVal >= 7)
                        returnVal = 7;
                    else if (returnVal > 6)
                        returnVal = 6;
                }
                else if (this.ForSkills)
                {
                    if (this.CyberRanks > 0 && returnVal >= 6)
                        returnVal = 6;
                    else if (returnVal > 5)
                        returnVal = 5;
                }
                // MaxRank of 0 means no extra cap; NoRank forces 0 whatever the parts add up to.
                if (this.MaxRank > 0 && returnVal > this.MaxRank)
                    returnVal = this.MaxRank;
                if (this.NoRank)
                    returnVal = 0;
                return returnVal;
            } 
        }

        /// <summary>
        /// Attachment and item ranks are set to zero only for this FinalRank call and then
        /// restored, so the result leaves them out; FinalRank may still lower InjuryRanks here.
        /// </summary>
        public int SoakRank
        {
            get
            {
                int attRank = this.AttachRanks;
                int itmRank = this.ItemRanks;
                this.AttachRanks = 0;
                this.ItemRanks = 0;
                int retRank = this.FinalRank;
                this.AttachRanks = attRank;
                this.ItemRanks = itmRank;
                return retRank;
            }
        }

        /// <summary>
        /// Only starting, species and purchased ranks count here; no cap or injury applies.
        /// </summary>
        public int StrainWoundRank
        {
            get
            {
                int ret = this.StartingRanks
                 + this.SpeciesRanks
                 + this.PurchasedRanks;
                return ret;
            }
        }

        public int BasicRank { get { return (this.StartingRanks + this.SpeciesRanks + this.CareerRanks + this.PurchasedRanks + this.CharRanks); } }
        /// <summary>
        /// XPRank leaves out attachment, item, cyber, injury and default-weapon parts.
        /// </summary>
        public int XPRank { get { return (this.StartingRanks + this.SpeciesRanks + this.CareerRanks + this.TalentRanks + this.ObligationRanks + this.DutyRanks + this.PurchasedRanks + this.CharRanks + this.GrantRanks + this.RewardRanks); } }
        /// <summary>
        /// Built on FinalRank, so the caps and the injury adjustment apply before purchased ranks
        /// are subtracted.
        /// </summary>
        public int NonPurchaseRanks {get { return this.FinalRank - this.PurchasedRanks; } }
        public int NonPurchaseXPRanks { get { return (this.SpeciesRanks + this.CareerRanks + this.TalentRanks + this.CharRanks + this.GrantRanks + this.RewardRanks); } }
        /// <summary>
        /// ForSkills, ForChars and NoRank start false, so a new RankInfo has no type cap until a
        /// flag is set.
        /// </summary>
        public RankInfo() 
        { 
            StartingRanks = 0;
            SpeciesRanks = 0;
            CareerRanks = 0;
            TalentRanks = 0;
            ObligationRanks = 0;
            DutyRanks = 0;
            AttachRanks = 0;
            ItemRanks = 0;
            PurchasedRanks = 0;
            CharRanks = 0;
            InjuryRanks = 0;
            NonCareerRanks = 0;
            GrantRanks = 0;
            RewardRanks = 0;
            MaxRank = 0;
        }

    }

    [Serializable()]
    public class CharAttributes
    {
        public RankInfo SoakValue { get; set; }
        public RankInfo WoundThreshold { get; set; }
        public RankInfo StrainThreshold { get; set; }
        public RankInfo DefenseRanged { get; set; }
        public RankInfo DefenseMelee { get; set; }
        public RankInfo ForceRating { get; set; }
        /// <summary>
        /// All six attributes get their own RankInfo, so none of them is null after construction.
        /// </summary>
        public CharAttributes()
        {
            this.SoakValue = new RankInfo();
            this.WoundThreshold = new RankInfo();
            this.StrainThreshold = new RankInfo();
            this.DefenseMelee = new RankInfo();
            this.DefenseRanged = new RankInfo();
            this.ForceRating = new RankInfo();
        }


    }

    [Serializable()]
    public class CharCharacteristic : DataItem
    {
        /// <summary>
        /// refChar is not saved and is set again from the key when characteristics are linked.
        /// </summary>
        [NonSerialized()]
        [XmlIgnore()]
        public Characteristic refChar;
        public RankInfo Rank { get; set; }

        public CharCharacteristic(string Key)
        {
            this.Key = Key;
            this.Rank = new RankInfo();
        }
        /// <summary>
        /// A parameterless constructor lets XmlSerializer create the object, still with a non-null
        /// Rank.
        /// </summary>
        public CharCharacteristic()
        {
            this.Rank = new RankInfo();
        }
    }
}
