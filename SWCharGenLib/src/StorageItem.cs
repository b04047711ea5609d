/*
 * Records how many units of an equipment item, found by key, sit in a container; Count starts at
 * 1.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class StorageItem
    {
        public StorageItem()
        {
            CharItemKey = "";
            Count = 1;
        }

        [DefaultValue("")]
        public string CharItemKey { get; set; }

        [DefaultValue(1)]
        public int Count { get; set; }

        /// <summary>
        /// XmlIgnore keeps Owner out of XML, so it is null after loading.
        /// </summary>
        [XmlIgnore]
        public CharModdableItem Owner;
    }
}
