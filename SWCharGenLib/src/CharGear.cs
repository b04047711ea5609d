using System;
using System.Xml.Serialization;


namespace SWCharGen
{
    /// <summary>
    /// Represents a piece of character gear, storing an GearReference over the top of an item.
    /// </summary>
    [Serializable]
    public class CharGear : CharModdableItem
    {
        /// <summary>
        /// Reference to the item's actual gear.
        /// </summary>
        public Gear refGear
        {
            // The cast throws if refItem is not Gear.
            get { return (Gear)refItem; }
        }

        private Gear _CustomGear;

        /// <summary>
        /// A custom gear object (not used in main program but maintained for consistency).
        /// </summary>
        public Gear CustomGear
        {
            get
            {
                return _CustomGear;
            }
            set
            {
                // A null value only clears the custom gear and leaves refItem and ItemKey as they
                // were.
                _CustomGear = value;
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
        public bool ShouldSerializeCustomGear()
        {
            // The custom gear is written to XML only when one is set.
            return _CustomGear != null;
        }
    }

}
