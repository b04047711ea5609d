/*
 * Serializable settings holding an encumbrance limit, added encumbrance, and lists of type and
 * skill strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class ItemsForStorage
    {       
        public ItemsForStorage()
        {
            EncLimit = -1;
            AddlEnc = 0;
            TypeLimit = new List<String>();
        }

        [DefaultValue(-1)]
        public int EncLimit { get; set; }

        [XmlArrayItem("Type")]
        public List<string> TypeLimit { get; set; }

        /// <summary>
        /// Not created by the constructor and has no ShouldSerialize method, so it is null on a new
        /// instance.
        /// </summary>
        [XmlArrayItem("Skill")]
        public List<string> SkillLimit { get; set; }

        [DefaultValue(0)]
        public int AddlEnc { get; set; }

        public bool ShouldSerializeTypeLimit()
        {
            return TypeLimit.Count != 0;
        }
    }
}
