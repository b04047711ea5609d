using System;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Represents a single hook instance for a character.
    /// </summary>
    [Serializable]
    public class CharHook
    {
        /// <summary>
        /// A reference to a particular hook.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public Hook refHook;

        /// <summary>
        /// Key representing the character's hook.
        /// </summary>
        public string HookKey { get; set; }

        /// <summary>
        /// Creates a default CharHook, used for XmlSerializer.
        /// </summary>
        public CharHook()
        {
        }
    }
}
