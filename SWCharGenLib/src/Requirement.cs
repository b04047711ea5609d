using System;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// Conditions attached to skill training, career skill choices and attributes: which kind of
    /// skill may be trained, the armor that must be worn, or the Force rating needed.
    /// </summary>
    [Serializable]
    public class Requirement
    {
        [DefaultValue(false)]
        public bool Career { get; set; }

        [DefaultValue(false)]
        public bool NonCareer { get; set; }

        [DefaultValue(false)]
        public bool Specialization { get; set; }

        [DefaultValue(false)]
        public bool FromSkills { get; set; }

        [DefaultValue(false)]
        public bool FromSkillType { get; set; }

        [DefaultValue(SkillTypeEnum.stNone)]
        public SkillTypeEnum SkillType { get; set; }

        [DefaultValue(false)]
        public bool WearingArmor { get; set; }

        /// <summary>
        /// With WearingArmor, the least soak the worn armor must give; 0 accepts any armor.
        /// </summary>
        [DefaultValue(0)]
        public int SoakAtLeast { get; set; }

        [DefaultValue(0)]
        public int MinForceRating { get; set; }

        public Requirement()
        {
            Career = false;
            NonCareer = false;
            Specialization = false;
            FromSkills = false;
            FromSkillType = false;
            SkillType = SkillTypeEnum.stNone;
            WearingArmor = false;
            SoakAtLeast = 0;
            MinForceRating = 0;
        }
    }
}
