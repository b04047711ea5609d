using System;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// Fixed bonuses an item of game data gives (species starting values, career, specialization,
    /// talent and option bonuses), and the requirement under which a talent's bonuses apply.
    /// </summary>
    [Serializable]
    public class Attributes
    {
        [DefaultValue(0)]
        public int SoakValue { get; set; }

        [DefaultValue(0)]
        public int WoundThreshold { get; set; }

        [DefaultValue(0)]
        public int StrainThreshold { get; set; }

        [DefaultValue(0)]
        public int DefenseRanged { get; set; }

        [DefaultValue(0)]
        public int DefenseMelee { get; set; }

        [DefaultValue(0)]
        public int ForceRating { get; set; }

        [DefaultValue(0)]
        public int Experience { get; set; }

        [DefaultValue(0)]
        public int EncumbranceBonus { get; set; }

        public Requirement Requirement { get; set; } = new Requirement();
        public bool ShouldSerializeRequirement() => Requirement != null && !Requirement.SameAs(new Requirement());

        /// <summary>
        /// True when every value equals the one in other.
        /// </summary>
        public bool SameAs(Attributes other)
        {
            return other != null && SoakValue == other.SoakValue && WoundThreshold == other.WoundThreshold &&
                StrainThreshold == other.StrainThreshold && DefenseRanged == other.DefenseRanged &&
                DefenseMelee == other.DefenseMelee && ForceRating == other.ForceRating &&
                Experience == other.Experience && EncumbranceBonus == other.EncumbranceBonus &&
                (Requirement == null ? other.Requirement == null : Requirement.SameAs(other.Requirement));
        }
    }
}
