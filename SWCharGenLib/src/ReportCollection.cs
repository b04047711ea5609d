using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// One collection of the game data a report lists, by collection name.
    /// </summary>
    [Serializable]
    public class ReportCollection
    {
        public string CollectionName { get; set; } = "";

        [NonSerialized]
        private CollectionInfo _collectionInfo;

        [XmlIgnore]
        public CollectionInfo CollectionInfo
        {
            get { return _collectionInfo; }
            set { _collectionInfo = value; }
        }
    }
}
