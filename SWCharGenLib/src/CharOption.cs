/*
 * Records what a character picked for one choice: the choice and option keys, starting
 * characteristics and attributes, and lists of skill training and skill, talent and die modifiers.
 * Each ShouldSerialize method lets the serializer leave out a member that still equals a fresh
 * default or is an empty list. ForSummary reports whether the option has no skill or talent
 * effects, and CharSpecies uses it to decide whether any selected option belongs in a summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class CharOption
    {
        [System.ComponentModel.DefaultValue("")]
        public string ChoiceKey { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string OptionKey { get; set; }

        public Characteristics StartingChars { get; set; }

        public bool ShouldSerializeStartingChars()
        {
            // Whether the characteristics match a new Characteristics is decided by SameAs.
            return !StartingChars.SameAs(new Characteristics());
        }

        public Attributes StartingAttribs { get; set; }

        public bool ShouldSerializeStartingAttribs()
        {
            return !StartingAttribs.SameAs(new Attributes());
        }

        public List<SkillTraining> StartingSkillTraining { get; set; }

        public bool ShouldSerializeStartingSkillTraining()
        {
            return (StartingSkillTraining.Count > 0);
        }

        public List<SkillModifier> SkillModifiers { get; set; }

        public bool ShouldSerializeSkillModifiers()
        {
            return (SkillModifiers.Count > 0);
        }

        public List<TalentModifier> TalentModifiers { get; set; }

        public bool ShouldSerializeTalentModifiers()
        {
            return (TalentModifiers.Count > 0);
        }

        public List<DieModifier> DieModifiers { get; set; }

        public bool ShouldSerializeDieModifiers()
        {
            return (DieModifiers.Count > 0);
        }

        [System.ComponentModel.DefaultValue("")]
        public string SelectedCraftImprovementKey { get; set; }

        public CharOption()
        {
            ChoiceKey = "";
            OptionKey = "";
            StartingChars = new Characteristics();
            StartingAttribs = new Attributes();
            StartingSkillTraining = new List<SkillTraining>();
            SkillModifiers = new List<SkillModifier>();
            TalentModifiers = new List<TalentModifier>();
            DieModifiers = new List<DieModifier>();
        }

        public bool ForSummary
        {
            get
            {
                // Only the three skill and talent lists are checked, so an option with just die
                // modifiers, characteristics or attributes still counts as for summary.
                return (StartingSkillTraining.Count == 0 && SkillModifiers.Count == 0 && TalentModifiers.Count == 0);
            }
        }
    }
}
