/*
 * A single obligation entry on a character: its saved key, size and notes, plus a resolved
 * Obligation reference that is kept out of binary and XML serialization. CharObligations adds up
 * the Size values of its entries to work out totals.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class CharObligation : DataItem
    {
        [NonSerialized]
        [XmlIgnore]
        public Obligation refObl;

        [System.ComponentModel.DefaultValue(0)]
        public int Size { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Notes { get; set; }
        
        public string ObKey { get; set; }

        public CharObligation(string Key)
        {
            this.Key = Key;
            this.Size = 0;
            this.Notes = "";
            this.ObKey = "";
        }

        public CharObligation()
        {
            this.Size = 0;
            this.Notes = "";
            this.ObKey = "";
        }
    }
}
