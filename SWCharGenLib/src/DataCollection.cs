using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// A keyed list of data items. Game data collections are read from, and saved to, either one
    /// XML file whose root element is rootName and holds one element per item
    /// (&lt;Skills&gt;&lt;Skill&gt;...&lt;/Skill&gt;&lt;/Skills&gt;), or, when rootName is empty, a folder
    /// holding one XML file per item whose root element is the item type (&lt;Species&gt;...).
    /// Collections inside characters and adversaries are made with the parameterless constructor
    /// and serialized as part of their owner.
    /// </summary>
    [Serializable]
    public class DataCollection<T> : List<T> where T : DataItem
    {
        private string _rootName = "";
        private string _xmlPath = "";

        /// <summary>
        /// Serializers made with a root name are not reused by the framework, so each root's is
        /// kept here.
        /// </summary>
        private static readonly Dictionary<string, XmlSerializer> listSerializers = new Dictionary<string, XmlSerializer>();

        /// <summary>
        /// Source names to show; empty shows everything.
        /// </summary>
        [XmlIgnore]
        public List<string> SourceFilter = new List<string>();

        /// <summary>
        /// Set when the collection holds changes that are not yet saved.
        /// </summary>
        [XmlIgnore]
        public bool Dirty { get; set; }

        /// <summary>
        /// The collection's name: the root element, or for a folder the folder's name.
        /// </summary>
        [XmlIgnore]
        public string Name { get; set; } = "";

        [XmlIgnore]
        public string DisplayName { get; set; } = "";

        public DataCollection()
        {
        }

        public DataCollection(string rootName, string xmlPath)
        {
            _rootName = rootName ?? "";
            _xmlPath = FixPath(xmlPath ?? "");
            Name = _rootName.Length > 0 ? _rootName : Path.GetFileName(_xmlPath.TrimEnd(Path.DirectorySeparatorChar));
            DisplayName = Regex.Replace(Name, "(?<=[a-z])(?=[A-Z])", " ");
            Load();
        }

        /// <summary>
        /// The items whose sources are in SourceFilter; items that name no source, and every item
        /// when the filter is empty, are kept.
        /// </summary>
        [XmlIgnore]
        public List<T> ListBySource
        {
            get
            {
                if (SourceFilter == null || SourceFilter.Count == 0)
                    return this.ToList();
                return FindAll(ii =>
                {
                    List<Source> srcs = ii.AllSources;
                    return srcs.Count == 0 || srcs.Exists(ss => SourceFilter.Contains(ss.SourceName));
                });
            }
        }

        /// <summary>
        /// Adds the item; the collection then holds unsaved changes.
        /// </summary>
        public new void Add(T item)
        {
            base.Add(item);
            Dirty = true;
        }

        /// <summary>
        /// Removes the item; when it was there, the collection then holds unsaved changes.
        /// </summary>
        public new bool Remove(T item)
        {
            bool removed = base.Remove(item);
            if (removed)
                Dirty = true;
            return removed;
        }

        public T FindByKey(string key)
        {
            return Find(ii => ii.Key == key);
        }

        public void RemoveByKey(string key)
        {
            RemoveAll(ii => ii.Key == key);
        }

        /// <summary>
        /// Merges other into this collection by key: a Removed item takes the item out, a
        /// description-only item changes only the name and description of the item it matches,
        /// any other item replaces the one with its key or is added.
        /// </summary>
        public void Merge(IEnumerable<T> other)
        {
            foreach (T item in other.ToList())
            {
                int idx = FindIndex(ii => ii.Key == item.Key);
                switch (item.Custom)
                {
                    case DataItem.CustomType.Removed:
                        if (idx >= 0)
                            RemoveAt(idx);
                        break;
                    case DataItem.CustomType.DescOnly:
                    case DataItem.CustomType.Description:
                    case DataItem.CustomType.CustomReverted:
                        if (idx >= 0)
                        {
                            this[idx].Name = item.Name;
                            this[idx].Description = item.Description;
                        }
                        else
                            Add(item);
                        break;
                    default:
                        if (idx >= 0)
                            this[idx] = item;
                        else
                            Add(item);
                        break;
                }
            }
        }

        /// <summary>
        /// Drops the items held and reads the collection's file or folder again.
        /// </summary>
        public void Reload()
        {
            Clear();
            Load();
            Dirty = false;
        }

        /// <summary>
        /// Writes the collection back to where it was read from, when force is set or it is dirty.
        /// A folder collection writes one file per item, named after its key, and deletes the other
        /// XML files of the folder.
        /// </summary>
        public void Save(bool force = true)
        {
            if (_xmlPath.Length == 0 || !(force || Dirty))
                return;

            if (_rootName.Length > 0)
            {
                if (Count == 0 && !File.Exists(_xmlPath))
                {
                    Dirty = false;
                    return;
                }
                string dir = Path.GetDirectoryName(_xmlPath);
                if (!string.IsNullOrEmpty(dir))
                    Directory.CreateDirectory(dir);
                XmlSerializer ser = ListSerializer();
                using (XmlWriter writer = XmlWriter.Create(_xmlPath, WriterSettings()))
                {
                    ser.Serialize(writer, this.ToList());
                }
            }
            else
            {
                if (Count == 0 && !Directory.Exists(_xmlPath))
                {
                    Dirty = false;
                    return;
                }
                Directory.CreateDirectory(_xmlPath);
                List<string> written = new List<string>();
                foreach (T item in this)
                {
                    string file = Path.Combine(_xmlPath, MyGlobals.MakeValidFileName(item.Key + ".xml"));
                    XmlSerializer ser = new XmlSerializer(item.GetType());
                    using (XmlWriter writer = XmlWriter.Create(file, WriterSettings()))
                    {
                        ser.Serialize(writer, item);
                    }
                    written.Add(Path.GetFullPath(file));
                }
                foreach (string file in Directory.GetFiles(_xmlPath, "*.xml"))
                {
                    if (!written.Contains(Path.GetFullPath(file)))
                        File.Delete(file);
                }
            }
            Dirty = false;
        }

        private void Load()
        {
            if (_xmlPath.Length == 0)
                return;

            if (_rootName.Length > 0)
            {
                if (!File.Exists(_xmlPath))
                    return;
                XmlSerializer ser = ListSerializer();
                using (XmlTextReader reader = new XmlTextReader(_xmlPath))
                {
                    reader.Normalization = false;
                    AddRange((List<T>)ser.Deserialize(reader));
                }
            }
            else
            {
                if (!Directory.Exists(_xmlPath))
                    return;
                XmlSerializer ser = new XmlSerializer(typeof(T));
                foreach (string file in Directory.GetFiles(_xmlPath, "*.xml").OrderBy(ff => ff))
                {
                    using (XmlTextReader reader = new XmlTextReader(file))
                    {
                        reader.Normalization = false;
                        base.Add((T)ser.Deserialize(reader));
                    }
                }
            }

            Match mat = Regex.Match(_xmlPath, @"DataSet_([^\\/]+)");
            foreach (T item in this)
            {
                if (mat.Success)
                    item.DataSet = mat.Groups[1].Value;
                // Called through the item's own type, so a PostProcess that a data class declares
                // without overriding DataItem's runs as well.
                item.GetType().GetMethod("PostProcess", Type.EmptyTypes).Invoke(item, null);
            }
        }

        private XmlSerializer ListSerializer()
        {
            lock (listSerializers)
            {
                XmlSerializer ser;
                if (!listSerializers.TryGetValue(_rootName, out ser))
                {
                    ser = new XmlSerializer(typeof(List<T>), new XmlRootAttribute(_rootName));
                    listSerializers[_rootName] = ser;
                }
                return ser;
            }
        }

        private static XmlWriterSettings WriterSettings()
        {
            return new XmlWriterSettings() { Indent = true, Encoding = new UTF8Encoding(false) };
        }

        /// <summary>
        /// The data paths are written with backslashes; use the separator of the running system.
        /// </summary>
        private static string FixPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
        }
    }
}
