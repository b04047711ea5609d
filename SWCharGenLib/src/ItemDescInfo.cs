/*
 * Describes one entry in an equipment list, identified by Key or MiscDesc plus Index, with counts,
 * defense zone, quality flags, die modifiers, innate skills and stored items. Values are saved and
 * copied through XmlSerializer, so each constructor default matches its DefaultValue attribute,
 * and ShouldSerialize methods skip empty lists. After loading, PostProcess maps text read into the
 * legacy DefZone string onto DefZoneValue. ValidateStorageItems trims StorageItems against an
 * equipment list. Clone makes a deep copy by writing and rereading XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq;

namespace SWCharGen
{
    [Serializable]
    public class ItemDescInfo
    {
        public ItemDescInfo()
        {
            Key = "";
            Count = 0;
            MiscDesc = "";
            Index = 0;
            DefZoneValue = DefenseZones.None;
            SelectedVehicleWeaponIndex = -1;
            SkillIsCareer = false;
            SkillIsRanked = false;
            DieModifiers = new List<DieModifier>();
            InnateSkills = new List<InnateSkill>();
            QualReplace = false;
            QualSet = false;
            ActiveQualityKey = "";
            Failed = false;
            WeaponModifierIndex = -1;
            WeaponCountDamageMult = 0.0f;
            StorageItems = new List<StorageItem>();
            ID = "";
            CraftIncrement = 0;
            CraftMultiplier = 1;
            UseForceRating = false;
        }

        /// <summary>
        /// Repeats the constructor defaults for serializers that honor OnDeserializing and build
        /// the object without calling the constructor. Both lists of defaults must stay in step
        /// when a member is added.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Key = "";
            Count = 0;
            MiscDesc = "";
            Index = 0;
            DefZoneValue = DefenseZones.None;
            SelectedVehicleWeaponIndex = -1;
            SkillIsCareer = false;
            SkillIsRanked = false;
            DieModifiers = new List<DieModifier>();
            InnateSkills = new List<InnateSkill>();
            QualReplace = false;
            QualSet = false;
            ActiveQualityKey = "";
            Failed = false;
            WeaponModifierIndex = -1;
            WeaponCountDamageMult = 0.0f;
            StorageItems = new List<StorageItem>();
            ID = "";
            CraftIncrement = 0;
            CraftMultiplier = 1;
            UseForceRating = false;
        }

        [DefaultValue(false)]
        public bool UseForceRating { get; set; }

        [DefaultValue(0)]
        public int CraftIncrement { get; set; }

        [DefaultValue(1)]
        public int CraftMultiplier { get; set; }

        [DefaultValue("")]
        public string Key { get; set; }

        [DefaultValue(0)]
        public int Count { get; set; }

        /// <summary>
        /// This is the index which indicates where in the equipment list this item came from.
        /// </summary>
        [DefaultValue(0)]
        public int Index { get; set; }

        [DefaultValue("")]
        public string MiscDesc { get; set; }

        [DefaultValue(DefenseZones.None)]
        public DefenseZones DefZoneValue { get; set; }

        [DefaultValue(false)]
        public bool QualReplace { get; set; }

        [DefaultValue(false)]
        public bool QualSet { get; set; }
   
        [DefaultValue(false)]
        public bool SkillIsCareer { get; set; }

        [DefaultValue(false)]
        public bool SkillIsRanked { get; set; }

        [DefaultValue(0.0f)]
        public float WeaponCountDamageMult { get; set; }

        /// <summary>
        /// This is used when referencing a vehicle's inner weapon list, when adding a vehicle weapon gets clicked.
        /// </summary>
        [DefaultValue(-1)]
        public int SelectedVehicleWeaponIndex { get; set; }

        public List<DieModifier> DieModifiers { get; set; }

        public bool ShouldSerializeDieModifiers()
        {
            return this.DieModifiers.Count > 0;
        }

        public List<InnateSkill> InnateSkills { get; set; }

        public bool ShouldSerializeInnateSkills()
        {
            return this.InnateSkills.Count > 0;
        }

        public List<StorageItem> StorageItems { get; set; }

        public bool ShouldSerializeStorageItems()
        {
            return StorageItems.Count > 0;
        }

        [DefaultValue("")]
        public string ActiveQualityKey { get; set; }

        [DefaultValue(false)]
        public bool Failed { get; set; }

        [DefaultValue(-1)]
        public int WeaponModifierIndex { get; set; }

        /// <summary>
        /// Holds any text written to DefZone until PostProcess reads it.
        /// </summary>
        private string _oldDefZone = "";
        [DefaultValue("")]
        public string DefZone
        {
            // Reading DefZone always reflects DefZoneValue. Saving therefore writes the display
            // name, and loading sends that text to _oldDefZone rather than to DefZoneValue.
            get
            {
                return DefZoneValue.DisplayName();
            }
            set
            {
                //for backwards compatibility
                _oldDefZone = value;
            }
        }

        [DefaultValue("")]
        public string ID { get; set; }

        public void ValidateStorageItems(List<CharModdableItem> equipmentList)
        {
            // Running total of stored units, which is kept from going above this.Count.
            int amtUsedSoFar = 0;
            List< StorageItem > invalids = new List<StorageItem>();
            foreach (StorageItem si in this.StorageItems)
            {
                // Takes the first equipment entry with a matching Key. Stored entries with no
                // match are removed.
                CharModdableItem cmi = equipmentList.Find(ee => ee.Key == si.CharItemKey);
                if (cmi == null) //in case we got an item key that doesn't exist for some reason
                {
                    invalids.Add(si);
                    continue;
                }

                //make sure we don't have too many of an item stored in here
                if (si.Count > cmi.Count)
                    si.Count = cmi.Count;

                //if there is nothing in us, then there is nothing in any sub storage items either
                if (amtUsedSoFar == this.Count)
                {
                    // Once the total reaches this.Count, every later entry is dropped. If
                    // this.Count is 0, every matched entry is dropped.
                    invalids.Add(si);
                }
                else
                {
                    //make sure when considering this item that we only count what we actually have room for
                    if (amtUsedSoFar + si.Count > this.Count)
                        si.Count = this.Count - amtUsedSoFar;

                    // With this.Count 5 and stored counts 3, 4 and 2, the first keeps 3 and the
                    // second is cut to 2, filling the total to 5. The third is then removed.
                    amtUsedSoFar += si.Count;
                }
            }
            // Removal waits until after the loop because changing StorageItems while enumerating
            // it would throw InvalidOperationException.
            foreach (StorageItem si in invalids)
            {
                this.StorageItems.Remove(si);
            }
        }

        public void PostProcess()
        {
            // Acts only when DefZone was set during loading. Text other than the four zone names
            // leaves DefZoneValue as it was.
            if (_oldDefZone.Length > 0)
            {
                switch (_oldDefZone)
                {
                    case "Fore":
                        this.DefZoneValue = DefenseZones.Fore;
                        break;
                    case "Aft":
                        this.DefZoneValue = DefenseZones.Aft;
                        break;
                    case "Port":
                        this.DefZoneValue = DefenseZones.Port;
                        break;
                    case "Starboard":
                        this.DefZoneValue = DefenseZones.Starboard;
                        break;
                    default:
                        break;
                }
            }
        }

        public ItemDescInfo Clone()
        {
            // Round-trips through XML to make a deep copy, so only members that XmlSerializer
            // writes survive. StorageItem.Owner is XmlIgnore, so it is null in the copy's stored
            // items.
            StringWriter stringWriter = new StringWriter();
            XmlSerializer ser = new XmlSerializer(this.GetType());
            ser.Serialize(stringWriter, this);
            StringReader stringReader = new StringReader(stringWriter.ToString());
            XmlTextReader textReader = new XmlTextReader(stringReader);
            // Turned off so text is read back as written, without whitespace or newline
            // normalization.
            textReader.Normalization = false;
            ItemDescInfo clonedItem = (ItemDescInfo)ser.Deserialize(textReader);
            stringWriter.Close();
            stringReader.Close();
            return clonedItem;
            
        }

        /// <summary>
        /// Overrides the default equals method, essentially saying that if two iteminfos have th
        /// same key and the same index, they are equal.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == this)
                return true;

            if (!(obj is ItemDescInfo))
                return false;

            ItemDescInfo other = obj as ItemDescInfo;

            // This instance decides which field is compared. With a non-empty Key it compares Key
            // and Index: for example, Key "X" at Index 2 equals any other entry with Key "X" at
            // Index 2, whatever their counts.
            if (this.Key.Length > 0)
            {
                if (this.Key == other.Key && this.Index == other.Index)
                    return true;
                return false;
            }
            
            // With no Key, a non-empty MiscDesc is compared together with Index in the same way.
            if (this.MiscDesc.Length > 0)
            {
                if (this.MiscDesc == other.MiscDesc && this.Index == other.Index)
                    return true;
                return false;
            }

            // With both empty, it falls back to reference equality, which the first check already
            // covered, so the result is false.
            return base.Equals(obj);
            
        }
    }
}
