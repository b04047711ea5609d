using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// A book (or other text) an item comes from, with the page: written as
    /// &lt;Source Page="12"&gt;Book name&lt;/Source&gt;.
    /// </summary>
    [Serializable]
    public class Source
    {
        [XmlAttribute]
        [DefaultValue(0)]
        public int Page { get; set; }

        [XmlText]
        public string SourceName { get; set; } = "";

        public Source()
        {
        }

        public Source(string sourceName, int page = 0)
        {
            SourceName = sourceName;
            Page = page;
        }

        public override string ToString()
        {
            return Page > 0 ? SourceName + ", p. " + Page : SourceName;
        }
    }
}
