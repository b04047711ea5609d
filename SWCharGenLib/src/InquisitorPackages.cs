/*
 * Reads and writes the named inquisitor packages as XML with root "InquisitorPackages" from the
 * Data folder under the application directory. As with the other lists, the serializer enumerates
 * Packages on save and calls Add on load. Each package is a name plus a list of skill ranks by
 * skill key. CharRank sits beside each rank but is never saved.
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
    public class InquisitorPackages : IEnumerable<InquisitorPackage>
    {
        [XmlIgnore]
        public List<InquisitorPackage> Packages = new List<InquisitorPackage>();

        /// <summary>
        /// Called by XmlSerializer for each package it reads.
        /// </summary>
        public void Add(InquisitorPackage pack)
        {
            Packages.Add(pack);
        }

        /// <summary>
        /// Every failure is passed on to the caller; a failed save may leave a partly written file.
        /// </summary>
        public void Save(string filePath)
        {
            var fs = new FileStream(filePath, FileMode.Create);
            XmlRootAttribute xRoot = new XmlRootAttribute();
            xRoot.ElementName = "InquisitorPackages";
            XmlSerializer xCharacterSerializer = new XmlSerializer(typeof(InquisitorPackages), xRoot);
            xCharacterSerializer.Serialize(fs, this);
            fs.Close();
        }

        /// <summary>
        /// Returns null on any read or parse failure instead of throwing.
        /// </summary>
        public static InquisitorPackages Load()
        {
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "InquisitorPackages.xml");

            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                System.Xml.XmlTextReader xReader = new XmlTextReader(fs);
                // Text is not normalized and no external references are resolved while reading.
                xReader.Normalization = false;
                xReader.XmlResolver = null;

                XmlRootAttribute xRoot = new XmlRootAttribute();
                xRoot.ElementName = "InquisitorPackages";
                XmlSerializer xCharacterSerializer = new XmlSerializer(typeof(InquisitorPackages), xRoot);
                var retObj = (InquisitorPackages)xCharacterSerializer.Deserialize(xReader);
                fs.Close();
                return retObj;
            }
            catch
            {
                return null;
            }
        }

        #region IEnumerable<InquisitorPackage> Members

        public IEnumerator<InquisitorPackage> GetEnumerator()
        {
            return ((IEnumerable<InquisitorPackage>)Packages).GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)Packages).GetEnumerator();
        }

        #endregion
    }

    [Serializable]
    public class InquisitorPackage
    {
        public string Name = "";
        /// <summary>
        /// Saved as nested elements inside each package.
        /// </summary>
        public List<InquisitorSkill> InquisitorSkills = new List<InquisitorSkill>();

        /// <summary>
        /// Returns only the name, so anything that shows a package through ToString shows its name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    [Serializable]
    public class InquisitorSkill
    {
        public int Rank = 0;
        /// <summary>
        /// XmlIgnore: never saved, and 0 after every Load until code sets it.
        /// </summary>
        [XmlIgnore]
        public int CharRank = 0;
        public string SkillKey = "";
    }
}
