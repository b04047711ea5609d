using System;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Represents a single class instance for a character.
    /// </summary>
    [Serializable]
    public class CharClass
    {
        /// <summary>
        /// A reference to a particular class.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public Class refClass;

        /// <summary>
        /// Key representing the character's class.
        /// </summary>
        public string ClassKey { get; set; }

        /// <summary>
        /// Creates a default CharClass, used for XmlSerializer.
        /// </summary>
        public CharClass()
        {
        }
    }
}
