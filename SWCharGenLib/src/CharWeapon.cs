using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Represents a character weapon, storing a WeaponReference over the top of an item and knowing whether it has
    /// been shown to the player or not (sometimes weapons may be granted in the background which later ones don't
    /// want the player to have).
    /// </summary>
    [Serializable]
    public class CharWeapon : CharModdableItem
    {
        /// <summary>
        /// Whether or not this item has been shown to the player.
        /// </summary>
        [DefaultValue(false)]
        public bool Shown { get; set; }

        /// <summary>
        /// Whether or not this item is innate to the character (e.g., brawling is always available).
        /// </summary>
        [DefaultValue(false)]
        public bool Innate { get; set; }

        /// <summary>
        /// Reference to an actual weapon.
        /// </summary>
        public Weapon refWeap
        {
            // The cast throws if refItem holds something other than a Weapon.
            get { return (Weapon)refItem; }
        }

        private Weapon _CustomWeap;

        /// <summary>
        /// Creates a new, empty default character weapon.
        /// </summary>
        public CharWeapon()
        {
            this.Shown = false;
            this.Innate = false;
            this.TwoWeaponSets = new List<TwoWeaponSet>();
        }

        /// <summary>
        /// Sets of weapon pairs for use in two weapon combat.
        /// </summary>
        public List<TwoWeaponSet> TwoWeaponSets = new List<TwoWeaponSet>();
        /// <summary>
        /// Returns true if TwoWeaponSets.Count > 0, for XmlSerializer;
        /// </summary>
        /// <returns>True if TwoWeaponSets.Count > 0</returns>
        public bool ShouldSerializeTwoWeaponSets()
        {
            return TwoWeaponSets.Count > 0;
        }

        /// <summary>
        /// A custom weapon object (for use with, e.g., Strikemaster's Lightsaber Form).  Clears out the key.
        /// </summary>
        public Weapon CustomWeap
        {
            get
            {
                return _CustomWeap;
            }
            set
            {
                // A null value only clears the custom weapon and leaves refItem and ItemKey as
                // they were.
                _CustomWeap = value;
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
        public bool ShouldSerializeCustomWeap()
        {
            return _CustomWeap != null;
        }

        /// <summary>
        /// Returns true if the weapon is unarmed.
        /// </summary>
        public bool IsUnarmed
        {
            get
            {
                // Both conditions are needed: only an innate item keyed UNARMED counts.
                return Innate && Key == "UNARMED";
            }
        }

        /// <summary>
        /// Returns the current number of crit (as from items in talents, which may modify this).
        /// </summary>
        /// <param name="talents">Talents to process with.</param>
        /// <returns>Updated number of crit.</returns>
        public int CritAfterAttachments(List<CharTalent> talents = null)
        {
            // CRITSET replaces the base value, and the last one found wins, before any additions
            // are applied.
            int crit = this.refWeap.Crit;
            foreach (ItemDescInfo idi in ItemDescriptorsFromAttachments)
                if (idi.Key == "CRITSET")
                    crit = idi.Count;
            // A weapon with no crit and no CRITSET returns 0 here; without this early return the
            // final clamp would turn it into 1.
            if (this.refWeap.Crit == 0 && crit == 0)
                return crit;

            foreach (ItemDescInfo idi in ItemDescriptorsFromAttachments)
            {
                if (idi.Key == "CRITADD")
                    crit += idi.Count;
                if (idi.Key == "CRITSUB")
                    crit -= idi.Count;
            }
            // Base mods move crit by their mod count, where a Count of 0 counts as 1.
            foreach (ItemDescInfo idi in refItem.BaseMods)
            {
                if (idi.Key == "CRITADD")
                    crit += GetModCount(idi);
                if (idi.Key == "CRITSUB")
                    crit -= GetModCount(idi);
            }
            // Also use info from Talents
            if (talents != null)
            {
                foreach (CharTalent ct in talents)
                    foreach (TalentItemChange tic in ct.refTalent.ItemChanges)
                        // Make sure this change is applied to our weapon
                        if (tic.ChangeItem(this))
                            crit += tic.CritChange * (ct.refTalent.Ranked ? ct.Ranks : 1);
                List<SelectedItem> items = SelectedItem.AllSelectedItems(this, talents);
                foreach (SelectedItem si in items)
                {
                    if (si.ChangeWeapon != null)
                        crit -= si.ChangeWeapon.SubCrit;
                }
            }

            // Any weapon that has a crit rating keeps at least 1; example: base 2 with CRITSUB 3
            // gives -1, returned as 1.
            if (crit <= 0)
                return 1;

            return crit;
        }

        /// <summary>
        /// Calculates the amount of damage that should be added from attachments and item descriptors, taking into
        /// account Superior or Inferior, etc.
        /// </summary>
        /// <returns>Amount of change in weapon damage.</returns>
        public int DamageFromAttachments
        {
            get
            {
                int dam = 0;
                int DamSet = 0;
                bool Superior = false;
                bool Inferior = false;

                foreach (ItemDescInfo i in base.AllItemDescriptors)
                {
                    // DAMSET is excluded from the add and subtract checks; the last DAMSET seen is
                    // the one used.
                    if (i.Key == "DAMSET")
                        DamSet = i.Count;
                    else 
                    {
                        if (i.Key == "DAMADD")
                            dam += i.Count;
                        if (i.Key == "DAMSUB")
                            dam -= i.Count;
                        // Crystal-dependent damage applies only while at least one purchased
                        // attachment is a crystal.
                        if (i.Key == "DAMADDCRYS")
                            if (PurchasedAttachments.Exists(aa => aa.refAttach.IsCrystal))
                                dam += i.Count;
                        if (i.Key == "DAMSUBCRYS")
                            if (PurchasedAttachments.Exists(aa => aa.refAttach.IsCrystal))
                                dam -= i.Count;
                    }
                    // SUPERIOR and INFERIOR are checked outside the else so every descriptor is
                    // tested for them.
                    if (i.Key == "SUPERIOR")
                        Superior = true;
                    if (i.Key == "INFERIOR")
                        Inferior = true;
                }

                // Each flag moves damage by 1 however many times it appears, and having both
                // cancels out.
                if (Superior)
                    dam ++;
                if (Inferior)
                    dam--;

                // DAMSET is returned as a difference from base damage so callers can add it to
                // Damage; example: base 6, DAMSET 8, DAMADD 1 gives 3, total 9.
                return dam + (DamSet != 0 ? (DamSet - refWeap.Damage) : 0);

            }
        }

        /// <summary>
        /// Retrieves a list of crystal-type attachments.
        /// </summary>
        [XmlIgnore]
        public List<CharItemAttachment> CrystalAttachments
        {
            get
            {
                return PurchasedAttachments.FindAll(aa => aa.refAttach != null && aa.refAttach.IsCrystal);
            }
        }

        /// <summary>
        /// Maximum number of hilt crystals allowed for this character (considering mods and talents).
        /// </summary>
        public int MaxCrystals
        {
            get
            {
                if (refWeap.Type != "Lightsaber")
                    return 0;

                // One crystal is always allowed; ADDCRYSTNC and ADDCRYST each add slots on top.
                return this.GetItemDescriptorCount("ADDCRYSTNC") + this.GetItemDescriptorCount("ADDCRYST") + 1;
            }
        }

        /// <summary>
        /// The total number of crystals this character currently has in her hilt.
        /// </summary>
        public int TotalCrystals
        {
            get
            {
                if (refWeap.Type != "Lightsaber")
                    return 0;

                return CrystalAttachments.Count;
            }
        }

        /// <summary>
        /// The number of crystals remaining for an individual character.
        /// </summary>
        public int AvailCrystals
        {
            get
            {
                if (refWeap.Type != "Lightsaber")
                    return 0;


                // Clamped so going over the limit reports 0 rather than a negative count.
                if (this.MaxCrystals - this.TotalCrystals > 0)
                    return this.MaxCrystals - this.TotalCrystals;
                return 0;
            }
        }

        /// <summary>
        /// Adds additional HP if possessing additional (non-counting) hilt enhancements.
        /// </summary>
        public int FreeHPFromCrystals
        {
            get
            {
                if (refWeap.Type != "Lightsaber")
                    return 0;

                List<CharItemAttachment> attachs = CrystalAttachments;

                // With one crystal or fewer there is nothing beyond the first to count.
                if (attachs.Count <= 1)
                    return 0;

                int count = this.GetItemDescriptorCount("ADDCRYSTNC");
                if (count == 0)
                    return 0;
                
                // Remove last one added
                attachs.Reverse();
                attachs.RemoveAt(0);
                
                // Add up remaining HP
                int total = 0;

                foreach (CharItemAttachment aa in attachs)
                {
                    total += aa.refAttach.HP;
                    // Stops after ADDCRYSTNC crystals; example: count 1 with three crystals adds
                    // only the HP of the second most recent one.
                    count--;

                    // Only add up the HP from as many nc-attachments as indicated
                    if (count == 0)
                        break;
                }

                return total;
            }
        }

        /// <summary>
        /// Retrieves the skill key after modification.
        /// </summary>
        public string SkillAfterAttachments
        {
            get
            {
                string skillkey = this.refWeap.SkillKey;
                foreach (ItemDescInfo i in ItemDescriptorsFromAttachments)
                {
                    if (i.Key == "USERANGLT")
                        skillkey = "RANGLT";
                    if (i.Key == "USERANGHVY")
                        skillkey = "RANGHVY";
                }
                // Base mods are read after attachments, so a base mod's skill override wins over
                // an attachment's.
                foreach (ItemDescInfo i in refItem.BaseMods)
                {
                    if (i.Key == "USERANGLT")
                        skillkey = "RANGLT";
                    if (i.Key == "USERANGHVY")
                        skillkey = "RANGHVY";
                }
                return skillkey;
            }
        }

        /// <summary>
        /// The base weapon range of this weapon, plus attachments.
        /// </summary>
        public WeaponRange RangeValueAFterAttachments
        {
            get
            {
                WeaponRange wr = this.refWeap.RangeValue;
                bool RedMed = false;

                // Steps apply in descriptor order and clamp at Engaged and Extreme, so a SUB at
                // the end of the scale is lost before a later ADD.
                foreach (ItemDescInfo i in base.AllItemDescriptors)
                {
                    if (i.Key == "RANGEADD")
                        wr = IncreaseRange(wr, i.Count);
                    if (i.Key == "RANGESUB")
                        wr = DecreaseRange(wr, i.Count);
                    if (i.Key == "RANGEREDMED")
                        RedMed = true;
                }

                // RANGEREDMED caps the range at Medium after all steps and never raises a shorter
                // range.
                if (RedMed)
                    if (wr == WeaponRange.wrLong || wr == WeaponRange.wrExtreme)
                        wr = WeaponRange.wrMedium;

                return wr;
            }
        }

        /// <summary>
        /// The base weapon range of this weapon, plus attachments.
        /// </summary>
        public string RangeAfterAttachments
        {
            get
            {
                return this.RangeValueAFterAttachments.DisplayName();
            }
        }

        /// <summary>
        /// Modifies range by increasing it.
        /// </summary>
        /// <param name="range">Weapon Range.</param>
        /// <param name="count">Total number of increments to make.</param>
        /// <returns>Resulting weapon range.</returns>
        private WeaponRange IncreaseRange(WeaponRange range, int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                if (range == WeaponRange.wrEngaged)
                    range = WeaponRange.wrShort;
                else if (range == WeaponRange.wrShort)
                    range = WeaponRange.wrMedium;
                else if (range == WeaponRange.wrMedium)
                    range = WeaponRange.wrLong;
                else if (range == WeaponRange.wrLong)
                    range = WeaponRange.wrExtreme;
            }
            return range;
        }
        
        /// <summary>
        /// Modifies range by decreasing it.
        /// </summary>
        /// <param name="range">Weapon Range.</param>
        /// <param name="count">Number of decrements.</param>
        /// <returns>Resulting weapon range.</returns>
        private WeaponRange DecreaseRange(WeaponRange range, int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                if (range == WeaponRange.wrExtreme)
                    range = WeaponRange.wrLong;
                else if (range == WeaponRange.wrLong)
                    range = WeaponRange.wrMedium;
                else if (range == WeaponRange.wrMedium)
                    range = WeaponRange.wrShort;
                else if (range == WeaponRange.wrShort)
                    range = WeaponRange.wrEngaged;
            }
            return range;
        }

        /// <summary>
        /// Gets current item descriptors from all sources (qualities, modifications, attachments).
        /// </summary>
        /// <returns>List of item descriptors for this weapon.</returns>
        public List<ItemDescInfo> AllItemDescriptors(Character ch)
        {
            List<ItemDescInfo> idi = new List<ItemDescInfo>();

            // First go through qualities
            foreach (ItemDescInfo ii in AllQualities(ch))
                idi.Add(ii);

            // Now apply item descriptors or attachments that are not qualities
            foreach (ItemDescInfo ii in base.AllItemDescriptors)
            {
                // Make sure this isn't already in our list because it is a quality; otherwise don't add it.)
                ItemDescriptor id = DescriptionProcessing.myData.ItemDescriptors.Find(st => st.Key == ii.Key);
                // Descriptors with no definition are still added, treated as non-qualities.
                if (id == null || !id.IsQuality)
                    DescriptionProcessing.UpdateList(idi, ii, true);
            }

            return idi;
        }

        /// <summary>
        /// Retrieves all qualities associated with this weapon.
        /// </summary>
        /// <param name="ch">Character to retrieve information from.</param>
        /// <returns>List of qualities.</returns>
        public List<ItemDescInfo> AllQualities(Character ch)
        {
            CharData cd = null;
            // Without a character the shared data set is used, and talent-based count changes and
            // added qualities are skipped further down.
            if (ch != null)
                cd = ch.myData;
            else
                cd = DescriptionProcessing.myData;

            List<ItemDescInfo> idi = new List<ItemDescInfo>();
            // First go through qualities
            foreach (ItemDescInfo ii in refWeap.Qualities)
                DescriptionProcessing.UpdateList(idi, ii, true);
            foreach (ItemDescInfo ii in refWeap.BaseMods)
            {
                // Make sure this isn't already in our list because it is a quality; otherwise don't add it.)
                ItemDescriptor id = cd.ItemDescriptors.Find(st => st.Key == ii.Key);
                if (id != null && id.IsQuality)
                    DescriptionProcessing.UpdateList(idi, ii, true);
            }
            // Replace qualities with matching attachment qualities
            foreach (ItemDescInfo ii in ItemDescriptorsFromAttachments)
            {
                // Make sure it's a quality and should replace
                ItemDescriptor id = cd.ItemDescriptors.Find(st => st.Key == ii.Key);
                // Replacement qualities are handled before plain additions so a replacement is in
                // place before anything is appended.
                if (id != null && id.IsQuality && ii.QualReplace)
                {
                    if (ii.WeaponCountDamageMult != 0)
                    {
                        // Calculate count
                        ItemDescInfo idinew = ii.Clone();
                        // Count is scaled from the final damage and rounded up; example: damage 7
                        // with multiplier 0.5 gives 4.
                        idinew.Count = (int)Math.Ceiling((this.refWeap.Damage + DamageFromAttachments) * ii.WeaponCountDamageMult);
                        DescriptionProcessing.UpdateList(idi, idinew, true);
                    }
                    else
                        DescriptionProcessing.UpdateList(idi, ii, true);
                }
            }
            // Append qualities from attachments that are not replacements
            foreach (ItemDescInfo ii in ItemDescriptorsFromAttachments)
            {
                // Make sure it's a quality and add if it should not replace
                ItemDescriptor id = cd.ItemDescriptors.Find(st => st.Key == ii.Key);
                if (id != null && id.IsQuality && !ii.QualReplace)
                {
                    if (ii.WeaponCountDamageMult != 0)
                    {
                        // Calculate count
                        ItemDescInfo idinew = ii.Clone();
                        idinew.Count = (int)Math.Ceiling((this.refWeap.Damage + DamageFromAttachments) * ii.WeaponCountDamageMult);
                        DescriptionProcessing.UpdateList(idi, idinew, true);
                    }
                    else
                        DescriptionProcessing.UpdateList(idi, ii, true);
                }
            }
            if (ch != null)
            {
                // Do some final updates for quality count
                foreach (ItemDescInfo ii in idi)
                {
                    ii.Count = ch.CalculateItemChange(ii, this).Count;
                }
                // Finally append any expansion qualities that aren't currently present
                foreach (ItemDescInfo ii in ch.GetAddedQualities(this))
                {
                    // Added qualities fill gaps only and never override one that is already
                    // present.
                    if (!idi.Exists(cc => cc.Key == ii.Key))
                        DescriptionProcessing.UpdateList(idi, ii, true);
                }
            }
            // Remove/subtract qualities and returns them
            List<ItemDescInfo> remDescs = this.ItemDescriptorsFromAttachments.FindAll(ii => ii.Key.StartsWith("REMQUAL"));
            // Remove any qualities pointed there
            idi.RemoveAll(ii => remDescs.Exists(rr => rr.Key.Substring(7) == ii.Key));
            // Subtract any qualities stated as subtractions
            List<ItemDescInfo> decDescs = this.ItemDescriptorsFromAttachments.FindAll(ii => ii.Key.StartsWith("SUBQUAL"));
            foreach (ItemDescInfo decDesc in decDescs)
            {
                // Parse out the quality being subtracted
                ItemDescInfo subInfo = idi.Find(ii => ii.Key == decDesc.Key.Substring(7));
                if (subInfo != null)
                {
                    subInfo.Count -= decDesc.Count;
                    // Remove the item if it's now 0
                    if (subInfo.Count <= 0)
                        idi.Remove(subInfo);
                }
            }
            return idi;
        }

        /// <summary>
        /// Returns the count of a specific mod.
        /// </summary>
        /// <param name="idi">Mod descriptor to use.</param>
        /// <returns>Count to use.</returns>
        private int GetModCount(ItemDescInfo idi)
        {
            // A count of 0 means a single application.
            if (idi.Count == 0)
                return 1;
            return idi.Count;
        }

        /// <summary>
        /// Returns whether or not this weapon can multiple-hit a target.
        /// </summary>
        public bool CanMultipleHit
        {
            get
            {
                // Any one of these qualities is enough.
                if ((this.GetItemDescriptorCount("AUTOFIRE") > 0) ||
                    (this.GetItemDescriptorCount("BLAST") > 0) ||
                    (this.GetItemDescriptorCount("LINKED") > 0)
                    )
                    return true;

                return false;
            }
        }
    }

    /// <summary>
    /// Represents a single two weapon set, comprising two weaponds (a primary item and the second item).
    /// </summary>
    [Serializable]
    public class TwoWeaponSet
    {
        /// <summary>
        /// Key of the secondary weapon.
        /// </summary>
        public string SecondKey = "";
        /// <summary>
        /// Whether or not this set is shown to players.
        /// </summary>
        public bool Shown = true;
        /// <summary>
        /// Default constructor for the set.
        /// </summary>
        public TwoWeaponSet()
        {
        }
    }
}
