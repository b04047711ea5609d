using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Represents an instance of a character's signature ability.
    /// </summary>
    [Serializable]
    public class CharSigAbility : DataItem
    {
        /// <summary>
        /// Reference to the Signature Ability chosen.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public SigAbility refSigAbility;

        /// <summary>
        /// Reference to the Specialization, if any, that defined the set of signature abilities taken from.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public Specialization refSpec;

        /// <summary>
        /// Key representing the specialization that this SigAbility represents.
        /// </summary>
        public string SpecKey { get; set; }

        /// <summary>
        /// Sig Ability Nodes (single point on the 2d lookup grid).
        /// </summary>
        public List<CharSigAbilityNode> SigAbilityNodes { get; set; }

        /// <summary>
        /// Whether or not any Sig Abilty Nodes have been purchased.
        /// </summary>
        public bool HasPurchasedAbilities
        {
            get
            {
                // Throws if SigAbilityNodes is null; both constructors give it an empty list.
                foreach (CharSigAbilityNode a in SigAbilityNodes)
                    if (a.Purchased)
                        return true;
                return false;
            }
        }

        /// <summary>
        /// Creates a new character signature ability with the specified Key.
        /// </summary>
        /// <param name="Key">Key to initialize CharSigAbility with.</param>
        public CharSigAbility(string Key)
        {
            this.Key = Key;
            // Nodes start empty and are added one per grid point.
            this.SigAbilityNodes = new List<CharSigAbilityNode>();
        }

        /// <summary>
        /// Creates a new default character signature ability.
        /// (Used for XML Serialization).
        /// </summary>
        public CharSigAbility()
            : base()
        {
            SigAbilityNodes = new List<CharSigAbilityNode>();
        }

        /// <summary>
        /// Converts this object to a human-readable string.
        /// </summary>
        /// <returns>Human-readable string.</returns>
        public override string ToString()
        {
            // refSigAbility is not null-checked, so this throws until the reference is resolved;
            // only refSpec is optional.
            string s = this.refSigAbility.Name;
            if (refSpec != null)
                s += " (" + refSpec.Name + ")";
            return s;
        }
    }

    /// <summary>
    /// Represents a node of a character signature abiltiy instance, providing access to the actual node instance.
    /// </summary>
    [Serializable]
    public class CharSigAbilityNode
    {
        /// <summary>
        /// Reference to a specific signature ability node.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public SigAbilityNode refSigAbilityNode;

        /// <summary>
        /// Reference to the Signature Ability that contains the Signature Abilitity node.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public SigAbility refSigAbility;

        /// <summary>
        /// Key representing a Signature Ability Node.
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
        /// Cost for a signature ability (reference stored so that it can be updated).
        /// </summary>

        public int Cost { get; set; }

        /// <summary>
        /// Whether or not a signature ability has been purchased.
        /// </summary>
        public bool Purchased { get; set; }

        /// <summary>
        /// Number of available upgrades for a signature ability.
        /// </summary>
        public int Upgrades { get; set; }

        /// <summary>
        /// Creates a new default character signature ability node.
        /// (Used for XML Serialization).
        /// </summary>
        public CharSigAbilityNode()
        {
            Key = "";
            Col = 0;
            Row = 0;
            // A span of 1 means the node covers a single grid column.
            Span = 1;
            Purchased = false;
            Upgrades = 0;
            Cost = 0;
        }
    }
}
