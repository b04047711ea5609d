/*
 * A reward data item carrying a title enum and option choices, with helpers that read and change
 * the title text shown for each enum value. GetRewardTitleText uses the enum's description.
 * SetRewardTitleText edits the matching phrase in the current translation and saves it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class Reward : DataItem
    {
        public Reward()
        {
            RewardTitle = RewardTitleEnum.rteNone;
            OptionChoices = new List<OptionChoice>();
        }

        /// <summary>
        /// Repeats the constructor defaults for serializers that skip the constructor, so
        /// OptionChoices is not null before data is read.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            RewardTitle = RewardTitleEnum.rteNone;
            OptionChoices = new List<OptionChoice>();
        }

        [DefaultValue(RewardTitleEnum.rteNone)]
        public RewardTitleEnum RewardTitle { get; set; }

        public List<OptionChoice> OptionChoices { get; set; }

        public bool ShouldSerializeOptionChoices()
        {
            return OptionChoices.Count > 0 ? true : false;
        }

        public string RewardTitleText
        {
            get
            {
                return GetRewardTitleText(RewardTitle);
            }
        }

        public static string GetRewardTitleText(RewardTitleEnum titleType)
        {
            string text = titleType.GetEnumDescription(false);
            return text;
        }

        public static void SetRewardTitleText(RewardTitleEnum titleType, string text)
        {
            // For rteNone the phrase is looked up under source "RewardTitleEnum" and name
            // "rteNone".
            string sourceType = typeof(RewardTitleEnum).Name;
            string name = Enum.GetName(typeof(RewardTitleEnum), titleType);
            string oldText = titleType.GetEnumDescription(false);
            // Writes only when the translator's text differs from the current description, and
            // only into an existing phrase. Nothing is added when no phrase matches.
            if (MySettings.CurrentTranslate.Translate(sourceType, name) != oldText)
            {
                Phrase p = MySettings.CurrentTranslate.Phrases.Find(ph => ph.Source == sourceType && ph.Name == name);
                if (p != null)
                {
                    p.Value = text;
                    MySettings.CurrentTranslate.Save();
                }
            }
        }
    }
}
