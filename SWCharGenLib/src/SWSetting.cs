using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// One named setting of <see cref="SWSettings"/>. It is written as
    /// &lt;Setting Name="..." Type="..."&gt;&lt;Value&gt;...&lt;/Value&gt;&lt;/Setting&gt;, the value as
    /// its own type serializes it, so a value of any XML-serializable type (text, numbers, enums,
    /// option classes) reads back as the same type.
    /// </summary>
    [Serializable]
    [XmlRoot("Setting")]
    [XmlType("Setting")]
    public class SWSetting
    {
        [XmlAttribute]
        public string Name { get; set; } = "";

        [XmlIgnore]
        public object Value { get; set; }

        /// <summary>
        /// Changed in memory since the last save.
        /// </summary>
        [XmlIgnore]
        public bool Dirty { get; set; }

        /// <summary>
        /// The value's type, as written to the file.
        /// </summary>
        [XmlAttribute("Type")]
        public string TypeName
        {
            get
            {
                if (Value == null)
                    return null;
                Type t = Value.GetType();
                return t.Assembly == typeof(object).Assembly ? t.FullName : t.AssemblyQualifiedName;
            }
            set { _typeName = value; }
        }
        private string _typeName;

        /// <summary>
        /// The value in its XML form. A value whose type cannot be written, or read back, is
        /// left out.
        /// </summary>
        [XmlAnyElement("Value")]
        public XmlElement ValueXml
        {
            get
            {
                if (Value == null)
                    return null;
                try
                {
                    XmlDocument doc = new XmlDocument();
                    using (XmlWriter writer = doc.CreateNavigator().AppendChild())
                    {
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        ns.Add("", "");
                        new XmlSerializer(Value.GetType(), new XmlRootAttribute("Value")).Serialize(writer, Value, ns);
                    }
                    return doc.DocumentElement;
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                Value = null;
                Type t = string.IsNullOrEmpty(_typeName) ? null : Type.GetType(_typeName);
                if (t == null || value == null)
                    return;
                try
                {
                    using (XmlReader reader = new XmlNodeReader(value))
                        Value = new XmlSerializer(t, new XmlRootAttribute("Value")).Deserialize(reader);
                }
                catch
                {
                    Value = null;
                }
            }
        }

        public SWSetting()
        {
        }

        public SWSetting(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }
}
