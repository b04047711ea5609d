/*
 * Models one owned copy of a catalog item together with its attachments, equip and damage state,
 * count and user notes, and derives hard points, cost, descriptors, categories and encumbrance
 * from them. The non-serialized refItem link holds the catalog data that most members read, so it
 * must be set before those members are used. Setting it also syncs the built-in attachments.
 * Descriptor totals combine the item's base mods, attachment mods (where only the last crystal
 * counts), weapon qualities and, when a character is given, talent changes. Clone makes an XML
 * round trip and then restores the references that serialization drops.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// XML-serializable owned item; subclasses for weapons, armor, gear and vehicles add their own
    /// data, and several members here branch on which subclass this is.
    /// </summary>
    [Serializable]
    public class CharModdableItem
    {
        public CharModdableItem()
        {
            // PurchasedAttachments is still null at this point and the value is null, so the
            // refItem setter only stores null and skips the built-in sync.
            refItem = null;
            Key = "";
            Equipped = false;
            Held = false;
            PurchasedAttachments = new List<CharItemAttachment>();
            // A new item starts with a count of one.
            Count = 1;
            ItemKey = "";
            Notes = "";
            Rename = "";
            AddlHP = 0;
            HPPerItem = 0;
            Prioritize = false;
            ItemDamage = ItemDamageEnum.ideNone;
        }

        public string ItemKey { get; set; }

        public ItemDamageEnum ItemDamage { get; set; }
        /// <summary>
        /// XmlSerializer calls this pattern method, so the ItemDamage element is written only when
        /// the item is damaged.
        /// </summary>
        public bool ShouldSerializeItemDamage()
        {
            return ItemDamage != ItemDamageEnum.ideNone;
        }

        /// <summary>
        /// Not serialized, so after loading it stays null until refItem is assigned again.
        /// </summary>
        [NonSerialized] private ModdableItem _refItem;
        [XmlIgnore()] public ModdableItem refItem
        {
            get { return _refItem; }
            set {
                // The built-ins are synced only when the attachment list, the global data and the
                // new item all exist; otherwise the value is just stored.
                if (PurchasedAttachments != null && DescriptionProcessing.myData != null && value != null )
                {
                    // Drops built-in attachments that the new item does not list, while
                    // attachments the user bought are kept.
                    PurchasedAttachments.RemoveAll(cia => cia.BuiltIn && !value.BuiltInAttachments.Contains(cia.AttachKey));
                    foreach (string key in value.BuiltInAttachments)
                    {
                        // The check matches by key only, so an attachment already on the item with
                        // that key, bought or built-in, is never added twice.
                        if (!PurchasedAttachments.Exists(aa => aa.AttachKey == key))
                        {
                            ItemAttachment iaFromKey = DescriptionProcessing.myData.ItemAttachments.FindByKey(key);
                            // Built-in keys that are not in the loaded catalog are skipped.
                            if (iaFromKey != null)
                            {
                                CharItemAttachment cia = PurchaseAttachment(iaFromKey);
                                cia.BuiltIn = true;
                            }
                        }
                    }
                }

                // Stored only after the sync, because the sync reads the new item through value
                // and not through this field.
                _refItem = value;
            }
        }

        private string _Key = "";
        public string Key
        {
            get
            {
                // A null key is turned into an empty string, so the test below can run and replace
                // it.
                if (_Key == null)
                {
                    _Key = "";
                }
                int i;
                // An empty key or one that parses as an int is replaced with a new GUID string on
                // first read, so "42" comes back as a GUID.
                if (_Key.Length == 0 || int.TryParse(_Key, out i))
                {
                    _Key = Guid.NewGuid().ToString();
                }
                return _Key;
            }
            set
            {
                int i;
                // Setting a key that parses as an int does nothing; the old key stays, or an empty
                // key becomes a GUID on next read.
                if (!int.TryParse(value, out i))
                {
                    _Key = value;
                }
            }
        }

        [DefaultValue(false)] public bool Equipped { get; set; }
        [DefaultValue(false)] public bool Held { get; set; }
        [DefaultValue(0)] public int Count { get; set; }

        /// <summary>
        /// Starts from refItem's base mods and then adds mods from talents that select this item,
        /// all merged one by one through DescriptionProcessing.UpdateList; without talents only the
        /// catalog mods are used.
        /// </summary>
        public List<ItemDescInfo> AllBaseMods(List<CharTalent> talents = null)
        {
            List<ItemDescInfo> tempBaseMods = new List<ItemDescInfo>();
            if (refItem != null)
            {
                foreach (ItemDescInfo idi in refItem.BaseMods)
                    DescriptionProcessing.UpdateList(tempBaseMods, idi);
            }
            if (talents != null )
            {
                List<SelectedItem> selectedItems = SelectedItem.AllSelectedItems(this, talents);
                foreach (SelectedItem si in selectedItems)
                {
                    if (si.ChangeModdable != null )
                    {
                        foreach (ItemDescInfo idi in si.ChangeModdable.AddBaseMods)
                            DescriptionProcessing.UpdateList(tempBaseMods, idi);
                    }
                }
            }
            return tempBaseMods;
        }

        public List<CharItemAttachment> PurchasedAttachments { get; set; }
        /// <summary>
        /// An empty attachment list is left out of the XML; the constructor makes a new empty list
        /// on load.
        /// </summary>
        public bool ShouldSerializePurchasedAttachments()
        {
            return PurchasedAttachments.Count > 0;
        }
        [DefaultValue(0)] public int AddlHP { get; set; }
        [DefaultValue("")] public string Notes { get; set; }
        [DefaultValue("")] public string Rename { get; set; }
        [DefaultValue(false)] public bool Prioritize { get; set; }
        [DefaultValue(0)] public int HPPerItem { get; set; }

        public string Name
        {
            get
            {
                // A null Rename is turned into an empty string, so a loaded item without a Rename
                // element still falls back to the catalog name.
                if (Rename == null)
                {
                    Rename = "";
                }
                if (Rename.Length > 0)
                {
                    return Rename;
                }
                // Needs refItem to be set.
                return refItem.Name;
            }
        }

        public bool CanContribute
        {
            get
            {
                // Only an equipped item that is not at major damage counts.
                return Equipped && ItemDamage != ItemDamageEnum.ideMajor;
            }
        }

        public bool HasInnateWeapon
        {
            get
            {
                // True if the catalog item or any attachment has weapon modifiers; every
                // attachment's refAttach must be set.
                if (refItem.WeaponModifiers.Count > 0)
                {
                    return true;
                }
                foreach (CharItemAttachment cia in PurchasedAttachments)
                {
                    if (cia.refAttach.WeaponModifiers.Count > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public int TotalHP
        {
            get
            {
                // Catalog HP plus the per-item extras and descriptor bonuses; refItem must be set.
                return refItem.HP + AddlHP + HPPerItem + HPFromMods;
            }
        }

        public int HPFromMods
        {
            get
            {
                // Each HPADD2 unit counts double, so one HPADD and one HPADD2 with count 1 give 1
                // + 2 = 3; a descriptor with count 0 counts as 1.
                return GetItemDescriptorCount("HPADD") + 2 * GetItemDescriptorCount("HPADD2") - GetItemDescriptorCount("HPSUB");
            }
        }


        public int RemainingHP
        {
            get
            {
                // Can go negative when more hard points are used than the item has.
                return TotalHP - UsedHP;
            }
        }
        public int UsedHP
        {
            get
            {
                int result = 0;
                foreach (CharItemAttachment cia in PurchasedAttachments)
                {
                    // Built-in attachments use no hard points.
                    if (!AttachBuiltIn(cia))
                        result += cia.refAttach.HP;
                }

                if (this is CharVehicle)
                {
                    CharVehicle cHV = this as CharVehicle;
                    foreach (CharVehicleWeaponUpgrade cvwu in cHV.WeaponUpgrades)
                    {
                        // A negative ReplacementIndex marks an added weapon, which always costs
                        // one point.
                        if ( cvwu.ReplacementIndex < 0)
                        {
                            // means it was added
                            result++;
                        }
                        // A replacement costs a point only when its index points at an existing
                        // weapon on the vehicle and the linked count rises above that weapon's
                        // own.
                        if ( cvwu.ReplacementIndex >= 0 && cHV.refVehicle.VehicleWeapons.Count > cvwu.ReplacementIndex )
                        {
                            VehicleWeapon vw = cHV.refVehicle.VehicleWeapons[cvwu.ReplacementIndex];
                            if (cvwu.refWeap != null )
                            {
                                Weapon w = cvwu.refWeap;
                                ItemDescInfo linkedIDI = w.Qualities.Find(ii => ii.Key == "LINKED");
                                int newValue = cvwu.Properties.LinkedCount;
                                if ( linkedIDI != null)
                                {
                                    // The new weapon's own LINKED quality is taken off, so only
                                    // added linking counts: Properties.LinkedCount 3 with LINKED 1
                                    // gives 2, more than an old linked count of 1, so one point is
                                    // used.
                                    newValue -= linkedIDI.Count;
                                }
                                if ( vw.Properties.LinkedCount < newValue)
                                {
                                    result++;
                                }
                            }
                        }

                    }
                }

                if ( this is CharWeapon )
                {
                    CharWeapon cWeap = this as CharWeapon;
                    // Crystal hard points that a weapon gets for free are taken off the total.
                    result -= cWeap.FreeHPFromCrystals;
                }

                return result;

            }
        }

        public int TotalCost(Character ch = null)
        {
            // refItem must be set.
            int result = refItem.Price;
            if (GetItemDescriptorCount("PRICEHALF") > 0)
            {
                // Integer halving of the catalog price only, done before attachments are added:
                // 125 becomes 62.
                result /= 2;
            }
            result += AttachmentCost(ch);
            return result;
        }

        public int AttachmentCost(Character ch = null)
        {
            int result = 0;
            foreach (CharItemAttachment cia in PurchasedAttachments)
            {
                // Built-in attachments add no cost.
                if ( ! AttachBuiltIn( cia ))
                    result += cia.TotalCost(this, ch);
            }
            return result;
        }

        public bool AttachBuiltIn(CharItemAttachment ia )
        {
            // Compares by refAttach.Key, so each attachment checked needs refAttach set.
            return refItem.BuiltInAttachments.Exists(aa => aa == ia.refAttach.Key);
        }


        /// <summary>
        /// Adds a new owned attachment to the list and returns it, so callers can set more flags
        /// such as BuiltIn.
        /// </summary>
        public CharItemAttachment PurchaseAttachment(ItemAttachment att)
        {
            CharItemAttachment cia = new CharItemAttachment();
            cia.AttachKey = att.Key;
            cia.refAttach = att;
            PurchasedAttachments.Add(cia);
            foreach (ItemDescInfo idi in att.BaseMods )
            {
                // The attachment gets Clone() results of the catalog base mods, not the catalog
                // entries themselves.
                ItemDescInfo newIDI = idi.Clone();
                cia.BaseMods.Add(newIDI);
            }
            return cia;
        }


        [XmlIgnore()] public List<ItemDescInfo> ItemDescriptorsFromAttachments
        {
            get
            {
                return GetItemDescriptorsFromAttachments();
            }
        }

        /// <summary>
        /// Gathers all attachment mods, normalizes them, and keeps those whose WeaponModifierIndex
        /// is negative.
        /// </summary>
        private List<ItemDescInfo> GetItemDescriptorsFromAttachments()
        {
            List<ItemDescInfo> idiList = new List<ItemDescInfo>();
            // Special handling of crystals
            //    there can only be one
            //    the last set one overrides all others (as it bumped the others off)
            CharItemAttachment ciaCrystal = PurchasedAttachments.FindAll(aa => aa.refAttach != null && aa.refAttach.IsCrystal).LastOrDefault();
            foreach ( CharItemAttachment cia in PurchasedAttachments )
            {
                if ( ciaCrystal == null ||  cia.refAttach == null || ! cia.refAttach.IsCrystal || cia == ciaCrystal )
                    idiList.AddRange(cia.AllMods);
            }
            foreach ( ItemDescInfo idi in idiList )
            {
                // Normalizes each mod's die modifiers in place before the list is filtered.
                CheckItemDescriptor(idi);
            }
            return idiList.FindAll(ii => ii.WeaponModifierIndex < 0);
        }

        /// <summary>
        /// Catalog base mods and, for weapons, weapon qualities are normalized first; attachment
        /// mods come already normalized.
        /// </summary>
        [XmlIgnore()] public List<ItemDescInfo> AllItemDescriptors
        {
            get
            {
                List<ItemDescInfo> result = new List<ItemDescInfo>();
                if (refItem != null )
                {
                    result.AddRange(refItem.BaseMods);
                    if (this is CharWeapon)
                    {
                        result.AddRange(((CharWeapon)this).refWeap.Qualities);
                    }
                }
                foreach ( ItemDescInfo idi in result )
                {
                    CheckItemDescriptor(idi);
                }
                result.AddRange(ItemDescriptorsFromAttachments);
                return result;
            }
        }

        /// <summary>
        /// A key starting with SPEMB or RESTARM has its die modifiers replaced by one new modifier.
        /// SPEMB gives one advantage and RESTARM one threat, each on the skill key made from the
        /// rest of the key after the 5- or 7-character prefix. Other keys are left as they are.
        /// </summary>
        private void CheckItemDescriptor(ItemDescInfo idi)
        {
            if (idi.Key.StartsWith("SPEMB") || idi.Key.StartsWith("RESTARM") )
            {
                if (idi.DieModifiers.Count > 1)
                {
                    idi.DieModifiers.RemoveRange(1, idi.DieModifiers.Count - 1);
                }
                DieModifier dm = new DieModifier();
                if ( idi.Key.StartsWith("SPEMB") )
                {
                    dm.AdvantageCount = 1;
                    dm.SkillKey = idi.Key.Substring(5);
                }
                else if ( idi.Key.StartsWith("RESTARM"))
                {
                    dm.ThreatCount = 1;
                    dm.SkillKey = idi.Key.Substring(7);
                }
                idi.DieModifiers.Clear();
                idi.DieModifiers.Add(dm);
            }
        }

        /// <summary>
        /// Applies the same crystal rule as the descriptor list: only the last crystal is kept,
        /// along with all non-crystal attachments.
        /// </summary>
        [XmlIgnore()]
        public List<CharItemAttachment> UsableAttachments
        {
            get
            {
                List<CharItemAttachment> result = new List<CharItemAttachment>();
                CharItemAttachment ciaCrystal = PurchasedAttachments.FindAll(aa => aa.refAttach != null && aa.refAttach.IsCrystal).LastOrDefault();
                foreach (CharItemAttachment cia in PurchasedAttachments)
                {
                    if (ciaCrystal == null || cia.refAttach == null || !cia.refAttach.IsCrystal || cia == ciaCrystal)
                        result.Add(cia);
                }
                return result;
            }
        }

        public List<string> AllCategories(Character ch = null )
        {
            // Catalog categories plus Sealable or Sealed from descriptors are added without a
            // duplicate check; only talent categories are checked for duplicates.
            List<string> tempCategories = refItem.Categories.ToList();
            tempCategories.AddRange(NewCategories);
            if (ch != null )
            {
                List<SelectedItem> selectedItems = SelectedItem.AllSelectedItems(this, ch.Talents);
                foreach ( SelectedItem si in selectedItems )
                {
                    if (si.ChangeModdable != null )
                    {
                        foreach( string category in si.ChangeModdable.AddCategories)
                        {
                            if ( ! tempCategories.Contains(category))
                            {
                                tempCategories.Add(category);
                            }
                        }
                    }
                }
            }
            return tempCategories;
        }

        [XmlIgnore()]
        public List<string> NewCategories
        {
            get
            {
                List<string> categories = new List<string>();
                // Only the presence of a descriptor matters here, not its count.
                if (ItemDescriptorExists("SEAL"))
                    categories.Add("Sealable");
                if (ItemDescriptorExists("SEALED"))
                    categories.Add("Sealed");
                return categories;
            }
        }

        /// <summary>
        /// Sums the counts of matching descriptors, where a count of 0 counts as 1. Quality
        /// descriptors on a weapon are summed from AllQualities when a character is given.
        /// Otherwise base mods, attachment descriptors and weapon qualities are summed. With a
        /// character and a non-zero sum, any quality the character adds is included, and the total
        /// then goes through CalculateItemChange.
        /// </summary>
        public int GetItemDescriptorCount( string descKey, Character ch = null )
        {
            int result = 0;

            ItemDescriptor itDesc = null;
            if ( DescriptionProcessing.myData != null )
                itDesc = DescriptionProcessing.myData.ItemDescriptors.FindByKey(descKey);
            if ( itDesc != null && ch != null && itDesc.IsQuality && this is CharWeapon )
            {
                result = ((CharWeapon)this).AllQualities(ch).Where(idi => idi.Key == descKey).Select(idi => GetModCount(idi)).Sum();
            }
            else
            {
                // Two PRICEHALF base mods with count 0 give 1 + 1 = 2.
                result += refItem.BaseMods.Where(idi => idi.Key == descKey).Select(idi => GetModCount(idi)).Sum();
                result += ItemDescriptorsFromAttachments.Where(idi => idi.Key == descKey).Select(idi => GetModCount(idi)).Sum();
                if (refItem is Weapon)
                {
                    result += ((Weapon)refItem).Qualities.Where(idi => idi.Key == descKey).Select(idi => GetModCount(idi)).Sum();
                }

            }
            // A zero sum skips character changes, so talents cannot turn a missing descriptor into
            // a present one here.
            if ( ch != null && result != 0 )
            {
                ItemDescInfo idiCh = ch.GetAddedQualities(this).Find(qq => qq.Key == descKey);
                if ( idiCh != null )
                {
                    result += GetModCount(idiCh);
                }
                idiCh = new ItemDescInfo();
                idiCh.Key = descKey;
                idiCh.Count = result;
                idiCh = ch.CalculateItemChange( idiCh, this );
                // If CalculateItemChange returns a count of 0, the result becomes 1.
                result = GetModCount(idiCh);
            }
            return result;
        }

        private int GetModCount( ItemDescInfo mod)
        {
            // A count of 0 means the descriptor has no rank and counts once.
            if ( mod.Count == 0 )
                return 1;
            return mod.Count;
        }

        /// <summary>
        /// Checks only for presence on the catalog item, its weapon qualities and the attachments;
        /// talents are not checked. refItem must be set.
        /// </summary>
        public bool ItemDescriptorExists( string qualityKey )
        {
            if ( refItem.BaseMods.Exists( ii => ii.Key == qualityKey) )
            {
                return true;
            }
            if ( refItem is Weapon )
            {
                Weapon reWeapon = (Weapon)refItem;
                if ( reWeapon.Qualities.Exists( ii => ii.Key == qualityKey) )
                {
                    return true;
                }
            }
            if ( ItemDescriptorsFromAttachments.Exists( ii => ii.Key == qualityKey) )
            {
                return true;
            }
            return false;
        }

        public void RemoveAttachment(ItemAttachment att)
        {
            // Removes only the first attachment with that key, and built-ins can be removed too;
            // nothing happens if none matches. The refItem setter adds built-ins back the next
            // time it runs.
            CharItemAttachment cia = PurchasedAttachments.Find(ii => ii.AttachKey == att.Key);
            if (cia != null)
            {
                PurchasedAttachments.Remove(cia);
            }
        }

        /// <summary>
        /// Raw per-unit encumbrance: catalog value plus attachments that have refAttach plus the
        /// item's weapon modifiers, with no descriptors or talents.
        /// </summary>
        public int ItemEncumbrance
        {
            get
            {
                int r = 0;
                if (refItem != null )
                {
                    r += refItem.Encumbrance;
                }
                foreach (CharItemAttachment cia in PurchasedAttachments)
                {
                    if (cia.refAttach != null)
                    {
                        r += cia.refAttach.Encumbrance;
                    }
                }
                if (refItem != null)
                {
                    foreach (WeaponModifier wm in refItem.WeaponModifiers)
                    {
                        r += wm.Encumbrance;
                    }
                }

                return r;
            }
        }

        /// <summary>
        /// Turns raw encumbrance into total encumbrance for the whole stack. Talent changes and
        /// descriptors apply only when the raw value is positive, and equipped armor has 3 taken
        /// off its first piece.
        /// </summary>
        public int RealEncumbrance( List<CharTalent> encTalents = null )
        {
            int result = ItemEncumbrance;
            int realCount = Count;
            string itemType = "";
            if ( this is CharWeapon )
            {
                itemType = "Weapon";
            }
            else if ( this is CharArmor )
            {
                itemType = "Armor";
            }
            else if ( this is CharGear )
            {
                itemType = "Gear";
            }
            else if (this is CharVehicle )
            {
                itemType = "Vehicle";
            }
            // Items with zero or negative raw encumbrance skip every change below.
            if (result > 0)
            {
                if (encTalents != null)
                {
                    foreach (CharTalent ct in encTalents)
                    {
                        foreach (TalentItemChange tic in ct.refTalent.ItemChanges)
                        {
                            if (tic.ChangeItem(this))
                                result += tic.EncumChange * (ct.refTalent.Ranked ? ct.Ranks : 1);
                        }
                    }
                }

                // Clamped to 1 before descriptors, so descriptor reductions start from at least 1.
                if (result <= 1)
                {
                    result = 1;
                }
                foreach (ItemDescInfo idi in AllItemDescriptors)
                {
                    if (idi.Key == "ENCADD")
                    {
                        result += idi.Count;
                    }
                    if (idi.Key == "ENCSUB")
                    {
                        result -= idi.Count;
                    }
                    if (idi.Key == "ENCSUB2")
                    {
                        result -= 2 * idi.Count;
                    }
                    // SUPERIOR and INFERIOR change encumbrance only for armor.
                    if (idi.Key == "SUPERIOR" && this is CharArmor)
                    {
                        result--;
                    }
                    if (idi.Key == "INFERIOR" && this is CharArmor )
                    {
                        result++;
                    }
                }
                // Modify for talents here
                List<SelectedItem> selectedItems = SelectedItem.AllSelectedItems(this, encTalents);
                foreach (SelectedItem si in selectedItems)
                {
                    if (si.ChangeModdable != null)
                    {
                        result += si.ChangeModdable.AddEncumbrance;
                        foreach (ItemDescInfo idi in si.ChangeModdable.AddBaseMods)
                        {
                            if (idi.Key == "ENCADD")
                            {
                                result += idi.Count;
                            }
                            if (idi.Key == "ENCSUB")
                            {
                                result -= idi.Count;
                            }
                            if (idi.Key == "ENCSUB2")
                            {
                                result -= 2 * idi.Count;
                            }
                        }
                        if (this is CharArmor)
                        {
                            foreach (ItemDescInfo idi in si.ChangeModdable.AddBaseMods)
                            {
                                if (idi.Key == "SUPERIOR")
                                {
                                    result--;
                                }
                                if (idi.Key == "INFERIOR")
                                {
                                    result++;
                                }

                            }
                        }
                    }
                }
                // A result pushed below 1 becomes 0 only when the catalog item itself has no
                // encumbrance; otherwise it becomes 1.
                if (result < 1)
                {
                    if (refItem.Encumbrance == 0)
                    {
                        result = 0;
                    }
                    else
                    {
                        result = 1;
                    }
                }
            }
            if (this is CharArmor && Equipped )
            {
                // Equipped armor: the first piece weighs 3 less. Result 5 with count 2 gives 5 × 1
                // + 2 = 7; result 3 with count 2 gives 0 for the first piece and 3 for the second;
                // result 3 with count 1 gives 0.
                int encFirst = result - 3;
                if (encFirst <= 0)
                {
                    if (realCount == 1)
                    {
                        return 0;
                    }
                    realCount--;
                }
                else
                {
                    if (realCount == 1)
                    {
                        return encFirst;
                    }
                    return (result * (realCount - 1)) + encFirst;
                }
            }
            return result * realCount;
        }

        /// <summary>
        /// Serializes with the runtime type so subclass fields survive, then deserializes to a new
        /// object.
        /// </summary>
        public CharModdableItem Clone()
        {
            MemoryStream s = new MemoryStream();
            XmlSerializer x = new XmlSerializer(GetType());
            x.Serialize(s, this);
            s.Position = 0;
            CharModdableItem result = (CharModdableItem)x.Deserialize(s);
            s.Close();
            // Assigning refItem runs the built-in sync on the copy's deserialized attachments.
            result.refItem = refItem;
            for (int i = 0; i < PurchasedAttachments.Count; i ++ )
            {
                // Attachment links are copied by position, so this relies on both lists being in
                // the same order.
                result.PurchasedAttachments[i].refAttach = PurchasedAttachments[i].refAttach;
            }

            if ( this is CharVehicle )
            {
                CharVehicle cHV = (this as CharVehicle);
                CharVehicle cHVNew = result as CharVehicle;
                // Vehicles also need their character data and a ReCalc before the copy can be
                // used.
                cHVNew.SetCharData(cHV.myData);
                cHVNew.ReCalc();
            }
            return result;
        }

        public void ReplaceAllAttachments(CharModdableItem itemCopy  )
        {
            PurchasedAttachments.Clear();
            foreach ( CharItemAttachment cia in itemCopy.PurchasedAttachments )
            {
                // The same attachment objects are added, so both items now share them; edits
                // through one item show in the other.
                PurchasedAttachments.Add(cia);
            }
        }
        public override string ToString()
        {
            // Shows Rename when set, otherwise the catalog name, which needs refItem to be set.
            return Name;
        }

    }

}
