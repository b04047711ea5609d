/*
 * Holds one reward a character took: its saved key, the selected options, notes, title text, and
 * lists of skill keys and talents that came with it. The resolved Reward is not saved, and
 * RewardTitlePrompt reads its RewardTitle kind to pick a translated label for the title text. The
 * list members are left out of the output when they are empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CharReward
    {
        public string RewardKey { get; set; }

        [System.NonSerialized]
        [XmlIgnore]
        public Reward refReward;

        public List<CharOption> SelectedOptions { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public string Notes { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string TitleText { get; set; }

        [XmlArrayItem("Key")]
        public List<string> NonCareerSkills { get; set; }

        public bool ShouldSerializeNonCareerSkills()
        {
            return (NonCareerSkills.Count > 0);
        }

        [XmlArrayItem("Key")]
        public List<string> OptionSkills { get; set; }

        public bool ShouldSerializeOptionSkills()
        {
            return (OptionSkills.Count > 0);
        }

        public List<CharTalent> RewardTalents { get; set; }

        public bool ShouldSerializeRewardTalents()
        {
            return (RewardTalents.Count > 0);
        }

        /// <summary>
        /// Chains to the keyed constructor with an empty key, so both constructors share one setup
        /// path.
        /// </summary>
        public CharReward() : this("") { }

        public CharReward(string key)
        {
            RewardKey = key;
            SelectedOptions = new List<CharOption>();
            NonCareerSkills = new List<string>();
            OptionSkills = new List<string>();
            RewardTalents = new List<CharTalent>();
        }

        public string RewardTitlePrompt
        {
            get
            {
                string output = string.Empty;
                // Without a resolved Reward, or when its title kind is none of the three handled
                // cases, the prompt is an empty string.
                if (refReward != null)
                {
                    switch (refReward.RewardTitle)
                    {
                        case RewardTitleEnum.rteProvenExpertise:
                            // Each case passes a section, an entry name and the English fallback
                            // text to Translate.
                            output = MySettings.CurrentTranslate.Translate("Reward", "TitleProvenExpertise", "Proven Expertise Area");
                            break;
                        case RewardTitleEnum.rteMakersMark:
                            output = MySettings.CurrentTranslate.Translate("Reward", "TitleMakersMark", "Maker's Mark Description");
                            break;
                        case RewardTitleEnum.rteSphereOfInfluence:
                            output = MySettings.CurrentTranslate.Translate("Reward", "TitleProvenSphereOfInfluence", "Sphere of Influence");
                            break;
                        default:
                            break;
                    }
                }
                return output;
            }            
        }
    }
}
