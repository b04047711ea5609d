/*
 * A single duty entry on a character: its saved key, size and notes, plus a resolved Duty
 * reference that is kept out of both binary and XML serialization. The keyed constructor sets the
 * DataItem key, and DutKey starts empty in both constructors.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CharDuty : DataItem
    {
        [NonSerialized]
        [XmlIgnore]
        public Duty refDut;

        [System.ComponentModel.DefaultValue(0)]
        public int Size { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Notes { get; set; }

        public string DutKey { get; set; }

        public CharDuty(string Key)
        {
            this.Key = Key;
            this.Size = 0;
            this.Notes = "";
            this.DutKey = "";
        }

        public CharDuty()
        {
            this.Size = 0;
            this.Notes = "";
            this.DutKey = "";
        }
    }
}
