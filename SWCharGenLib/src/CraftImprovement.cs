/*
 * Describes one crafting improvement as an XML-serialized data item: its name, costs, selection
 * count, category changes and mods, plus a long set of stat changes and flags. Most properties
 * carry DefaultValue attributes, so XmlSerializer leaves out a property whose value matches its
 * default. HasChoice gathers the flags that call for an extra selection, and ImprovementInfo
 * carries per-choice fields that match them. Clone returns a typed copy.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CraftImprovement : DataItem
    {
        /// <summary>
        /// Mods and both category lists start empty rather than null, and AffectsCost starts true.
        /// A value missing from the XML keeps its constructor value, since the serializer only sets
        /// what it reads.
        /// </summary>
        public CraftImprovement()
        {
            Mods = new List<ItemDescInfo>();
            AddedCategories = new List<string>();
            RemovedCategories = new List<string>();
            AffectsCost = true;
        }

        /// <summary>
        /// This has no DefaultValue, so TempType is always written; ToString shows its display name
        /// after the Name.
        /// </summary>
        public CraftTypeEnum TempType { get; set; }

        public string Name { get; set; }
        public string Description { get; set; }
        public int DisplayCountMult { get; set; }
        public bool AffectsCost { get; set; }
        public int CostAdvThr { get; set; }
        public int CostTriDes { get; set; }
        public int CostLightDark { get; set; }
        /// <summary>
        /// With DefaultValue(0), a SelectCount of 0 is not written and reads back as the int
        /// default of 0.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public int SelectCount { get; set; }
        public bool SelectCountSil { get; set; }
        /// <summary>
        /// Each list entry is written as a Mod element; the category lists below use Category
        /// elements the same way.
        /// </summary>
        [XmlArrayItem("Mod")]
        [System.ComponentModel.DefaultValue(null)]
        public List<ItemDescInfo> Mods { get; set; }
        [XmlArrayItem("Category")]
        [System.ComponentModel.DefaultValue(null)]
        public List<string> AddedCategories { get; set; }
        [XmlArrayItem("Category")]
        [System.ComponentModel.DefaultValue(null)]
        public List<string> RemovedCategories { get; set; }
        /// <summary>
        /// Integer properties with DefaultValue(0) are omitted from the XML when zero, and boolean
        /// ones with DefaultValue(false) are omitted when false.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public int EncumbranceChange { get; set; }
        [System.ComponentModel.DefaultValue(null)]
        public int DuplicateItem { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int HPChange { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool IntegralAttachment { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool InbuiltWeapon { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool Schematic { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int SilhouetteChange { get; set; }
        [System.ComponentModel.DefaultValue(null)]
        public int MDefChange { get; set; }
        [System.ComponentModel.DefaultValue(null)]
        public int RDefChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int SoakChange { get; set; }
        /// <summary>
        /// SkillChoice properties with DefaultValue(null) are written only when set. Restrictive,
        /// SpecialEmb, Craftsmanship, Tool and AddSkill each make HasChoice true when not null.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public SkillChoice Restrictive { get; set; }
        [System.ComponentModel.DefaultValue(null)]
        public SkillChoice SpecialEmb { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int DamChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int DamAddChange { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool TwoHands { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int CritChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int RangeChange { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool LimitedAmmoGood { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool LimitedAmmoBad { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool Compact { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool Safety { get; set; }
        [System.ComponentModel.DefaultValue(null)]
        public SkillChoice Craftsmanship { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int PriceChangePercent { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool Faulty { get; set; }
        [System.ComponentModel.DefaultValue(null)]
        public SkillChoice Tool { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool Unobtrusive { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int WoundChange { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool InbuiltCybernetic { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool IncreaseCharacteristic { get; set; }

        /// <summary>
        /// Unlike the other lists, Abilities is not created in the constructor, so it stays null
        /// unless the XML supplies it; entries are written as Ability elements.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [XmlArrayItem("Ability")]
        public List<AdvAbility> Abilities { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool RandomPositiveQuirk { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool RandomNegativeQuirk { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool PositiveQuirk { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool NegativeQuirk { get; set; }
        [System.ComponentModel.DefaultValue(null)]
        public SkillChoice AddSkill { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool NoMinion { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool AddToSkill { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool AddToTalent { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int SystemStrainChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int HullTraumaChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int MassiveChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int SpeedChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int ArmorChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int HandlingChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int HandlingMax { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int PassengerChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public decimal PassengerMult { get; set; }
        /// <summary>
        /// AddVehicleWeapon and AddWeaponModifier both count toward HasChoice.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool AddVehicleWeapon { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool AddWeaponModifier { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool Counterweight { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool Crossguard { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool DelicateBalance { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool InbuiltItem { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool PoorFocusing { get; set; }

        /// <summary>
        /// Of the defense zone changes, only DefZoneChooseChange feeds HasChoice, and any non-zero
        /// value counts, negative values included.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public int DefZoneForeChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int DefZoneAftChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int DefZonePortChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int DefZoneStarChange { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int DefZoneChooseChange { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool CargoPods { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool CargoPodsDouble { get; set; }
        /// <summary>
        /// ChoosePilot, ChooseEnvironment, IntegratedImprovement and EnhancedDeflector are further
        /// HasChoice flags.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ChoosePilot { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool ChooseEnvironment { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int MaterialCostDiscount { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int TimeDiscount { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool IntegratedImprovement { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool EnhancedDeflector { get; set; }

        /// <summary>
        /// True when the improvement needs a further selection: any of the listed flags is set, a
        /// SkillChoice is present, or DefZoneChooseChange is non-zero. An improvement with only
        /// DamChange 1 gives false, and adding a Tool choice makes it true. Plain stat changes,
        /// Mods and categories never count.
        /// </summary>
        public bool HasChoice
        {
            get { return InbuiltItem || InbuiltWeapon || IntegralAttachment
                    || InbuiltCybernetic || IncreaseCharacteristic
                    || Restrictive != null || SpecialEmb != null || Craftsmanship != null || Tool != null
                    || RandomNegativeQuirk || RandomPositiveQuirk || NegativeQuirk || PositiveQuirk
                    || AddSkill != null || AddToSkill || AddToTalent || AddVehicleWeapon || AddWeaponModifier
                    || DefZoneChooseChange != 0 || ChoosePilot || ChooseEnvironment || IntegratedImprovement
                    || EnhancedDeflector;
            }
        }

        public override string ToString()
        {
            // Name is shown as is, so a null Name gives an output starting with " - ".
            return Name + " - " + TempType.DisplayName();
        }

        /// <summary>
        /// Hides the base Clone with a typed result; the "as" cast yields null if the base returns
        /// something that is not a CraftImprovement.
        /// </summary>
        public new CraftImprovement Clone()
        {
            return base.Clone() as CraftImprovement;
        }
    }
}
