/*
 * Keeps a list of characters read from XML files in a relative "Characters" folder, plus a
 * lightweight DummyCharacter shape with a description, species, career, file name, key and
 * portrait. Loading a character deserializes its file, attaches the shared CharData, relinks and
 * recalculates it. Adding or replacing a character saves it, and removing one also deletes its
 * file. DummyCharacter picks the first free CharN.xml name and a random GUID key on demand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGen
{
    public class CharListLoader2
    {
        private CharData myData;
        public List<Character> Characters = new List<Character>();

        /// <summary>
        /// Creates the folder if needed and loads every top-level .xml file in it; files that fail
        /// to load are skipped rather than stopping the scan.
        /// </summary>
        public CharListLoader2(CharData myData)
        {
            this.myData = myData;
            if (!Directory.Exists("Characters"))
                Directory.CreateDirectory("Characters");
            Characters.Clear();
            string[] filePaths = Directory.GetFiles("Characters", "*.xml", SearchOption.TopDirectoryOnly);
            foreach(string filePath in filePaths)
            {
                Character ch = this.Load(filePath);
                if (ch != null)
                    Characters.Add(ch);
            }
        }

        public void AddOrReplace(Character ch)
        {
            if (ch != null)
            {
                // Matching is by Key. A different object with the same key is removed, which also
                // deletes its file, and the new one is then added once and saved. Passing the
                // object already in the list just saves it again.
                Character oldC = Characters.Find(cc => cc.Key == ch.Key);
                if (oldC != null)
                {
                    if (ch != oldC)
                        this.Remove(oldC);
                }
                if (Characters.IndexOf(ch) < 0)
                    Characters.Add(ch);
                ch.Save();
            }
        }

        public void Remove(Character ch)
        {
            if (ch != null)
            {
                Characters.Remove(ch);
                File.Delete("Characters/" + ch.FileName);
            }
        }

        /// <summary>
        /// CharData is attached before Relink and Recalc so both run against the shared data; a
        /// null from RealLoad is passed straight back.
        /// </summary>
        public Character Load(string filePath)
        {
            Character ch = this.RealLoad(filePath);
            if (ch == null)
                return null;
            ch.SetCharData(myData);
            ch.Relink();
            ch.Recalc(Character.ChangeEnum.CharLoaded, true);
            return ch;
        }

        private Character RealLoad(string filePath)
        {
            Character ch;
            // Any exception while opening or deserializing yields null. XmlResolver is null so
            // external resources referenced by the document are not fetched, and the root element
            // must be named Character.
            try
            {
                Stream myFileStream = new FileStream(filePath, FileMode.Open);
                XmlTextReader reader = new XmlTextReader(myFileStream);
                reader.Normalization = false;
                reader.XmlResolver = null;
                XmlSerializer mySerializer = new
                    XmlSerializer(typeof(Character), new XmlRootAttribute("Character"));
                ch = (Character)mySerializer.Deserialize(reader);
                myFileStream.Close();
            }
            catch
            {
                ch = null;
            }
            return ch;
        }
    }

    public class DummyCharacter
    {
        private string fileName = "";

        public DummyDescription Description { get; set; }
        public DummySpecies Species { get; set; }
        public DummyCareer Career { get; set; }
        /// <summary>
        /// Reading an empty name picks the first unused one: with Char0.xml and Char1.xml present
        /// it becomes Char2.xml. Setting an empty name picks a new one at once.
        /// </summary>
        public string FileName
        { 
            get 
            { 
                if (fileName.Length == 0) 
                    SetFileName();
                return fileName;
            }
            set
            {
                fileName = value;
                if (fileName.Length == 0)
                    SetFileName();
            }
        }

        private string _Key = "";
        /// <summary>
        /// An empty key is replaced by a new GUID on first read and then kept.
        /// </summary>
        public string Key
        {
            get
            {
                if (_Key.Length == 0)
                    _Key = System.Guid.NewGuid().ToString();
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }

        [XmlIgnore]
        public System.Drawing.Bitmap Portrait { get; set; }
        /// <summary>
        /// Portrait is stored in XML as bytes: the getter converts the bitmap with its
        /// TypeConverter, the setter rebuilds a Bitmap from the bytes, and null maps to null both
        /// ways.
        /// </summary>
        [XmlElement("Portrait")]
        public byte[] BytePortrait
        {
            get
            {
                if (Portrait != null)
                {
                    System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(Portrait.GetType());
                    return (byte[])converter.ConvertTo(Portrait, typeof(byte[]));
                }
                else
                    return null;
            }
            set
            {
                if (value != null)
                {
                    Portrait = new System.Drawing.Bitmap(new System.IO.MemoryStream(value));
                }
                else
                {
                    Portrait = null;
                }
            }
        }

        public DummyCharacter()
        {
            // Starts with the built-in default portrait and an empty description, species and
            // career.
            this.Portrait = Properties.Resources.DefaultPortrait;
            this.Description = new DummyDescription();
            this.Species = new DummySpecies();
            this.Career = new DummyCareer();
        }

        private void SetFileName()
        {
            if (!Directory.Exists("Characters"))
                Directory.CreateDirectory("Characters");
            int i = 0;
            while (File.Exists(String.Format("Characters/Char{0}.xml", i)))
                ++i;
            fileName = String.Format("Char{0}.xml", i);
        }
    }

    public class DummySpecies
    {
        public string SpeciesKey { get; set; }

        /// <summary>
        /// Only SpeciesKey is written to XML; refSpecies is left out and starts null.
        /// </summary>
        [XmlIgnore]
        public Species refSpecies { get; set; }

        public DummySpecies()
        {
            this.SpeciesKey = "";
        }
    }

    public class DummyDescription
    {
        public string CharName { get; set; }
        public string PlayerName { get; set; }

        public DummyDescription()
        {
            this.CharName = "";
            this.PlayerName = "";
        }
    }

    public class DummyCareer
    {
        public string CareerKey { get; set; }

        /// <summary>
        /// As with species, only the key is written.
        /// </summary>
        [XmlIgnore]
        public Career refCareer { get; set; }

        public DummyCareer()
        {
            this.CareerKey = "";
        }
    }
}
