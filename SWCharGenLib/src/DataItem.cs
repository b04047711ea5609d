using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Base of every game-data item: the key it is found by, its name, description and sources,
    /// and how it stands towards the core data (Custom). Items are read and written with
    /// XmlSerializer by <see cref="DataCollection{T}"/>.
    /// </summary>
    [Serializable]
    public class DataItem
    {
        /// <summary>
        /// How an item stands towards the core data. Normal is the zero value, so an item read
        /// without a Custom element is a plain (core) item.
        /// </summary>
        public enum CustomType
        {
            Normal,
            Base,
            Modified,
            Custom,
            CustomTotal,
            Customized,
            CustomOnly,
            CustomItem,
            CustomReverted,
            AddedItem,
            Removed,
            Description,
            DescOnly,
            On,
            Off
        }

        public string Key { get; set; } = "";

        public string Name { get; set; } = "";

        public string Description { get; set; } = "";

        /// <summary>
        /// The main source (book and page) of this item.
        /// </summary>
        public Source Source { get; set; }

        /// <summary>
        /// Further sources, written as a Sources element holding Source elements.
        /// </summary>
        [XmlArrayItem("Source")]
        public List<Source> Sources { get; set; } = new List<Source>();
        public bool ShouldSerializeSources() => Sources != null && Sources.Count > 0;

        [DefaultValue(CustomType.Normal)]
        public CustomType Custom { get; set; } = CustomType.Normal;

        /// <summary>
        /// The custom data set the item was read from ("" for the core data and the default
        /// custom data); set by the collection on load, not written to the file.
        /// </summary>
        [XmlIgnore]
        public string DataSet { get; set; } = "";

        /// <summary>
        /// Free text the editor keeps with an item (the data set it was moved from).
        /// </summary>
        [XmlIgnore]
        public string Tag { get; set; } = "";

        /// <summary>
        /// Selection mark used by the editor's lists.
        /// </summary>
        [XmlIgnore]
        public bool Flag { get; set; }

        /// <summary>
        /// Source followed by Sources, leaving out empty ones.
        /// </summary>
        [XmlIgnore]
        public List<Source> AllSources
        {
            get
            {
                List<Source> all = new List<Source>();
                if (Source != null && !string.IsNullOrEmpty(Source.SourceName))
                    all.Add(Source);
                if (Sources != null)
                    all.AddRange(Sources.FindAll(ss => ss != null && !string.IsNullOrEmpty(ss.SourceName)));
                return all;
            }
        }

        /// <summary>
        /// The item itself, for lists that bind their value member to the item (ValueMember "This").
        /// </summary>
        [XmlIgnore]
        public DataItem This => this;

        /// <summary>
        /// Runs after the item has been read from its file; derived items fill values that the
        /// XML holds in another form.
        /// </summary>
        public virtual void PostProcess()
        {
        }

        /// <summary>
        /// Deep copy by XML round trip, as the items are stored (see MyExtensions.Clone).
        /// </summary>
        public DataItem Clone()
        {
            return MyExtensions.Clone<DataItem>(this);
        }

        /// <summary>
        /// The value of a (dotted) property as text; enums may be shown by their display name.
        /// A missing property or a null value gives defaultValue.
        /// </summary>
        public string GetPropertyValueString(string propName, bool useDisplayNameForEnums = false, string defaultValue = "")
        {
            object val = this.GetPropertyValue<object>(propName);
            if (val == null)
                return defaultValue;
            if (useDisplayNameForEnums && val is Enum)
                return ((Enum)val).DisplayName();
            return val.ToString();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
