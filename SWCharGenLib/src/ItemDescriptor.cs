/*
 * Keyed descriptor data: a type, mod and quality description texts, and flags that say what the
 * descriptor applies to or what it asks to choose. It also holds an ItemsForStorage block and a
 * list of vehicle weapon upgrades. The constructor sets every value to the default given in its
 * DefaultValue attribute or to an empty object. Because of that, XmlSerializer leaves unchanged
 * values out and always finds non-null objects to test.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    public class ItemDescriptor : DataItem
    {
        public ItemDescriptor()
        {
            this.Type = "";

            this.ModDesc = "";
            this.QualDesc = "";
            this.IsBoolean = false;
            this.IsQuality = false;
            this.IsSkill = false;
            this.IsTalent = false;
            this.IsCharacteristic = false;
            this.IsBase = false;
            this.IsForceAbility = false;
            this.ChooseDefZone = false;
            this.ChooseVehicleWeapon = false;
            this.ChooseExistingVehicleWeapon = false;
            this.ChooseActiveQuality = false;
            this.IsActiveQuality = false;
            this.ForCrafting = false;
            this.ChooseItemsForStorage = false;
            // Must not be null, because ShouldSerializeItemsForStorage calls SameAs on it.
            this.ItemsForStorage = new ItemsForStorage();
            this.WeaponUpgrades = new List<CharVehicleWeaponUpgrade>();
        }

        [DefaultValue("")]
        public string Type { get; set; }

        [DefaultValue("")]
        public string ModDesc { get; set; }

        [DefaultValue("")]
        public string QualDesc { get; set; }

        [DefaultValue(false)]
        public bool IsBoolean { get; set; }

        [DefaultValue(false)]
        public bool IsQuality { get; set; }

        [DefaultValue(false)]
        public bool IsSkill { get; set; }

        [DefaultValue(false)]
        public bool IsTalent { get; set; }

        [DefaultValue(false)]
        public bool IsCharacteristic { get; set; }

        [DefaultValue(false)]
        public bool IsBase { get; set; }

        [DefaultValue(false)]
        public bool IsForceAbility { get; set; }

        [DefaultValue(false)]
        public bool ChooseDefZone { get; set; }

        [DefaultValue(false)]
        public bool ChooseVehicleWeapon { get; set; }

        [DefaultValue(false)]
        public bool ChooseExistingVehicleWeapon { get; set; }

        [DefaultValue(false)]
        public bool ChooseActiveQuality { get; set; }

        [DefaultValue(false)]
        public bool ForCrafting { get; set; }

        [DefaultValue(false)]
        public bool ChooseItemsForStorage { get; set; }

        public ItemsForStorage ItemsForStorage { get; set; }
        /// <summary>
        /// The block is compared with a newly constructed ItemsForStorage. It is written only when
        /// at least one value differs from those defaults.
        /// </summary>
        public bool ShouldSerializeItemsForStorage()
        {
            return (!this.ItemsForStorage.SameAs<ItemsForStorage>(new ItemsForStorage()));
        }

        [DefaultValue(false)]
        public bool IsActiveQuality { get; set; }

        [XmlArrayItem("WeaponUpgrade")]
        public List<CharVehicleWeaponUpgrade> WeaponUpgrades { get; set; }
        public bool ShouldSerializeWeaponUpgrades()
        {
            // Empty upgrade lists are left out of the XML output.
            return (this.WeaponUpgrades.Count > 0);
        }

        /// <summary>
        /// Shows the Name inherited from DataItem, so lists and combo boxes display the
        /// descriptor's name.
        /// </summary>
        public override string ToString()
        {
            return (this.Name);
        }
    }
}
