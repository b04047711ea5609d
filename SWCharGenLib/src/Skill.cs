using System;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// Definition of a skill, the characteristic it uses and its type.
    /// </summary>
    [Serializable]
    public class Skill : DataItem
    {
        [DefaultValue("")]
        public string CharKey { get; set; }

        [DefaultValue(SkillTypeEnum.stNone)]
        public SkillTypeEnum TypeValue { get; set; }

        private string _OldType = "";

        /// <summary>
        /// The type's display name, compared with the skill types named in choices and modifiers.
        /// Text set here (from older files) is turned into TypeValue by PostProcess.
        /// </summary>
        public string Type
        {
            get
            {
                return TypeValue.DisplayName();
            }
            set
            {
                _OldType = value;
            }
        }

        public Skill()
            : base()
        {
            CharKey = "";
            TypeValue = SkillTypeEnum.stNone;
        }

        /// <summary>
        /// Maps the Type text read from the XML onto TypeValue; unknown text leaves it unchanged.
        /// </summary>
        public override void PostProcess()
        {
            base.PostProcess();
            if (_OldType.Length > 0)
            {
                switch (_OldType)
                {
                    case "General":
                        TypeValue = SkillTypeEnum.stGeneral;
                        break;
                    case "Knowledge":
                        TypeValue = SkillTypeEnum.stKnowledge;
                        break;
                    case "Combat":
                        TypeValue = SkillTypeEnum.stCombat;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
