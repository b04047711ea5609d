/*
 * Holds a group of characters with the resources they share (obligations, duties, weapons, armor,
 * gear, vehicles, bases) and writes it as XML in a Groups folder. SetData hands over the catalog,
 * and relinking then ties each stored entry to its catalog record by key, drops entries with no
 * record and rebuilds AllEquipment. AllEquipment is the working equipment list, and Save folds it
 * back into Weapons, Armor and Gear. Members are tracked twice: CharInfos holds saved keys and
 * selection flags, and Chars holds the runtime displays that AddOrReplaceChar and RemoveChar keep
 * in step. ChangeGroup sets Dirty and raises GroupChanged when a handler is attached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace SWCharGen
{
    [System.Serializable]
    public class Group : CacheItem, IDisposable
    {
        #region Enums
        /// <summary>
        /// Each member's Description attribute carries a longer display title than the short member
        /// name.
        /// </summary>
        public enum CampaignType
        {
            [System.ComponentModel.Description("Edge of the Empire")]
            EotE,
            [System.ComponentModel.Description("Age of Rebellion")]
            AoR,
            [System.ComponentModel.Description("Force and Destiny")]
            FaD
        }

        public enum ResourceType
        {
            Ship,
            Squad,
            Base,
            Holocron,
            Mentor
        }
        #endregion Enums

        #region Events

        public delegate void GroupChangedEventHandler(object sender);
        /// <summary>
        /// The field target puts NonSerialized on the event's backing delegate, so subscribers are
        /// not carried through binary serialization; XmlSerializer does not write events either.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event GroupChangedEventHandler GroupChanged;
        #endregion Events

        #region Public

        public CampaignType ResCampaign { get; set; }
        public ResourceType ResType { get; set; }

        /// <summary>
        /// XmlSerializer leaves out a member whose value equals its DefaultValue, so empty strings
        /// here are not written and the constructor's empty strings stand in for them on load.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResShipEotEKey { get; set; }
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResShipAoRKey { get; set; }
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResShipFaDKey { get; set; }
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResHoloKey { get; set; }
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResNotes { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string Campaign { get; set; }
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Base { get; set; }
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Notes { get; set; }
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UsePortrait { get; set; }
        public int ContributionRank { get; set; }

        /// <summary>
        /// Each list element is written as a CharInfo element inside the CharInfos element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("CharInfo")]
        public List<GroupCharInfo> CharInfos { get; set; }

        public CharObligations Obligations { get; set; }
        /// <summary>
        /// XmlSerializer looks up ShouldSerialize plus the property name; returning false omits the
        /// element, so an empty collection is not written and the constructor's empty instance
        /// remains after load. The methods below follow the same pattern.
        /// </summary>
        public bool ShouldSerializeObligations()
        {
            return Obligations.Count > 0;
        }

        public CharDuties Duties { get; set; }
        public bool ShouldSerializeDuties()
        {
            return Duties.Count > 0;
        }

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

        public List<CharBase> Bases { get; set; }
        public bool ShouldSerializeBases()
        {
            return Bases.Count > 0;
        }

        public int Credits { get; set; }

        #endregion Public

        #region Non-Serialized
        /// <summary>
        /// Runtime lists that are not saved: Chars is filled from outside (in Clone through the
        /// loader's RelinkCharsToGroup), and AllEquipment is rebuilt by CreateAllEquipment during
        /// relinking.
        /// </summary>
        [NonSerializedAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public List<CharacterDisplay> Chars;

        [NonSerializedAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public List<CharModdableItem> AllEquipment;

        [System.Xml.Serialization.XmlIgnore]
        public Bitmap Portrait;

        [NonSerializedAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public bool Dirty;
        #endregion Non-Serialized

        #region File Name
        private string fileName = "";
        #endregion File Name

        /// <summary>
        /// Used by XmlSerializer when loading, including in Clone. It leaves myData unset, so
        /// SetData must run before Relink, the Add and Change methods or GetBaseObligation look up
        /// catalog records.
        /// </summary>
        public Group()
        {
            ResCampaign = CampaignType.EotE;
            ResType = ResourceType.Ship;
            ResShipEotEKey = "";
            ResShipAoRKey = "";
            ResShipFaDKey = "";
            ResHoloKey = "";
            ResNotes = "";
            Campaign = "";
            Base = "";
            Notes = "";
            UsePortrait = true;
            ContributionRank = 0;
            CharInfos = new List<GroupCharInfo>();
            Chars = new List<CharacterDisplay>();
            Obligations = new CharObligations();
            Duties = new CharDuties();
            Weapons = new List<CharWeapon>();
            Armor = new List<CharArmor>();
            Gear = new List<CharGear>();
            Vehicles = new List<CharVehicle>();
            AllEquipment = new List<CharModdableItem>();
            Bases = new List<CharBase>();
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, then SetData stores the catalog; with
        /// every list still empty, relinking only produces an empty AllEquipment.
        /// </summary>
        public Group(CharData data)
        {
            ResCampaign = CampaignType.EotE;
            ResType = ResourceType.Ship;
            ResShipEotEKey = "";
            ResShipAoRKey = "";
            ResShipFaDKey = "";
            ResHoloKey = "";
            ResNotes = "";
            Campaign = "";
            Base = "";
            Notes = "";
            UsePortrait = true;
            CharInfos = new List<GroupCharInfo>();
            Chars = new List<CharacterDisplay>();
            Obligations = new CharObligations();
            Duties = new CharDuties();
            Weapons = new List<CharWeapon>();
            Armor = new List<CharArmor>();
            Gear = new List<CharGear>();
            Vehicles = new List<CharVehicle>();
            AllEquipment = new List<CharModdableItem>();
            Bases = new List<CharBase>();
            SetData(data);
        }

        #region Dispose Functions
        /// <summary>
        /// Collections are emptied rather than set to null, so the object stays usable; only the
        /// catalog reference is dropped, and lookups against it need another SetData call.
        /// </summary>
        public void Dispose()
        {
            if (CharInfos != null)
                CharInfos.Clear();

            if (Obligations != null)
                Obligations.Clear();

            if (Duties != null)
                Duties.Clear();

            if (Weapons != null)
                Weapons.Clear();

            if (Armor != null)
                Armor.Clear();

            if (Gear != null)
                Gear.Clear();

            if (Vehicles != null)
                Vehicles.Clear();

            if (AllEquipment != null)
                AllEquipment.Clear();

            if (Bases != null)
                Bases.Clear();

            myData = null;
        }

        #endregion Dispose Functions

        #region File Name
        /// <summary>
        /// Both accessors fall back to SetFileName on an empty name, so assigning an empty string
        /// picks the next free GroupN.xml name straight away.
        /// </summary>
        public override string FileName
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
        #endregion File Name

        /// <summary>
        /// Hidden from editors and property grids; it lets the Portrait bitmap travel through XML
        /// as bytes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlElement("Portrait")]
        public byte[] BytePortrait
        {
            get
            {
                if (Portrait != null)
                {
                    // The converter registered for Bitmap turns the image into its encoded byte
                    // form.
                    var converter = System.ComponentModel.TypeDescriptor.GetConverter(Portrait.GetType());
                    return (byte[])converter.ConvertTo(Portrait, typeof(byte[]));
                }
                return null;
            }
            set
            {
                if (Portrait != null)
                    Portrait.Dispose();

                if (value != null)
                    Portrait = new Bitmap(new MemoryStream(value));
                else
                    Portrait = null;
            }
        }

        /// <summary>
        /// Removes the saved file from the Groups folder, relative to the working directory; a
        /// missing file or any IO error is ignored and the in-memory group is left unchanged.
        /// </summary>
        public override void Delete()
        {
            try
            {
                string path = System.IO.Path.Combine("Groups", FileName);
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch
            {
            }
        }


        public int TotalMorality
        {
            get
            {
                var total = 0;
                foreach (var cd in Chars)
                {
                    total += cd.TotalMorality;
                }

                return total;
            }
        }

        /// <summary>
        /// Counts group obligations with a positive size (a count, not a sum of sizes) and adds
        /// each character's total. Example: group obligations of size 5, 0 and 10 give 2; with
        /// characters reporting 1 and 3 the result is 6.
        /// </summary>
        public int TotalObligation
        {
            get
            {
                var total = 0;
                foreach (var ob in Obligations)
                {
                    if (ob.Size > 0)
                        total++;
                }

                foreach (var cd in Chars)
                {
                    total += cd.TotalObligation;
                }

                return total;
            }
        }

        public int TotalDuty
        {
            get
            {
                var total = 0;
                foreach (var dut in Duties)
                {
                    if (dut.Size > 0)
                        total++;
                }

                foreach (var cd in Chars)
                {
                    total += cd.TotalDuty;
                }

                return total;
            }
        }

        /// <summary>
        /// Unlike TotalDuty, this adds the sizes themselves, zero sizes included, plus each
        /// character's TotalDutySize.
        /// </summary>
        public int TotalDutySize
        {
            get
            {
                var total = 0;

                foreach (var dut in Duties)
                    total += dut.Size;

                foreach (var cd in Chars)
                {
                    total += cd.TotalDutySize;
                }

                return total;
            }
        }

        public bool CanContribute
        {
            get
            {
                // The test is strictly greater than 100. Example: group duties totalling 40 and
                // characters with 35 and 30 give 105, so true; exactly 100 gives false.
                if (TotalDutySize > 100)
                    return true;

                return false;
            }
        }

        public int MonthlyIncome
        {
            get
            {
                var total = 0;
                foreach (var ob in Bases)
                    total += ob.TotalMonthlyIncome;

                return total;
            }
        }

        public int TotalBaseRarityDecrease
        {
            get
            {
                var total = 0;
                foreach (var ob in Bases)
                    total += ob.TotalRarityDecrease;

                return total;
            }
        }

        /// <summary>
        /// Every key lookup resolves against the catalog passed in; relinking removes stored
        /// entries it does not contain, so the group may shrink after this call.
        /// </summary>
        public void SetData(CharData data)
        {
            myData = data;

            RelinkAll();
        }

        public override void Relink()
        {
            RelinkAll();
        }

        public override void ReCalc()
        {
            
        }

        /// <summary>
        /// Builds a new list on each call from each base's non-empty career skill key; two bases
        /// with the same skill give the key twice.
        /// </summary>
        public List<string> BaseCareerSkills
        {
            get
            {
                List<string> skills = new List<string>();
                foreach (var cb in Bases) 
                {
                    if (cb.CareerSkill.Key.Length > 0)
                        skills.Add(cb.CareerSkill.Key);
                }
                return skills;
            }
        }

        /// <summary>
        /// Order matters: obligations are relinked before bases because LinkBases looks bases up in
        /// Obligations; attachments are linked only after invalid weapons and armor are gone;
        /// AllEquipment is built last from the surviving typed lists.
        /// </summary>
        private void RelinkAll()
        {
            RelinkOb();
            LinkWeapons();
            LinkArmor();
            LinkGear();
            LinkItemAttachments();
            LinkVehicles();
            LinkBases();
            CreateAllEquipment();
        }

        private void LinkBases()
        {
            // Failing bases are collected and removed after the loop, since removing from a List
            // during foreach makes the enumerator throw InvalidOperationException. The other Link
            // methods use the same two-pass removal.
            List<CharBase> invalids = new List<CharBase>();

            foreach (var b in Bases)
            {
                b.SetCharData(myData);

                if (b.refBase == null || b.refBaseFocus == null)
                    invalids.Add(b);
                else
                {
                    // A base whose ObKey names no group obligation keeps its place but has ObKey
                    // cleared, so it no longer claims an obligation.
                    b.refOb = Obligations.FindByKey(b.ObKey);
                    if (b.refOb == null)
                        b.ObKey = "";
                }
            }

            foreach (CharBase b in invalids)
                Bases.Remove(b);
        }

        private void LinkVehicles()
        {
            List<CharVehicle> invalids = new List<CharVehicle>();

            foreach (CharVehicle v in Vehicles)
            {
                v.SetCharData(myData);

                if (v.refVehicle == null)
                    invalids.Add(v);
            }

            foreach (CharVehicle v in invalids)
                Vehicles.Remove(v);
        }

        /// <summary>
        /// Each group obligation and duty is matched to its catalog record by ObKey or DutKey;
        /// unmatched entries are removed, and matched ones whose Key does not parse as a GUID get a
        /// fresh GUID string.
        /// </summary>
        private void RelinkOb()
        {
            List<CharObligation> inv_ob = new List<CharObligation>();
            List<CharDuty> inv_dut = new List<CharDuty>();

            Guid _guid;
            foreach (CharObligation cob in Obligations)
            {
                cob.refObl = myData.Obligations.FindByKey(cob.ObKey);
                if (cob.refObl == null)
                    inv_ob.Add(cob);
                else if (!Guid.TryParse(cob.Key, out _guid))
                    cob.Key = Guid.NewGuid().ToString();
            }

            foreach (CharObligation cob in inv_ob)
            {
                Obligations.Remove(cob);
            }

            foreach (CharDuty cdt in Duties)
            {
                cdt.refDut = myData.Duties.FindByKey(cdt.DutKey);
                if (cdt.refDut == null)
                    inv_dut.Add(cdt);
                else if (!Guid.TryParse(cdt.Key, out _guid))
                    cdt.Key = Guid.NewGuid().ToString();
            }

            foreach (CharDuty cdt in inv_dut)
            {
                Duties.Remove(cdt);
            }
        }

        private void LinkWeapons()
        {
            List<CharWeapon> invalid_weap = new List<CharWeapon>();

            foreach (CharWeapon cw in Weapons)
            {
                // A custom weapon is its own record and skips the catalog; otherwise a catalog
                // miss removes the entry unless it is Innate, which stays with a null refItem.
                if (cw.CustomWeap == null)
                {
                    Weapon weap = myData.Weapons.FindByKey(cw.ItemKey);
                    if (weap == null && !cw.Innate)
                        invalid_weap.Add(cw);
                    else
                        cw.refItem = weap;
                }
                else
                    cw.refItem = cw.CustomWeap;
            }

            foreach (CharWeapon cw in invalid_weap)
            {
                Weapons.Remove(cw);
            }
        }

        private void LinkItemAttachments()
        {
            foreach (CharWeapon cw in Weapons)
            {
                foreach (CharItemAttachment ia in cw.PurchasedAttachments)
                {
                    ItemAttachment attach = myData.ItemAttachments.FindByKey(ia.AttachKey);
                    ia.refAttach = attach;
                }
            }
            foreach (CharArmor ca in Armor)
            {
                foreach (CharItemAttachment ia in ca.PurchasedAttachments)
                {
                    ItemAttachment attach = myData.ItemAttachments.FindByKey(ia.AttachKey);
                    ia.refAttach = attach;
                }
            }
        }

        private void LinkArmor()
        {
            List<CharArmor> invalid_armor = new List<CharArmor>();

            foreach (CharArmor ca in Armor)
            {
                // Unlike weapons there is no Innate exception: a stock armor entry missing from
                // the catalog is removed. Gear below follows the same rule.
                if (ca.CustomArmor == null)
                {
                    Armor armor = myData.Armor.FindByKey(ca.ItemKey);
                    if (armor == null)
                        invalid_armor.Add(ca);
                    else
                        ca.refItem = armor;
                }
                else
                    ca.refItem = ca.CustomArmor;
            }

            foreach (CharArmor ca in invalid_armor)
            {
                Armor.Remove(ca);
            }
        }

        private void LinkGear()
        {
            List<CharGear> invalid_gear = new List<CharGear>();

            foreach (CharGear ca in Gear)
            {
                if (ca.CustomGear == null)
                {
                    Gear gear = myData.Gear.FindByKey(ca.ItemKey);
                    if (gear == null)
                        invalid_gear.Add(ca);
                    else
                        ca.refItem = gear;
                }
                else
                    ca.refItem = ca.CustomGear;
            }

            foreach (CharGear ca in invalid_gear)
            {
                Gear.Remove(ca);
            }
        }

        /// <summary>
        /// AllEquipment is refilled in the order weapons, armor, gear, and each item's Key is set
        /// to its position. Example: two weapons and one armor give keys "0", "1" and "2", and a
        /// first gear item gets "3". Keys are recomputed on each run, so they follow list
        /// positions.
        /// </summary>
        protected void CreateAllEquipment()
        {
            AllEquipment.Clear();

            foreach (CharWeapon cw in Weapons)
            {
                AllEquipment.Add(cw);
                cw.Key = AllEquipment.LastIndexOf(cw).ToString();
            }

            foreach (CharArmor ca in Armor)
            {
                AllEquipment.Add(ca);
                ca.Key = AllEquipment.LastIndexOf(ca).ToString();
            }

            foreach (CharGear ca in Gear)
            {
                AllEquipment.Add(ca);
                ca.Key = AllEquipment.LastIndexOf(ca).ToString();
            }
        }

        /// <summary>
        /// With no subscriber the group is not marked Dirty either; Dirty is set and the event
        /// raised only when a handler is attached.
        /// </summary>
        public void ChangeGroup()
        {
            if (GroupChanged != null)
            {
                Dirty = true;
                GroupChanged(this);
            }
        }

        /// <summary>
        /// Creates the Groups folder under the working directory if needed, then takes the lowest
        /// free number. Example: with Group0.xml and Group1.xml present the name becomes
        /// Group2.xml; if only Group1.xml exists, Group0.xml is chosen.
        /// </summary>
        private void SetFileName()
        {
            if (!System.IO.Directory.Exists("Groups"))
                System.IO.Directory.CreateDirectory("Groups");

            int Max = 0;
            for (; System.IO.File.Exists(String.Format("Groups/Group{0}.xml", Max)); Max++) ;
            fileName = String.Format("Group{0}.xml", Max);
        }

        public override void Save()
        {
            Save("Groups/" + FileName);
        }

        /// <summary>
        /// The typed lists are refilled from AllEquipment before writing, and base totals are
        /// recalculated. Any error is passed on to the caller, leaving Dirty set; if the serializer throws, the
        /// stream is not closed.
        /// </summary>
        public void Save(string filePath)
        {
            ParseAllEquipment();

            foreach (CharBase cb in Bases)
                cb.ReCalc();

            var fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
            var ser = new System.Xml.Serialization.XmlSerializer(typeof(Group), new System.Xml.Serialization.XmlRootAttribute("Group"));
            ser.Serialize(fs, this);
            fs.Close();
            Dirty = false;
        }

        /// <summary>
        /// Weapons, Armor and Gear are cleared and refilled in AllEquipment order by runtime type,
        /// and each weapon's TwoWeaponSets is emptied on the way. Items of any other type in
        /// AllEquipment are left out of the typed lists.
        /// </summary>
        internal void ParseAllEquipment()
        {
            Weapons.Clear();
            Armor.Clear();
            Gear.Clear();

            foreach (CharModdableItem cmi in AllEquipment)
            {
                if (cmi is CharWeapon)
                {
                    if (((CharWeapon)cmi).TwoWeaponSets != null)
                        ((CharWeapon)cmi).TwoWeaponSets.Clear();

                    Weapons.Add((CharWeapon)cmi);
                }
                if (cmi is CharArmor)
                    Armor.Add((CharArmor)cmi);
                if (cmi is CharGear)
                    Gear.Add((CharGear)cmi);
            }
        }

        /// <summary>
        /// Copies by writing the group to XML in memory and reading it back, so only serialized
        /// state carries over: Dirty, Chars, AllEquipment and GroupChanged handlers do not. Unlike
        /// Save it does not call ParseAllEquipment, so the copy's equipment comes from Weapons,
        /// Armor and Gear as they stand. SetData then relinks the copy to the same catalog, and the
        /// loader relinks its characters.
        /// </summary>
        public Group Clone(GroupListLoader loader)
        {
            var stream = new System.IO.StringWriter();
            System.Xml.Serialization.XmlSerializer ser = 
                new System.Xml.Serialization.XmlSerializer(typeof(Group));

            ser.Serialize(stream, this);

            System.IO.StringReader read = new System.IO.StringReader(stream.ToString());

            Group ret = ser.Deserialize(read) as Group;
            ret.SetData(myData);
            loader.RelinkCharsToGroup(ret);

            return ret;
        }

        /// <summary>
        /// When CharInfos already has this key, neither list changes and only the notification
        /// runs, so an existing display is not replaced. Otherwise an info entry is added and any
        /// stale display with the same key is swapped for cd. noRefresh skips ChangeGroup and
        /// leaves Dirty as it was.
        /// </summary>
        public void AddOrReplaceChar(CharacterDisplay cd, bool noRefresh = false)
        {
            string cKey = cd.Key;
            GroupCharInfo cInfo = CharInfos.Find(cc => cc.CharKey == cKey);

            if (cInfo == null)
            {
                GroupCharInfo newInfo = new GroupCharInfo();
                newInfo.CharKey = cKey;
                CharInfos.Add(newInfo);

                CharacterDisplay invalid = Chars.Find(cc => cc.Key == cKey);
                if (invalid != null)
                    Chars.Remove(invalid);

                Chars.Add(cd);
            }

            if (!noRefresh)
                ChangeGroup();
        }

        /// <summary>
        /// The display is removed only when an info entry exists, so a display without one stays in
        /// Chars. ChangeGroup runs even when nothing was found, unless noRefresh is set.
        /// </summary>
        public void RemoveChar(string charKey, bool noRefresh = false)
        {
            GroupCharInfo cInfo = CharInfos.Find(cc => cc.CharKey == charKey);

            if (cInfo != null)
            {
                CharacterDisplay invalid = Chars.Find(cc => cc.Key == charKey);
                if (invalid != null)
                    Chars.Remove(invalid);

                CharInfos.Remove(cInfo);
            }

            if (!noRefresh)
                ChangeGroup();
        }

        /// <summary>
        /// Matches by Key; a match is replaced at the same position so list order is kept,
        /// otherwise myBase is appended. No change notification is raised.
        /// </summary>
        public void AddOrReplaceBase(CharBase myBase)
        {
            CharBase B = Bases.Find(bb => bb.Key == myBase.Key);

            if (B != null)
            {
                int index = Bases.IndexOf(B);
                if (index >= 0)
                    Bases[index] = myBase;
                else
                    Bases.Add(myBase);
            }
            else
                Bases.Add(myBase);
        }

        /// <summary>
        /// Returns the base's linked obligation if it has one. Otherwise it creates one with ObKey
        /// "BASE" and a fresh GUID key, links base and obligation both ways, and adds it to
        /// Obligations without raising a change notification.
        /// </summary>
        public CharObligation GetBaseObligation(CharBase cb)
        {
            if (cb.HasOb)
            {
                return cb.refOb;
            }
            else
            {
                CharObligation ob = new CharObligation();
                ob.Key = Guid.NewGuid().ToString();
                ob.ObKey = "BASE";
                ob.refObl = myData.Obligations.FindByKey(ob.ObKey);
                // The literal is the default text for section Group and key DefBaseObNotes; {0}
                // takes the group name and {1} the base name.
                ob.Notes = MySettings.CurrentTranslate.Translate("Group", "DefBaseObNotes",
                    "The {0} are responsible for the base \"{1}\".", Name, cb.Name);
                cb.refOb = ob;
                cb.ObKey = ob.Key;
                Obligations.Add(ob);
                return ob;
            }
        }

        /// <summary>
        /// The catalog record must exist, since its Name and Key are read directly. The final Key
        /// is the entry's position in Obligations as text: with two obligations already present it
        /// becomes "2". No change notification is raised here.
        /// </summary>
        public CharObligation AddObligation(string obKey, string notes, int size)
        {
            CharObligation cob = new CharObligation(obKey);
            Obligation ob = myData.Obligations.FindByKey(obKey);
            cob.Name = ob.Name;
            cob.Key = Guid.NewGuid().ToString();
            cob.ObKey = ob.Key;
            cob.refObl = ob;
            cob.Size = size;
            cob.Notes = notes;

            Obligations.Add(cob);
            cob.Key = Obligations.LastIndexOf(cob).ToString();

            return cob;
        }

        /// <summary>
        /// A negative Size (default -1) keeps the current size and a null Notes keeps the notes,
        /// while a Size of 0 is applied. Name, catalog key and link are set from the new record in
        /// every case.
        /// </summary>
        public void ChangeObligation(CharObligation ob, string newObKey, int Size = -1, string Notes = null)
        {
            Obligation nob = myData.Obligations.FindByKey(newObKey);

            ob.Name = nob.Name;
            ob.ObKey = nob.Key;
            if (Size >= 0)
                ob.Size = Size;

            if (Notes != null)
                ob.Notes = Notes;

            ob.refObl = nob;

            ChangeGroup();
        }

        public void RemoveObligation(CharObligation ob)
        {
            Obligations.Remove(ob);

            // Bases that point at the removed obligation by key lose both the key and the link, so
            // none keeps a reference to it.
            foreach (var cb in Bases)
            {
                if (cb.ObKey == ob.Key)
                {
                    cb.ObKey = "";
                    cb.refOb = null;
                }
            }

            ChangeGroup();
        }

        /// <summary>
        /// Mirrors AddObligation: the record must exist, the Key ends as the position in Duties
        /// ("0" for the first duty), and no notification is raised.
        /// </summary>
        public CharDuty AddDuty(string dutKey, string notes, int size)
        {
            CharDuty cdt = new CharDuty(dutKey);
            Duty dt = myData.Duties.FindByKey(dutKey);
            cdt.Name = dt.Name;
            cdt.Key = Guid.NewGuid().ToString();
            cdt.DutKey = dt.Key;
            cdt.refDut = dt;
            cdt.Size = size;
            cdt.Notes = notes;

            Duties.Add(cdt);
            cdt.Key = Duties.LastIndexOf(cdt).ToString();

            return cdt;
        }

        public void ChangeDuty(CharDuty cdut, string newDutKey, int Size = -1, string Notes = null)
        {
            Duty ndt = myData.Duties.FindByKey(newDutKey);

            cdut.Name = ndt.Name;
            cdut.DutKey = ndt.Key;
            if (Size >= 0)
                cdut.Size = Size;

            if (Notes != null)
                cdut.Notes = Notes;

            cdut.refDut = ndt;

            ChangeGroup();
        }


        public void RemoveDuty(CharDuty cdut)
        {
            Duties.Remove(cdut);

            ChangeGroup();
        }


        public void SelectAll()
        {
            foreach (var cinfo in CharInfos)
                cinfo.Selected = true;
        }

        public void UnselectAll()
        {
            foreach (var cinfo in CharInfos)
                cinfo.Selected = false;
        }

        public void SelectChar(string charKey, bool select)
        {
            GroupCharInfo cinfo = CharInfos.Find(cc => cc.CharKey == charKey);
            if (cinfo != null)
                cinfo.Selected = select;
        }

        public bool SelectChar(string charKey)
        {
            GroupCharInfo cinfo = CharInfos.Find(cc => cc.CharKey == charKey);
            if (cinfo != null)
                return cinfo.Selected;
            return false;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
