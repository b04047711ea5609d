/*
 * Changes that an attachment applies to a weapon. They include unarmed naming, skill keys, damage
 * and crit changes, encumbrance, qualities and base mods, vehicle weapon properties and a count,
 * hands, scale and range. Range is read and written as text. The RangeValue getter converts any
 * pending text into the enum the first time it is read. Empty lists and default vehicle properties
 * are left out of the XML output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable()]
    public class WeaponModifier
    {
        public WeaponModifier()
        {
            this.Unarmed = false;
            this.UnarmedName = "";
            this.SkillKey = "";
            this.AllSkillKey = "";
            this.Damage = 0;
            this.DamageAdd = 0;
            this.Crit = 0;
            this.CritSub = 0;
            this.Encumbrance = 0;
            this.Range = "";
            this.Qualities = new List<ItemDescInfo>();
            this.BaseMods = new List<ItemDescInfo>();
            // VehicleWeaponProperties must not be null, because
            // ShouldSerializeVehicleWeaponProperties calls SameAs on it.
            this.VehicleWeaponProperties = new VehicleWeaponProperties();
            this.VehicleWeaponCount = 0;
            this.Hands = WeaponHands.whUnknown;
            this.Scale = WeaponScale.wsNotSpecified;
        }

        [DefaultValue(false)]
        public bool Unarmed { get; set; }

        [DefaultValue("")]
        public string UnarmedName { get; set; }

        [DefaultValue("")]
        public string SkillKey { get; set; }

        [DefaultValue("")]
        public string AllSkillKey { get; set; }

        [DefaultValue(0)]
        public int Damage { get; set; }

        [DefaultValue(0)]
        public int DamageAdd { get; set; }

        [DefaultValue(0)]
        public int Crit { get; set; }

        [DefaultValue(0)]
        public int CritSub { get; set; }

        [DefaultValue(0)]
        public int Encumbrance { get; set; }

        [DefaultValue(false)]
        public bool NoMelee { get; set; }

        [DefaultValue(WeaponScale.wsNotSpecified)]
        public WeaponScale Scale { get; set; }

        [XmlArrayItem("Quality")]
        public List<ItemDescInfo> Qualities { get; set; }
        public bool ShouldSerializeQualities()
        {
            return (this.Qualities.Count > 0);
        }

        [XmlArrayItem("Mod")]
        public List<ItemDescInfo> BaseMods { get; set; }
        public bool ShouldSerializeBaseMods()
        {
            return (this.BaseMods.Count > 0);
        }

        public VehicleWeaponProperties VehicleWeaponProperties { get; set; }
        public bool ShouldSerializeVehicleWeaponProperties()
        {
            // The properties are written only when at least one value differs from a new
            // VehicleWeaponProperties with its defaults.
            return (!this.VehicleWeaponProperties.SameAs<VehicleWeaponProperties>(new VehicleWeaponProperties()));
        }

        [DefaultValue(0)]
        public int VehicleWeaponCount { get; set; }

        [DefaultValue(WeaponHands.whUnknown)]
        public WeaponHands Hands { get; set; }

        /// <summary>
        /// When no range is given, the range is Engaged. The DefaultValue attribute matches this,
        /// so Engaged is left out of the XML output.
        /// </summary>
        private WeaponRange _RangeValue = WeaponRange.wrEngaged;

        [DefaultValue(WeaponRange.wrEngaged)]
        public WeaponRange RangeValue
        {
            // Conversion happens when the value is read, not in a PostProcess step. Text set
            // through Range wins over any value given to RangeValue between that write and the
            // next read. Example: after Range is set to "Long" and then RangeValue to Short, the
            // next read returns Long.
            get
            {
                // Add compatibility with old RangeValue codes
                if (_OldRange.Length > 0)
                {
                    switch (_OldRange)
                    {
                        case "Close":
                            _RangeValue = WeaponRange.wrClose;
                            break;
                        case "Engaged":
                            _RangeValue = WeaponRange.wrEngaged;
                            break;
                        case "Extreme":
                            _RangeValue = WeaponRange.wrExtreme;
                            break;
                        case "Long":
                            _RangeValue = WeaponRange.wrLong;
                            break;
                        case "Medium":
                            _RangeValue = WeaponRange.wrMedium;
                            break;
                        case "Short":
                            _RangeValue = WeaponRange.wrShort;
                            break;
                        default:
                            break;
                    }

                }
                // The pending text is cleared after one read, so later reads return the stored
                // enum without mapping again. Unknown text is dropped without changing the value.
                _OldRange = "";
                return (_RangeValue);
            }
            set
            {
                _RangeValue = value;
            }
        }

        /// <summary>
        /// Starts as an empty string, so the Length check in the RangeValue getter finds nothing
        /// pending until Range is set.
        /// </summary>
        private string _OldRange = "";

        public string Range
        {
            get
            {
                // Reading Range also goes through the RangeValue getter, so any pending text is
                // applied and cleared before the display name is returned.
                return (this.RangeValue.DisplayName());
            }
            set
            {
                _OldRange = value;
            }
        }

        public override string ToString()
        {
            // Labels in priority order: a non-empty AllSkillKey gives the key plus " (All)", then
            // UnarmedName, then SkillKey. Example: AllSkillKey "RANGLT" gives "RANGLT (All)", even
            // when UnarmedName is also set.
            if (this.AllSkillKey.Length > 0)
            {
                return (this.AllSkillKey + " (All)");
            }
            else if (this.UnarmedName.Length > 0)
            {
                return (this.UnarmedName);
            }
            else
            {
                return (this.SkillKey);
            }
        }
    }
}
