/*
 * Models a weapon mounted on a character's vehicle, which is either stock or added through an
 * upgrade record, and derives its link counts, damage and display name. CharVehicleWeapon reads
 * the base stats from Weap and the mount details from Properties. Upgrade decides the weapon's
 * kind: null means stock, a ReplacementIndex of -1 means a newly added weapon, and 0 or more means
 * a replaced one. Names come from MySettings.CurrentTranslate. Copies are made by an XML round
 * trip, and equality looks only at the weapon key and Properties.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{

    [System.Serializable()]
    public class CharVehicleWeaponUpgrade
    {
        /// <summary>
        /// Excluded from both binary and XML output, so after deserializing it is null until it is
        /// set again.
        /// </summary>
        [System.NonSerialized()]
        [XmlIgnore()]
        public Weapon refWeap;

        public string AttachKey { get; set; }
        public string WeapKey { get; set; }
        /// <summary>
        /// A value of -1 marks a weapon added by the upgrade, and 0 or more marks one that replaces
        /// another, as IsNewWeapon and IsUpgradedWeapon read it.
        /// </summary>
        [DefaultValue(-1)]
        public int ReplacementIndex { get; set; }
        public VehicleWeaponProperties Properties { get; set; }

        /// <summary>
        /// Writes Properties only when SameAs says it differs from a new VehicleWeaponProperties.
        /// </summary>
        public bool ShouldSerializeProperties()
        {
            return !Properties.SameAs(new VehicleWeaponProperties());
        }

        public CharVehicleWeaponUpgrade()
        {
            AttachKey = "";
            WeapKey = "";
            ReplacementIndex = -1;
            Properties = new VehicleWeaponProperties();
        }
    }

    [System.Serializable()]
    public class CharVehicleWeapon
    {
        /// <summary>
        /// This field has [NonSerialized] but no [XmlIgnore]. XmlSerializer, which Clone uses, goes
        /// by XmlIgnore and not by NonSerialized.
        /// </summary>
        [System.NonSerialized()]
        public Weapon Weap;
        /// <summary>
        /// Null means a stock weapon; every kind check below starts from IsStockWeapon.
        /// </summary>
        [DefaultValue(null)]
        public CharVehicleWeaponUpgrade Upgrade;
        public VehicleWeaponProperties Properties = new VehicleWeaponProperties();
        [System.NonSerialized()]
        public VehicleWeapon origVehicleWeapon;
        [DefaultValue(0)]
        public int AddlDam;

        public int UpgradeLinkCount
        {
            get
            {
                // Stock weapons report 0 without touching Weap.
                if (IsStockWeapon)
                {
                    return 0;
                }
                else
                {
                    // Counts the links added beyond the base weapon: the total LinkedCount, minus
                    // one for the weapon itself, minus the weapon's own LINKED quality count. For
                    // example, LinkedCount 3 with LINKED 1 gives 3 - (1 + 1) = 1. The key match
                    // here is case-sensitive, and Weap must be set.
                    int prop = Properties.LinkedCount;
                    int upg = 0;

                    ItemDescInfo linkInfo = Weap.Qualities.Find(item => item.Key  == "LINKED");

                    if (linkInfo == null)
                    {
                        upg = 1;
                    }
                    else
                    {
                        upg = linkInfo.Count + 1;
                    }

                    return prop - upg;
                }
                
            }
        }

        public int BaseWeaponLinkCount
        {
            get
            {
                if (Weap == null)
                {
                    return 0;
                }
                else
                {
                    // Uppercases the key first, so any casing of LINKED counts; a missing weapon
                    // or a missing quality gives 0.
                    ItemDescInfo linkInfo = Weap.Qualities.Find(item => item.Key .ToUpper() == "LINKED");

                    if (linkInfo == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return linkInfo.Count;
                    }
                }

            }
        }

        public int Damage
        {
            get
            {
                // Requires Weap to be set. For example, Weap.Damage 5 with AddlDam 2 gives 7.
                return Weap.Damage + this.AddlDam;
            }
        }

        public bool IsStockWeapon
        {
            get
            {
                return (this.Upgrade == null);
            }
        }

        public bool IsNewWeapon
        {
            get
            {
                if (IsStockWeapon)
                {
                    return false;
                }
                else
                {
                    return (this.Upgrade.ReplacementIndex == -1);
                }
            }
        }

        public bool IsUpgradedWeapon
        {
            get
            {
                if (IsStockWeapon)
                {
                    return false;
                }
                else
                {
                    // A ReplacementIndex below -1 makes both this property and IsNewWeapon false.
                    return (this.Upgrade.ReplacementIndex >= 0);
                }
            }
        }

        public string DescName
        {
            get
            {
                string LinkName = "";
                // Picks a prefix from the links beyond the base weapon's own. A count of 1 adds
                // none; 2, 3 and 4 pick the Linked2, Linked3 and Linked4 entries; anything else,
                // including 0 or a negative count, falls to Linked5+. For example, LinkedCount 2
                // with no LINKED quality gives the Linked2 entry.
                switch (this.Properties.LinkedCount - this.BaseWeaponLinkCount)
                {
                    case 2:
                        LinkName = MySettings.CurrentTranslate.Translate("CharVehicle","Linked2", "Twin");
                        break;
                    case 3:
                        LinkName = MySettings.CurrentTranslate.Translate("CharVehicle", "Linked3", "Triple");
                        break;
                    case 4:
                        LinkName = MySettings.CurrentTranslate.Translate("CharVehicle", "Linked4", "Quad");
                        break;
                    case 1:
                        break;
                    default:
                        LinkName = MySettings.CurrentTranslate.Translate("CharVehicle", "Linked5+", "Multi");
                        break;
                }

                // The prefix is combined with Weap.Name only when one was chosen.
                string WeapName = LinkName.Length > 0 ? MySettings.CurrentTranslate.Translate("CharVehicle", "LinkedWeap", "{0} {1}", LinkName, Weap.Name) : Weap.Name;
                var Locs = MySettings.GetEnumComboBox<VehicleWeaponProperties.VehicleWeaponLocationEnum>(false);
                string Loc = "";
                // An Unspecified location leaves Loc empty; any other location is shown by its
                // Display text from the enum combo list.
                if (this.Properties.Location != VehicleWeaponProperties.VehicleWeaponLocationEnum.Unspecified)
                {
                    Loc = Locs.Find(ll => ll.Value == this.Properties.Location).Display;
                }
                bool Turret = this.Properties.Turret;
                bool Retractable = this.Properties.Retractable;
                
                string Desc = "";

                // The eight branches cover each mix of location present, Turret and Retractable,
                // so one of them always sets Desc.
                if (Loc.Length > 0 && !Turret && !Retractable)
                {
                    Desc = MySettings.CurrentTranslate.Translate("CharVehicle", "LocNoTurNoRet", "{0}-Mounted {1}", Loc, WeapName);
                }
                else if (Loc.Length > 0 && Turret && !Retractable)
                {
                    Desc = MySettings.CurrentTranslate.Translate("CharVehicle", "LocTurNoRet", "{0} Turret-Mounted {1}", Loc, WeapName);
                }
                else if (Loc.Length > 0 && !Turret && Retractable)
                {
                    Desc = MySettings.CurrentTranslate.Translate("CharVehicle", "LocNoTurRet", "{0}-Mounted Retractable {1}", Loc, WeapName);
                }
                else if (Loc.Length > 0 && Turret && Retractable)
                {
                    Desc = MySettings.CurrentTranslate.Translate("CharVehicle", "LocTurRet", "{0} Turret-Mounted Retractable {1}", Loc, WeapName);
                }
                else if (Loc.Length == 0 && !Turret && !Retractable)
                {
                    Desc = MySettings.CurrentTranslate.Translate("CharVehicle", "NoLocNoTurNoRet", "{0}", WeapName);
                }
                else if (Loc.Length == 0 && Turret && !Retractable)
                {
                    Desc = MySettings.CurrentTranslate.Translate("CharVehicle", "NoLocTurNoRet", "Turret-Mounted {0}", WeapName);
                }
                else if (Loc.Length == 0 && !Turret && Retractable)
                {
                    Desc = MySettings.CurrentTranslate.Translate("CharVehicle", "NoLocNoTurRet", "Retractable {0}", WeapName);
                }
                else if (Loc.Length == 0 && Turret && Retractable)
                {
                    Desc = MySettings.CurrentTranslate.Translate("CharVehicle", "NoLocTurRet", "Turret-Mounted Retractable {0}", WeapName);
                }

                return Desc;
            }
        }

        public CharVehicleWeapon Clone()
        {
            // Makes a deep copy by writing this object to XML and reading it back. Only members
            // that XmlSerializer writes carry over; the rest come back as the constructor and
            // field initializers set them.
            System.IO.StringWriter writer = new System.IO.StringWriter();

            // Get the serializer ready
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            // Serialize
            serializer.Serialize(writer, this);
            // Get ready to Deserialize
            System.IO.StringReader stringReader = new System.IO.StringReader(writer.ToString());
            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(stringReader);
            // Turns off attribute value normalization, so values read back as they were written.
            reader.Normalization = false;
            //Deserialize!
            CharVehicleWeapon theItem = (CharVehicleWeapon)serializer.Deserialize(reader);
            // close up shop
            writer.Close();
            stringReader.Close();
            return theItem;
        }


        public override bool Equals(object obj)
        {
            if (obj == this)
            { 
                return true; 
            }

            if (object.ReferenceEquals(obj, null))
            {
                return false;
            }

            if (!(obj is CharVehicleWeapon))
            {
                return false;
            }

            CharVehicleWeapon cvw = obj as CharVehicleWeapon;

            // Two weapons are equal when Weap.Key and Properties match. Upgrade and AddlDam are
            // not compared, and both Weap fields must be set.
            if (cvw.Weap.Key != this.Weap.Key)
            {
                return false;
            }
            else if (!cvw.Properties.Equals(this.Properties))
            {
                return false;
            }

            return true;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }
}
