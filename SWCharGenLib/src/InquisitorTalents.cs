/*
 * Reads and writes the inquisitor talent list as XML with root "InquisitorTalents" from the Data
 * folder under the application directory. The serializer enumerates Talents on save and calls Add
 * on load. Each entry keeps only a talent key and a rank. Load attaches the given CharData to the
 * list and to every entry, and Name and Talent look the key up in that data's talent catalog.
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
    public class InquisitorTalents : IEnumerable<InquisitorTalent>
    {
        /// <summary>
        /// Internal, so not written to XML; set by Load.
        /// </summary>
        internal CharData theData = null;

        [XmlIgnore]
        public List<InquisitorTalent> Talents = new List<InquisitorTalent>();

        public void Save(string filePath)
        {
            var fs = new FileStream(filePath, FileMode.Create);
            XmlRootAttribute xRoot = new XmlRootAttribute();
            xRoot.ElementName = "InquisitorTalents";
            XmlSerializer xCharacterSerializer = new XmlSerializer(typeof(InquisitorTalents), xRoot);
            xCharacterSerializer.Serialize(fs, this);
            fs.Close();
        }

        /// <summary>
        /// Returns null on any failure; CharData is attached only after a successful read.
        /// </summary>
        public static InquisitorTalents Load(CharData theData)
        {
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "InquisitorTalents.xml");

            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                System.Xml.XmlTextReader xReader = new XmlTextReader(fs);
                xReader.Normalization = false;
                xReader.XmlResolver = null;

                XmlRootAttribute xRoot = new XmlRootAttribute();
                xRoot.ElementName = "InquisitorTalents";
                XmlSerializer xCharacterSerializer = new XmlSerializer(typeof(InquisitorTalents), xRoot);
                var retObj = (InquisitorTalents)xCharacterSerializer.Deserialize(xReader);
                fs.Close();

                // Entries need this before Name or Talent can be read.
                retObj.theData = theData;
                foreach (var tt in retObj.Talents)
                    tt.theData = theData;

                return retObj;
            }
            catch
            {
                return null;
            }
        }

        #region IEnumerable<InquisitorTalent> Members

        public IEnumerator<InquisitorTalent> GetEnumerator()
        {
            return ((IEnumerable<InquisitorTalent>)Talents).GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)Talents).GetEnumerator();
        }

        #endregion

        public void Add(InquisitorTalent ital)
        {
            Talents.Add(ital);
        }
    }

    [Serializable]
    public class InquisitorTalent
    {
        public int Rank = 0;
        public string TalentKey = "";

        /// <summary>
        /// Set only by Load; an entry made any other way has null here.
        /// </summary>
        [XmlIgnore]
        internal CharData theData = null;

        /// <summary>
        /// Appends the rank when it is non-zero: a talent named X with Rank 2 gives "X 2", and with
        /// Rank 0 just "X". A key with no match in the catalog gives "Unknown".
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            get
            {
                var theTalent = theData.Talents.FindByKey(TalentKey);
                if (theTalent != null)
                    return theTalent.Name + (Rank == 0 ? "" : " " + Rank.ToString());
                else
                    return "Unknown";
            }
        }

        /// <summary>
        /// Returns whatever the catalog lookup gives for TalentKey, with no fallback.
        /// </summary>
        [XmlIgnore]
        public Talent Talent
        {
            get
            {
                return theData.Talents.FindByKey(TalentKey);
            }
        }
    }
}
