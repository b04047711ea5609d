using System;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Reperesents a single attitude instance for a character.
    /// </summary>
    [Serializable]
    public class CharAttitude
    {
        /// <summary>
        /// A reference to a particular attitude.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public Attitude refAttitude;

        /// <summary>
        /// Key representing the character's attitude.
        /// </summary>
        public string AttitudeKey { get; set; }

        /// <summary>
        /// Creates a default CharAttitude, used for XmlSerializer.
        /// </summary>
        public CharAttitude()
        {
        }
    }
}
