using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;

namespace SWCharGen
{
    /// <summary>
    /// Represents a single talent instance for a character.
    /// </summary>
    [Serializable]
    public class CharTalent
    {
        /// <summary>
        /// A reference to the actual talent.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public Talent refTalent;

        /// <summary>
        /// Organization key for characters.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Organization column for characters.
        /// </summary>
        [DefaultValue(-1)]
        public int Col { get; set; }

        /// <summary>
        /// Organization row for characters.
        /// </summary>
        [DefaultValue(-1)]
        public int Row { get; set; }

        /// <summary>
        /// Boolean for whether or not this talent was purchased.
        /// </summary>
        [DefaultValue(false)]
        public bool Purchased { get; set; }

        /// <summary>
        /// Boolean for whether or not this talent can be eliminated for free.
        /// </summary>
        [DefaultValue(false)]
        public bool Free { get; set; }

        /// <summary>
        /// Number of ranks in this talent by the character.
        /// </summary>
        [DefaultValue(0)]
        public int Ranks { get; set; }

        /// <summary>
        /// Characteristic Bonuses if this talent has specific Characteristics.
        /// </summary>
        public List<BonusChar> BonusChars { get; set; }
        /// <summary>
        /// Returns true if BonusChars.Count > 0, for XmlSerializer;
        /// </summary>
        /// <returns>True if BonusChars.Count > 0</returns>
        public bool ShouldSerializeBonusChars()
        {
            // Each ShouldSerialize method keeps empty lists out of the saved XML and assumes the
            // list is non-null.
            return BonusChars.Count > 0;
        }

        /// <summary>
        /// The sources for this talent (e.g., other talents that caused it to be taken).
        /// </summary>
        [XmlArrayItem("Source")]
        public List<string> Sources { get; set; }
        /// <summary>
        /// Returns true if Sources.Count > 0, for XmlSerializer.
        /// </summary>
        /// <returns>True if Sources.Count > 0</returns>
        public bool ShouldSerializeSources()
        {
            return Sources.Count > 0;
        }

        /// <summary>
        /// A list of Career Skills this talent grants to the character.
        /// </summary>
        [XmlArrayItem("Key")]
        public List<string> CareerSkills { get; set; }
        /// <summary>
        /// Returns true if CareerSkills.Count > 0, for XmlSerializer.
        /// </summary>
        /// <returns>True is CareerSkills.Count > 0</returns>
        public bool ShouldSerializeCareerSkills()
        {
            return CareerSkills.Count > 0;
        }

        /// <summary>
        /// A list of Skills a player may choose.
        /// </summary>
        [XmlArrayItem("Key")]
        public List<string> SelectedSkills { get; set; }
        /// <summary>
        /// Returns true if SelectedSkills.Count > 0, for XmlSerializer.
        /// </summary>
        /// <returns>True is SelectedSkills.Count > 0</returns>
        public bool ShouldSerializeSelectedSkills()
        {
            return SelectedSkills.Count > 0;
        }

        /// <summary>
        /// The key of an item that was selected, if available.  Allows these items to be added to an inventory.
        /// </summary>
        [DefaultValue("")]
        public string SelectedItemKey { get; set; }

        /// <summary>
        /// Retrieves ONLY new Characteristics gained (player choice).
        /// </summary>
        [XmlIgnore]
        public List<BonusChar> NewBonusChars
        {
            get
            {
                // Stored BonusChars count as new only when the talent offers a characteristic
                // choice; refTalent must already be resolved.
                if (refTalent.HasCharacteristicChoice)
                    return BonusChars;
                else
                    return new List<BonusChar>();
            }
        }

        /// <summary>
        /// Retrieves ONLY new Career Skills Gained (players choice).
        /// </summary>
        [XmlIgnore]
        public List<string> NewCareerSkills
        {
            get
            {
                // A player's stored career choices take priority; otherwise the talent's fixed new
                // skills are returned, and an empty list when it has neither.
                if (refTalent.HasCareerChoice)
                    return CareerSkills;
                else if (refTalent.ChooseCareerSkills.NewSkills.Count > 0)
                    return refTalent.ChooseCareerSkills.NewSkills;
                else
                    return new List<string>();
            }
        }

        /// <summary>
        /// Retrieves ONLY new Skills selected.
        /// </summary>
        [XmlIgnore]
        public List<string> NewSelectSkills
        {
            get
            {
                // Stored selections count only when the talent offers a skill choice; otherwise an
                // empty list is returned rather than null.
                if (refTalent.HasSkillChoice)
                    return SelectedSkills;
                else
                    return new List<string>();
            }
        }

        /// <summary>
        /// Creates a default talent, used for XmlSerializer.
        /// </summary>
        public CharTalent()
        {
            Key = "";
            // -1 marks a talent with no grid position and matches the DefaultValue, so the field
            // is left out of the XML.
            Col = -1;
            Row = -1;
            Purchased = false;
            Free = false;
            Ranks = 0;
            BonusChars = new List<BonusChar>();
            Sources = new List<string>();
            CareerSkills = new List<string>();
            SelectedSkills = new List<string>();
        }

        /// <summary>
        /// Performs a deep copy, clones this item.
        /// </summary>
        /// <returns>Deep copy of this item.</returns>
        public CharTalent Clone()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            // The deep copy round-trips through XML, so only serialized members are copied;
            // refTalent is XmlIgnore and is null on the clone.
            XmlSerializer xs = new XmlSerializer(this.GetType());
            xs.Serialize(sw, this);

            System.IO.StringReader sr = new System.IO.StringReader(sw.ToString());
            XmlTextReader xtr = new XmlTextReader(sr);
            // Normalization off keeps whitespace and line breaks in string values unchanged
            // through the round trip.
            xtr.Normalization = false;
            CharTalent ct = (CharTalent)xs.Deserialize(xtr);
            sw.Close();
            sr.Close();
            return ct;
        }

        /// <summary>
        /// Converts this object to a human-readable string.
        /// </summary>
        /// <returns>Human-readabile string.</returns>
        public override string ToString()
        {
            if (refTalent != null)
                return refTalent.Name;
            else
                return Key;
        }
    }

    /// <summary>
    /// Represents bonus characteristic points put in explicitly by a player.
    /// </summary>
    [Serializable]
    public class BonusChar
    {
        /// <summary>
        /// Key representing the Characteristic, e.g., STR.
        /// </summary>
        public string CharKey { get; set; }

        /// <summary>
        /// Number of points of bonus.
        /// </summary>
        public int Bonus { get; set; }

        /// <summary>
        /// Default BonusChar constructor for XmlSerializer.
        /// </summary>
        public BonusChar()
        {
            CharKey = "";
            Bonus = 0;
        }
    }

    /// <summary>
    /// Represents the arguments for the beginning of changes to talents, HP, or special abilities or force powers.
    /// </summary>
    [Serializable]
    public class CharEventArgs : EventArgs
    {
        /// <summary>
        /// An enumeration that represents what changed.
        /// </summary>
        public Character.ChangeEnum WhatChanged;

        /// <summary>
        /// Creates a new CharEventArgs item.
        /// </summary>
        /// <param name="WhatChanged">An enumeration that represents what changed.</param>
        public CharEventArgs(Character.ChangeEnum WhatChanged)
        {
            this.WhatChanged = WhatChanged;
        }
    }
}
