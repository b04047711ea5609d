/*
 * Represents a vehicle owned by a character and saved to its own XML file, linked at run time to a
 * catalogue Vehicle held in a CharData instance. After Load or deserialization, SetCharData must
 * be called: it resolves the catalogue entries for the vehicle, its weapons, armour, gear and
 * attachments, drops entries that cannot be resolved, and then runs ReCalc. ReCalc rebuilds the
 * derived state (Attributes, CurrentWeapons, WeaponGroups, VehicleTalents, MaxAltitude) from the
 * catalogue values plus every attachment descriptor. AllEquipment is the working list of carried
 * items while the program runs. ParseAllEquipment splits it back into the serialized Weapons,
 * Armor and Gear lists, and Save does this before writing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing;
using System.Text.RegularExpressions;

namespace SWCharGen
{
    /// <summary>
    /// Vehicle record that is saved to and loaded from XML. Most derived members are marked
    /// XmlIgnore and are rebuilt by SetCharData and ReCalc rather than stored.
    /// </summary>
    [Serializable()]
    public class CharVehicle : CharModdableItem, IDisposable
    {
        /// <summary>
        /// The finalizer runs the same clearing as an explicit Dispose call, so the lists and the
        /// portrait bitmap are released even when Dispose is not called.
        /// </summary>
        ~CharVehicle()
        {
            Dispose();
        }

        /// <summary>
        /// Empties every collection and disposes the portrait bitmap. Each member is checked for
        /// null because Dispose can run from the finalizer on a partly built object. After this
        /// call the instance should not be recalculated or saved.
        /// </summary>
        public void Dispose()
        {
            if (Weapons != null)
            {
                Weapons.Clear();
            }
            if (Armor != null)
            {
                Armor.Clear();
            }
            if (Gear != null)
            {
                Gear.Clear();
            }
            if (Vehicles != null)
            {
                Vehicles.Clear();
            }
            if (AllEquipment != null)
            {
                AllEquipment.Clear();
            }
            if (WeaponGroups != null)
            {
                WeaponGroups.Clear();
            }
            if (WeaponUpgrades != null)
            {
                WeaponUpgrades.Clear();
            }
            if (CurrentWeapons != null)
            {
                CurrentWeapons.Clear();
            }
            if (Portrait != null)
            {
                Portrait.Dispose();
            }
        }

        /// <summary>
        /// Only the serialized equipment lists and AllEquipment are created here. The other lists
        /// are created by their field initializers, and refVehicle and myData stay null until
        /// SetCharData runs.
        /// </summary>
        public CharVehicle()
        {
            Weapons = new List<CharWeapon>();
            Armor = new List<CharArmor>();
            Gear = new List<CharGear>();
            Vehicles = new List<CharVehicle>();
            AllEquipment = new List<CharModdableItem>();
        }

        /// <summary>
        /// Holds a vehicle definition created by the user in place of a catalogue entry. When it is
        /// set, ItemKey is blanked, and SetCharData and ReCalc use that blank key to skip the
        /// catalogue lookup.
        /// </summary>
        private Vehicle _CustomVehicle = null;
        /// <summary>
        /// The setter detaches a custom definition from the catalogue key space. It remembers the
        /// definition's own key, blanks that key and ItemKey, and points refItem and refVehicle
        /// straight at the definition. Setting null only clears the field and leaves the existing
        /// references alone.
        /// </summary>
        public Vehicle CustomVehicle
        {
            get { return _CustomVehicle; }
            set
            {
                _CustomVehicle = value;
                if (value != null)
                {
                    // Kept so that Portrait can still look up an image by the definition's key
                    // after the key has been blanked.
                    _originalKey = value.Key;
                    value.Key = string.Empty;
                    refItem = value;
                    refVehicle = value;
                    // An empty ItemKey is the marker that the rest of the class reads as "this is
                    // a custom vehicle".
                    ItemKey = string.Empty;
                }
            }
        }

        /// <summary>
        /// Key the custom definition had before it was attached. It is serialized so the portrait
        /// lookup still works after a reload, and it stays empty for catalogue vehicles.
        /// </summary>
        private string _originalKey = "";
        [DefaultValue("")]
        public string OriginalKey
        {
            get { return _originalKey; }
            set { _originalKey = value; }
        }

        /// <summary>
        /// XmlSerializer calls ShouldSerializeX methods by naming convention, so the CustomVehicle
        /// element is written only when a custom definition exists.
        /// </summary>
        public bool ShouldSerializeCustomVehicle()
        {
            return _CustomVehicle != null;
        }

        /// <summary>
        /// Catalogue data that every lookup in this class depends on. It is not stored in the file
        /// and must be supplied through SetCharData before ReCalc, AvailableAttachments or the
        /// linking methods run.
        /// </summary>
        [NonSerialized(), XmlIgnore]
        public CharData myData = null;

        /// <summary>
        /// DefaultValue(0) makes XmlSerializer leave the element out when the value is zero.
        /// </summary>
        [DefaultValue(0)]
        public int MountBrawn = 0;
        /// <summary>
        /// Not stored; ReCalc copies it from the catalogue vehicle and then adjusts it for ADDALT50
        /// descriptors.
        /// </summary>
        [XmlIgnore]
        public string MaxAltitude { get; set; }

        [DefaultValue("")]
        public string Name = "";
        [DefaultValue("")]
        public string Notes = "";

        /// <summary>
        /// Backing value for Key. An empty string means no identifier has been assigned yet.
        /// </summary>
        private string _Key = "";
        public string Key
        {
            get
            {
                // The first read of an empty key creates a new GUID string and keeps it, so the
                // value stays the same on later reads. Assigning an empty string makes the next
                // read generate a different GUID.
                if (_Key.Length == 0)
                {
                    _Key = Guid.NewGuid().ToString();
                }
                return _Key;
            }
            set { _Key = value; }
        }

        /// <summary>
        /// Rebuilt from scratch by each ReCalc, so the ranks added by attachments never accumulate
        /// across recalculations.
        /// </summary>
        [XmlIgnore]
        public CharVehicleAttributes Attributes = new CharVehicleAttributes();

        /// <summary>
        /// Total carried load: the encumbrance of each item in AllEquipment plus the encumbrance of
        /// each purchased attachment. AllEquipment must already be filled, which SetCharData does
        /// through CreateAllEquipment.
        /// </summary>
        public int TotalEncumbranceValue
        {
            get
            {
                int result = 0;
                foreach (CharModdableItem i in AllEquipment)
                {
                    // An empty talent list is passed, so no character talent can change an item's
                    // encumbrance here.
                    result += i.RealEncumbrance(new List<CharTalent>());
                }
                // Relies on every purchased attachment having refAttach resolved. SetCharData and
                // CalcAttach remove those that cannot be resolved.
                foreach (CharItemAttachment cia in PurchasedAttachments)
                {
                    result += cia.refAttach.Encumbrance;
                }
                return result;
            }
        }

        /// <summary>
        /// Passenger capacity after descriptors are applied. For example, a base of 4 with one
        /// PASSADD2 and one PASSADDSIL on silhouette 3 gives 4 + 2 + 3 = 9. Each PASSSUB removes
        /// one.
        /// </summary>
        public int TotalPassengers
        {
            get
            {
                // GetItemDescriptorCount is read once for each descriptor key, and each count is
                // scaled by the multiplier its name implies. The silhouette term uses the final
                // rank that ReCalc computed.
                return refVehicle.Passengers + GetItemDescriptorCount("PASSADD", null) +
                   GetItemDescriptorCount("PASSADD2", null) * 2 +
                   GetItemDescriptorCount("PASSADD10", null) * 10 +
                   GetItemDescriptorCount("PASSADDSIL", null) * Attributes.Silhouette.FinalRank -
                   GetItemDescriptorCount("PASSSUB", null);
            }
        }

        /// <summary>
        /// Weapon changes bought for the vehicle as a whole. ReCalc applies them to CurrentWeapons,
        /// and TotalValue prices them through UpgradedPrice.
        /// </summary>
        [XmlArrayItem("WeaponUpgrade")]
        public List<CharVehicleWeaponUpgrade> WeaponUpgrades = new List<CharVehicleWeaponUpgrade>();

        /// <summary>
        /// Empty upgrade, weapon, armour, gear and vehicle lists are left out of the XML because of
        /// these ShouldSerialize methods.
        /// </summary>
        public bool ShouldSerializeWeaponUpgrades()
        {
            return WeaponUpgrades.Count > 0;
        }

        /// <summary>
        /// Serialized view of the weapons carried. It is rewritten from AllEquipment by
        /// ParseAllEquipment before each save and at the end of each ReCalc.
        /// </summary>
        public List<CharWeapon> Weapons { get; set; }
        public bool ShouldSerializeWeapons()
        {
            return Weapons.Count > 0;
        }

        public List<CharArmor> Armor { get; set; }
        public bool ShouldSerializeArmor()
        {
            return Armor.Count > 0;
        }

        public List<CharGear> Gear { get; set; }
        public bool ShouldSerializeGear()
        {
            return Gear.Count > 0;
        }

        public List<CharVehicle> Vehicles { get; set; }
        public bool ShouldSerializeVehicles()
        {
            return Vehicles.Count > 0;
        }

        /// <summary>
        /// Working list that joins weapons, armour and gear in that order. It is not serialized, so
        /// Weapons, Armor and Gear are the stored form.
        /// </summary>
        [XmlIgnore]
        public List<CharModdableItem> AllEquipment { get; set; }

        /// <summary>
        /// Typed copy of refItem. SetCharData and ReCalc set it, and the totals, the portrait and
        /// ToString all read it.
        /// </summary>
        [NonSerialized(), XmlIgnore]
        public Vehicle refVehicle = null;

        /// <summary>
        /// Portrait loaded or assigned in this session. It is filled lazily by the getter and
        /// disposed when it is replaced.
        /// </summary>
        private Bitmap _Portrait = null;
        [XmlIgnore]
        public Bitmap Portrait
        {
            get
            {
                // Lazy load: a default picture is looked up only on the first read with no stored
                // image, and the result is then cached.
                if (_Portrait == null)
                {
                    // Before SetCharData has resolved the vehicle there is nothing to choose a
                    // picture from, so null is returned and nothing is cached. A later read tries
                    // again.
                    if (refVehicle == null)
                    {
                        return null;
                    }
                    // Fallback image name. It is narrowed by vehicle type: riding mounts, the
                    // three named structure types, other structures, and vehicles in the "Crafted
                    // Vehicle" category.
                    string portraitType = "Default";
                    if (refVehicle != null)
                    {
                        if (refVehicle.VehicleType == VehicleTypeEnum.vtRidingMount)
                        {
                            portraitType = "DefaultMount";
                        }
                        else if (refVehicle.VehicleType == VehicleTypeEnum.vtStructure)
                        {
                            if (refVehicle.Type == "Bunker")
                            {
                                portraitType = "DefaultBunker";
                            }
                            else if (refVehicle.Type == "Trench")
                            {
                                portraitType = "DefaultTrench";
                            }
                            else if (refVehicle.Type == "Blind")
                            {
                                portraitType = "DefaultBlind";
                            }
                            else
                            {
                                portraitType = "DefaultStructure";
                            }
                        }
                        else if (refVehicle.Categories.Contains("Crafted Vehicle"))
                        {
                            // Crafted vehicles use "Default" joined to their Type string. For
                            // example, Type "Speeder" gives "DefaultSpeeder".
                            portraitType = "Default" + refVehicle.Type;
                        }                        
                    }

                    // A custom vehicle has a blank ItemKey, so the key it had before it was
                    // attached is used for the image lookup.
                    string refKey = CustomVehicle != null ? _originalKey : ItemKey;
                    if (refVehicle != null && refVehicle.VehicleType == VehicleTypeEnum.vtRidingMount)
                    {
                        portraitType = "DefaultMount";
                    }
                    // The lookup is given the image folder, the vehicle key and the fallback name
                    // chosen above.
                    _Portrait = MyGlobals.GetPicture("VehicleImages", refKey, portraitType);
                }
                return _Portrait;
            }
            set
            {
                // Disposes the old bitmap only when a different one replaces it. Assigning the
                // same instance again does not destroy the image still in use.
                if (_Portrait != null && _Portrait != value)
                {
                    _Portrait.Dispose();
                }
                _Portrait = value;
            }
        }

        /// <summary>
        /// Not stored. Save and Load clear it, so a freshly loaded object always starts with Dirty
        /// false.
        /// </summary>
        [XmlIgnore()]
        public bool Dirty { get; set; }

        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElement("Portrait")]
        public byte[] BytePortrait
        {
            get
            {
                // Reading Portrait here can trigger the lazy default lookup. A vehicle with no
                // stored picture is therefore saved with its default image once refVehicle is set.
                if (Portrait != null)
                {
                    // The Bitmap type converter turns the image into an encoded byte array, and
                    // the reverse direction below rebuilds it from a stream.
                    TypeConverter tc = TypeDescriptor.GetConverter(Portrait.GetType());
                    return (byte[])tc.ConvertTo(Portrait, typeof(byte[]));
                }

                return null;
            }
            set
            {
                // A missing element leaves the value null and clears the portrait. Otherwise the
                // bytes are decoded into a new Bitmap through the Portrait setter, which disposes
                // any previous image.
                if (value != null)
                {
                    Portrait = new Bitmap(new MemoryStream(value));
                }
                else
                {
                    Portrait = null;
                }
            }
        }

        /// <summary>
        /// Writes the whole vehicle to filePath, creating the file or overwriting an existing one.
        /// </summary>
        public void Save(string filePath)
        {
            // AllEquipment is not serialized, so it is first split back into Weapons, Armor and
            // Gear. Without this step, changes made only in AllEquipment would be lost.
            ParseAllEquipment();
            // Any failure is passed on to the caller. Dirty is cleared only after a successful write.
            FileStream myFileStream = new FileStream(filePath, FileMode.Create);
            XmlSerializer xs = new XmlSerializer(typeof(CharVehicle), new XmlRootAttribute("CharVehicle"));
            xs.Serialize(myFileStream, this);
            myFileStream.Close();
            // Cleared only once Serialize has returned normally.
            this.Dirty = false;
        }

        /// <summary>
        /// Loads another vehicle from filePath and returns it linked to this instance's catalogue
        /// data. Null is returned if the file cannot be read or parsed. The instance called is not
        /// changed apart from its Dirty flag.
        /// </summary>
        public CharVehicle Load(string filePath)
        {
            CharVehicle result = RealLoad(filePath);
            if (result != null)
            {
                // The new object has no catalogue data after deserialization, so this instance's
                // myData is passed on, and that also relinks and recalculates it.
                result.SetCharData(myData);
            }
            // This clears Dirty on the instance the method was called on. The returned object
            // already has Dirty false because the flag is not serialized.
            Dirty = false;
            return result;
        }

        /// <summary>
        /// Deserializes a vehicle with the same root element name that Save writes. Any exception
        /// turns into a null result.
        /// </summary>
        private CharVehicle RealLoad(string filePath)
        {
            CharVehicle result = null;
            try
            {
                FileStream myFileStream = new FileStream(filePath, FileMode.Open);
                XmlTextReader xtr = new XmlTextReader(myFileStream);
                // With Normalization off, whitespace and line endings in text values are read
                // exactly as written.
                xtr.Normalization = false;
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                xtr.XmlResolver = null;
                XmlSerializer xs = new XmlSerializer(typeof(CharVehicle), new XmlRootAttribute("CharVehicle"));
                result = (CharVehicle)xs.Deserialize(xtr);
                myFileStream.Close();
            }
            catch
            {
                result = null;
            }
            return result;
        }


        /// <summary>
        /// Attaches the catalogue data and resolves every reference in this vehicle against it.
        /// Missing weapons, armour, gear and attachments are removed, and then ReCalc runs. It has
        /// to be called after deserialization before any derived value is used.
        /// </summary>
        public void SetCharData(CharData myData)
        {
            this.myData = myData;
            // A blank ItemKey means a custom vehicle. If there is also no custom definition,
            // nothing can be resolved, so the method returns with only myData set and refVehicle
            // left as it was.
            if (this.ItemKey.Length == 0)
            {
                if (CustomVehicle == null)
                    return;
                refItem = CustomVehicle;
            }
            else
            {
                // A catalogue vehicle is looked up by key. If it is not found, refItem is null,
                // the linking and ReCalc are skipped, and refVehicle ends up null.
                refItem = myData.Vehicles.FindByKey(ItemKey);
            }
            if (refItem != null)
            {
                // Items have to be linked before their attachments, and AllEquipment is rebuilt
                // last so that it holds only items that survived.
                RelinkAll();

                // Attachments on the vehicle itself are resolved by key. The ones that cannot be
                // resolved are collected and removed after the loop, because a List cannot be
                // changed while it is being enumerated.
                List<CharItemAttachment> removeList = new List<CharItemAttachment>();
                foreach (CharItemAttachment cia in this.PurchasedAttachments)
                {
                    if (cia.refAttach == null)
                    {
                        cia.refAttach = myData.ItemAttachments.FindByKey(cia.AttachKey);
                    }
                    if (cia.VehicleWeaponUpgradesFromMods == null)  // for older files, never got filled with data previously, so this will be empty
                    {
                        cia.VehicleWeaponUpgradesFromMods = new List<CharVehicleWeaponUpgrade>();
                    }
                    if (cia.refAttach == null)
                    {
                        removeList.Add(cia);
                    }
                }
                // Removing these entries means later code such as the totals and CalcMods can read
                // refAttach without checking for null.
                foreach (CharItemAttachment cia in removeList)
                {
                    PurchasedAttachments.Remove(cia);
                }
                // Runs only once the vehicle and its parts are resolved, since ReCalc reads the
                // catalogue vehicle directly.
                ReCalc();
            }
            // The cast accepts null, so a vehicle that was not found leaves refVehicle null.
            refVehicle = (Vehicle)refItem;
        }
        /// <summary>
        /// Lists catalogue attachments that fit this vehicle. With ignoreCurrent false, an
        /// attachment must fit in RemainingHP and must not already be purchased (matched by key).
        /// With ignoreCurrent true, it only has to fit in TotalHP. For example, with TotalHP 10 and
        /// RemainingHP 3, an attachment costing 4 HP appears only when ignoreCurrent is true.
        /// </summary>
        public List<ItemAttachment> AvailableAttachments(bool ignoreCurrent = false)
        {
            List<ItemAttachment> result = new List<ItemAttachment>();
            foreach (ItemAttachment ia in myData.ItemAttachments)
            {
                // The HP budget is checked before the CanBeInstalled test for each catalogue
                // attachment.
                if ((ignoreCurrent == true && ia.HP <= this.TotalHP) || (ignoreCurrent == false && ia.HP <= RemainingHP))
                {
                    if (ia.CanBeInstalled(this) == true)
                    {
                        if (ignoreCurrent)
                        {
                            result.Add(ia);
                        }
                        else
                        {
                            // Only the ignoreCurrent false case removes duplicates. It compares
                            // AttachKey with the catalogue Key.
                            CharItemAttachment cia = PurchasedAttachments.Find(cc => cc.AttachKey == ia.Key);
                            if (cia == null)
                            {
                                result.Add(ia);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resolves every carried item and its attachments against myData, then rebuilds
        /// AllEquipment from what remains.
        /// </summary>
        private void RelinkAll()
        {
            LinkWeapons();
            LinkArmor();
            LinkGear();
            LinkItemAttachments();
            // Must come after the Link methods, because those can remove entries from the lists
            // that this method copies.
            CreateAllEquipment();
        }

        /// <summary>
        /// Points each carried weapon at its custom definition or at the catalogue weapon with the
        /// same key. Unresolved weapons are removed after the loop.
        /// </summary>
        private void LinkWeapons()
        {
            List<CharWeapon> removeList = new List<CharWeapon>();
            foreach (CharWeapon cw in Weapons)
            {
                if (cw.CustomWeap == null)
                {
                    Weapon tempW = myData.Weapons.FindByKey(cw.ItemKey);
                    // Innate weapons are kept even when no catalogue entry exists. Their refItem
                    // is then set to null rather than the weapon being dropped.
                    if (tempW == null && !cw.Innate)
                    {
                        removeList.Add(cw);
                    }
                    else
                    {
                        cw.refItem = tempW;
                    }
                }
                else
                {
                    cw.refItem = cw.CustomWeap;
                }
            }

            foreach (CharWeapon cw in removeList)
            {
                this.Weapons.Remove(cw);
            }
        }

        /// <summary>
        /// Turns the zone name stored in the descriptor into the DefenseZones value that DEFZONEADD
        /// in CalcMods reads. This happens only while the value is still None, so an existing value
        /// is never overwritten.
        /// </summary>
        private void CheckDefZone(ItemDescInfo idi)
        {
            // An empty name, or a value that is already set, skips the translation.
            if (idi.DefZone.Length > 0 && idi.DefZoneValue == DefenseZones.None)
            {
                switch (idi.DefZone)
                {
                    case "Fore":
                        idi.DefZoneValue = DefenseZones.Fore;
                        break;
                    case "Aft":
                        idi.DefZoneValue = DefenseZones.Aft;
                        break;
                    case "Port":
                        idi.DefZoneValue = DefenseZones.Port;
                        break;
                    case "Starboard":
                        idi.DefZoneValue = DefenseZones.Starboard;
                        break;
                    // A name other than the four listed leaves DefZoneValue at None. CalcMods then
                    // adds DEFZONEADD to no zone.
                    default:
                        // no-op
                        break;
                }
            }
        }

        /// <summary>
        /// Resolves the purchased attachments on each carried weapon, armour piece and gear item.
        /// Attachments that cannot be resolved are removed, and a missing upgrade list is replaced
        /// with an empty one so later loops can enumerate it.
        /// </summary>
        private void LinkItemAttachments()
        {
            // Only the weapon loop also fixes up defence zones, and only for attachments that are
            // newly resolved here.
            foreach (CharModdableItem cmi in this.Weapons)
            {
                List<CharItemAttachment> removeList = new List<CharItemAttachment>();
                foreach (CharItemAttachment cia in cmi.PurchasedAttachments)
                {
                    if (cia.refAttach == null)
                    {
                        ItemAttachment tempIA = myData.ItemAttachments.FindByKey(cia.AttachKey);
                        cia.refAttach = tempIA;
                        // AllMods is read only after refAttach has been set, in case it depends on
                        // the resolved attachment.
                        foreach (ItemDescInfo idi in cia.AllMods)
                        {
                            CheckDefZone(idi);
                        }
                    }
                    // This check runs after the lookup, so it catches both a missing key and a
                    // failed lookup.
                    if (cia.refAttach == null)
                    {
                        removeList.Add(cia);
                    }
                    if (cia.VehicleWeaponUpgradesFromMods == null)  // for older files, never got filled with data previously, so this will be empty
                    {
                        cia.VehicleWeaponUpgradesFromMods = new List<CharVehicleWeaponUpgrade>();
                    }
                }
                // Removal is delayed until the loop ends, because the attachment list is being
                // enumerated.
                foreach (CharItemAttachment cia in removeList)
                {
                    cmi.PurchasedAttachments.Remove(cia);
                }
            }
            // Same resolution for armour attachments, without the defence-zone fix-up.
            foreach (CharModdableItem cmi in Armor)
            {
                List<CharItemAttachment> removeList = new List<CharItemAttachment>();
                foreach (CharItemAttachment cia in cmi.PurchasedAttachments)
                {
                    if (cia.refAttach == null)
                    {
                        ItemAttachment tempIA = myData.ItemAttachments.FindByKey(cia.AttachKey);
                        cia.refAttach = tempIA;
                    }
                    if (cia.refAttach == null)
                    {
                        removeList.Add(cia);
                    }
                    if (cia.VehicleWeaponUpgradesFromMods == null)  // for older files, never got filled with data previously, so this will be empty
                    {
                        cia.VehicleWeaponUpgradesFromMods = new List<CharVehicleWeaponUpgrade>();
                    }
                }
                foreach (CharItemAttachment cia in removeList)
                {
                    cmi.PurchasedAttachments.Remove(cia);
                }
            }
            // Same resolution for gear attachments, without the defence-zone fix-up.
            foreach (CharModdableItem cmi in Gear)
            {
                List<CharItemAttachment> removeList = new List<CharItemAttachment>();
                foreach (CharItemAttachment cia in cmi.PurchasedAttachments)
                {
                    if (cia.refAttach == null)
                    {
                        ItemAttachment tempIA = myData.ItemAttachments.FindByKey(cia.AttachKey);
                        cia.refAttach = tempIA;
                    }
                    if (cia.refAttach == null)
                    {
                        removeList.Add(cia);
                    }
                    if (cia.VehicleWeaponUpgradesFromMods == null)  // for older files, never got filled with data previously, so this will be empty
                    {
                        cia.VehicleWeaponUpgradesFromMods = new List<CharVehicleWeaponUpgrade>();
                    }
                }
                foreach (CharItemAttachment cia in removeList)
                {
                    cmi.PurchasedAttachments.Remove(cia);
                }
            }
        }

        /// <summary>
        /// Points each armour piece at its custom definition or at the catalogue entry. Unlike
        /// weapons, armour with no catalogue match is always removed.
        /// </summary>
        private void LinkArmor()
        {
            List<CharArmor> removeList = new List<CharArmor>();
            foreach (CharArmor ca in Armor)
            {
                if (ca.CustomArmor == null)
                {
                    Armor tempA = myData.Armor.FindByKey(ca.ItemKey);
                    if (tempA == null)
                    {
                        removeList.Add(ca);
                    }
                    else
                    {
                        ca.refItem = tempA;
                    }
                }
                else
                {
                    ca.refItem = ca.CustomArmor;
                }
            }
            foreach (CharArmor ca in removeList)
            {
                this.Armor.Remove(ca);
            }
        }

        /// <summary>
        /// Points each gear item at its custom definition or at the catalogue entry, and removes
        /// items with no catalogue match.
        /// </summary>
        private void LinkGear()
        {
            List<CharGear> removeList = new List<CharGear>();
            foreach (CharGear cg in Gear)
            {
                if (cg.CustomGear == null)
                {
                    Gear tempG = myData.Gear.FindByKey(cg.ItemKey);
                    if (tempG == null)
                    {
                        removeList.Add(cg);
                    }
                    else
                    {
                        cg.refItem = tempG;
                    }
                }
                else
                {
                    cg.refItem = cg.CustomGear;
                }
            }
            foreach (CharGear cg in removeList)
            {
                this.Gear.Remove(cg);
            }
        }

        /// <summary>
        /// Rebuilds AllEquipment as weapons, then armour, then gear. Each item's Key is set to its
        /// position as a string. For example, two weapons and one armour piece get keys "0", "1"
        /// and "2".
        /// </summary>
        internal void CreateAllEquipment()
        {
            AllEquipment.Clear();
            foreach (CharWeapon wpn in this.Weapons)
            {
                AllEquipment.Add(wpn);
                // LastIndexOf finds the entry just added, so the key equals its index, including
                // when the same object appears twice.
                wpn.Key = AllEquipment.LastIndexOf(wpn).ToString();
            }
            foreach (CharArmor wpn in this.Armor)
            {
                AllEquipment.Add(wpn);
                wpn.Key = AllEquipment.LastIndexOf(wpn).ToString();
            }
            foreach (CharGear wpn in this.Gear)
            {
                AllEquipment.Add(wpn);
                wpn.Key = AllEquipment.LastIndexOf(wpn).ToString();
            }
        }

        /// <summary>
        /// Reverse of CreateAllEquipment: Weapons, Armor and Gear are emptied and refilled from
        /// AllEquipment in AllEquipment's order, so removals and reordering there carry over.
        /// </summary>
        internal void ParseAllEquipment()
        {
            this.Weapons.Clear();
            this.Armor.Clear();
            this.Gear.Clear();
            foreach (CharModdableItem w in AllEquipment)
            {
                if (w is CharWeapon)
                {
                    // Each weapon's TwoWeaponSets list is emptied while it is moved back into
                    // Weapons.
                    if (((CharWeapon)w).TwoWeaponSets != null)
                    {
                        ((CharWeapon)w).TwoWeaponSets.Clear();
                    }
                    this.Weapons.Add((CharWeapon)w);
                }
                if (w is CharArmor)
                {
                    this.Armor.Add((CharArmor)w);
                }
                if (w is CharGear)
                {
                    this.Gear.Add((CharGear)w);
                }
            }
        }


        /// <summary>
        /// Credit value: the catalogue price, plus 20000 per PRICE20000 descriptor, plus each
        /// attachment that is not built in (with its mods), plus every weapon upgrade. Without a
        /// resolved vehicle the base price is 0.
        /// </summary>
        public int TotalValue
        {
            get
            {
                int result = refVehicle != null ? refVehicle.Price : 0;
                if (refVehicle != null)
                {
                    // For example, two PRICE20000 descriptors on a 50000 vehicle give 90000 before
                    // attachments are counted.
                    if (GetItemDescriptorCount("PRICE20000", null) > 0)
                    {
                        result += 20000 * GetItemDescriptorCount("PRICE20000", null);
                    }
                }

                foreach (CharItemAttachment cia in PurchasedAttachments)
                {
                    // Attachments that AttachBuiltIn reports as built in add nothing for
                    // themselves or their mods. Upgrades created by their mods are still priced
                    // below.
                    if (!AttachBuiltIn(cia))
                    {
                        // The base price is scaled by silhouette, by passenger count and by
                        // matching weapon count, each only when its flag asks for it. For example,
                        // a price of 500 with PriceSizeMult on silhouette 4 costs 2000.
                        result += cia.refAttach.Price
                             * (cia.refAttach.PriceSizeMult ? this.Attributes.Silhouette.FinalRank : 1)
                             * (cia.refAttach.PricePassMult ? refVehicle.Passengers : 1)
                             * WeaponMultPrice(cia);
                        // Without UseModPrice, the i-th mod costs i × 1000, so three mods add 1000
                        // + 2000 + 3000 = 6000. With UseModPrice, each mod adds ModPrice.
                        for (int i = 1; i <= cia.PurchasedMods.Count; i++)
                        {
                            result += cia.refAttach.UseModPrice
                                                 ? cia.refAttach.ModPrice
                                                 : i * 1000;
                        }
                    }
                    // Upgrades that come from mods on this attachment are priced through the
                    // weapon each one produced in CurrentWeapons.
                    foreach (CharVehicleWeaponUpgrade vup in cia.VehicleWeaponUpgradesFromMods)
                    {
                        result += UpgradedPrice(vup);
                    }
                }
                // Vehicle-level upgrades are priced the same way, so CurrentWeapons must already
                // reflect them (ReCalc does this).
                foreach (CharVehicleWeaponUpgrade vup in WeaponUpgrades)
                {
                    result += this.UpgradedPrice(vup);
                }

                return result;
            }
        }

        /// <summary>
        /// Price multiplier for an attachment that is charged per weapon of a category. It is 1
        /// when no category is named; otherwise it is the number of current weapons in that
        /// category, which can be 0 and then makes the attachment free.
        /// </summary>
        private int WeaponMultPrice(CharItemAttachment cia)
        {
            if (string.IsNullOrEmpty(cia.refAttach.PriceWeponCatMult))
            {
                return 1;
            }
            // Ad hoc weapons are counted too, as long as their Weap lists the category.
            return CurrentWeapons.FindAll(ww => ww.Weap != null && ww.Weap.Categories.Contains(cia.refAttach.PriceWeponCatMult)).Count;
        }

        /// <summary>
        /// Price of one upgrade, found through the current weapon it created or changed. It is 0
        /// when no such weapon exists.
        /// </summary>
        private int UpgradedPrice(CharVehicleWeaponUpgrade vup)
        {
            // Matching is by reference to the upgrade object, so only the upgrade that
            // CalcWeaponUpgrade linked is found.
            CharVehicleWeapon vw = CurrentWeapons.Find(cc => cc.Upgrade == vup);
            if (vw == null)
            {
                return 0;
            }
            // A weapon added by the upgrade costs its full price plus half its price for each
            // link. For example, price 1500 with 2 links gives 1500 + 750 × 2 = 3000.
            if (vw.IsNewWeapon)
            {
                // Integer division happens before the multiply, so a price of 999 contributes 499
                // per link.
                return vw.Weap.Price + (vw.Weap.Price / 2 * vw.UpgradeLinkCount);
            }
            else if (vw.IsUpgradedWeapon && vw.origVehicleWeapon.WeapKey == vup.WeapKey)
            {
                // When the upgrade keeps the weapon that was originally mounted (same key), only
                // the links are charged.
                return vw.Weap.Price / 2 * vw.UpgradeLinkCount;
            }
            else if (vw.IsUpgradedWeapon && vw.origVehicleWeapon.WeapKey != vup.WeapKey)
            {
                // When it swaps in a different weapon, the full price is charged plus the links.
                return vw.Weap.Price + (vw.Weap.Price / 2 * vw.UpgradeLinkCount);
            }
            return 0;
        }

        /// <summary>
        /// Hangar capacity. It is non-zero only when some attachment carries HANGER and the
        /// silhouette is at least 5: silhouette 5 gives 5, silhouette 6 gives 20, and silhouette 7
        /// or more gives 60. Each HANGERSIZE count is then added; for example, silhouette 6 with a
        /// HANGERSIZE count of 3 gives 23.
        /// </summary>
        public int HangerBay
        {
            get
            {
                if (PurchasedAttachments.Count > 0)
                {
                    int hangerBase = 0, hangerAdd = 0;
                    foreach (ItemDescInfo idi in ItemDescriptorsFromAttachments)
                    {
                        if (idi.Key == "HANGER")
                        {
                            // Below silhouette 5, hangerBase stays 0, so HANGERSIZE descriptors
                            // add nothing.
                            if (Attributes.Silhouette.FinalRank >= 7)
                                hangerBase = 60;
                            else if (Attributes.Silhouette.FinalRank == 6)
                                hangerBase = 20;
                            else if (Attributes.Silhouette.FinalRank == 5)
                                hangerBase = 5;
                        }
                        if (idi.Key == "HANGERSIZE")
                        {
                            // Count is added as stored, so a count of 0 adds nothing here.
                            hangerAdd += idi.Count;
                        }
                    }
                    // Without a HANGER descriptor, any HANGERSIZE values are ignored.
                    if (hangerBase > 0)
                    {
                        return hangerBase + hangerAdd;
                    }
                    return 0;
                }
                return 0;
            }
        }

        /// <summary>
        /// Sensor range after every usable attachment's SRANGEADD and SRANGESUB steps, starting
        /// from the catalogue value. For example, Short with an SRANGEADD count of 2 becomes Long.
        /// Steps beyond the ends are absorbed by IncreaseRange and DecreaseRange.
        /// </summary>
        public SensorRangeEnum SensorRangeAFterAttachments
        {
            get
            {
                SensorRangeEnum result = refVehicle.SensorRangeValue;

                foreach (CharItemAttachment cia in UsableAttachments)
                {
                    foreach (ItemDescInfo idi in cia.AllMods)
                    {
                        if (idi.Key == "SRANGEADD")
                        {
                            // Each unit of Count moves the range one band, so a count of 0 changes
                            // nothing.
                            for (int i = 0; i < idi.Count; i++)
                            {
                                result = this.IncreaseRange(result);
                            }
                        }
                        if (idi.Key == "SRANGESUB")
                        {
                            for (int i = 0; i < idi.Count; i++)
                            {
                                result = this.DecreaseRange(result);
                            }
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Moves a range one band further along Close, Short, Medium, Long, Extreme. Extreme, and
        /// any value outside that chain, is returned unchanged.
        /// </summary>
        private SensorRangeEnum IncreaseRange(SensorRangeEnum range)
        {
            if (range == SensorRangeEnum.srClose)
            {
                range = SensorRangeEnum.srShort;
            }
            else if (range == SensorRangeEnum.srShort)
            {
                range = SensorRangeEnum.srMedium;
            }
            else if (range == SensorRangeEnum.srMedium)
            {
                range = SensorRangeEnum.srLong;
            }
            else if (range == SensorRangeEnum.srLong)
            {
                range = SensorRangeEnum.srExtreme;
            }
            return range;
        }

        /// <summary>
        /// Moves a range one band back along the same chain. Close, and any value outside the
        /// chain, is returned unchanged.
        /// </summary>
        private SensorRangeEnum DecreaseRange(SensorRangeEnum range)
        {
            if (range == SensorRangeEnum.srExtreme)
            {
                range = SensorRangeEnum.srLong;
            }
            else if (range == SensorRangeEnum.srLong)
            {
                range = SensorRangeEnum.srMedium;
            }
            else if (range == SensorRangeEnum.srMedium)
            {
                range = SensorRangeEnum.srShort;
            }
            else if (range == SensorRangeEnum.srShort)
            {
                range = SensorRangeEnum.srClose;
            }
            return range;
        }

        /// <summary>
        /// Recomputes every derived value from the catalogue vehicle and all descriptors. It
        /// requires myData to be set and refItem to resolve to a Vehicle, since MaxAltitude is read
        /// without a check.
        /// </summary>
        public void ReCalc()
        {
            // The current source filter is copied and then emptied, so this whole recalculation
            // runs without it. The saved list is restored at the end.
            List<string> src = myData.SourceFilter.Cast<string>().ToList();
            myData.SetSourceFilter(new List<string>());
            if (!string.IsNullOrEmpty(ItemKey))
            {
                // Catalogue vehicles are looked up again so catalogue changes are picked up.
                // Custom vehicles keep the refItem set by CustomVehicle.
                refItem = myData.Vehicles.FindByKey(ItemKey);
            }
            refVehicle = (Vehicle)refItem;
            // Starting altitude for the ADDALT50 adjustment made later in CalcMods.
            MaxAltitude = refVehicle.MaxAltitude;
            // Starting from a fresh Attributes object is what lets CalcMods add with += without
            // counting ranks twice.
            Attributes = new CharVehicleAttributes();

            Attributes.Armor.StartingRanks = refVehicle.Armor;
            Attributes.DefAft.StartingRanks = refVehicle.DefAft;
            Attributes.DefFore.StartingRanks = refVehicle.DefFore;
            Attributes.DefPort.StartingRanks = refVehicle.DefPort;
            Attributes.DefStarboard.StartingRanks = refVehicle.DefStarboard;
            Attributes.EncumbranceCapacity.StartingRanks = refVehicle.EncumbranceCapacity;
            Attributes.Handling.StartingRanks = refVehicle.Handling;
            Attributes.HullTrauma.StartingRanks = refVehicle.HullTrauma;
            Attributes.HyperdriveBackup.StartingRanks = refVehicle.HyperdriveBackup;
            Attributes.HyperdrivePrimary.StartingRanks = refVehicle.HyperdrivePrimary;
            Attributes.Silhouette.StartingRanks = refVehicle.Silhouette;
            Attributes.Speed.StartingRanks = refVehicle.Speed;
            Attributes.SystemStrain.StartingRanks = refVehicle.SystemStrain;
            Attributes.Massive.StartingRanks = refVehicle.Massive;
            Attributes.DefRanged.StartingRanks = refVehicle.DefRanged;
            Attributes.DefMelee.StartingRanks = refVehicle.DefMelee;

            // For a stationary vehicle, the speed attribute is flagged as having no rank.
            Attributes.Speed.NoRank = refVehicle.Stationary;

            // Order matters. CalcWeapons builds the mounted and upgraded weapons, whose indexes
            // the upgrades and DAMWEAPSYSADD refer to. CalcAttach sets attribute ranks. Ad hoc
            // weapons are appended afterwards, so those indexes never point at them.
            // CalcWeaponGroups needs the complete weapon list. ParseAllEquipment brings the stored
            // lists back in line with AllEquipment.
            CalcWeapons();
            CalcAttach();
            CalcAdHocWeapons();
            CalcWeaponGroups();
            CalcTalents();
            ParseAllEquipment();
            myData.SetSourceFilter(src);
        }

        /// <summary>
        /// Working weapon list rebuilt by CalcWeapons and CalcAdHocWeapons. Positions in this list
        /// are what ReplacementIndex and SelectedVehicleWeaponIndex refer to.
        /// </summary>
        [XmlIgnore]
        public List<CharVehicleWeapon> CurrentWeapons = new List<CharVehicleWeapon>();

        /// <summary>
        /// Identical weapons from CurrentWeapons collapsed into counted groups for display. It is
        /// rebuilt by CalcWeaponGroups.
        /// </summary>
        [XmlIgnore]
        public List<CharVehicleWeaponGroup> WeaponGroups = new List<CharVehicleWeaponGroup>();

        /// <summary>
        /// Groups CurrentWeapons in order. A weapon that an existing group's BaseWeapon.Equals
        /// accepts raises that group's Count; otherwise it starts a new group.
        /// </summary>
        private void CalcWeaponGroups()
        {
            WeaponGroups.Clear();
            foreach (CharVehicleWeapon cvw in CurrentWeapons)
            {
                // The group's BaseWeapon has AddlDam reset to 0, so the Equals used here compares
                // against that zeroed clone.
                CharVehicleWeaponGroup cvwg = WeaponGroups.Find(gg => gg.BaseWeapon.Equals(cvw));
                if (cvwg == null)
                {
                    cvwg = new CharVehicleWeaponGroup();
                    // The group template is a clone, so zeroing AddlDam leaves the weapon in
                    // CurrentWeapons with its extra damage.
                    cvwg.BaseWeapon = cvw.Clone();
                    cvwg.BaseWeapon.AddlDam = 0;
                    WeaponGroups.Add(cvwg);
                }
                else
                {
                    cvwg.Count++;
                }
            }

        }

        /// <summary>
        /// Talents granted by the vehicle and its attachments. They are rebuilt by CalcTalents on
        /// each ReCalc.
        /// </summary>
        [XmlIgnore]
        public List<CharTalent> VehicleTalents = new List<CharTalent>();

        /// <summary>
        /// Collects talent descriptors from the catalogue vehicle's base mods and then from every
        /// usable attachment. Each one is recorded with the name of its source.
        /// </summary>
        private void CalcTalents()
        {
            VehicleTalents.Clear();
            // The vehicle's own name, which can be empty, is used as the source for talents built
            // into the vehicle.
            DoTalentList(refVehicle.BaseMods, this.Name);
            foreach (CharItemAttachment cia in UsableAttachments)
            {
                DoTalentList(cia.AllMods, cia.refAttach.Name);
            }
        }

        /// <summary>
        /// For each descriptor flagged as a talent, this adds a new CharTalent or raises the
        /// existing one. Ranked talents gain one rank per descriptor entry, whatever its Count. For
        /// example, two attachments with the same ranked talent give Ranks 2 and two sources.
        /// </summary>
        private void DoTalentList(List<ItemDescInfo> idis, string source)
        {
            foreach (ItemDescInfo idi in idis)
            {
                if (idi.Key.Length > 0)
                {
                    ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);
                    if (id != null && id.IsTalent)
                    {
                        // The talent is looked up by the descriptor's key, so the descriptor and
                        // the talent share that key.
                        Talent t = myData.Talents.FindByKey(id.Key);
                        CharTalent ct = VehicleTalents.Find(tt => tt.Key == id.Key);
                        if (ct == null)
                        {
                            CharTalent ct2 = new CharTalent();
                            ct2.Key = id.Key;
                            ct2.refTalent = t;
                            // An unranked talent keeps its default rank and only gathers sources.
                            if (t.Ranked)
                            {
                                ct2.Ranks = 1;
                            }
                            ct2.Sources.Add(source);
                            VehicleTalents.Add(ct2);

                        }
                        else
                        {
                            if (t.Ranked)
                            {
                                ct.Ranks++;
                            }
                            // Source names are not repeated, so one attachment carrying the same
                            // talent twice is listed once while still adding two ranks.
                            if (ct.Sources.Find(ss => ss == source) == null)
                            {
                                ct.Sources.Add(source);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds weapons that attachments and the vehicle define through weapon modifiers rather
        /// than catalogue keys. They are appended after all mounted and upgraded weapons.
        /// </summary>
        private void CalcAdHocWeapons()
        {
            foreach (CharItemAttachment cia in UsableAttachments)
            {
                foreach (WeaponModifier wm in cia.refAttach.WeaponModifiers)
                {
                    AddAdHocWeapon(wm, cia.refAttach.Name);
                }
            }
            // The vehicle's own modifiers get no fallback name, so they rely on UnarmedName.
            foreach (WeaponModifier wm in refVehicle.WeaponModifiers)
            {
                AddAdHocWeapon(wm);
            }
        }

        /// <summary>
        /// Builds a vehicle-type Weapon from a modifier and adds VehicleWeaponCount copies of it to
        /// CurrentWeapons. A count of 0 is treated as 1.
        /// </summary>
        private void AddAdHocWeapon(WeaponModifier wm, string altName = "")
        {
            Weapon w = new Weapon();
            // The modifier's own name wins, and the attachment name is used only when it is empty.
            w.Name = wm.UnarmedName.Length > 0 ? wm.UnarmedName : altName;
            w.Damage = wm.Damage;
            w.DamageAdd = wm.DamageAdd;
            w.Crit = wm.Crit;
            w.Qualities = wm.Qualities.ToList();
            w.BaseMods = wm.BaseMods.ToList();
            w.SkillKey = wm.SkillKey;
            w.RangeValue = wm.RangeValue;
            w.Type = "Vehicle";
            w.Scale = wm.Scale;
            // For example, a count of 3 adds three entries that share one Weapon object but each
            // have their own cloned properties.
            int count = wm.VehicleWeaponCount;
            if (count == 0) count = 1;
            for (int i = 0; i < count; i++)
            {
                CharVehicleWeapon fw = new CharVehicleWeapon();
                fw.Weap = w;
                // Properties are cloned for each copy so later changes, such as DAMWEAPSYSADD,
                // affect only one entry.
                fw.Properties = wm.VehicleWeaponProperties.Clone();
                fw.Properties.Qualities = fw.Properties.CombineQualities(w.Qualities);
                CurrentWeapons.Add(fw);
            }
        }

        /// <summary>
        /// Fills CurrentWeapons with the catalogue vehicle's mounted weapons, applies every weapon
        /// upgrade, and then adds extra damage chosen by DAMWEAPSYSADD.
        /// </summary>
        private void CalcWeapons()
        {
            CurrentWeapons.Clear();
            foreach (VehicleWeapon vw in refVehicle.VehicleWeapons)
            {
                Weapon w = myData.Weapons.FindByKey(vw.WeapKey);
                if (w != null)
                {
                    // One entry is made per mounted copy, and a Count of 0 adds none. Mounts whose
                    // weapon key is not in the catalogue are skipped.
                    for (int i = 0; i < vw.Count; i++)
                    {
                        CharVehicleWeapon cvw = new CharVehicleWeapon();
                        // Each mounted weapon is cloned, and origVehicleWeapon records the mount.
                        // UpgradedPrice uses that to tell whether an upgrade kept the original
                        // weapon.
                        cvw.Weap = w.Clone();
                        cvw.Properties = vw.Properties.Clone();
                        cvw.Properties.Qualities = cvw.Properties.CombineQualities(w.Qualities);
                        cvw.origVehicleWeapon = vw;
                        CurrentWeapons.Add(cvw);
                    }

                }
            }
            // Upgrades are applied in a fixed order: vehicle-level ones, then those stored on each
            // attachment, then those defined by descriptors. An upgrade that replaces an index
            // created by an earlier one can therefore overwrite it.
            List<CharVehicleWeaponUpgrade> removeList = new List<CharVehicleWeaponUpgrade>();
            foreach (CharVehicleWeaponUpgrade vup in WeaponUpgrades)
            {
                CalcWeaponUpgrade(vup, removeList);
            }
            // Only attachments listed in UsableAttachments contribute upgrades here.
            foreach (CharItemAttachment cia in UsableAttachments)
            {
                foreach (CharVehicleWeaponUpgrade vup in cia.VehicleWeaponUpgradesFromMods)
                {
                    CalcWeaponUpgrade(vup, removeList);
                }
                foreach (ItemDescInfo idi in cia.AllMods)
                {
                    if (!string.IsNullOrEmpty(idi.Key))
                    {
                        ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);
                        if (id != null)
                        {
                            if (id.WeaponUpgrades != null && id.WeaponUpgrades.Count > 0)
                            {
                                foreach (CharVehicleWeaponUpgrade vup in id.WeaponUpgrades)
                                {
                                    CalcWeaponUpgrade(vup, removeList);
                                }
                            }
                        }
                    }
                }
            }
            // A DAMWEAPSYSADD descriptor adds its Count to the extra damage of one selected
            // weapon. Selections outside the current list are ignored.
            foreach (ItemDescInfo idi in this.ItemDescriptorsFromAttachments)
            {
                if (idi.Key == "DAMWEAPSYSADD")
                {
                    // Only mounted and upgrade-added weapons exist at this point, so an index
                    // pointing at an ad hoc weapon is out of range here.
                    if (idi.SelectedVehicleWeaponIndex >= 0 && idi.SelectedVehicleWeaponIndex < CurrentWeapons.Count)
                    {
                        CharVehicleWeapon cvw = CurrentWeapons[idi.SelectedVehicleWeaponIndex];
                        cvw.AddlDam += idi.Count;
                    }
                }
            }
        }

        /// <summary>
        /// Applies one upgrade to CurrentWeapons. A ReplacementIndex of -1 appends a new weapon; a
        /// valid index replaces the weapon in place. An index past the end is reported through
        /// remList and leaves CurrentWeapons unchanged.
        /// </summary>
        private void CalcWeaponUpgrade(CharVehicleWeaponUpgrade vup, List<CharVehicleWeaponUpgrade> remList)
        {
            Weapon w = myData.Weapons.FindByKey(vup.WeapKey);
            // refWeap is set even when the lookup fails, so the upgrade reports a null weapon
            // rather than one from an older session.
            vup.refWeap = w;
            if (w != null)
            {
                // When the upgrade's weapon key is not in the catalogue, nothing is added or
                // replaced.
                if (vup.ReplacementIndex == -1)
                {
                    CharVehicleWeapon cvw = new CharVehicleWeapon();
                    cvw.Weap = w;
                    cvw.Properties = vup.Properties.Clone();
                    cvw.Properties.Qualities = cvw.Properties.CombineQualities(w.Qualities);
                    cvw.Upgrade = vup;
                    CurrentWeapons.Add(cvw);
                }
                else
                {
                    // The index is checked against the list as built so far, so it can only target
                    // entries added before this upgrade.
                    if (vup.ReplacementIndex >= CurrentWeapons.Count)
                    {
                        if (remList != null)
                        {
                            remList.Add(vup);
                        }
                    }
                    else
                    {
                        // The entry is changed in place, so it keeps its position and its
                        // origVehicleWeapon. Upgrade records which upgrade now owns it, for
                        // pricing.
                        CharVehicleWeapon cvw = CurrentWeapons[vup.ReplacementIndex];
                        cvw.Weap = w;
                        cvw.Properties = vup.Properties.Clone();
                        cvw.Properties.Qualities = cvw.Properties.CombineQualities(w.Qualities);
                        cvw.Upgrade = vup;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the vehicle's attachments again, removes those that fail, and then applies
        /// every descriptor to Attributes in two passes.
        /// </summary>
        private void CalcAttach()
        {
            List<CharItemAttachment> removeList = new List<CharItemAttachment>();
            foreach (CharItemAttachment cia in this.PurchasedAttachments)
            {
                if (cia.refAttach == null)
                {
                    cia.refAttach = myData.ItemAttachments.FindByKey(cia.AttachKey);
                }
                if (cia.refAttach == null)
                {
                    removeList.Add(cia);
                }
            }
            foreach (CharItemAttachment cia in removeList)
            {
                PurchasedAttachments.Remove(cia);
            }
            // First pass: only SET descriptors, which replace an attribute outright. Running them
            // first means a set value is never applied after an add and cannot wipe it out.
            foreach(ItemDescInfo idi in AllItemDescriptors)
            {
                CalcMods(idi, true);
            }
            // Second pass: additive changes on top of the ranks the first pass set. For example,
            // SETSPEED 2 followed by SPEEDADD 1 leaves Speed with AttachRanks 3.
            foreach (ItemDescInfo idi in AllItemDescriptors)
            {
                CalcMods(idi);
            }
        }

        /// <summary>
        /// Lowest hyperdrive rating allowed once reductions are applied. The last HYPERDRIVESUB or
        /// HYPERDRIVEBACKSUB descriptor processed decides it, and the value applies to both drives.
        /// It keeps its value between ReCalc calls and is changed only by those descriptors.
        /// </summary>
        private float hyperdriveMin = 1f;

        /// <summary>
        /// Applies one descriptor to Attributes. doSetMods chooses between the replacing SET keys
        /// and the additive keys. Keys that are not listed are ignored, and realCount is used as
        /// stored.
        /// </summary>
        private void CalcMods(ItemDescInfo idi, bool doSetMods = false)
        {
            int realCount = idi.Count;
            // The SET cases replace the RankInfo, so the catalogue starting ranks for that
            // attribute are dropped and the descriptor count is the only rank left.
            if (doSetMods)
            {
                switch (idi.Key)
                {
                    case "SETDEFFORE":
                        // For example, SETDEFFORE with count 2 leaves DefFore with StartingRanks 0
                        // and AttachRanks 2.
                        Attributes.DefFore = new RankInfo();
                        Attributes.DefFore.AttachRanks = realCount;
                        break;
                    case "SETDEFAFT":
                        Attributes.DefAft = new RankInfo();
                        Attributes.DefAft.AttachRanks = realCount;
                        break;
                    case "SETDEFSTAR":
                        // Side defence zones exist only above silhouette 4, so smaller vehicles
                        // ignore port and starboard settings.
                        if (this.Attributes.Silhouette.FinalRank > 4)
                        {
                            Attributes.DefStarboard = new RankInfo();
                            Attributes.DefStarboard.AttachRanks = realCount;
                        }
                        break;
                    case "SETDEFPORT":
                        if (this.Attributes.Silhouette.FinalRank > 4)
                        {
                            Attributes.DefPort = new RankInfo();
                            Attributes.DefPort.AttachRanks = realCount;
                        }
                        break;
                    case "SETHAND":
                        Attributes.Handling = new RankInfo();
                        Attributes.Handling.AttachRanks = realCount;
                        break;
                    case "SETSPEED":
                        Attributes.Speed = new RankInfo();
                        Attributes.Speed.AttachRanks = realCount;
                        break;
                    case "SETARMOR":
                        Attributes.Armor = new RankInfo();
                        Attributes.Armor.AttachRanks = realCount;
                        break;
                    case "SETSSTRAIN":
                        Attributes.SystemStrain = new RankInfo();
                        Attributes.SystemStrain.AttachRanks = realCount;
                        break;
                    // System strain is set in proportion to size. For example, a count of 2 on
                    // silhouette 5 sets AttachRanks to 10.
                    case "SETSSTRAINSIL":
                        Attributes.SystemStrain = new RankInfo();
                        Attributes.SystemStrain.AttachRanks = realCount * Attributes.Silhouette.FinalRank;
                        break;
                    // Unlike the other SET cases, this one keeps the existing RankInfo and its
                    // starting ranks, and only overwrites AttachRanks.
                    case "MASSIVESET":
                        Attributes.Massive.AttachRanks = realCount;
                        break;
                }
            }
            else
            {
                // A talent descriptor with roster modifiers adds DefAll defence for each count to
                // fore and aft. A count of 0 counts once.
                if (!string.IsNullOrEmpty(idi.Key))
                {
                    ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);
                    if (id != null && id.IsTalent)
                    {
                        Talent t = myData.Talents.FindByKey(id.Key);
                        if (t != null && t.RosterMods != null)
                        {
                            Attributes.DefAft.AttachRanks += t.RosterMods.DefAll * (realCount == 0 ? 1 : realCount);
                            Attributes.DefFore.AttachRanks += t.RosterMods.DefAll * (realCount == 0 ? 1 : realCount);
                            // The side zones receive the talent bonus only above silhouette 4,
                            // which matches the SET rules.
                            if (this.Attributes.Silhouette.FinalRank > 4)
                            {
                                Attributes.DefPort.AttachRanks += t.RosterMods.DefAll * (realCount == 0 ? 1 : realCount);
                                Attributes.DefStarboard.AttachRanks += t.RosterMods.DefAll * (realCount == 0 ? 1 : realCount);
                            }
                        }
                    }
                }
                switch (idi.Key)
                {
                    case "ARMORADD":
                        Attributes.Armor.AttachRanks += realCount;
                        break;
                    case "SILHADD":
                        Attributes.Silhouette.AttachRanks += realCount;
                        break;
                    case "HANDLINGADD":
                        Attributes.Handling.AttachRanks += realCount;
                        break;
                    case "HANDLINGSUB":
                        Attributes.Handling.AttachRanks -= realCount;
                        break;
                    case "SSTRAINSUB":
                        Attributes.SystemStrain.AttachRanks -= realCount;
                        break;
                    case "SSTRAINSUB2":
                        Attributes.SystemStrain.AttachRanks -= realCount * 2;
                        break;
                    case "SSTRAINADD":
                        Attributes.SystemStrain.AttachRanks += realCount;
                        break;
                    case "SSTRAINADDSIL":
                        Attributes.SystemStrain.AttachRanks += realCount *
                            Attributes.Silhouette.FinalRank;
                        break;
                    case "SPEEDADD":
                        Attributes.Speed.AttachRanks += realCount;
                        break;
                    case "SPEEDADD2":
                        Attributes.Speed.AttachRanks += realCount * 2;
                        break;
                    case "SPEEDSUB":
                        Attributes.Speed.AttachRanks -= realCount;
                        break;
                    // The zone comes from the DefZoneValue that CheckDefZone translated. None
                    // matches no case and adds nothing.
                    case "DEFZONEADD":
                        switch (idi.DefZoneValue)
                        {
                            case DefenseZones.Fore:
                                Attributes.DefFore.AttachRanks += realCount;
                                break;
                            case DefenseZones.Aft:
                                Attributes.DefAft.AttachRanks += realCount;
                                break;
                            case DefenseZones.Port:
                                Attributes.DefPort.AttachRanks += realCount;
                                break;
                            case DefenseZones.Starboard:
                                Attributes.DefStarboard.AttachRanks += realCount;
                                break;
                        }
                        break;
                    case "ADDDEFFORE":
                        Attributes.DefFore.AttachRanks += realCount;
                        break;
                    case "ADDDEFPORT":
                        Attributes.DefPort.AttachRanks += realCount;
                        break;
                    case "ADDDEFSTAR":
                        Attributes.DefStarboard.AttachRanks += realCount;
                        break;
                    case "ADDDEFAFT":
                        Attributes.DefAft.AttachRanks += realCount;
                        break;
                    // The subtraction goes into AttachRanks. The floor applied by the
                    // HyperdrivePrimary and HyperdriveBackup getters then decides how low the
                    // final value can go.
                    case "HYPERDRIVESUB":
                    case "HYPERDRIVESUB5":
                        Attributes.HyperdrivePrimary.AttachRanks -= realCount;
                        // Only the _5 variant lowers the floor to 0.5. Any other reduction
                        // processed later raises it back to 1.
                        if (idi.Key == "HYPERDRIVESUB5")
                            hyperdriveMin = 0.5f;
                        else
                            hyperdriveMin = 1;
                        break;
                    case "HYPERDRIVEBACKSUB":
                    case "HYPERDRIVEBACKSUB5":
                        Attributes.HyperdriveBackup.AttachRanks -= realCount;
                        if (idi.Key == "HYPERDRIVEBACKSUB5")
                            hyperdriveMin = 0.5f;
                        else
                            hyperdriveMin = 1;
                        break;
                    // These keys set the class directly rather than adding to it. A drive with no
                    // class (0), or a class worse than the target, is improved to 8 or 4. For
                    // example, 12 becomes 8 and 2 stays 2.
                    case "HYPERDRIVEADD8":
                    case "HYPERDRIVEADD4":
                        // Each branch also checks the key, so HYPERDRIVEADD8 never applies the 4
                        // setting.
                        if ((Attributes.HyperdrivePrimary.StartingRanks > 8 ||
                            Attributes.HyperdrivePrimary.StartingRanks == 0) &&
                            (idi.Key == "HYPERDRIVEADD8"))
                            Attributes.HyperdrivePrimary.StartingRanks = 8;
                        else if ((Attributes.HyperdrivePrimary.StartingRanks > 4 ||
                            Attributes.HyperdrivePrimary.StartingRanks == 0) &&
                            (idi.Key == "HYPERDRIVEADD4"))
                            Attributes.HyperdrivePrimary.StartingRanks = 4;
                        break;
                    // Same rule for the backup drive with a target of 14: a class of 0 or above 14
                    // becomes 14.
                    case "HYPERDRIVEADDBACK14":
                        if ((Attributes.HyperdriveBackup.StartingRanks > 14 ||
                            Attributes.HyperdriveBackup.StartingRanks == 0))
                            Attributes.HyperdriveBackup.StartingRanks = 14;
                        break;
                    case "HULLADD":
                        Attributes.HullTrauma.AttachRanks += realCount;
                        break;
                    case "HULLADD3":
                        Attributes.HullTrauma.AttachRanks += 3 * realCount;
                        break;
                    // Hull trauma grows with size. For example, a count of 1 on silhouette 4 adds
                    // 4.
                    case "HULLADDSIL":
                        Attributes.HullTrauma.AttachRanks += realCount * this.Attributes.Silhouette.FinalRank;
                        break;
                    case "HULLSUB":
                        Attributes.HullTrauma.AttachRanks -= realCount;
                        break;
                    case "ENCTADD":
                    case "ENCCADD":
                        Attributes.EncumbranceCapacity.AttachRanks += realCount;
                        break;
                    case "ENCTSUB":
                    case "ENCCSUB":
                        Attributes.EncumbranceCapacity.AttachRanks -= realCount;
                        break;
                    case "ENCCADDSIL":
                        Attributes.EncumbranceCapacity.AttachRanks += realCount *
                            Attributes.Silhouette.FinalRank;
                        break;
                    case "ENCCADD100":
                        Attributes.EncumbranceCapacity.AttachRanks += realCount * 100;
                        break;
                    case "MASSIVEADD":
                        Attributes.Massive.AttachRanks += realCount;
                        break;
                    case "MELEEDEFADD":
                        Attributes.DefMelee.AttachRanks += realCount;
                        break;
                    case "RANGEDEFADD":
                        Attributes.DefRanged.AttachRanks += realCount;
                        break;
                    // Every run of digits in the altitude text is raised by 50 × count and the
                    // other text is kept. For example, "300 km" with a count of 2 becomes "400
                    // km".
                    case "ADDALT50":
                        string newAlt = Regex.Replace(MaxAltitude, @"\d+", num =>
                        {
                            string Sactual = num.Value;
                            int Iactual = 0;
                            // A digit run too large for int fails TryParse and is left as written.
                            if (Int32.TryParse(Sactual, out Iactual))
                            {
                                return (Iactual + (50 * realCount)).ToString();
                            }
                            else
                            {
                                return Sactual;
                            }
                        }
                        );
                        MaxAltitude = newAlt;
                        break;
                }
            }
        }

        /// <summary>
        /// Adds up descriptor counts with the given key across attachments, treating a count of 0
        /// as 1. For example, entries with counts 0 and 3 give 4.
        /// </summary>
        public int GetDescCountFromAttachments(string idiKey)
        {
            int Count = 0;
            List<ItemDescInfo> fromAttachments = this.ItemDescriptorsFromAttachments.FindAll(ii => ii.Key == idiKey);
            foreach (ItemDescInfo idi in fromAttachments)
            {
                // A stored count of 0 means the descriptor is simply present, so it counts once.
                Count += idi.Count == 0 ? 1 : idi.Count;
            }
            return Count;
        }

        /// <summary>
        /// Primary hyperdrive class as a float. It is 0 when the vehicle has none (starting ranks
        /// 0); otherwise it is the final rank, never below hyperdriveMin.
        /// </summary>
        public float HyperdrivePrimary
        {
            get
            {
                float result = 0.0f;
                // A vehicle without a drive is reported as 0 even if attachments changed the
                // ranks.
                if (this.Attributes.HyperdrivePrimary.StartingRanks > 0)
                {
                    result = this.Attributes.HyperdrivePrimary.FinalRank;
                    // For example, a final rank of 0 after reductions reports 0.5 when the _5
                    // variant set the floor, and 1 otherwise.
                    if (result < hyperdriveMin)
                        result = hyperdriveMin;
                }
                return result;
            }
        }
        /// <summary>
        /// Backup hyperdrive class, using the same rule and the same shared floor as the primary
        /// drive.
        /// </summary>
        public float HyperdriveBackup
        {
            get
            {
                float result = 0.0f;
                if (this.Attributes.HyperdriveBackup.StartingRanks > 0)
                {
                    result = this.Attributes.HyperdriveBackup.FinalRank;
                    if (result < hyperdriveMin)
                        result = hyperdriveMin;
                }
                return result;
            }
        }

        /// <summary>
        /// Display text: the catalogue vehicle's name, followed by the owner's name in single
        /// quotes when one is set. It needs refVehicle to be resolved.
        /// </summary>
        public override string ToString()
        {
            // With an empty Name, only the catalogue vehicle's name is shown.
            if (Name.Length == 0)
            {
                return refVehicle.Name;
            }
            return refVehicle.Name + " '" + Name + "'";
        }
    }
}
