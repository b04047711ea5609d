/*
 * Six boolean flags say which directions a vehicle weapon can fire in, and all of them start
 * false. Equals compares the flags one by one, so two separately built instances with the same
 * directions count as equal. VehicleWeapon reads and writes an instance of this type through its
 * FiringArcs property.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable()]
    public class FiringArcs
    {
        /// <summary>
        /// In XML this is written under the element name Fore, not Forward, so data files must use
        /// Fore.
        /// </summary>
        [XmlElement("Fore")]
        [DefaultValue(false)]
        public bool Forward { get; set; }

        [DefaultValue(false)]
        public bool Aft { get; set; }

        [DefaultValue(false)]
        public bool Port { get; set; }

        [DefaultValue(false)]
        public bool Starboard { get; set; }

        [DefaultValue(false)]
        public bool Dorsal { get; set; }

        [DefaultValue(false)]
        public bool Ventral { get; set; }

        public FiringArcs()
        {
            this.Forward = false;
            this.Aft = false;
            this.Port = false;
            this.Starboard = false;
            this.Dorsal = false;
            this.Ventral = false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (!(obj is FiringArcs))
            {
                return (false);
            }

            FiringArcs test = obj as FiringArcs;

            // The result is true only when all six flags match. A null argument or one of another
            // type has already returned false above. Example: Fore plus Port equals Fore plus
            // Port, but not Fore alone.
            if ((test.Aft == this.Aft) && (test.Dorsal == this.Dorsal) && (test.Forward == this.Forward) && (test.Port == this.Port) && (test.Starboard == this.Starboard) && (test.Ventral == this.Ventral))
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }
}
