/*
 * Attachment that can be installed on a weapon, armor piece, vehicle or other moddable item,
 * together with the limits on where it may go. It holds price, rarity and encumbrance values, base
 * and added mods, and weapon modifiers. CanBeInstalled checks a character's item against all of
 * these limits in a fixed order. The list properties are created empty in the constructor, and the
 * ShouldSerialize methods then leave empty lists out of the XML output.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace SWCharGen
{
    public class ItemAttachment : DataItem
    {
        /// <summary>
        /// Every list is created here, so the ShouldSerialize methods and CanBeInstalled can read
        /// Count without a null check. When a list element is missing from the XML, its list stays
        /// empty.
        /// </summary>
        public ItemAttachment()
        {
            this.Type = "";
            this.ItemLimit = new List<string>();
            this.SkillLimit = new List<string>();
            this.TypeLimit = new List<string>();
            this.CategoryLimit = new List<string>();
            this.Price = 0;
            this.Rarity = 0;
            this.Restricted = false;
            this.ModPrice = 0;
            this.UseModPrice = false;
            this.HP = 0;
            this.Encumbrance = 0;
            this.JuryRigged = false;
            this.BaseMods = new List<ItemDescInfo>();
            this.AddedMods = new List<ItemDescInfo>();
            this.MustHaveHyperdrive = false;
            this.MustBeStarship = false;
            this.MinEncumCap = 0;
            this.MinSize = 0;
            this.MaxSize = 0;
            this.MinEnc = 0;
            this.MaxEnc = 0;
            this.PriceSizeMult = false;
            this.PricePassMult = false;
            this.IsCrystal = false;
            this.WeaponModifiers = new List<WeaponModifier>();
            this.ExcludedMods = new List<string>();
        }

        [DefaultValue("")]
        public string Type { get; set; }

        [XmlArrayItem("Key")]
        public List<string> ItemLimit { get; set; }
        /// <summary>
        /// XmlSerializer calls this before it writes ItemLimit. An empty list is left out rather
        /// than written as an empty element. The other ShouldSerialize methods in this class follow
        /// the same pattern.
        /// </summary>
        public bool ShouldSerializeItemLimit()
        {
            return (this.ItemLimit.Count > 0);
        }

        [XmlArrayItem("Key")]
        public List<string> SkillLimit { get; set; }
        public bool ShouldSerializeSkillLimit()
        {
            return (this.SkillLimit.Count > 0);
        }

        [XmlArrayItem("Type")]
        public List<string> TypeLimit { get; set; }
        public bool ShouldSerializeTypeLimit()
        {
            return (this.TypeLimit.Count > 0);
        }

        [XmlArrayItem("Category")]
        public List<string> CategoryLimit { get; set; }
        public bool ShouldSerializeCategoryLimit()
        {
            return (this.CategoryLimit.Count > 0);
        }

        [DefaultValue(0)]
        public int Price { get; set; }

        [DefaultValue(0)]
        public int Rarity { get; set; }

        [DefaultValue(false)]
        public bool Restricted { get; set; }

        [DefaultValue(0)]
        public int ModPrice { get; set; }

        [DefaultValue(false)]
        public bool UseModPrice { get; set; }

        [DefaultValue(0)]
        public int HP { get; set; }

        [DefaultValue(0)]
        public int Encumbrance { get; set; }

        [DefaultValue(false)]
        public bool JuryRigged { get; set; }

        [XmlArrayItem("Mod")]
        public List<ItemDescInfo> BaseMods { get; set; }
        public bool ShouldSerializeBaseMods()
        {
            return (this.BaseMods.Count > 0);
        }

        /// <summary>
        /// Text built from the base mods by DescriptionProcessing.GetModDesc. The property only has
        /// a getter, so XmlSerializer never writes it, and it is rebuilt on every read.
        /// </summary>
        public string BaseModsSpecial
        {
            get
            {
                return (DescriptionProcessing.GetModDesc(this.BaseMods, null, false, true));
            }
        }

        [XmlArrayItem("Mod")]
        public List<ItemDescInfo> AddedMods { get; set; }
        public bool ShouldSerializeAddedMods()
        {
            return (this.AddedMods.Count > 0);
        }

        /// <summary>
        /// Same as BaseModsSpecial, but built from the mods added to the attachment.
        /// </summary>
        public string AddedModsSpecial
        {
            get
            {
                return (DescriptionProcessing.GetModDesc(this.AddedMods, null, false, true));
            }
        }

        [DefaultValue(false)]
        public bool MustHaveHyperdrive { get; set; }

        [DefaultValue(false)]
        public bool MustBeStarship { get; set; }

        [DefaultValue(0)]
        public int MinEncumCap { get; set; }

        [DefaultValue(0)]
        public int MinSize { get; set; }

        [DefaultValue(0)]
        public int MaxSize { get; set; }

        [DefaultValue(false)]
        public bool PriceSizeMult { get; set; }

        [DefaultValue("")]
        public string PriceWeponCatMult { get; set; }

        [DefaultValue(0)]
        public int MinEnc { get; set; }

        [DefaultValue(0)]
        public int MaxEnc { get; set; }

        public List<WeaponModifier> WeaponModifiers { get; set; }
        public bool ShouldSerializeWeaponModifiers()
        {
            return (this.WeaponModifiers.Count > 0);
        }

        [DefaultValue(false)]
        public bool PricePassMult { get; set; }

        [DefaultValue(false)]
        public bool IsCrystal { get; set; }

        /// <summary>
        /// MinSoak, MaxSoak, MinDefense and MaxDefense are checked only against armor in
        /// CanBeInstalled. A zero bound is ignored unless the matching Force flag is set.
        /// </summary>
        [DefaultValue(0)]
        public int MinSoak { get; set; }

        [DefaultValue(0)]
        public int MaxSoak { get; set; }

        [DefaultValue(0)]
        public int MinDefense { get; set; }

        [DefaultValue(0)]
        public int MaxDefense { get; set; }

        /// <summary>
        /// Makes a zero MinSoak count as a real bound. The same holds for ForceMaxSoak,
        /// ForceMinDefense and ForceMaxDefense. Example: MaxSoak 0 with ForceMaxSoak set rejects
        /// any armor whose soak is above 0.
        /// </summary>
        [DefaultValue(false)]
        public bool ForceMinSoak { get; set; }

        [DefaultValue(false)]
        public bool ForceMaxSoak { get; set; }

        [DefaultValue(false)]
        public bool ForceMinDefense { get; set; }

        [DefaultValue(false)]
        public bool ForceMaxDefense { get; set; }

        [XmlArrayItem("Key")]
        public List<string> ExcludedMods { get; set; }
        public bool ShouldSerializeExcludedMods()
        {
            return (this.ExcludedMods.Count > 0);
        }

        [DefaultValue(false)]
        public bool Hidden { get; set; }

        /// <summary>
        /// Decides whether this attachment fits the character item's reference item. The steps run
        /// in order: a type gate, the lightsaber-crystal rule and the excluded mods can each return
        /// false at once. Next, the four limit lists can set the result to true. Last, the size,
        /// encumbrance and armor bounds can only clear it.
        /// </summary>
        public bool CanBeInstalled(CharModdableItem citem)
        {
            bool retval = false;

            ModdableItem testItem = citem.refItem;
            // The attachment's Type must match the kind of item: "Weapon" for weapons and "Armor"
            // for armor. A vehicle needs "Mount", "Structure" or "Vehicle" according to its
            // VehicleType. Items of any other class skip this gate.
            if (testItem is Weapon)
            {
                if (this.Type != "Weapon")
                {
                    return false;
                }
            }
            else if (testItem is Armor)
            {
                if (this.Type != "Armor")
                {
                    return false;
                }
            }
            else if (testItem is Vehicle)
            {
                if ((testItem as Vehicle).VehicleType == VehicleTypeEnum.vtRidingMount && this.Type != "Mount")
                {
                    return false;
                }
                if ((testItem as Vehicle).VehicleType == VehicleTypeEnum.vtStructure && this.Type != "Structure")
                {
                    return false;
                }
                if ((testItem as Vehicle).VehicleType == VehicleTypeEnum.vtVehicle && this.Type != "Vehicle")
                {
                    return false;
                }
            }
            // A crystal attachment fits only an item whose Type string is exactly "Lightsaber".
            // This check applies after the type gate.
            if (this.IsCrystal && testItem.Type != "Lightsaber")
            {
                return false;
            }
            // If any descriptor already on the item has a key listed in ExcludedMods, the
            // attachment is refused.
            foreach (string key in this.ExcludedMods)
            {
                if (citem.AllItemDescriptors.Exists(id => id.Key == key))
                {
                    return false;
                }
            }
            // When there are no limits at all, every item that got this far qualifies. Otherwise
            // one match in any non-empty list is enough. The lists are joined by OR, not AND.
            if (this.ItemLimit.Count == 0 && this.SkillLimit.Count == 0 && this.TypeLimit.Count == 0 && this.CategoryLimit.Count == 0)
            {
                retval = true;
            }
            else
            {
                if (this.ItemLimit.Count > 0)
                {
                    string str = this.ItemLimit.Find(s => s == testItem.Key);
                    if (str != null)
                    {
                        retval = true;
                    }
                }
                // SkillLimit can only match weapons. On armor or vehicles, a non-empty SkillLimit
                // never makes the result true by itself.
                if (this.SkillLimit.Count > 0 && testItem is Weapon)
                {
                    Weapon wep = testItem as Weapon;
                    string str = this.SkillLimit.Find(s => s == wep.SkillKey);
                    if (str != null)
                    {
                        retval = true;
                    }
                }
                if (this.TypeLimit.Count > 0)
                {
                    string str = this.TypeLimit.Find(s => s == testItem.Type);
                    if (str != null)
                    {
                        retval = true;
                    }
                }
                if (this.CategoryLimit.Count > 0)
                {
                    List<string> myCategories = citem.AllCategories();
                    // One category shared between CategoryLimit and the item's categories is
                    // enough. Example: the limit holds Blaster and the item has Blaster and
                    // Pistol, so it qualifies.
                    if (this.CategoryLimit.Where(s => myCategories.Any(ss => ss == s)).Count() > 0)
                    {
                        retval = true;
                    }
                }
            }
            // From this point on the result can only be cleared, never set. A bound of zero means
            // that bound is not checked. Example: MinSize 3 and MaxSize 5 reject a vehicle with
            // Silhouette 6, even if a limit list matched.
            if (testItem is Vehicle)
            {
                Vehicle veh = testItem as Vehicle;
                if (this.MinEncumCap > 0 && veh.EncumbranceCapacity < this.MinEncumCap)
                {
                    retval = false;
                }
                if (this.MinSize > 0 && veh.Silhouette < this.MinSize)
                {
                    retval = false;
                }
                if (this.MaxSize > 0 && veh.Silhouette > this.MaxSize)
                {
                    retval = false;
                }
                // A primary hyperdrive value of 0 is taken to mean the vehicle has no hyperdrive.
                if (this.MustHaveHyperdrive && veh.HyperdrivePrimary == 0)
                {
                    retval = false;
                }
                if (this.MustBeStarship && !veh.Starship)
                {
                    retval = false;
                }
            }
            else
            {
                // Encumbrance bounds apply only to items that are not vehicles. Example: MaxEnc 2
                // rejects an item with encumbrance 3.
                if (this.MinEnc > 0 && testItem.Encumbrance < this.MinEnc)
                {
                    retval = false;
                }
                if (this.MaxEnc > 0 && testItem.Encumbrance > this.MaxEnc)
                {
                    retval = false;
                }
                // The armor bounds are only checked while the result is still true. They can only
                // clear it, so skipping them on a false result leaves the answer the same.
                if (testItem is Armor && retval)
                {
                    Armor arm = testItem as Armor;
                    // Example: MinSoak 2 on armor with Soak 1 gives false. MinSoak 0 without
                    // ForceMinSoak skips this check.
                    if ((this.MinSoak > 0 || this.ForceMinSoak) && arm.Soak < this.MinSoak)
                    {
                        retval = false;
                    }
                    if ((this.MaxSoak > 0 || this.ForceMaxSoak) && arm.Soak > this.MaxSoak)
                    {
                        retval = false;
                    }
                    if ((this.MinDefense > 0 || this.ForceMinDefense) && arm.Defense < this.MinDefense)
                    {
                        retval = false;
                    }
                    if ((this.MaxDefense > 0 || this.ForceMaxDefense) && arm.Defense > this.MaxDefense)
                    {
                        retval = false;
                    }
                }
            }
            return (retval);
        }
    }
}
