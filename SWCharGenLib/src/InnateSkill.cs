/*
 * A serializable skill key with skill and ability ranks; the defaults match DefaultValue, so XML
 * omits them.
 */
using System;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class InnateSkill
    {
        [DefaultValue(0)]
        public int SkillRank = 0;

        [DefaultValue(0)]
        public int AbilityRank = 0;

        [DefaultValue("")]
        public string SkillKey = "";
    }
}
