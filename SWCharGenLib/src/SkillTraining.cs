using System;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// A number of free skill ranks granted by an option; Requirement says which skills they may
    /// go to.
    /// </summary>
    [Serializable]
    public class SkillTraining
    {
        [DefaultValue(0)]
        public int SkillCount { get; set; }

        public Requirement Requirement { get; set; }
        public bool ShouldSerializeRequirement()
        {
            return !this.Requirement.SameAs(new Requirement());
        }

        public SkillTraining()
        {
            SkillCount = 0;
            Requirement = new Requirement();
        }
    }
}
