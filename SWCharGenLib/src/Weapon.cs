/*
 * Weapon item data: the skill key, damage, crit, silhouette limits for vehicle use, hands, range
 * and scale, plus a list of qualities. Range is the text form of RangeValue, and text set through
 * it is turned into the enum in PostProcess. Clone makes a copy through an XmlSerializer round
 * trip. VehicleQualifies checks whether a character's vehicle silhouette fits SizeLow and
 * SizeHigh, widened by attachment mods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable()]
    public class Weapon : ModdableItem
    {
        /// <summary>
        /// Holds text given to Range until PostProcess maps it onto RangeValue.
        /// </summary>
        private string _OldRange = "";


        public Weapon()
        {
            this.SkillKey = "";
            this.Damage = 0;
            this.DamageAdd = 0;
            this.Crit = 0;
            this.SizeLow = 0;
            this.SizeHigh = 0;
            this.Hands = WeaponHands.whUnknown;
            this.RangeValue = WeaponRange.wrNoRange;
            this.Ordnance = false;
            this.Qualities = new List<ItemDescInfo>();
            this.Scale = WeaponScale.wsNotSpecified;
        }

        [DefaultValue("")]
        public string SkillKey { get; set; }

        [DefaultValue(0)]
        public int Damage { get; set; }

        [DefaultValue(0)]
        public int DamageAdd { get; set; }

        [DefaultValue(0)]
        public int Crit { get; set; }

        [DefaultValue(0)]
        public int SizeLow { get; set; }

        [DefaultValue(0)]
        public int SizeHigh { get; set; }

        [DefaultValue(WeaponRange.wrNoRange)]
        public WeaponRange RangeValue { get; set; }

        [DefaultValue(false)]
        public bool Ordnance { get; set; }

        [DefaultValue(false)]
        public bool NoMelee { get; set; }

        [DefaultValue(WeaponHands.whUnknown)]
        public WeaponHands Hands { get; set; }

        [DefaultValue(false)]
        public bool VehicleNoReplace { get; set; }

        [DefaultValue(WeaponScale.wsNotSpecified)]
        public WeaponScale Scale { get; set; }

        [XmlArrayItem("Quality")]
        public List<ItemDescInfo> Qualities { get; set; }
        public bool ShouldSerializeQualities()
        {
            return (this.Qualities.Count > 0);
        }

        public string QualitiesSpecial
        {
            get
            {
                // A new list is built here, so adding the base mods does not change Qualities.
                // Qualities come first, then base mods, and both are passed to GetModDesc.
                List<ItemDescInfo> modtags = new List<ItemDescInfo>(this.Qualities);
                modtags.AddRange(this.BaseMods);
                return (DescriptionProcessing.GetModDesc(modtags, null, false, false));
            }
        }

        public string Range
        {
            get
            {
                // Reading returns the display name of RangeValue. Writing only stores the text for
                // PostProcess.
                return (this.RangeValue.DisplayName());
            }
            set
            {
                _OldRange = value;
            }
        }

        public override void PostProcess()
        {
            // Add compatibility with old RangeValue codes
            if (_OldRange != null && _OldRange.Length > 0)
            {
                // Six range names are recognised. An unknown text leaves RangeValue as it was.
                switch (_OldRange)
                {
                    case "Close":
                        this.RangeValue = WeaponRange.wrClose;
                        break;
                    case "Engaged":
                        this.RangeValue = WeaponRange.wrEngaged;
                        break;
                    case "Extreme":
                        this.RangeValue = WeaponRange.wrExtreme;
                        break;
                    case "Long":
                        this.RangeValue = WeaponRange.wrLong;
                        break;
                    case "Medium":
                        this.RangeValue = WeaponRange.wrMedium;
                        break;
                    case "Short":
                        this.RangeValue = WeaponRange.wrShort;
                        break;
                    default:
                        break;
                }
            }
            // The base class processing runs after the range has been mapped.
            base.PostProcess();
        }

        public Weapon Clone()
        {
            // The copy holds only what XmlSerializer writes: public read-write members. The Range
            // text written here is read back into the copy's pending range text. The stream is
            // read again from position 0 to build the new Weapon.
            MemoryStream fs = new MemoryStream();
            XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(Weapon));
            writer.Serialize(fs, this);
            fs.Position = 0;
            Weapon item = (Weapon)writer.Deserialize(fs);
            fs.Close();
            return (item);
        }

        public bool VehicleQualifies(CharVehicle cveh, CharItemAttachment testAttach = null)
        {
            // Each ADDSILWEAP mod on the test attachment adds its Count to this offset. The offset
            // widens the allowed silhouette range on both sides.
            int silofs = 0;
            if (testAttach != null)
            {
                foreach (ItemDescInfo id in testAttach.AllMods)
                {
                    if (id.Key == "ADDSILWEAP")
                    {
                        silofs += id.Count;
                    }
                }
            }
            // When both limits are 0 the weapon has no size limit and fits any vehicle, whatever
            // the offset is.
            if (this.SizeLow == 0 && this.SizeHigh == 0)
            {
                return (true);
            }
            // Example: SizeLow 3 and SizeHigh 5 with one ADDSILWEAP of count 1 accept silhouettes
            // 2 to 6.
            if (cveh.refVehicle.Silhouette >= (this.SizeLow - silofs) && cveh.refVehicle.Silhouette <= (this.SizeHigh + silofs))
            {
                return (true);
            }
            return (false);
        }
    }
}
