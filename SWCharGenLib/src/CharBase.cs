using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// A group's base of operations: its type and focus, purchased upgrades, NPCs and stored
    /// equipment. The ref fields are resolved from the keys by SetCharData.
    /// </summary>
    [Serializable]
    public class CharBase
    {
        private string _Key = "";
        /// <summary>
        /// A new Guid is made the first time an empty key is read.
        /// </summary>
        public string Key
        {
            get
            {
                if (_Key.Length == 0)
                    _Key = Guid.NewGuid().ToString();
                return _Key;
            }
            set { _Key = value ?? ""; }
        }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string Location { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue("")]
        public string BaseKey { get; set; }

        [DefaultValue("")]
        public string FocusKey { get; set; }

        /// <summary>
        /// Key of the group obligation (CharObligation) that pays for this base.
        /// </summary>
        [DefaultValue("")]
        public string ObKey { get; set; }

        [DefaultValue("")]
        public string CareerSkillKey { get; set; }

        [XmlArrayItem("Upgrade")]
        public List<CharBaseUpgrade> PurchasedUpgrades { get; set; }
        public bool ShouldSerializePurchasedUpgrades()
        {
            return PurchasedUpgrades.Count > 0;
        }

        [XmlArrayItem("Adversary")]
        public List<Adversary> NPCs { get; set; }
        public bool ShouldSerializeNPCs()
        {
            return NPCs.Count > 0;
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

        /// <summary>
        /// The working list of stored items; ReCalc writes it back to the typed lists above.
        /// </summary>
        [XmlIgnore]
        public List<CharModdableItem> AllEquipment { get; set; }

        private Bitmap _Portrait = null;
        [XmlIgnore]
        public Bitmap Portrait
        {
            get { return _Portrait; }
            set
            {
                if (_Portrait != null && _Portrait != value)
                    _Portrait.Dispose();
                _Portrait = value;
            }
        }

        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElement("Portrait")]
        public byte[] BytePortrait
        {
            get
            {
                if (Portrait != null)
                {
                    TypeConverter tc = TypeDescriptor.GetConverter(Portrait.GetType());
                    return (byte[])tc.ConvertTo(Portrait, typeof(byte[]));
                }
                return null;
            }
            set
            {
                if (value != null)
                    Portrait = new Bitmap(new MemoryStream(value));
                else
                    Portrait = null;
            }
        }

        [NonSerialized, XmlIgnore]
        public CharData myData = null;

        [NonSerialized, XmlIgnore]
        public BaseOfOperation refBase = null;

        [NonSerialized, XmlIgnore]
        public BaseFocus refBaseFocus = null;

        [NonSerialized, XmlIgnore]
        public CharObligation refOb = null;

        public CharBase()
        {
            Name = "";
            Location = "";
            Description = "";
            BaseKey = "";
            FocusKey = "";
            ObKey = "";
            CareerSkillKey = "";
            PurchasedUpgrades = new List<CharBaseUpgrade>();
            NPCs = new List<Adversary>();
            Weapons = new List<CharWeapon>();
            Armor = new List<CharArmor>();
            Gear = new List<CharGear>();
            AllEquipment = new List<CharModdableItem>();
        }

        #region Linking
        public void SetCharData(CharData data)
        {
            myData = data;
            if (BaseKey.Length > 0)
                refBase = myData.BaseOfOperations.FindByKey(BaseKey);
            if (FocusKey.Length > 0)
                refBaseFocus = myData.BaseFoci.FindByKey(FocusKey);

            List<CharBaseUpgrade> invalids = new List<CharBaseUpgrade>();
            foreach (CharBaseUpgrade cbu in PurchasedUpgrades)
            {
                cbu.SetCharData(myData);
                if (cbu.refUpgrade == null)
                    invalids.Add(cbu);
            }
            foreach (CharBaseUpgrade cbu in invalids)
                PurchasedUpgrades.Remove(cbu);
            // The NPCs are linked as a character links its own.
            foreach (Adversary npc in AllNPCs)
            {
                npc.SetCharData(myData);
                npc.Relink();
                npc.Recalc(Character.ChangeEnum.CharLoaded);
            }

            SetBuiltInUpgrades();
            LinkEquipment();
            CreateAllEquipment();
        }

        /// <summary>
        /// Sets up a new base of the given type (the first type when the key is empty or unknown)
        /// with its first focus.
        /// </summary>
        public void NewBase(string baseKey)
        {
            refBase = myData.BaseOfOperations.FindByKey(baseKey);
            if (refBase == null && myData.BaseOfOperations.Count > 0)
                refBase = myData.BaseOfOperations[0];
            BaseKey = (refBase != null) ? refBase.Key : "";

            refBaseFocus = null;
            if (refBase != null && refBase.Foci.Count > 0)
                refBaseFocus = myData.BaseFoci.FindByKey(refBase.Foci[0]);
            FocusKey = (refBaseFocus != null) ? refBaseFocus.Key : "";

            PurchasedUpgrades.Clear();
            SetBuiltInUpgrades();
        }

        /// <summary>
        /// Makes the built-in upgrades match those of the base type.
        /// </summary>
        private void SetBuiltInUpgrades()
        {
            if (refBase == null || myData == null)
                return;
            List<CharBaseUpgrade> old = PurchasedUpgrades.FindAll(uu => uu.IsBuiltIn);
            foreach (string key in refBase.BuiltInUpgrades)
            {
                CharBaseUpgrade have = old.Find(uu => uu.UpgradeKey == key);
                if (have != null)
                {
                    old.Remove(have);
                    continue;
                }
                CharBaseUpgrade cbu = new CharBaseUpgrade();
                cbu.UpgradeKey = key;
                cbu.IsBuiltIn = true;
                cbu.SetCharData(myData);
                if (cbu.refUpgrade != null)
                    AddUpgrade(cbu);
            }
            foreach (CharBaseUpgrade cbu in old)
                PurchasedUpgrades.Remove(cbu);
        }

        private void LinkEquipment()
        {
            Weapons.RemoveAll(cw =>
            {
                if (cw.CustomWeap != null)
                {
                    cw.refItem = cw.CustomWeap;
                    return false;
                }
                Weapon weap = myData.Weapons.FindByKey(cw.ItemKey);
                cw.refItem = weap;
                return weap == null && !cw.Innate;
            });
            Armor.RemoveAll(ca =>
            {
                ca.refItem = (ca.CustomArmor != null) ? ca.CustomArmor : myData.Armor.FindByKey(ca.ItemKey);
                return ca.refItem == null;
            });
            Gear.RemoveAll(cg =>
            {
                cg.refItem = (cg.CustomGear != null) ? cg.CustomGear : myData.Gear.FindByKey(cg.ItemKey);
                return cg.refItem == null;
            });
            foreach (CharWeapon cw in Weapons)
                foreach (CharItemAttachment ia in cw.PurchasedAttachments)
                    ia.refAttach = myData.ItemAttachments.FindByKey(ia.AttachKey);
            foreach (CharArmor ca in Armor)
                foreach (CharItemAttachment ia in ca.PurchasedAttachments)
                    ia.refAttach = myData.ItemAttachments.FindByKey(ia.AttachKey);
        }

        /// <summary>
        /// Each item's Key becomes its index in AllEquipment.
        /// </summary>
        private void CreateAllEquipment()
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
            foreach (CharGear cg in Gear)
            {
                AllEquipment.Add(cg);
                cg.Key = AllEquipment.LastIndexOf(cg).ToString();
            }
        }

        private void ParseAllEquipment()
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
        /// Writes AllEquipment back to the typed lists and brings the built-in upgrades in line
        /// with the base type.
        /// </summary>
        public void ReCalc()
        {
            ParseAllEquipment();
            SetBuiltInUpgrades();
        }

        /// <summary>
        /// Deep copy by an XML round trip, linked to the same data and obligation.
        /// </summary>
        public CharBase Clone()
        {
            ParseAllEquipment();
            StringWriter sw = new StringWriter();
            XmlSerializer xs = new XmlSerializer(typeof(CharBase));
            xs.Serialize(sw, this);
            StringReader sr = new StringReader(sw.ToString());
            XmlTextReader xtr = new XmlTextReader(sr);
            xtr.Normalization = false;
            CharBase cb = (CharBase)xs.Deserialize(xtr);
            sw.Close();
            sr.Close();
            cb.refBase = refBase;
            cb.refBaseFocus = refBaseFocus;
            cb.refOb = refOb;
            if (myData != null)
                cb.SetCharData(myData);
            else
                cb.AllEquipment = new List<CharModdableItem>(AllEquipment);
            return cb;
        }
        #endregion

        #region Upgrades
        /// <summary>
        /// Upgrades of the base type that can still be bought: those bought fewer times than
        /// their purchase count (0 means no limit).
        /// </summary>
        [XmlIgnore]
        public List<BaseUpgrade> AvailableUpgrades
        {
            get
            {
                List<BaseUpgrade> result = new List<BaseUpgrade>();
                if (refBase == null)
                    return result;
                foreach (string key in refBase.AvailableUpgrades)
                {
                    BaseUpgrade bu = myData.BaseUpgrades.FindByKey(key);
                    if (bu != null && !result.Contains(bu) && (bu.PurchaseCount == 0 || UpgradesPurchased(bu) < bu.PurchaseCount))
                        result.Add(bu);
                }
                return result;
            }
        }

        /// <summary>
        /// Options of the upgrade that can still be chosen: those chosen fewer times than their
        /// purchase count (0 means no limit).
        /// </summary>
        public List<BaseUpgradeOption> AvailableOptions(BaseUpgrade up)
        {
            return up.Options.FindAll(oo => oo.PurchaseCount == 0 ||
                PurchasedUpgrades.Count(uu => uu.UpgradeKey == up.Key && uu.OptionKey == oo.Key) < oo.PurchaseCount);
        }

        /// <summary>
        /// How many of this upgrade the base has.
        /// </summary>
        public int UpgradesPurchased(BaseUpgrade up)
        {
            return PurchasedUpgrades.Count(uu => uu.UpgradeKey == up.Key);
        }

        /// <summary>
        /// Adds the upgrade, linking it and copying in the NPCs of its option.
        /// </summary>
        public void AddUpgrade(CharBaseUpgrade up)
        {
            if (up.refUpgrade == null && myData != null)
                up.SetCharData(myData);
            if (up.refOption == null && up.refUpgrade != null)
                up.refOption = up.refUpgrade.Options.Find(oo => oo.Key == up.OptionKey);
            if (up.refOption != null && up.OptionNPCs.Count == 0)
            {
                foreach (Adversary adv in up.refOption.NPCs)
                    up.OptionNPCs.Add(adv.Clone(myData));
            }
            PurchasedUpgrades.Add(up);
        }

        [XmlIgnore]
        public CharBaseSumm BaseSummary
        {
            get { return new CharBaseSumm(this); }
        }
        #endregion

        #region Totals
        [XmlIgnore]
        public bool HasOb
        {
            get { return refOb != null; }
        }

        /// <summary>
        /// The size of the group obligation linked to this base.
        /// </summary>
        [XmlIgnore]
        public int TotalObligation
        {
            get { return (refOb != null) ? refOb.Size : 0; }
        }

        /// <summary>
        /// Monthly profit of all upgrades. Upgrades marked ProfitPerPC count once, since a base
        /// does not know the size of its group.
        /// </summary>
        [XmlIgnore]
        public int TotalMonthlyIncome
        {
            get { return PurchasedUpgrades.Sum(uu => (uu.refUpgrade != null) ? uu.refUpgrade.MonthlyProfit : 0); }
        }

        [XmlIgnore]
        public int TotalRarityDecrease
        {
            get { return PurchasedUpgrades.Sum(uu => (uu.refUpgrade != null) ? uu.refUpgrade.RarityDecrease : 0); }
        }

        /// <summary>
        /// The NPCs added to the base followed by those of its upgrades' options.
        /// </summary>
        [XmlIgnore]
        public List<Adversary> AllNPCs
        {
            get
            {
                List<Adversary> result = new List<Adversary>(NPCs);
                foreach (CharBaseUpgrade cbu in PurchasedUpgrades)
                    result.AddRange(cbu.OptionNPCs);
                return result;
            }
        }

        /// <summary>
        /// Number of NPCs that came with upgrade options.
        /// </summary>
        [XmlIgnore]
        public int OptionNPCs
        {
            get { return PurchasedUpgrades.Sum(uu => uu.OptionNPCs.Count); }
        }

        /// <summary>
        /// Skills the focus and the upgrades offer as the base's career skill.
        /// </summary>
        [XmlIgnore]
        public List<Skill> AvailableCareerSkills
        {
            get
            {
                List<string> keys = new List<string>();
                if (refBaseFocus != null)
                    keys.AddRange(refBaseFocus.CareerSkillKeys);
                foreach (CharBaseUpgrade cbu in PurchasedUpgrades)
                    if (cbu.refUpgrade != null)
                        keys.AddRange(cbu.refUpgrade.CareerSkillKeys);
                List<Skill> result = new List<Skill>();
                foreach (string key in keys.Distinct())
                {
                    Skill sk = myData.Skills.FindByKey(key);
                    if (sk != null)
                        result.Add(sk);
                }
                return result;
            }
        }

        /// <summary>
        /// The chosen career skill; an empty Skill when none is chosen or it is not found.
        /// </summary>
        [XmlIgnore]
        public Skill CareerSkill
        {
            get
            {
                Skill sk = null;
                if (myData != null && !string.IsNullOrEmpty(CareerSkillKey))
                    sk = myData.Skills.FindByKey(CareerSkillKey);
                return sk ?? new Skill();
            }
        }
        #endregion

        public override string ToString()
        {
            if (Name.Length > 0)
                return Name;
            return (refBase != null) ? refBase.Name : "";
        }
    }
}
