/*
 * Holds one translatable text entry: the Source and Name pair that identifies where a string is
 * used, plus its translated Value, each stored as an XML attribute.
 */
using System;

namespace SWCharGen
{
    [Serializable()]
    public class Phrase
    {
        public Phrase()
        {
        }

        public Phrase(string source, string name, string value)
        {
            Source = source;
            Name = name;
            Value = value;
        }
        [System.Xml.Serialization.XmlAttribute()]
        public string Source { get; set; }
        [System.Xml.Serialization.XmlAttribute()]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlAttribute()]
        public string Value { get; set; }

    }
}
