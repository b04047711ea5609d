/*
 * Generic list wrapper for data saved to and loaded from XML. Items holds the entries, and lookups
 * and enumeration delegate to it. Save writes the instance under a root named after its runtime
 * type. The static Load reads a file from the application's Data folder by root name and resolves
 * the type of the same name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class ItemList<T> : IEnumerable<T>
    {
        /// <summary>
        /// XmlIgnore keeps this raw list field out of the serializer's member list.
        /// </summary>
        [XmlIgnore] public List<T> Items = new List<T>();


        public void Add(T item)
        {
            Items.Add(item);
        }

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>
        /// Overwrites or creates the file, with the root element named after the runtime type. Any
        /// failure is passed to the caller, and the file is only opened once serialization has succeeded.
        /// </summary>
        public void Save(string filePath)
        {
            XmlSerializer mySerializer = new
                XmlSerializer(GetType(), new XmlRootAttribute(GetType().Name));
            MemoryStream buffer = new MemoryStream();
            mySerializer.Serialize(buffer, this);
            using (Stream myFileStream = new FileStream(filePath, FileMode.Create))
            {
                buffer.WriteTo(myFileStream);
            }
        }

        public static object Load(string rootName)
        {
            // For rootName "Foo" this reads Data/Foo.xml under the application base directory and
            // deserializes type SWCharGen.Foo from the SWCharGenLib assembly, with root element
            // Foo. A missing file, an unknown type or bad XML all return null, so callers must
            // check.
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", rootName + ".xml");
            try
            {
                Stream myFileStream = new FileStream(filePath, FileMode.Open);
                XmlTextReader reader = new XmlTextReader(myFileStream);
                reader.Normalization = false;
                // External resources referenced by the document are not resolved.
                reader.XmlResolver = null;
                XmlSerializer mySerializer = new
                    XmlSerializer(Type.GetType("SWCharGen." + rootName + ", SWCharGenLib"), new XmlRootAttribute(rootName));
                object obj = mySerializer.Deserialize(reader);
                myFileStream.Close();


                return obj;
            }
            catch
            {
                return null;
            }
        }

        public T Find(Predicate<T> match)
        {
            return Items.Find(match);
        }

        /// <summary>
        /// Returns a new list, which is empty when nothing matches.
        /// </summary>
        public List<T> FindAll(Predicate<T> match)
        {
            return Items.FindAll(match);
        }

        public bool Exists(Predicate<T> match)
        {
            return Items.Exists(match);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        public override string ToString()
        {
            return "Count = " + Items.Count;
        }
    }
}
