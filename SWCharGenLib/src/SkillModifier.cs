using System;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// Ranks (and career status) given to one skill by Key, or to every skill of a type named in
    /// SkillType when Key is empty.
    /// </summary>
    [Serializable]
    public class SkillModifier
    {
        [DefaultValue("")]
        public string Key { get; set; }

        [DefaultValue("")]
        public string SkillType { get; set; }

        /// <summary>
        /// Replaces the rank count when positive.
        /// </summary>
        [DefaultValue(0)]
        public int RankStart { get; set; }

        [DefaultValue(0)]
        public int RankAdd { get; set; }

        [DefaultValue(false)]
        public bool isCareer { get; set; }

        public SkillModifier()
        {
            Key = "";
            SkillType = "";
            RankStart = 0;
            RankAdd = 0;
            isCareer = false;
        }
    }
}
