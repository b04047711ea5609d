/*
 * Makes a generic Dictionary readable and writable by XmlSerializer through IXmlSerializable. Each
 * pair becomes an item element holding a key and a value element, produced by one serializer per
 * type with those root names. ReadXml consumes the whole wrapper element, including its end tag,
 * while WriteXml writes only the item elements inside it. Keys repeated in the XML keep the last
 * value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// A dictionary that XmlSerializer can write and read: each entry is an
    /// &lt;item&gt;&lt;key&gt;...&lt;/key&gt;&lt;value&gt;...&lt;/value&gt;&lt;/item&gt; element.
    /// </summary>
    [Serializable]
    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        public SerializableDictionary()
        {
        }

        /// <summary>
        /// Constructor used by binary serialization; it passes the stored state straight to
        /// Dictionary.
        /// </summary>
        protected SerializableDictionary(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            XmlSerializer keySer = new XmlSerializer(typeof(TKey), new XmlRootAttribute("key"));
            XmlSerializer valueSer = new XmlSerializer(typeof(TValue), new XmlRootAttribute("value"));

            // An empty wrapper such as dictionary/ has no end tag. Reading past its start tag
            // therefore finishes it, and the ReadEndElement below would fail or consume the
            // parent's end tag.
            bool empty = reader.IsEmptyElement;
            reader.Read();
            if (empty)
                return;

            reader.MoveToContent();
            // The loop ends on the wrapper's end tag, so an item or an end tag out of place throws
            // rather than being skipped.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.MoveToContent();
                TKey key = (TKey)keySer.Deserialize(reader);
                reader.MoveToContent();
                TValue value = (TValue)valueSer.Deserialize(reader);
                reader.MoveToContent();
                reader.ReadEndElement();
                // The indexer is used, not Add, so a key repeated in the file replaces the earlier
                // value instead of throwing.
                this[key] = value;
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer keySer = new XmlSerializer(typeof(TKey), new XmlRootAttribute("key"));
            XmlSerializer valueSer = new XmlSerializer(typeof(TValue), new XmlRootAttribute("value"));
            // The empty prefix mapping keeps each key and value element free of xsi and xsd
            // namespace declarations.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");

            foreach (KeyValuePair<TKey, TValue> pair in this)
            {
                writer.WriteStartElement("item");
                keySer.Serialize(writer, pair.Key, ns);
                valueSer.Serialize(writer, pair.Value, ns);
                writer.WriteEndElement();
            }
        }
    }
}
