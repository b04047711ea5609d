/*
 * Reads and writes the inquisitor abilities as XML with the root element "InquisitorAbilities",
 * loading from the Data folder under the application base directory. The class implements
 * IEnumerable and has a public Add, so XmlSerializer treats it as a collection. On save it writes
 * the items it enumerates from Abilities, and on load it rebuilds them through Add, which is why
 * the Abilities field itself is marked XmlIgnore.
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
    public class InquisitorAbilities : IEnumerable<InquisitorAbility>
    {
        [XmlIgnore]
        public List<InquisitorAbility> Abilities = new List<InquisitorAbility>();

        /// <summary>
        /// Errors are passed on to the caller.
        /// </summary>
        public void Save(string filePath)
        {
            var fs = new FileStream(filePath, FileMode.Create);
            XmlRootAttribute xRoot = new XmlRootAttribute();
            xRoot.ElementName = "InquisitorAbilities";
            XmlSerializer xCharacterSerializer = new XmlSerializer(typeof(InquisitorAbilities), xRoot);
            xCharacterSerializer.Serialize(fs, this);
            fs.Close();
        }

        /// <summary>
        /// Any failure, such as a missing file or malformed XML, returns null instead of throwing,
        /// so callers must check for null.
        /// </summary>
        public static InquisitorAbilities Load()
        {
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "InquisitorAbilities.xml");

            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                System.Xml.XmlTextReader xReader = new XmlTextReader(fs);
                // The reader leaves text unnormalized and resolves no external references.
                xReader.Normalization = false;
                xReader.XmlResolver = null;

                XmlRootAttribute xRoot = new XmlRootAttribute();
                xRoot.ElementName = "InquisitorAbilities";
                XmlSerializer xCharacterSerializer = new XmlSerializer(typeof(InquisitorAbilities), xRoot);
                var retObj = (InquisitorAbilities)xCharacterSerializer.Deserialize(xReader);
                fs.Close();
                return retObj;
            }
            catch
            {
                return null;
            }
        }

        #region IEnumerable<InquisitorAbility> Members

        public IEnumerator<InquisitorAbility> GetEnumerator()
        {
            return ((IEnumerable<InquisitorAbility>)Abilities).GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)Abilities).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Called by XmlSerializer for each item it reads.
        /// </summary>
        public void Add(InquisitorAbility iab)
        {
            Abilities.Add(iab);
        }
    }

    /// <summary>
    /// One ability; its public fields become XML elements.
    /// </summary>
    [Serializable]
    public class InquisitorAbility
    {
        public bool ForcePower = false;
        public string Name = "";
        public string Description = "";
        public string LightsaberCharKey = "";
    }
}
