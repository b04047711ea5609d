/*
 * Entry for a weapon mounted on a vehicle: the weapon key, how many there are, and mounting
 * details. Firing arcs, turret, location, retractable and qualities are all stored in a
 * VehicleWeaponProperties object. That object is not serialized itself, but each of these
 * properties forwards to it, so they appear as separate XML elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable()]
    public class VehicleWeapon
    {
        private VehicleWeaponProperties _Properties = null;
        /// <summary>
        /// Every forwarding property below reads or writes through this object. If it is set to
        /// null, any access to those properties fails.
        /// </summary>
        [XmlIgnore]
        public VehicleWeaponProperties Properties
        {
            get
            {
                return (_Properties);
            }
            set
            {
                _Properties = value;
            }
        }


        /// <summary>
        /// Both get and set go straight through to Properties, so this object and Properties always
        /// share the same FiringArcs instance.
        /// </summary>
        public FiringArcs FiringArcs
        {
            get
            {
                return (Properties.FiringArcs);
            }
            set
            {
                Properties.FiringArcs = value;
            }
        }

        [DefaultValue(false)]
        public bool Turret
        {
            get
            {
                return (Properties.Turret);
            }
            set
            {
                Properties.Turret = value;
            }
        }

        [DefaultValue(VehicleWeaponProperties.VehicleWeaponLocationEnum.Unspecified)]
        public VehicleWeaponProperties.VehicleWeaponLocationEnum Location
        {
            get
            {
                return (Properties.Location);
            }
            set
            {
                Properties.Location = value;
            }
        }

        [DefaultValue(false)]
        public bool Retractable
        {
            get
            {
                return (Properties.Retractable);
            }
            set
            {
                Properties.Retractable = value;
            }
        }

        [XmlArrayItem("Quality")]
        public List<ItemDescInfo> Qualities
        {
            get
            {
                return (Properties.Qualities);
            }
            set
            {
                Properties.Qualities = value;
            }
        }
        /// <summary>
        /// Qualities comes from Properties, so this method needs a non-null quality list there.
        /// </summary>
        public bool ShouldSerializeQualities()
        {
            return (this.Qualities.Count > 0);
        }

        [XmlElement("Key")]
        [DefaultValue("")]
        public string WeapKey { get; set; }

        [DefaultValue(1)]
        public int Count { get; set; }

        /// <summary>
        /// Properties is created here before any setter runs. XmlSerializer calls this constructor
        /// before it assigns the forwarded elements, so deserialization fills the new object.
        /// </summary>
        public VehicleWeapon()
        {
            this.WeapKey = "";
            this.Count = 1;
            this.Properties = new VehicleWeaponProperties();
        }
    }
}
