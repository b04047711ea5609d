/*
 * Answers two lookups for character building: the skill keys a talent lets the player choose from,
 * and the item descriptor for a descriptor reference, which falls back to a new blank descriptor
 * when the key is empty or unknown.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SWCharGen
{
    public partial class CharData
    {
        /// <summary>
        /// Fetches a list of Skillkeys for a talent choice
        /// </summary>
        /// <param name="tal"></param>
        /// <returns></returns>
        public List<string> SkillChoiceList(Talent tal)
        {
            if (!tal.HasSkillChoice)
            {
                return new List<string>();
            }
            // A non-empty choice Type takes precedence over the explicit SkillList: every loaded
            // skill whose Type matches is offered and the list is ignored.
            if (tal.SkillChoice.Type.Length > 0)
            {
                List<string> result = new List<string>();
                foreach (Skill skill in Skills)
                {
                    if (skill.Type == tal.SkillChoice.Type)
                    {
                        result.Add(skill.Key);
                    }
                }
                return result;
            }
            return tal.SkillChoice.SkillList;
        }

        public ItemDescriptor GetDescriptor(ItemDescInfo idi)
        {
            ItemDescriptor desc = null;
            if (idi.Key.Length == 0 || (ItemDescriptors.FindByKey(idi.Key) == null))
            {
                desc = new ItemDescriptor();
            }
            else
            {
                desc = ItemDescriptors.FindByKey(idi.Key);
            }

            return desc;
        }

    }

}
