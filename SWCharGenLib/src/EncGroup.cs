/*
 * One adversary entry in an encounter, stored by the adversary's key together with a count and
 * group/rival flags. refAdv is the runtime link; it is kept out of XML and set by Encounter when
 * it adds or relinks groups.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class EncGroup
    {
        private string _Key = "";

        [NonSerialized]
        [XmlIgnore]
        public Adversary refAdv;

        public string Key
        {
            get
            {
                // An empty key is replaced by a new GUID on first read. A key loaded from XML is
                // therefore kept, and a fresh group gets one that stays stable.
                if (_Key.Length == 0)
                    _Key = Guid.NewGuid().ToString();
                return (_Key);
            }
            set { _Key = value; }
        }
        public string AdvKey { get; set; }
        [DefaultValue(false)]
        public bool asGroup { get; set; }
        [DefaultValue(false)]
        public bool asRival { get; set; }
        public int Count { get; set; }

        [DefaultValue("")]
        public string AltName { get; set; }

        public EncGroup() 
        {
            asGroup = false;
            asRival = false;
            Count = 1;
            AltName = "";
        }

        public string FullName
        {
            get
            {
                // Needs refAdv to be set. AltName "Leader" with adversary name "Trooper" gives
                // "(Leader) Trooper".
                if (AltName.Length > 0)
                    return  "(" + AltName + ") " + refAdv.Name;
                return (refAdv.Name);
            }
        }
    }
}
