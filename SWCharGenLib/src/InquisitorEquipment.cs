/*
 * Reads and writes the inquisitor equipment list as XML with root "InquisitorEquipment" from the
 * Data folder under the application directory. XmlSerializer enumerates Equipment on save and
 * calls Add on load. Each entry stores only a type and a key. Load then hands the given CharData
 * to the list and to each entry, and an entry's Item resolves its key against that data's weapon,
 * armor or gear catalog.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class InquisitorEquipment : IEnumerable<InquisitorEquipmentItem>
    {
        /// <summary>
        /// Private, so never serialized; only Load sets it.
        /// </summary>
        private CharData theData = null;
        [XmlIgnore]
        public List<InquisitorEquipmentItem> Equipment = new List<InquisitorEquipmentItem>();

        public void Save(string filePath)
        {
            var fs = new FileStream(filePath, FileMode.Create);
            XmlRootAttribute xRoot = new XmlRootAttribute();
            xRoot.ElementName = "InquisitorEquipment";
            XmlSerializer xCharacterSerializer = new XmlSerializer(typeof(InquisitorEquipment), xRoot);
            xCharacterSerializer.Serialize(fs, this);
            fs.Close();
        }

        /// <summary>
        /// Returns null on any failure; the given CharData is attached only after a successful
        /// read.
        /// </summary>
        public static InquisitorEquipment Load(CharData theData)
        {
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "InquisitorEquipment.xml");

            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                System.Xml.XmlTextReader xReader = new XmlTextReader(fs);
                xReader.Normalization = false;
                xReader.XmlResolver = null;

                XmlRootAttribute xRoot = new XmlRootAttribute();
                xRoot.ElementName = "InquisitorEquipment";
                XmlSerializer xCharacterSerializer = new XmlSerializer(typeof(InquisitorEquipment), xRoot);
                var retObj = (InquisitorEquipment)xCharacterSerializer.Deserialize(xReader);
                fs.Close();
                // The data reference is not part of the XML, so it is attached after
                // deserializing.
                retObj.theData = theData;
                foreach (var ii in retObj.Equipment)
                    ii.theData = theData;
                return retObj;
            }
            catch
            {
                return null;
            }
        }

        #region IEnumerable<InquisitorEquipmentItem> Members

        public IEnumerator<InquisitorEquipmentItem> GetEnumerator()
        {
            return ((IEnumerable<InquisitorEquipmentItem>)Equipment).GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)Equipment).GetEnumerator();
        }

        #endregion

        public void Add(InquisitorEquipmentItem iab)
        {
            Equipment.Add(iab);
        }
    }

    [Serializable]
    public class InquisitorEquipmentItem
    {
        public string Type = "";
        public string Key = "";
        /// <summary>
        /// Internal, so the serializer skips it; entries added through Add keep null here.
        /// </summary>
        internal CharData theData = null;

        /// <summary>
        /// Type picks the catalog by exact, case-sensitive match: Type "Armor" with key K returns
        /// theData.Armor.FindByKey(K). Any other Type returns null.
        /// </summary>
        public ModdableItem Item
        { 
            get 
            {
                switch (Type)
                {
                    case "Weapon":
                        return theData.Weapons.FindByKey(Key);
                        
                    case "Armor":
                        return theData.Armor.FindByKey(Key);
                        
                    case "Gear":
                        return theData.Gear.FindByKey(Key);
                }
                return null;
            } 
        }
    }
}
