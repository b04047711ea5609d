/*
 * Defines a playable species and can combine it with one of its sub-species. The ShouldSerialize
 * methods keep empty lists out of the XML; they rely on the constructor having created every list.
 * After loading, PostProcess gives keyless sub-species their names as keys. CompleteSpecies then
 * builds a separate merged species, so the stored definition stays unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Definition of a playable species: starting characteristics and attributes, granted skills
    /// and talents, option choices, innate weapons and sub-species.
    /// </summary>
    [Serializable]
    public class Species : DataItem
    {
        public Characteristics StartingChars { get; set; }

        public Attributes StartingAttrs { get; set; }

        [DefaultValue(false)]
        public bool NoForceAbilities { get; set; }

        /// <summary>
        /// Added to the maximum number of cybernetics.
        /// </summary>
        [DefaultValue(0)]
        public int CyberneticsAdjust { get; set; }

        public List<SkillModifier> SkillModifiers { get; set; }
        /// <summary>
        /// XmlSerializer calls ShouldSerializeX before writing property X, so an empty list writes
        /// no element at all.
        /// </summary>
        public bool ShouldSerializeSkillModifiers()
        {
            return SkillModifiers.Count > 0;
        }

        public List<TalentModifier> TalentModifiers { get; set; }
        public bool ShouldSerializeTalentModifiers()
        {
            return TalentModifiers.Count > 0;
        }

        public List<OptionChoice> OptionChoices { get; set; }
        public bool ShouldSerializeOptionChoices()
        {
            return OptionChoices.Count > 0;
        }

        public List<WeaponModifier> WeaponModifiers { get; set; }
        public bool ShouldSerializeWeaponModifiers()
        {
            return WeaponModifiers.Count > 0;
        }

        /// <summary>
        /// Each entry is written as a SubSpecies element inside the SubSpeciesList element.
        /// </summary>
        [XmlArrayItem("SubSpecies")]
        public List<SubSpecies> SubSpeciesList { get; set; }
        public bool ShouldSerializeSubSpeciesList()
        {
            return SubSpeciesList.Count > 0;
        }

        public Species()
            : base()
        {
            StartingChars = new Characteristics();
            StartingAttrs = new Attributes();
            NoForceAbilities = false;
            CyberneticsAdjust = 0;
            SkillModifiers = new List<SkillModifier>();
            TalentModifiers = new List<TalentModifier>();
            OptionChoices = new List<OptionChoice>();
            WeaponModifiers = new List<WeaponModifier>();
            SubSpeciesList = new List<SubSpecies>();
        }

        /// <summary>
        /// Sub-species are written without a key of their own; they are found by key, so one
        /// without a key takes its name as key.
        /// </summary>
        public override void PostProcess()
        {
            base.PostProcess();
            foreach (SubSpecies sub in SubSpeciesList)
            {
                if (string.IsNullOrEmpty(sub.Key))
                    sub.Key = sub.Name;
            }
        }

        /// <summary>
        /// This species with the sub-species applied: the sub-species' set values replace those
        /// of the species, and its modifiers, option choices and weapons are added to the
        /// species' own. With no sub-species, the species itself is returned.
        /// </summary>
        public Species CompleteSpecies(SubSpecies sub)
        {
            if (sub == null)
                return this;

            // The shallow copy shares every reference member with this species. The members
            // rebuilt below get new objects; any others remain shared.
            Species sp = (Species)this.MemberwiseClone();

            sp.StartingChars = new Characteristics();
            // A sub-species characteristic below 1 means not set. For example, species Brawn 2
            // with sub Brawn 0 gives 2, and with sub Brawn 3 gives 3.
            sp.StartingChars.Brawn = (sub.StartingChars.Brawn < 1) ? StartingChars.Brawn : sub.StartingChars.Brawn;
            sp.StartingChars.Agility = (sub.StartingChars.Agility < 1) ? StartingChars.Agility : sub.StartingChars.Agility;
            sp.StartingChars.Intellect = (sub.StartingChars.Intellect < 1) ? StartingChars.Intellect : sub.StartingChars.Intellect;
            sp.StartingChars.Cunning = (sub.StartingChars.Cunning < 1) ? StartingChars.Cunning : sub.StartingChars.Cunning;
            sp.StartingChars.Willpower = (sub.StartingChars.Willpower < 1) ? StartingChars.Willpower : sub.StartingChars.Willpower;
            sp.StartingChars.Presence = (sub.StartingChars.Presence < 1) ? StartingChars.Presence : sub.StartingChars.Presence;

            sp.StartingAttrs = new Attributes();
            // Soak and both defenses always come from the species; a sub-species cannot override
            // them.
            sp.StartingAttrs.SoakValue = StartingAttrs.SoakValue;
            sp.StartingAttrs.DefenseMelee = StartingAttrs.DefenseMelee;
            sp.StartingAttrs.DefenseRanged = StartingAttrs.DefenseRanged;
            sp.StartingAttrs.WoundThreshold = (sub.StartingAttrs.WoundThreshold < 1) ? StartingAttrs.WoundThreshold : sub.StartingAttrs.WoundThreshold;
            sp.StartingAttrs.StrainThreshold = (sub.StartingAttrs.StrainThreshold < 1) ? StartingAttrs.StrainThreshold : sub.StartingAttrs.StrainThreshold;
            sp.StartingAttrs.Experience = (sub.StartingAttrs.Experience < 1) ? StartingAttrs.Experience : sub.StartingAttrs.Experience;
            // Because the sentinel is below 0, a sub-species Force rating of 0 does override. With
            // a species rating of 1, a sub value of 0 gives 0 and a sub value of -1 gives 1.
            sp.StartingAttrs.ForceRating = (sub.StartingAttrs.ForceRating < 0) ? StartingAttrs.ForceRating : sub.StartingAttrs.ForceRating;
            // Here values of -99 and up override and anything lower is unset. With a species value
            // of 2, a sub value of -100 gives 2 and a sub value of -5 gives -5.
            sp.StartingAttrs.EncumbranceBonus = (sub.StartingAttrs.EncumbranceBonus < -99) ? StartingAttrs.EncumbranceBonus : sub.StartingAttrs.EncumbranceBonus;
            sp.CyberneticsAdjust = (sub.CyberneticsAdjust < -99) ? CyberneticsAdjust : sub.CyberneticsAdjust;
            // The result has no Force abilities if either the species or the sub-species excludes
            // them.
            sp.NoForceAbilities = NoForceAbilities || sub.NoForceAbilities;

            // New lists are built so that AddRange does not grow this species' own lists. The
            // species entries come first and the sub-species entries follow; the entry objects
            // themselves are shared, not copied.
            sp.SkillModifiers = new List<SkillModifier>(SkillModifiers);
            sp.SkillModifiers.AddRange(sub.SkillModifiers);
            sp.TalentModifiers = new List<TalentModifier>(TalentModifiers);
            sp.TalentModifiers.AddRange(sub.TalentModifiers);
            sp.OptionChoices = new List<OptionChoice>(OptionChoices);
            sp.OptionChoices.AddRange(sub.OptionChoices);
            sp.WeaponModifiers = new List<WeaponModifier>(WeaponModifiers);
            sp.WeaponModifiers.AddRange(sub.WeaponModifiers);

            return sp;
        }
    }
}
