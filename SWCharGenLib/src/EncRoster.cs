/*
 * Models an encounter roster: a character vehicle plus the positions on it that adversaries from
 * encounter groups fill, with an optional minion group. Each link is stored twice, as a string key
 * that XML serialization writes and as an object reference that serialization skips, so after
 * loading the references stay null until something assigns them. EncRosterPosition copies itself
 * through an XML round trip and compares by position key and weapon slot.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.IO;

namespace SWCharGen
{
    [Serializable]
    public class EncRoster
    {
        [NonSerialized, XmlIgnore]
        public CharVehicle refCharVeh;
        public string CharVehKey { get; set; }

        [NonSerialized, XmlIgnore]
        public EncGroup refMinEncGroup;
        [DefaultValue("")]
        public string MinEncGroupKey { get; set; }

        public List<EncRosterPosition> Positions = new List<EncRosterPosition>();
        /// <summary>
        /// XmlSerializer calls this ShouldSerialize pattern, so an empty list is left out of the
        /// output.
        /// </summary>
        public bool ShouldSerializePositions() { return Positions.Count > 0;  }

        [DefaultValue("")]
        public string AltName { get; set; }

        /// <summary>
        /// Starting the keys at "" matches their DefaultValue, so unset keys are not written and
        /// the Length checks never see null.
        /// </summary>
        public EncRoster()
        {
            CharVehKey = "";
            MinEncGroupKey = "";
            AltName = "";
        }

        public bool IsMinion
        {
            get
            {
                // A key loaded from XML is not enough; the group reference must also have been
                // assigned.
                return MinEncGroupKey.Length > 0 && refMinEncGroup != null;
            }
        }

        public bool TestAdversary(EncGroup gr, int index, List<EncRosterPosition> posList = null)
        {
            // A negative index matches every adversary of the group, e.g. -1 finds all positions
            // whose EncGroupKey equals gr.Key.
            posList = Positions.FindAll(delegate (EncRosterPosition pp) { return pp.EncGroupKey == gr.Key && (index >= 0 ? pp.EncGroupAdvIndex == index : true); });
            return posList.Count > 0;
        }
    }

    [Serializable]
    public class EncRosterPosition
    {
        [NonSerialized, XmlIgnore]
        public VehPosition refVehPos;
        public string VehPosKey { get; set; }
        [NonSerialized, XmlIgnore]
        public CharVehicleWeapon Weapon;

        [NonSerialized, XmlIgnore]
        public EncGroup refEncGroup;
        public string EncGroupKey { get; set; }
        public int EncGroupAdvIndex { get; set; }

        [DefaultValue(-1)]
        public int VehWeaponIndex { get; set; }

        [NonSerialized, XmlIgnore]
        public List<VehAction> AvailableActions = new List<VehAction>();

        /// <summary>
        /// The XML round trip copies only the serialized properties; the ignored references are
        /// then shared with the original, while AvailableActions starts as a new empty list from
        /// the field initializer.
        /// </summary>
        public EncRosterPosition Clone()
        {
            MemoryStream mStrm = new MemoryStream();
            XmlSerializer ser = new XmlSerializer(typeof(EncRosterPosition));
            ser.Serialize(mStrm, this);
            mStrm.Position = 0;
            EncRosterPosition copy = (EncRosterPosition) ser.Deserialize(mStrm);
            mStrm.Close();
            if (copy != null)
            {
                copy.refEncGroup = this.refEncGroup;
                copy.refVehPos = this.refVehPos;
                copy.Weapon = this.Weapon;
            }
            return copy;
        }

        public override string ToString()
        {
            if (refVehPos == null)
                return base.ToString();

            string desc = refVehPos.Name;
            // Weapon positions show a one-based slot, e.g. VehWeaponIndex 0 gives "Name 1".
            if (refVehPos.ForWeapon)
                desc += " " + (VehWeaponIndex + 1).ToString();

            return desc;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is EncRosterPosition))
                return false;

            EncRosterPosition calcObj = obj as EncRosterPosition;
            if (!ReferenceEquals(this, calcObj))
            {
                // Position Keys must match, also VehWeaponIndex, and CharVehWeapon value
                if (this.VehPosKey != calcObj.VehPosKey)
                    return false;

                // Only this side's position decides whether the weapon and its index are compared
                // as well.
                if (this.refVehPos.ForWeapon)
                {
                    if (!object.Equals(Weapon, calcObj.Weapon))
                        return false;

                    if (this.VehWeaponIndex != calcObj.VehWeaponIndex)
                        return false;
                }
            }

            return true;
        }
    }

    [Serializable]
    public class EncRosterAdversary
    {
        public EncGroup Group;
        public int Index;
    }

    [Serializable]
    public class EncounterDisplay : CacheItemDisplay
    {
        public string Campaign { get; set; }
        public string Adventure { get; set; }
        public string Location { get; set; }
    }
}
