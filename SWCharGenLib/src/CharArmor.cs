using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Represents a piece of character armor, storing an ArmorReference over the top of an item.
    /// </summary>
    [Serializable]
    public class CharArmor : CharModdableItem
    {
        /// <summary>
        /// Reference to the item's actual armor in data.
        /// </summary>
        public Armor refArm {
            // The cast throws if refItem is not Armor.
            get { return (Armor)refItem; }
        }

        private Armor _CustomArmor;

        /// <summary>
        /// A custom armor object (not used in main program).
        /// </summary>
        public Armor CustomArmor
        {
            get
            {
                return _CustomArmor;
            }
            set
            {
                _CustomArmor = value;
                if (value != null)
                {
                    // Make sure the object doesn't have a key already, clear the item keys, and use only the actual item
                    value.Key = string.Empty;
                    this.refItem = value;
                    this.ItemKey = string.Empty;
                }
            }
        }
        /// <summary>
        /// Returns true if not null.
        /// </summary>
        /// <returns>True if not null.</returns>
        public bool ShouldSerializeCustomArmor()
        {
            return _CustomArmor != null;
        }

        /// <summary>
        /// Calculates the soak total for this armor, taking into account attachments.
        /// </summary>
        /// <returns>Total amount of soak.</returns>
        public int SoakTotal(List<CharTalent> talents = null)
        {
            int total = this.refArm.Soak;

            // The last SOAKSET found replaces base soak before additions are applied, whatever
            // order the descriptors come in.
            foreach (ItemDescInfo i in AllItemDescriptors)
            {
                if (i.Key == "SOAKSET")
                    total = i.Count;
            }

            bool Superior = false;
            bool Inferior = false;

            foreach (ItemDescInfo i in AllItemDescriptors)
            {
                if (i.Key == "SUPERIOR")
                    Superior = true;
                else if (i.Key == "INFERIOR")
                    Inferior = true;
                else if (i.Key == "SOAKADD")
                    total += i.Count;
                else if (i.Key == "SOAKSUB")
                    total -= i.Count;
            }

            if (talents != null)
            {
                List<SelectedItem> items = SelectedItem.AllSelectedItems(this, talents);
                foreach (SelectedItem si in items)
                {
                    if (si.ChangeArmor != null)
                        total += si.ChangeArmor.AddSoak;
                }
            }

            // Neither applies if both are present
            if (!(Superior & Inferior))
            {
                if (Superior)
                    total += 1;
                // Inferior costs soak only when the armor gives no defense and still has soak to
                // lose.
                if (Inferior)
                    if (DefTotal(talents) == 0 && total > 0)
                        total -= 1;
            }

            // Soak never goes below 0; defense totals have no such floor.
            if (total < 0)
                total = 0;

            return total;
        }

        /// <summary>
        /// Calculates the ranged defense total for this armor, taking into account attachments.
        /// </summary>
        /// <param name="talents">Talents to use for processing.</param>
        /// <returns>Total amount of ballistic defense.</returns>
        public int RangedDefTotal(List<CharTalent> talents = null)
        {
            int total = DefTotal(talents);

            foreach (ItemDescInfo i in AllItemDescriptors)
            {
                if (i.Key == "RANGEDEFADD")
                    total += i.Count;
            }

            return total;
        }

        /// <summary>
        /// Calculates the melee defense total for this armor, taking into account attachments.
        /// </summary>
        /// <param name="talents">Talents to use for processing.</param>
        /// <returns>Total amount of melee defense.</returns>
        public int MeleeDefTotal(List<CharTalent> talents)
        {
            // Unlike RangedDefTotal there is no default here, but a null list is allowed because
            // DefTotal checks for it.
            int total = DefTotal(talents);

            foreach (ItemDescInfo i in AllItemDescriptors)
            {
                if (i.Key == "MELEEDEFADD")
                    total += i.Count;
            }

            return total;
        }

        /// <summary>
        /// Calculates the defense total for this armor, taking into account attachments.
        /// </summary>
        /// <param name="talents">Talents to use during calculation.</param>
        /// <returns>Total amount of defense.</returns>
        public int DefTotal(List<CharTalent> talents = null)
        {
            int total = this.refArm.Defense;

            foreach (ItemDescInfo i in AllItemDescriptors)
            {
                // The last DEFSET wins and replaces base defense before DEFADD is added.
                if (i.Key == "DEFSET")
                    total = i.Count;
            }

            foreach (ItemDescInfo i in AllItemDescriptors)
            {
                if (i.Key == "DEFADD")
                    total += i.Count;
            }

            if (talents != null)
            {
                List<SelectedItem> items = SelectedItem.AllSelectedItems(this, talents);
                foreach (SelectedItem si in items)
                {
                    if (si.ChangeArmor != null)
                        total += si.ChangeArmor.AddDefense;
                }
            }

            return total;

        }

    }
}
