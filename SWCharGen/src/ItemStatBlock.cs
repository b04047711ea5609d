using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// Draws an item's stat block as a picture (see AdvStatBlock): the figures of a weapon or an
    /// armor, then the item's description and qualities. A character's item shows the values
    /// after its attachments and the character's talents.
    /// </summary>
    public class ItemStatBlock : AdvStatBlock
    {
        /// <summary>
        /// An item that is neither a Weapon nor an Armor gets one empty stat row.
        /// </summary>
        public void Initialize(ModdableItem item, StatBlockParams myParams)
        {
            SetParams(myParams);
            SetNames(item);
            List<KeyValuePair<string, string>> row = new List<KeyValuePair<string, string>>();
            Weapon wep = item as Weapon;
            Armor arm = item as Armor;
            if (wep != null)
            {
                row.Add(Stat(tr("Skill", "Skill"), SkillName(wep.SkillKey)));
                // A positive DamageAdd replaces Damage as a bonus, e.g. DamageAdd 2 shows "+2".
                row.Add(Stat(tr("Damage", "Damage"), wep.DamageAdd > 0 ? "+" + wep.DamageAdd : wep.Damage.ToString()));
                row.Add(Stat(tr("Crit", "Critical"), wep.Crit.ToString()));
                row.Add(Stat(tr("Range", "Range"), wep.Range));
            }
            else if (arm != null)
            {
                row.Add(Stat(tr("Defense", "Defense"), arm.Defense.ToString()));
                row.Add(Stat(tr("Soak", "Soak"), arm.Soak.ToString()));
            }
            Stats = new List<List<KeyValuePair<string, string>>> { row };
            Body = item.Description + "[P]" + DescriptionProcessing.GetItemQualities(item);
        }

        public void Initialize(CharModdableItem citem, Character ch, StatBlockParams myParams)
        {
            SetParams(myParams);
            SetNames(citem.refItem);
            // Runs after SetNames, so the character item's own name wins; the type line stays the
            // reference item's.
            BlockName = citem.Name;
            // Without a character, talents stay null and talent damage counts as 0.
            List<CharTalent> talents = ch == null ? null : ch.Talents;
            List<KeyValuePair<string, string>> row = new List<KeyValuePair<string, string>>();
            CharWeapon cw = citem as CharWeapon;
            CharArmor ca = citem as CharArmor;
            if (cw != null)
            {
                int damage = cw.refWeap.Damage + cw.DamageFromAttachments + (ch == null ? 0 : ch.DamageFromTalents(cw));
                row.Add(Stat(tr("Skill", "Skill"), SkillName(cw.SkillAfterAttachments)));
                // The bonus form adds attachments only; the plain sum adds talents too. Damage 6,
                // attachments 1, talents 2 shows "9"; DamageAdd 2, attachments 1 shows "+3".
                row.Add(Stat(tr("Damage", "Damage"), cw.refWeap.DamageAdd > 0 ? "+" + (cw.refWeap.DamageAdd + cw.DamageFromAttachments) : damage.ToString()));
                row.Add(Stat(tr("Crit", "Critical"), cw.CritAfterAttachments(talents).ToString()));
                row.Add(Stat(tr("Range", "Range"), cw.RangeAfterAttachments));
            }
            else if (ca != null)
            {
                row.Add(Stat(tr("Defense", "Defense"), ca.DefTotal(talents).ToString()));
                row.Add(Stat(tr("Soak", "Soak"), ca.SoakTotal(talents).ToString()));
            }
            Stats = new List<List<KeyValuePair<string, string>>> { row };
            Body = citem.refItem.Description + "[P]" + DescriptionProcessing.GetItemQualities(citem, ch);
        }

        private void SetNames(ModdableItem item)
        {
            BlockName = item.Name;
            TypeLine = item.Type + (item.CategoryList.Length > 0 ? " - " + item.CategoryList : "");
        }

        private static string SkillName(string key)
        {
            // Falls back to the key when no data is loaded or no skill has it.
            Skill sk = DescriptionProcessing.myData == null ? null : DescriptionProcessing.myData.Skills.FindByKey(key);
            return sk == null ? key : sk.Name;
        }
    }
}
