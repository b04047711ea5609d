using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// Represents a character's Force Power, which contains either Force Abilities or subsequent Force Power
    /// progression links.
    /// </summary>
    [Serializable]
    public class CharForcePower : DataItem
    {
        /// <summary>
        /// Reference to the actual force power.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public ForcePower refPower;

        /// <summary>
        /// ForceAbilities that are available for this character in the specified (or replaced) Force Power.
        /// </summary>
        public List<CharForceAbility> ForceAbilities { get; set; }

        /// <summary>
        /// Whether or not the Mentor Discount has been applied for Force Power costs (only if mentor present).
        /// </summary>
        [DefaultValue(false)]
        public bool MentorDiscount { get; set; }

        /// <summary>
        /// Whether or not any ForceAbilities have been purchased.
        /// </summary>
        public bool HasPurchasedAbilities
        {
            get
            {
                // A null ForceAbilities list throws here; both constructors set a list so this
                // holds unless a caller replaces it with null.
                foreach (CharForceAbility a in ForceAbilities)
                    if (a.Purchased)
                        return true;
                return false;
            }
        }

        /// <summary>
        /// Returns the name of this force power along with the number of purchased Force Abilities.
        /// </summary>
        public string NameStatus
        {
            get
            {
                // Before refPower is resolved there is no name to show, so a placeholder is
                // returned instead of throwing.
                if (this.refPower == null)
                    return "Unknown Power";
                else
                {
                    string s = this.refPower.Name;
                    if (this.HasPurchasedAbilities)
                    {
                        // Example: five abilities with two purchased gives "Name (2 Purchased)";
                        // the suffix is left off when none are purchased.
                        int numPurchased = this.ForceAbilities.FindAll(aa => aa.Purchased).Count;
                        s += " (" + numPurchased.ToString() + " Purchased)";
                    }
                    return s;
                }
            }
        }

        /// <summary>
        /// Creates a new CharForcePower item using the specified key.
        /// </summary>
        /// <param name="Key">Key to initialize CharForcePower with.</param>
        public CharForcePower(string Key)
        {
            this.Key = Key;
            // The list is created up front so HasPurchasedAbilities and NameStatus can iterate
            // without a null check.
            this.ForceAbilities = new List<CharForceAbility>();
            this.MentorDiscount = false;
        }

        /// <summary>
        /// Creates a new default CharForcePower item.  (Used for XML Serialization)
        /// </summary>
        public CharForcePower()
            : base()
        {
            // XmlSerializer calls this constructor and then fills ForceAbilities; starting with an
            // empty list keeps a record with no abilities usable.
            this.ForceAbilities = new List<CharForceAbility>();
            this.MentorDiscount = false;
        }

        /// <summary>
        /// Returns a human-readable string.
        /// </summary>
        /// <returns>Human-readable string.</returns>
        public override string ToString()
        {
            // Prefers the resolved power's name and falls back to the stored Name when the
            // reference is not set.
            if (this.refPower != null)
                return this.refPower.Name;
            return this.Name;
        }
    }

    /// <summary>
    /// Represents a Force Ability for a character, providing (among other things) a reference to the actual Force
    /// Ability.
    /// </summary>
    [Serializable]
    public class CharForceAbility
    {
        /// <summary>
        /// Reference to the actual force ability.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public ForceAbility refAbility;

        /// <summary>
        /// Reference to the force power that this force ability was retrieved from.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public ForcePower refPower;

        /// <summary>
        /// Key representing a Force Ability.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Column in lookup grid.
        /// </summary>
        public int Col { get; set; }

        /// <summary>
        /// Row in lookup grid.
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// Column span in lookup grid.
        /// </summary>
        public int Span { get; set; }

        /// <summary>
        /// Cost for this force ability (reference value always taken first so it can be updated).
        /// </summary>
        public int Cost { get; set; }

        /// <summary>
        /// Whether or not this force ability has been purchased.
        /// </summary>
        [DefaultValue(false)]
        public bool Purchased { get; set; }

        /// <summary>
        /// Number of available upgrades for this force ability.
        /// </summary>
        [DefaultValue(0)]
        public int Upgrades { get; set; }

        /// <summary>
        /// Sources for this ability.
        /// </summary>
        [XmlArrayItem("Source")]
        public List<string> Sources { get; set; }
        /// <summary>
        /// Returns true if Sources.Count > 0, for XmlSerializer.
        /// </summary>
        /// <returns>True if Sources.Count > 0</returns>
        public bool ShouldSerializeSources()
        {
            // Empty source lists are left out of the XML; this throws if Sources was set to null.
            return this.Sources.Count > 0;
        }

        /// <summary>
        /// Creates a default CharForceAbility item.
        /// </summary>
        public CharForceAbility()
        {
            Key = "";
            Col = 0;
            Row = 0;
            // A span of 1 means the ability covers one grid column unless the data says otherwise.
            Span = 1;
            Purchased = false;
            Upgrades = 0;
            Cost = 0;
            // Always non-null after construction so ShouldSerializeSources can read Count.
            Sources = new List<string>();
        }
    }
}
