/*
 * Holds one adversary record, stores it as XML, and works out its derived statistics from what was
 * bought plus what its talents, items, armor and abilities grant. After XmlSerializer fills the
 * stored lists, Relink resolves every key against the shared CharData in myData, drops entries it
 * cannot resolve, turns some ability entries into mount talents and builds AllEquipment. Each Add,
 * Remove and Modify method changes stored state and then calls Recalc, unless told not to. Recalc
 * zeroes every derived rank, recomputes the values in a fixed order and raises AdversaryChanged.
 * Save splits AllEquipment back into the typed lists that are written out. myData must be set
 * before Relink, Recalc or NewAdversary runs, because each of them looks things up in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// One adversary, kept as a CacheItem and written by XmlSerializer to the Adversaries folder.
    /// The public collections and properties are the stored state. The rank parts they hold, other
    /// than purchased and starting ranks, are rebuilt on every Recalc and are never edited by hand.
    /// </summary>
    [Serializable]
    public class Adversary : CacheItem 
    {
        /// <summary>
        /// Raised by ChangeAdversary at the end of each Recalc that actually runs, with the
        /// ChangeEnum value that says what kind of edit started the recalculation.
        /// </summary>
        public event AdversaryChangedEventHandler AdversaryChanged;
        public delegate void AdversaryChangedEventHandler(object sender, CharEventArgs e);
        /// <summary>
        /// The live equipment list that every calculation reads. It is kept out of the XML:
        /// ParseAllEquipment copies it into Weapons, Armor and Gear for storage, and
        /// CreateAllEquipment rebuilds it from those lists after loading.
        /// </summary>
        [NonSerialized]
        [XmlIgnore()]
        public List<CharModdableItem> AllEquipment;

        /// <summary>
        /// The type picks the starting wound and strain thresholds, and a Minion always has zero
        /// purchased skill ranks (CalcSkill, AddSkill).
        /// </summary>
        public enum AdversaryType {Minion, Rival, Nemesis }

        /// <summary>
        /// XmlSerializer leaves out a member whose value equals its DefaultValue, so an empty
        /// description is not written. The initialiser gives the same empty string when the element
        /// is missing on load.
        /// </summary>
        [DefaultValue("")]
        public string Description = "";

        public string Category;

        /// <summary>
        /// Holds only the bare file name. Save, Load and Delete put the Adversaries folder in front
        /// of it.
        /// </summary>
        private string fileName = "";
        /// <summary>
        /// When true, Recalc returns at once without changing anything. Callers reach it through
        /// AutoRecalc, which reads and writes the inverted value.
        /// </summary>
        private bool cancelRecalc = false;

        /// <summary>
        /// Never stored. When true, Save(string) returns without writing, so this object can hold a
        /// non-adversary figure without touching the Adversaries folder.
        /// </summary>
        [XmlIgnore()]
        [DefaultValue(false)]
        public bool IsPC = false;

        /// <summary>
        /// Stored state. Each entry carries a key that Relink resolves to a definition in myData,
        /// and Relink removes entries whose keys are not found.
        /// </summary>
        public DataCollection<CharCharacteristic> Characteristics { get; set; }
        public List<CharTalent> Talents { get; set; }
        /// <summary>
        /// A private property, so XmlSerializer, which writes only public members, skips it. It
        /// holds talents granted by equipped item attachments and AdvItems; CalcTalents rebuilds it
        /// on every Recalc and AllTalents merges it with Talents.
        /// </summary>
        private List<CharTalent> _OtherTalents { get; set; }
        public List<CharForceAbility> ForceAbilities { get; set; }
        /// <summary>
        /// Force abilities granted by equipped attachments and AdvItems. CalcForce rebuilds it and
        /// AllForceAbilities merges it; private, so it is never serialized.
        /// </summary>
        private List<CharForceAbility> _OtherForceAbilities { get; set; }
        public DataCollection<CharSkill> Skills { get; set; }
        public ExperienceInfo Experience { get; set; }
        public CharAttributes Attributes { get; set; }
        public List<CharWeapon> Weapons { get; set; }
        public List<CharArmor> Armor { get; set; }
        public List<CharGear> Gear { get; set; }
        public DataCollection<AdvAbility> Abilities { get; set; }
        public DataCollection<AdvItem> Items { get; set; }
        public DataCollection<AdvWeapon> SpecialWeapons { get; set; }
        public DataCollection<AdvArmor> SpecialArmor { get; set; }

        /// <summary>
        /// -1 means "not yet known". The constructors set -1, and the DefaultValue keeps -1 out of
        /// the XML, so an unset silhouette comes back as -1. FigureReplacements then reads it from
        /// an ability or sets it to 1.
        /// </summary>
        [DefaultValue(-1)]
        public int Silhouette { get; set; }

        /// <summary>
        /// Set to true by FigureReplacements when mount abilities or mount talents are found.
        /// Nothing in this class sets it back to false.
        /// </summary>
        [DefaultValue(false)]
        public bool IsMount { get; set; }

        /// <summary>
        /// Price, Rarity and Restricted are read only by ConvertDroidToGear here, which copies them
        /// onto the Gear it builds.
        /// </summary>
        [DefaultValue(0)]
        public int Price { get; set; }
        [DefaultValue(0)]
        public int Rarity { get; set; }
        [DefaultValue(false)]
        public bool Restricted { get; set; }

        /// <summary>
        /// XmlSerializer calls a public ShouldSerialize&lt;Property&gt; method to decide whether to
        /// write that property. These methods return false for empty collections, so empty lists
        /// are left out of the file; on load, the constructor's empty collections stay in place.
        /// </summary>
        public bool ShouldSerializeTalents()
        {
            return Talents.Count > 0;
        }

        public bool ShouldSerializeForceAbilities()
        {
            return ForceAbilities.Count > 0;
        }

        public bool ShouldSerializeWeapons()
        {
            return Weapons.Count > 0;
        }

        public bool ShouldSerializeArmor()
        {
            return Armor.Count > 0;
        }

        public bool ShouldSerializeGear()
        {
            return Gear.Count > 0;
        }

        public bool ShouldSerializeAbilities()
        {
            return Abilities.Count > 0;
        }

        public bool ShouldSerializeItems()
        {
            return Items.Count > 0;
        }

        public bool ShouldSerializeSpecialWeapons()
        {
            return SpecialWeapons.Count > 0;
        }

        public bool ShouldSerializeSpecialArmor()
        {
            return SpecialArmor.Count > 0;
        }

        /// <summary>
        /// Runs before a serializer that honours this callback fills the object. It resets
        /// Silhouette to the -1 "unknown" marker so a stored value or FigureReplacements decides
        /// the final number.
        /// </summary>
        [OnDeserializing()]
        void OnDeserializing(StreamingContext context)
        {
            Silhouette = -1;
        }

        /// <summary>
        /// Builds a new Gear item of type "Droid" from this adversary, carrying over its name,
        /// price, rarity and restriction. The Brawn characteristic "BR" must exist, which NewChars
        /// ensures.
        /// </summary>
        public Gear ConvertDroidToGear()
        {
            Gear g = new Gear();
            g.Type = "Droid";
            // The name goes between the [H3] and [h3] markers, ahead of the description text.
            g.Description = "[H3]" + Name + "[h3]" + Description;
            g.Name = Name;
            g.Price = Price;
            g.Rarity = Rarity;
            g.Restricted = Restricted;

            // Encumbrance is 5 plus Brawn's final rank; for example, Brawn 3 gives 8.
            g.Encumbrance = 5 + Characteristics.FindByKey("BR").Rank.FinalRank;
            return g;
        }

        /// <summary>
        /// Combines all talents together in a new CharTalent list
        /// </summary>
        [XmlIgnore()]
        public List<CharTalent> AllTalents
        {
            // Starts from Clone copies of the stored Talents, each given the same refTalent, then
            // folds in the item-granted _OtherTalents. Keys already present add ranks only when
            // the talent is ranked; new keys are added at the end. Example: a stored ranked talent
            // with 2 ranks plus an item granting 1 rank gives one entry with 3 ranks. The result
            // is rebuilt on every read, so callers in loops pay that cost each time.
            get
            {
                List<CharTalent> ctal = new List<CharTalent>();
                foreach (CharTalent chtl in this.Talents)
                {
                    CharTalent newTal = chtl.Clone();
                    newTal.refTalent = chtl.refTalent;
                    ctal.Add(newTal);
                }
                List<CharTalent> newCtal = new List<CharTalent>();
                foreach (CharTalent ctl in _OtherTalents)
                {
                    // Merges by Key. Ranks are added to the cloned entry in ctal. A non-ranked
                    // talent that both sources hold appears once and gains nothing.
                    CharTalent fndtal = ctal.Find(cc => cc.Key == ctl.Key);
                    if (fndtal != null)
                    {
                        if (fndtal.refTalent.Ranked)
                        {
                            fndtal.Ranks += ctl.Ranks;
                        }
                    }
                    else
                    {
                        CharTalent newTal = new CharTalent();
                        newTal.Key = ctl.Key;
                        newTal.Col = ctl.Col;
                        newTal.Purchased = true;
                        newTal.refTalent = ctl.refTalent;
                        newTal.Row = ctl.Row;
                        // A ranked talent that comes only from items gets at least one rank when
                        // the item gave 0. A non-ranked one keeps the CharTalent default for
                        // Ranks.
                        if (newTal.refTalent.Ranked)
                        {
                            if (ctl.Ranks == 0)
                            {
                                newTal.Ranks = 1;
                            }
                            else
                            {
                                newTal.Ranks = ctl.Ranks;
                            }
                        }
                        newCtal.Add(newTal);
                    }
                }
                ctal.AddRange(newCtal);
                return ctal;
            }
        }

        /// <summary>
        /// Combines all Force Abilities together in a new CharForceAbility list
        /// </summary>
        [XmlIgnore()]
        public List<CharForceAbility> AllForceAbilities
        {
            // Returns an empty list whenever the final Force rating is 0 or less, even if
            // abilities are stored. Otherwise it clones the stored abilities and appends each
            // item-granted ability whose key is not already there. Force abilities carry no ranks,
            // so duplicates are simply dropped.
            get
            {
                List<CharForceAbility> cfab = new List<CharForceAbility>();
                if (Attributes.ForceRating.FinalRank > 0)
                {
                    foreach (CharForceAbility chfa in this.ForceAbilities)
                    {
                        CharForceAbility newFab = chfa.Clone();
                        newFab.refAbility = chfa.refAbility;
                        cfab.Add(newFab);
                    }
                    List<CharForceAbility> newCfab = new List<CharForceAbility>();
                    foreach (CharForceAbility ctl in _OtherForceAbilities)
                    {
                        CharForceAbility fndfab = cfab.Find(cc => cc.Key == ctl.Key);
                        if (fndfab == null)
                        {
                            CharForceAbility newFab = new CharForceAbility();
                            newFab.Key = ctl.Key;
                            newFab.Col = ctl.Col;
                            newFab.Purchased = true;
                            newFab.refAbility = ctl.refAbility;
                            newFab.Row = ctl.Row;
                            newCfab.Add(newFab);
                        }
                    }
                    cfab.AddRange(newCfab);
                }
                return cfab;
            }
        }

        /// <summary>
        /// The inverse of cancelRecalc. Set it to false to batch several edits without
        /// recalculating, then set it to true and call Recalc or ReCalc once.
        /// </summary>
        [XmlIgnore()]
        public bool AutoRecalc
        {
            get { return !cancelRecalc; }
            set { cancelRecalc = !value; }
        }

        /// <summary>
        /// Reading it, or setting it to an empty string, picks a fresh name through SetFileName.
        /// That is how Clone gives a copy its own file.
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

        /// <summary>
        /// Checks all skills connected to Talents for existence
        /// </summary>
        public bool SkillCharsExist
        {
            // True as soon as one talent, stored or item-granted, lists a skill–characteristic
            // pairing whose skill key is among this adversary's Skills. It is false when no talent
            // has SkillChars at all.
            get
            {
                List<CharTalent> ctal = AllTalents.FindAll(tt => tt.refTalent.SkillChars.Count > 0);
                if (ctal.Count == 0)
                    return false;
                foreach (CharTalent ctt in ctal)
                {
                    foreach (TalentSkillChar tsc in ctt.refTalent.SkillChars)
                    {
                        if (this.Skills.Exists(ss => ss.refSkill.Key == tsc.SkillKey))
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Adds up the extra damage talents give a weapon. Each talent with a positive Damage.Bonus
        /// whose Damage.Skills names the weapon's skill adds Ranks × Bonus; for example, 2 ranks ×
        /// 1 gives 2.
        /// </summary>
        public int DamageFromTalents(CharWeapon cwep)
        {
            int tot = 0;
            foreach (CharTalent ctal in AllTalents)
            {
                if (ctal.refTalent.Damage.Bonus > 0)
                {
                    if (ctal.refTalent.Damage.Skills.Find(ss => ss == cwep.refWeap.SkillKey) != null)
                    {
                        tot += ctal.Ranks * ctal.refTalent.Damage.Bonus;
                    }
                }
                // Talents that add damage per skill rank also add the basic rank of the weapon's
                // skill, but only when that skill is among the talent's selected skills and the
                // adversary has the skill.
                if (ctal.refTalent.SkillChoice.AddDamagePerSkillRank)
                {
                    if (ctal.SelectedSkills.Exists(ss => ss == cwep.refWeap.SkillKey))
                    {
                        CharSkill cskill = Skills.Find(ss => ss.Key == cwep.refWeap.SkillKey);
                        if (cskill != null)
                        {
                            tot += cskill.Rank.BasicRank;
                        }
                    }
                }
            }
            return tot;
        }

        /// <summary>
        /// The special-weapon version counts only the Damage.Bonus part. AdvWeapon carries its own
        /// SkillKey, and the per-skill-rank rule is not applied here.
        /// </summary>
        public int DamageFromTalents(AdvWeapon awep)
        {
            int tot = 0;
            foreach (CharTalent ctal in AllTalents)
            {
                if (ctal.refTalent.Damage.Bonus > 0)
                {
                    if (ctal.refTalent.Damage.Skills.Find(ss => ss == awep.SkillKey) != null)
                    {
                        tot += ctal.Ranks * ctal.refTalent.Damage.Bonus;
                    }
                }
            }
            return tot;
        }

        /// <summary>
        /// Deletes the file from the Adversaries folder if it exists. Any exception is caught and
        /// ignored, so a failed delete leaves the file in place without telling the caller.
        /// </summary>
        public override void Delete()
        {
            try
            {
                // Reading FileName while it is empty creates a new unused name first, so in that
                // case nothing matches and nothing is deleted.
                string aFileName = System.IO.Path.Combine("Adversaries", FileName);
                if (File.Exists(aFileName))
                {
                    File.Delete(aFileName);
                }
            }
            catch
            { }
        }

        AdversaryType _Type;

        /// <summary>
        /// Set by ChangeAdversary when at least one handler is attached. Cleared by Save, Load and
        /// NewAdversary.
        /// </summary>
        [XmlIgnore()]
        public bool Dirty { get; set; }

        /// <summary>
        /// The display text is cached in _TypeText. It is built from Type on first use after each
        /// change, because the Type setter clears the cache.
        /// </summary>
        public string TypeText
        {
            get
            {
                if (string.IsNullOrEmpty(_TypeText))
                    _TypeText = Type.DisplayName();
                return _TypeText;
            }
        }
        string _TypeText = "";
        public AdversaryType Type
        {
            get
            {
                return _Type;
            }
            // Only a real change clears the cached text and recalculates, since starting wound and
            // strain depend on the type. The recalculation is skipped while myData is null,
            // because Recalc reads myData straight away.
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    _TypeText = "";
                    if (myData != null)
                    {
                        Recalc(Character.ChangeEnum.Description);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the shared definition data that Relink, Recalc, NewChars and the lookups in the Add
        /// methods read. It has to be called before any of them.
        /// </summary>
        public void SetCharData(CharData data)
        {
            myData = data;
        }

        /// <summary>
        /// Raises AdversaryChanged with the change kind. When no handler is attached, nothing
        /// happens and Dirty is left as it was.
        /// </summary>
        public void ChangeAdversary(Character.ChangeEnum what)
        {
            if (AdversaryChanged != null)
            {
                CharEventArgs e = new CharEventArgs(what);
                Dirty = true;
                AdversaryChanged(this, e);
            }
        }

        /// <summary>
        /// The parameterless constructor that XmlSerializer needs. Every collection starts empty so
        /// the stored lists are never null, but myData stays unset until SetCharData is called.
        /// </summary>
        public Adversary()
        {
            Characteristics = new DataCollection<CharCharacteristic>();
            Talents = new List<CharTalent>();
            _OtherTalents = new List<CharTalent>();
            ForceAbilities = new List<CharForceAbility>();
            _OtherForceAbilities = new List<CharForceAbility>();
            Skills = new DataCollection<CharSkill>();
            Experience = new ExperienceInfo();
            Attributes = new CharAttributes();
            Weapons = new List<CharWeapon>();
            Armor = new List<CharArmor>();
            Gear = new List<CharGear>();
            SpecialWeapons = new DataCollection<AdvWeapon>();
            SpecialArmor = new DataCollection<AdvArmor>();
            Abilities = new DataCollection<AdvAbility>();
            Items = new DataCollection<AdvItem>();
            AllEquipment = new List<CharModdableItem>();
            Silhouette = -1;
        }
        /// <summary>
        /// Same empty start as the parameterless constructor, with the definition data set in the
        /// same step.
        /// </summary>
        public Adversary(CharData AllData)
        {
            Characteristics = new DataCollection<CharCharacteristic>();
            Talents = new List<CharTalent>();
            _OtherTalents = new List<CharTalent>();
            ForceAbilities = new List<CharForceAbility>();
            _OtherForceAbilities = new List<CharForceAbility>();
            Skills = new DataCollection<CharSkill>();
            Experience = new ExperienceInfo();
            Attributes = new CharAttributes();
            Weapons = new List<CharWeapon>();
            Armor = new List<CharArmor>();
            Gear = new List<CharGear>();
            Abilities = new DataCollection<AdvAbility>();
            Items = new DataCollection<AdvItem>();
            SpecialWeapons = new DataCollection<AdvWeapon>();
            SpecialArmor = new DataCollection<AdvArmor>();
            AllEquipment = new List<CharModdableItem>();
            myData = AllData;
            Silhouette = -1;
        }

        /// <summary>
        /// Creates the Adversaries folder under the current working directory if needed, then picks
        /// the lowest free number. For example, with Adver0.xml and Adver1.xml present, the name
        /// becomes Adver2.xml. The file is not created here, so two unsaved adversaries can be
        /// given the same name.
        /// </summary>
        void SetFileName()
        {
            if (!System.IO.Directory.Exists("Adversaries"))
                System.IO.Directory.CreateDirectory("Adversaries");
            int i = 0;
            while (File.Exists(string.Format("Adversaries/Adver{0}.xml", i)))
                i++;
            fileName = string.Format(@"Adver{0}.xml", i);
        }

        /// <summary>
        /// Writes to Adversaries/FileName. A new name is generated first if none has been set.
        /// </summary>
        public override void Save()
        {
            Save(System.IO.Path.Combine("Adversaries",FileName));
        }

        /// <summary>
        /// Copies AllEquipment into the serializable Weapons, Armor and Gear lists without writing
        /// a file, for callers that serialize the object themselves.
        /// </summary>
        public void PrepareToStore()
        {
            ParseAllEquipment();
        }

        /// <summary>
        /// Does nothing for a PC. Otherwise it serializes to filePath under an "Adversary" root and
        /// clears Dirty.
        /// </summary>
        public void Save(string filePath)
        {
            if (IsPC)
                return;
            // Must run first, because only Weapons, Armor and Gear are written. Equipment added
            // since the last parse would otherwise be lost.
            ParseAllEquipment();
            // FileMode.Create overwrites any existing file at that path.
            FileStream fs = new FileStream(filePath, FileMode.Create);
            XmlSerializer x = new XmlSerializer(typeof(Adversary), new XmlRootAttribute("Adversary"));
            x.Serialize(fs, this);
            fs.Close();
            Dirty = false;
        }

        /// <summary>
        /// Empties the three typed lists and refills them from AllEquipment, in AllEquipment order.
        /// The type checks are separate if statements, so an item of more than one of these types
        /// is placed in each matching list.
        /// </summary>
        internal void ParseAllEquipment()
        {
            Weapons.Clear();
            Armor.Clear();
            Gear.Clear();
            foreach (CharModdableItem citem in AllEquipment)
            {
                if (citem is CharWeapon)
                {
                    Weapons.Add((CharWeapon)citem);
                }
                if (citem is CharArmor)
                {
                    Armor.Add((CharArmor)citem);
                }
                if (citem is CharGear)
                {
                    Gear.Add((CharGear)citem);
                }
            }
        }

        /// <summary>
        /// Clones the current Adversary.
        /// </summary>
        /// <returns>An Adversary object</returns>
        public Adversary Clone(CharData theData = null)
        {
            // This adversary's own myData wins. theData is used only when this instance has none.
            CharData useData = this.myData;
            if (useData == null)
                useData = theData;
            // Copies by writing this object to XML in memory and reading it back, so the copy
            // holds only serialized state. Equipment comes through Weapons, Armor and Gear as
            // ParseAllEquipment last left them.
            StringWriter sw = new StringWriter();
            XmlSerializer xs = new XmlSerializer(typeof(Adversary));
            xs.Serialize(sw, this);
            StringReader sr = new StringReader(sw.ToString());
            //to deserialize the XML text in the StringReader back into an instance
            XmlTextReader xsReader = new XmlTextReader(sr);
            xsReader.Normalization = false;
            Adversary adv = (Adversary)xs.Deserialize(xsReader);
            if (adv != null)
            {
                // Clearing Key and FileName gives the copy a new identity. Setting FileName to ""
                // makes SetFileName choose an unused name, so saving the copy does not overwrite
                // the original's file.
                adv.Key = "";
                adv.FileName = "";
                adv.SetCharData(useData);
                // The deserialized copy has no definition links yet; Relink resolves them and
                // rebuilds AllEquipment.
                adv.Relink();
            }
            return adv;
        }

        /// <summary>
        /// Reloads this adversary's own file and returns a new object. This instance is not
        /// refreshed.
        /// </summary>
        public Adversary Load()
        {
            return Load("Adversaries/" + FileName);
        }

        /// <summary>
        /// Returns a freshly read, linked adversary that shares this instance's myData, or null
        /// when reading fails. It does not recalculate; call ReCalc on the result to fill in
        /// derived values.
        /// </summary>
        public Adversary Load(string filePath)
        {
            Adversary loadedChar;
            if ((loadedChar = RealLoad(filePath)) != null)
            {
                loadedChar.SetCharData(myData);
                loadedChar.Relink();
            }
            Dirty = false;
            return loadedChar;
        }

        /// <summary>
        /// Rebuilds every runtime link after deserializing or cloning.
        /// </summary>
        public override void Relink()
        {
            // Runs first because it can add mount talents that hold only a key; LinkTalents then
            // fills in their refTalent.
            FigureReplacements();

            LinkCharacteristics();

            LinkSkills();

            LinkTalents();

            LinkWeapons();

            LinkArmor();

            LinkGear();

            // Runs after the three item links so attachments are resolved only on items that
            // survived.
            LinkItemAttachments();

            LinkForceAbilities();

            LinkAbilities();

            LinkSpecialWeapons();

            LinkSpecialArmor();

            LinkItems();

            // Last, so AllEquipment holds only the weapons, armor and gear that resolved.
            CreateAllEquipment();
        }

        /// <summary>
        /// Turns certain ability entries into structured data. A silhouette number becomes the
        /// Silhouette property, and mount-related abilities become MOUNT* talents and set IsMount.
        /// The converted abilities are removed from Abilities.
        /// </summary>
        private void FigureReplacements()
        {
            List<AdvAbility> delList = new List<AdvAbility>();
            List<AdvAbility> delList2 = new List<AdvAbility>();
            bool fnd = false;
            string match = "";
            Match m;
            int mtch = 0;
            Talent tt = null;
            CharTalent ctp = null;
            bool mtched = false;
            bool riding = false;
            foreach (AdvAbility aa in Abilities)
            {
                // The silhouette is taken only while it is still unknown, so the first ability
                // that matches wins and any later one is left in place.
                if (Silhouette == -1)
                {
                    // The lookbehind captures the digits right after "Silhouette ". For example,
                    // "Silhouette 3" sets Silhouette to 3, looking first in the name and then in
                    // the description.
                    match = @"(?<=Silhouette\s)(\d+)";
                    m = Regex.Match(aa.Name, match);
                    if (m.Success)
                    {
                        Silhouette = Convert.ToInt32(m.Groups[1].Value);
                        fnd = true;
                        delList.Add(aa);
                    }
                    else
                    {
                        m = Regex.Match(aa.Description, match);
                        if (m.Success)
                        {
                            Silhouette = Convert.ToInt32(m.Groups[1].Value);
                            fnd = true;
                            delList.Add(aa);
                        }
                    }
                }
                mtched = false;
                match = @"(?<=Domesticable\s)(\d+)";
                m = Regex.Match(aa.Name, match);
                if (m.Groups.Count > 2)
                {
                    mtched = true;
                    mtch = Convert.ToInt32(m.Groups[1].Value);
                }
                // An ability named exactly "Domesticable" counts as one rank.
                if (!mtched && aa.Name == "Domesticable")
                {
                    mtched = true;
                    mtch = 1;
                }
                if (mtched)
                {
                    // Adds MOUNTDOMEST only when it is not already held and myData defines it. The
                    // new entry has just Key and Ranks; LinkTalents fills refTalent later. The
                    // ability is queued for removal either way, and an existing talent keeps its
                    // ranks.
                    if (mtch > 0)
                    {
                        riding = true;
                        ctp = Talents.Find(tal => tal.Key == "MOUNTDOMEST");
                        if (ctp == null)
                        {
                            tt = myData.Talents.FindByKey("MOUNTDOMEST");
                            if (tt != null)
                            {
                                ctp = new CharTalent();
                                ctp.Key = tt.Key;
                                ctp.Ranks = mtch;
                                Talents.Add(ctp);
                            }
                        }
                        delList.Add(aa);
                    }
                }
                mtched = false;
                match = @"(?<=Trained Mount\s)(\d+)";
                m = Regex.Match(aa.Name, match);
                if (m.Groups.Count > 2)
                {
                    mtched = true;
                    mtch = Convert.ToInt32(m.Groups[1].Value);
                }
                // Same conversion for "Trained Mount", which becomes MOUNTTRAINED.
                if (!mtched && aa.Name == "Trained Mount")
                {
                    mtched = true;
                    mtch = 1;
                }
                if (mtched)
                {
                    if (mtch > 0)
                    {
                        riding = true;
                        ctp = Talents.Find(tal => tal.Key == "MOUNTTRAINED");
                        if (ctp == null)
                        {
                            tt = myData.Talents.FindByKey("MOUNTTRAINED");
                            if (tt != null)
                            {
                                ctp = new CharTalent();
                                ctp.Key = tt.Key;
                                ctp.Ranks = mtch;
                                Talents.Add(ctp);
                            }
                        }
                        delList.Add(aa);
                    }
                }
                mtched = false;
                match = @"(?<=Beast of Burden\s)(\d+)";
                m = Regex.Match(aa.Name, match);
                if (m.Groups.Count > 2)
                {
                    mtched = true;
                    mtch = Convert.ToInt32(m.Groups[1].Value);
                }
                // Same conversion for "Beast of Burden", which becomes MOUNTBURDEN.
                if (!mtched && aa.Name == "Beast of Burden")
                {
                    mtched = true;
                    mtch = 1;
                }
                if (mtched)
                {
                    if (mtch > 0)
                    {
                        riding = true;
                        ctp = Talents.Find(tal => tal.Key == "MOUNTBURDEN");
                        if (ctp == null)
                        {
                            tt = myData.Talents.FindByKey("MOUNTBURDEN");
                            if (tt != null)
                            {
                                ctp = new CharTalent();
                                ctp.Key = tt.Key;
                                ctp.Ranks = mtch;
                                Talents.Add(ctp);
                            }
                        }
                        delList.Add(aa);
                    }
                }
                mtched = false;
                match = @"(?<=Stubborn\s)(\d+)";
                m = Regex.Match(aa.Name, match);
                if (m.Groups.Count > 2)
                {
                    mtched = true;
                    mtch = Convert.ToInt32(m.Groups[1].Value);
                }
                // Same conversion for "Stubborn", which becomes MOUNTSTUBBORN. Here riding is set
                // before the rank check.
                if (!mtched && aa.Name == "Stubborn")
                {
                    mtched = true;
                    mtch = 1;
                }
                if (mtched)
                {
                    riding = true;
                    if (mtch > 0)
                    {
                        ctp = Talents.Find(tal => tal.Key == "MOUNTSTUBBORN");
                        if (ctp == null)
                        {
                            tt = myData.Talents.FindByKey("MOUNTSTUBBORN");
                            if (tt != null)
                            {
                                ctp = new CharTalent();
                                ctp.Key = tt.Key;
                                ctp.Ranks = mtch;
                                Talents.Add(ctp);
                            }
                        }
                        delList.Add(aa);
                    }
                }
                mtched = false;
                // An ability named exactly "Stubborn" also adds MOUNTDOMESTED, with no ranks set,
                // so one such ability yields both talents.
                if (aa.Name == "Stubborn")
                {
                    mtched = true;
                }
                if (mtched)
                {
                    riding = true;
                    ctp = Talents.Find(tal => tal.Key == "MOUNTDOMESTED");
                    if (ctp == null)
                    {
                        tt = myData.Talents.FindByKey("MOUNTDOMESTED");
                        if (tt != null)
                        {
                            ctp = new CharTalent();
                            ctp.Key = tt.Key;
                            Talents.Add(ctp);
                        }
                    }
                    delList.Add(aa);
                }
            }
            // A second pass is needed because "Flyer" becomes MOUNTFLY only when the first pass
            // has already found a mount ability. A Flyer on a non-mount stays an ordinary ability.
            foreach (AdvAbility aa in Abilities)
            {
                mtched = false;
                if (aa.Name == "Flyer" & riding)
                {
                    mtched = true;
                }
                if (mtched)
                {
                    ctp = Talents.Find(tal => tal.Key == "MOUNTFLY");
                    if (ctp == null)
                    {
                        tt = myData.Talents.FindByKey("MOUNTFLY");
                        if (tt != null)
                        {
                            ctp = new CharTalent();
                            ctp.Key = tt.Key;
                            Talents.Add(ctp);
                        }
                    }
                    delList.Add(aa);
                }
            }
            // An adversary whose mount abilities were converted on an earlier load already holds
            // these talents. Counting them keeps IsMount true even when no ability matched this
            // time.
            List<string> ridingTalents = new List<string>() {"MOUNTDOMEST", "MOUNTTRAINED", "MOUNTBURDEN",
                "MOUNTSTUBBORN", "MOUNTDOMESTED"};
            int ridingCount = Talents.FindAll(tt1 => ridingTalents.Contains(tt1.Key)).Count;
            if (ridingCount > 0)
            {
                riding = true;
            }

            // Removal waits until both loops have finished enumerating Abilities.
            foreach (AdvAbility aa in delList)
            {
                Abilities.Remove(aa);
            }

            // With no silhouette stored and none found in the abilities, the size defaults to 1.
            if (Silhouette == -1 && !fnd)
                Silhouette = 1;

            if (riding)
                IsMount = true;
        }

        /// <summary>
        /// Links each stored talent to its definition by Key and removes any talent whose key
        /// myData does not define. Later code reads refTalent without null checks, so this removal
        /// matters.
        /// </summary>
        private void LinkTalents()
        {
            //fix talents
            List<CharTalent> delList = new List<CharTalent>();
            foreach (CharTalent ctal in Talents)
            {
                ctal.refTalent = myData.Talents.FindByKey(ctal.Key);
                if (ctal.refTalent == null)
                {
                    delList.Add(ctal);
                }
            }
            // Clears the item-granted talents; CalcTalents rebuilds them on the next Recalc.
            _OtherTalents = new List<CharTalent>();
            foreach (CharTalent ctal in delList)
            {
                Talents.Remove(ctal);
            }
        }

        /// <summary>
        /// Characteristics are never removed; refChar is set even when the key is unknown, in which
        /// case it is null.
        /// </summary>
        private void LinkCharacteristics()
        {
            //fix Charactersitics
            foreach (CharCharacteristic cc in Characteristics)
            {
                cc.refChar = myData.Characteristics.FindByKey(cc.Key);
            }
        }

        /// <summary>
        /// Links skills to their definitions and drops any skill whose key is unknown. The removal
        /// runs after the loop so Skills is not changed while being enumerated.
        /// </summary>
        private void LinkSkills()
        {
            //fix skills
            List<CharSkill> delList = new List<CharSkill>();
            foreach (CharSkill sk in Skills)
            {
                Skill refSkill = myData.Skills.FindByKey(sk.Key);
                if (refSkill == null)
                {
                    delList.Add(sk);
                }
                else
                {
                    sk.refSkill = refSkill;
                }
            }
            foreach (CharSkill sk in delList)
            {
                Skills.Remove(sk);
            }
        }

        /// <summary>
        /// A weapon with its own CustomWeap definition links to it directly. Others are looked up
        /// by ItemKey, and any not found are removed from Weapons.
        /// </summary>
        public void LinkWeapons()
        {
            List<CharWeapon> delList = new List<CharWeapon>();
            foreach (CharWeapon cw in Weapons)
            {
                if (cw.CustomWeap == null)
                {
                    Weapon refWeap = myData.Weapons.FindByKey(cw.ItemKey);
                    if (refWeap == null)
                    {
                        delList.Add(cw);
                    }
                    else
                    {
                        cw.refItem = refWeap;
                    }
                }
                else
                {
                    cw.refItem = cw.CustomWeap;
                }
            }
            foreach (CharWeapon cw in delList)
            {
                Weapons.Remove(cw);
            }
        }

        /// <summary>
        /// Resolves the attachments on every weapon, armor and gear item. An unknown AttachKey
        /// leaves refAttach null and the attachment stays; the force and talent scans skip such
        /// attachments.
        /// </summary>
        public void LinkItemAttachments()
        {
            foreach (CharModdableItem mi in Weapons)
            {
                foreach (CharItemAttachment att in mi.PurchasedAttachments)
                {
                    ItemAttachment refA = myData.ItemAttachments.FindByKey(att.AttachKey);
                    att.refAttach = refA;
                }
            }
            foreach (CharModdableItem mi in Armor)
            {
                foreach (CharItemAttachment att in mi.PurchasedAttachments)
                {
                    ItemAttachment refA = myData.ItemAttachments.FindByKey(att.AttachKey);
                    att.refAttach = refA;
                }
            }
            foreach (CharModdableItem mi in Gear)
            {

                foreach (CharItemAttachment att in mi.PurchasedAttachments)
                {
                    ItemAttachment refA = myData.ItemAttachments.FindByKey(att.AttachKey);
                    att.refAttach = refA;
                }
            }
        }

        /// <summary>
        /// Same rule as LinkWeapons: CustomArmor links directly, otherwise a lookup by ItemKey,
        /// with unresolved armor removed.
        /// </summary>
        public void LinkArmor()
        {
            List<CharArmor> delList = new List<CharArmor>();
            foreach (CharArmor ca in Armor)
            {
                if (ca.CustomArmor == null)
                {
                    Armor refArm = myData.Armor.FindByKey(ca.ItemKey);
                    if (refArm == null)
                    {
                        delList.Add(ca);
                    }
                    else
                    {
                        ca.refItem = refArm;
                    }
                }
                else
                {
                    ca.refItem = ca.CustomArmor;
                }
            }
            foreach (CharArmor ca in delList)
            {
                Armor.Remove(ca);
            }
        }

        /// <summary>
        /// Same rule for gear, using CustomGear or the Gear catalogue.
        /// </summary>
        public void LinkGear()
        {
            List<CharGear> delList = new List<CharGear>();
            foreach (CharGear cg in Gear)
            {
                if (cg.CustomGear == null)
                {
                    Gear refGear = myData.Gear.FindByKey(cg.ItemKey);
                    if (refGear == null)
                    {
                        delList.Add(cg);
                    }
                    else
                    {
                        cg.refItem = refGear;
                    }
                }
                else
                {
                    cg.refItem = cg.CustomGear;
                }
            }
            foreach (CharGear cg in delList)
            {
                Gear.Remove(cg);
            }
        }

        /// <summary>
        /// Links stored force abilities and drops those whose keys myData does not define.
        /// </summary>
        private void LinkForceAbilities()
        {
            //fix force abilities
            List<CharForceAbility> delList = new List<CharForceAbility>();
            foreach (CharForceAbility cfab in ForceAbilities)
            {
                ForceAbility refFab = myData.ForceAbilities.FindByKey(cfab.Key);
                if (refFab == null)
                {
                    delList.Add(cfab);
                }
                else
                {
                    cfab.refAbility = refFab;
                }
            }
            foreach (CharForceAbility cfab in delList)
            {
                ForceAbilities.Remove(cfab);
            }
        }
        /// <summary>
        /// Keys of adversary abilities are just their list positions, so "0", "1", "2" for three
        /// entries. Adding and removing rely on this: an empty key means "not in the list yet".
        /// </summary>
        private void LinkAbilities()
        {
            //give ordered numbers as keys
            foreach (AdvAbility ab in Abilities)
            {
                ab.Key = Abilities.IndexOf(ab).ToString();
            }
            // Clears the item-granted force abilities; CalcForce rebuilds them on the next Recalc.
            _OtherForceAbilities = new List<CharForceAbility>();
        }

        private void LinkSpecialWeapons()
        {
            //give ordered numbers as keys
            foreach (AdvWeapon ab in SpecialWeapons)
            {
                ab.Key = SpecialWeapons.IndexOf(ab).ToString();
            }
        }

        private void LinkSpecialArmor()
        {
            //give ordered numbers as keys
            foreach (AdvArmor ab in SpecialArmor)
            {
                ab.Key = SpecialArmor.IndexOf(ab).ToString();
            }
        }
        private void LinkItems()
        {
            //give ordered numbers as keys
            foreach (AdvItem ab in Items)
            {
                ab.Key = Items.IndexOf(ab).ToString();
            }
        }

        /// <summary>
        /// Puts weapons, then armor, then gear into AllEquipment and keys each by its position. For
        /// example, two weapons and one armor get keys "0", "1" and "2".
        /// </summary>
        protected void CreateAllEquipment()
        {
            if (AllEquipment == null)
                AllEquipment = new List<CharModdableItem>();
            AllEquipment.Clear();
            foreach (CharWeapon cwep in Weapons)
            {
                AllEquipment.Add(cwep);
                cwep.Key = AllEquipment.LastIndexOf(cwep).ToString();
            }
            foreach (CharArmor cwep in Armor)
            {
                AllEquipment.Add(cwep);
                cwep.Key = AllEquipment.LastIndexOf(cwep).ToString();
            }
            foreach (CharGear cwep in Gear)
            {
                AllEquipment.Add(cwep);
                cwep.Key = AllEquipment.LastIndexOf(cwep).ToString();
            }
        }

        /// <summary>
        /// Resets this object to a blank adversary with a new file name, six characteristics at
        /// rank 1 and no gear, skills, abilities or force abilities, then links and calculates it.
        /// myData must already be set.
        /// </summary>
        public void NewAdversary()
        {
            SetFileName();
            NewGear();
            NewChars();
            NewSkills();
            NewExperience();
            NewAttributes();
            NewForceAbilities();
            NewAbilities();
            Relink();
            Recalc(Character.ChangeEnum.NewChar);
            // Cleared after Recalc, because the change event raised inside Recalc sets Dirty.
            Dirty = false;
        }

        private void NewAttributes()
        {
            Attributes = new CharAttributes();
        }

        private void NewExperience()
        {
            Experience = new ExperienceInfo();
        }

        /// <summary>
        /// Replaces the collection object instead of clearing it, so code holding the old Skills
        /// reference keeps seeing the old skills.
        /// </summary>
        private void NewSkills()
        {
            Skills = new DataCollection<CharSkill>();
        }

        /// <summary>
        /// Creates the six characteristics Brawn, Agility, Intellect, Cunning, Willpower and
        /// Presence by key. Each definition must exist in myData, because refChar is read without a
        /// null check.
        /// </summary>
        private void NewChars()
        {
            Characteristics.Clear();
            Characteristics.Add(new CharCharacteristic("BR"));
            Characteristics.Add(new CharCharacteristic("AG"));
            Characteristics.Add(new CharCharacteristic("INT"));
            Characteristics.Add(new CharCharacteristic("CUN"));
            Characteristics.Add(new CharCharacteristic("WIL"));
            Characteristics.Add(new CharCharacteristic("PR"));
            foreach (CharCharacteristic cch in Characteristics)
            {
                cch.refChar = myData.Characteristics.FindByKey(cch.Key);
                cch.Name = cch.refChar.Name;
                cch.Key = cch.refChar.Key;
                // Every characteristic starts at one rank before any purchase.
                cch.Rank.StartingRanks = 1;
            }
        }

        /// <summary>
        /// Clears the live list and the three stored lists together, so a later ParseAllEquipment
        /// or CreateAllEquipment cannot bring old items back.
        /// </summary>
        private void NewGear()
        {
            AllEquipment.Clear();
            Weapons.Clear();
            Armor.Clear();
            Gear.Clear();
        }

        private void NewForceAbilities()
        {
            ForceAbilities = new List<CharForceAbility>();
        }

        private void NewAbilities()
        {
            Abilities = new DataCollection<AdvAbility>();
        }

        /// <summary>
        /// The CacheItem recalculation entry point; it reports the change as CharLoaded.
        /// </summary>
        public override void ReCalc()
        {
            Recalc(Character.ChangeEnum.CharLoaded);
        }

        /// <summary>
        /// Full recalculation. All derived ranks are zeroed, then recomputed in a fixed order, and
        /// the change is announced. Each step reads results of the steps before it, so reordering
        /// the calls changes the totals.
        /// </summary>
        public void Recalc(Character.ChangeEnum what)
        {
            if (cancelRecalc)
            {
                return;
            }
            // The source filter is cleared for the whole run and put back afterwards. Lookups
            // during the recalculation therefore run without any source filter set.
            List<string> oldFilter = myData.SourceFilter.Cast<string>().ToList();
            myData.SetSourceFilter(new List<string>());
            ResetChars();
            ResetSkills();
            ResetExperience();
            ResetAttributes();
            ResetTalents();
            ResetForceAbilities();
            ResetInnateWeapons();
            // do this after innate weapons reset
            CalcTalents();
            // CalcTalents has already rebuilt the item-granted talents, so the talent bonuses that
            // CalcChars adds through AllTalents include them.
            CalcChars();
            // Attributes need final Brawn and Willpower ranks, which CalcChars has just set.
            CalcAttributes();
            // Item-granted force abilities are rebuilt before AllForceAbilities is read by
            // CalcExperience.
            CalcForce();
            CalcInnateWeapons();
            // Skills come after attributes because die modifiers read the final Force rating.
            CalcSkill();
            // Experience is last, since it prices every rank and talent computed above.
            CalcExperience();
            // The filter is restored before handlers run, so they see the caller's setting.
            myData.SetSourceFilter(oldFilter);
            ChangeAdversary(what);
        }

        /// <summary>
        /// Takes every generated innate weapon out of AllEquipment so CalcInnateWeapons can rebuild
        /// them without duplicates. Ordinary weapons stay.
        /// </summary>
        private void ResetInnateWeapons()
        {
            List<CharModdableItem> delList = new List<CharModdableItem>();
            foreach (CharModdableItem cw in AllEquipment.FindAll(ee => ee is CharWeapon))
            {
                CharWeapon cwep = cw as CharWeapon;
                if (cwep.Innate)
                {
                    delList.Add(cwep);
                }
            }
            foreach (CharModdableItem cw in delList)
            {
                AllEquipment.Remove(cw);
            }
        }

        /// <summary>
        /// Creates weapons from the weapon modifiers of every item that can contribute, and from
        /// those items' usable attachments.
        /// </summary>
        public void CalcInnateWeapons()
        {
            bool replacedUnarmed = false;
            // Loops over a snapshot because AddInnateWeapon appends to AllEquipment, and a List
            // cannot change while it is being enumerated.
            List<CharModdableItem> allThings = AllEquipment.ToList();
            foreach (CharModdableItem cmi in allThings)
            {
                if (cmi.CanContribute)
                {
                    AddInnateWeapon(cmi.refItem.WeaponModifiers, ref replacedUnarmed);
                    foreach (CharItemAttachment cia in cmi.UsableAttachments)
                    {
                        AddInnateWeapon(cia.refAttach.WeaponModifiers, ref replacedUnarmed, cia.ModsForWeaponModifiers);
                    }
                }
            }
        }

        //passing the "unarmed" - indicator as a ref, also creates unarmed items if needed
        private void AddInnateWeapon(List<WeaponModifier> wepList, ref bool unarmedReplaced, List<List<ItemDescInfo>> modsForWeapons = null)
        {
            // Turns each weapon modifier with an empty AllSkillKey into a stand-alone weapon in
            // AllEquipment. Modifiers with an AllSkillKey are not turned into weapons here. cnt
            // restarts at 0 on each call, so INNATE numbering is per source list.
            int cnt = 0;
            foreach (WeaponModifier wep in wepList)
            {
                //only if skill name is empty - i.e. not in addition to normal weapons
                if (wep.AllSkillKey.Length == 0)
                {
                    CharWeapon cwep1 = new CharWeapon();
                    Weapon wp1 = new Weapon();
                    wp1.Crit = wep.Crit;
                    // A critical rating below 1 is stored as 0; for example, -1 becomes 0.
                    if (wp1.Crit < 1)
                        wp1.Crit = 0;
                    wp1.Damage = wep.Damage;
                    wp1.DamageAdd = wep.DamageAdd;
                    wp1.SkillKey = wep.SkillKey;
                    wp1.RangeValue = wep.RangeValue;
                    wp1.NoMelee = wep.NoMelee;
                    wp1.Scale = wep.Scale;
                    if (wep.UnarmedName.Length > 0)
                    {
                        wp1.Name = wep.UnarmedName;
                    }
                    else
                    {
                        wp1.Name = MySettings.CurrentTranslate.Translate("Character", "DefUnarmed", "Unarmed");
                    }
                    foreach (ItemDescInfo idesc in wep.Qualities)
                    {
                        wp1.Qualities.Add(idesc);
                    }
                    foreach (ItemDescInfo idesc in wep.BaseMods)
                    {
                        wp1.BaseMods.Add(idesc);
                    }
                    wp1.Rarity = -1;
                    wp1.Hands = wep.Hands;
                    // Marked innate so ResetInnateWeapons can remove it, and marked held and
                    // equipped so the weapon counts as in use.
                    cwep1.Innate = true;
                    cwep1.Held = true;
                    cwep1.Equipped = true;
                    cwep1.refItem = wp1;
                    cwep1.Count = 1;
                    //add any plus base mods from attachment weapon modifiers
                    if (modsForWeapons != null)
                    {
                        // modsForWeapons runs in parallel with wepList: entry i holds the extra
                        // mods for modifier i. Each mod is cloned and unlinked from its modifier
                        // before being merged into the weapon's base mods.
                        foreach (ItemDescInfo idi in modsForWeapons[wepList.IndexOf(wep)])
                        {
                            ItemDescInfo newIdi = idi.Clone();
                            newIdi.WeaponModifierIndex = -1;
                            // increment existing or add as required
                            DescriptionProcessing.UpdateList(wp1.BaseMods, newIdi, true, false);
                        }
                    }
                    AllEquipment.Add(cwep1);
                    // An unarmed modifier gets the fixed key UNARMED; the others are numbered
                    // INNATE0, INNATE1 and so on in list order.
                    if (wep.Unarmed)
                    {
                        cwep1.Key = "UNARMED";
                        unarmedReplaced = true;
                    }
                    else
                    {
                        cwep1.Key = "INNATE" + cnt.ToString();
                        cnt++;
                    }
                }
            }
        }

        /// <summary>
        /// Clears item-granted talents and trims each talent's chosen skills to what it now allows.
        /// A talent whose rank was lowered therefore cannot keep choices it no longer pays for.
        /// </summary>
        private void ResetTalents()
        {
            //need to reset the select skills if skill count changed or lost, cached info
            List<CharTalent> delList = new List<CharTalent>();
            _OtherTalents = new List<CharTalent>();
            foreach (CharTalent ctal in Talents)
            {
                int talCount = 0;
                if (ctal.refTalent.HasSkillChoice)
                {
                    if (ctal.NewSelectSkills.Count > 0)
                    {
                        if (ctal.refTalent.SkillChoice.AddSkillsPerRank)
                        {
                            talCount = ctal.Ranks;
                        }
                        else
                        {
                            talCount = ctal.refTalent.SkillChoice.SkillCount;
                        }
                        // Extra choices are dropped from the end. Example: a per-rank talent at 2
                        // ranks with 3 chosen skills loses the third one.
                        while (ctal.NewSelectSkills.Count > talCount)
                        {
                            ctal.NewSelectSkills.RemoveAt(ctal.NewSelectSkills.Count - 1);
                        }
                    }
                }
                if (ctal.refTalent.HasCareerChoice)
                {
                    if (ctal.NewCareerSkills.Count > 0)
                    {
                        // Chosen career skills are trimmed the same way, to the count the talent
                        // allows.
                        while (ctal.NewCareerSkills.Count > ctal.refTalent.ChooseCareerSkills.SkillCount)
                            ctal.NewCareerSkills.RemoveAt(ctal.NewCareerSkills.Count - 1);
                    }

                }
            }
        }

        private void ResetForceAbilities()
        {
            _OtherForceAbilities = new List<CharForceAbility>();
        }

        /// <summary>
        /// Replaces the attributes with a new object that keeps only the purchased ranks. Every
        /// other contribution starts again from that object's initial values and is refilled by
        /// CalcAttributes.
        /// </summary>
        private void ResetAttributes()
        {
            CharAttributes oldAtt = Attributes;

            Attributes = new CharAttributes();

            Attributes.DefenseMelee.PurchasedRanks = oldAtt.DefenseMelee.PurchasedRanks;
            Attributes.DefenseRanged.PurchasedRanks = oldAtt.DefenseRanged.PurchasedRanks;
            Attributes.ForceRating.PurchasedRanks = oldAtt.ForceRating.PurchasedRanks;
            Attributes.SoakValue.PurchasedRanks = oldAtt.SoakValue.PurchasedRanks;
            Attributes.StrainThreshold.PurchasedRanks = oldAtt.StrainThreshold.PurchasedRanks;
            Attributes.WoundThreshold.PurchasedRanks = oldAtt.WoundThreshold.PurchasedRanks;
        }

        /// <summary>
        /// Zeroes every non-purchased part of each characteristic's rank; purchased and starting
        /// ranks stay.
        /// </summary>
        private void ResetChars()
        {
            foreach (CharCharacteristic cc in Characteristics)
            {
                cc.Rank.CareerRanks = 0;
                cc.Rank.SpeciesRanks = 0;
                cc.Rank.TalentRanks = 0;
                cc.Rank.AttachRanks = 0;
                cc.Rank.ItemRanks = 0;
                cc.Rank.CyberRanks = 0;
                cc.Rank.ForChars = false;

            }
        }

        /// <summary>
        /// Same reset for skills, and each skill is no longer marked as a career skill.
        /// </summary>
        private void ResetSkills()
        {
            foreach (CharSkill csk in Skills)
            {
                csk.Rank.CareerRanks = 0;
                csk.Rank.SpeciesRanks = 0;
                csk.Rank.TalentRanks = 0;
                csk.Rank.AttachRanks = 0;
                csk.Rank.ItemRanks = 0;
                csk.Rank.CyberRanks = 0;
                csk.Rank.ForSkills = false;
                csk.isCareer = false;
            }
        }

        /// <summary>
        /// Zeroed here and added up again in CalcExperience.
        /// </summary>
        private void ResetExperience()
        {
            Experience.UsedExperience = 0;
        }

        /// <summary>
        /// Builds wound, strain, soak, the two defences and the Force rating from the type,
        /// characteristics, talents, special weapons and armor, equipped items and AdvItems.
        /// Contributions land in separate rank parts (Talent, Item, Attach), so each source can be
        /// reset on its own.
        /// </summary>
        private void CalcAttributes()
        {
            // The type sets the base: a Rival with a Brawn bonus of 3 starts at 10 plus 3. The
            // characteristic part comes from the rank's StrainWoundRank.
            Attributes.WoundThreshold.StartingRanks = GetStartingWound();
            Attributes.WoundThreshold.CharRanks = Characteristics.FindByKey("BR").Rank.StrainWoundRank;

            Attributes.SoakValue.CharRanks = Characteristics.FindByKey("BR").Rank.SoakRank;
            Attributes.StrainThreshold.StartingRanks = GetStartingStrain();
            Attributes.StrainThreshold.CharRanks = Characteristics.FindByKey("WIL").Rank.StrainWoundRank;

            Attributes.StrainThreshold.TalentRanks = 0;
            Attributes.WoundThreshold.TalentRanks = 0;
            Attributes.SoakValue.TalentRanks = 0;
            Attributes.DefenseMelee.TalentRanks = 0;
            Attributes.DefenseRanged.TalentRanks = 0;
            // Talent bonuses scale with ranks only for ranked talents; for example, a ranked
            // talent giving 1 soak at 2 ranks adds 2. They apply only when RequirementsMet accepts
            // them.
            foreach (CharTalent ctal in AllTalents)
            {
                Talent tal = ctal.refTalent;
                int talCount;
                if (tal.Ranked)
                {
                    talCount = ctal.Ranks;
                }
                else
                {
                    talCount = 1;
                }
                if (RequirementsMet(tal.Attributes.Requirement, tal.Attributes))
                {
                    Attributes.DefenseMelee.TalentRanks += tal.Attributes.DefenseMelee * talCount;
                    Attributes.DefenseRanged.TalentRanks += tal.Attributes.DefenseRanged * talCount;
                    Attributes.SoakValue.TalentRanks += tal.Attributes.SoakValue * talCount;
                    Attributes.StrainThreshold.TalentRanks += tal.Attributes.StrainThreshold * talCount;
                    Attributes.WoundThreshold.TalentRanks += tal.Attributes.WoundThreshold * talCount;
                    Attributes.ForceRating.TalentRanks += tal.Attributes.ForceRating * talCount;
                }
            }
            Attributes.DefenseMelee.ItemRanks = 0;
            Attributes.DefenseRanged.ItemRanks = 0;
            Attributes.ForceRating.ItemRanks = 0;
            Attributes.SoakValue.ItemRanks = 0;
            Attributes.StrainThreshold.ItemRanks = 0;
            Attributes.WoundThreshold.ItemRanks = 0;

            // DEFENSIVE on a special weapon raises melee defence and DEFLECTION raises ranged
            // defence, each by the descriptor's count.
            foreach (AdvWeapon waep in SpecialWeapons)
            {
                foreach (ItemDescInfo idesc in waep.Descriptors)
                {
                    if (idesc.Key == "DEFENSIVE")
                    {
                        Attributes.DefenseMelee.ItemRanks += idesc.Count;
                    }
                    if (idesc.Key == "DEFLECTION")
                    {
                        Attributes.DefenseRanged.ItemRanks += idesc.Count;
                    }
                }
            }
            // Special armor adds its soak, and its single defence value goes to both melee and
            // ranged.
            foreach (AdvArmor aarm in SpecialArmor)
            {
                Attributes.SoakValue.ItemRanks += aarm.Soak;
                Attributes.DefenseMelee.ItemRanks += aarm.Defense;
                Attributes.DefenseRanged.ItemRanks += aarm.Defense;
            }

            int fAmount = 0;
            // Equipped armor adds its base soak and defence. Attachments can add defence or
            // strain, or mark it superior or inferior.
            foreach (CharModdableItem citem in AllEquipment)
            {
                if (citem.Equipped && citem is CharArmor)
                {
                    CharArmor carm = citem as CharArmor;
                    Attributes.SoakValue.ItemRanks += carm.refArm.Soak;
                    Attributes.DefenseMelee.ItemRanks += carm.refArm.Defense;
                    Attributes.DefenseRanged.ItemRanks += carm.refArm.Defense;

                    bool superior = false;
                    bool inferior = false;
                    foreach (ItemDescInfo idesc in citem.ItemDescriptorsFromAttachments)
                    {
                        if (idesc.Key == "SUPERIOR")
                        {
                            superior = true;
                        }
                        if (idesc.Key == "INFERIOR")
                        {
                            inferior = true;
                        }
                        if (idesc.Key == "MELEEDEFADD")
                        {
                            Attributes.DefenseMelee.AttachRanks += idesc.Count;
                        }
                        if (idesc.Key == "RANGEDEFADD")
                        {
                            Attributes.DefenseRanged.AttachRanks += idesc.Count;
                        }
                        if (idesc.Key == "STRAINADD")
                        {
                            Attributes.StrainThreshold.AttachRanks += idesc.Count;
                        }
                    }
                    // Superior and inferior cancel each other out. Superior alone adds 1 soak.
                    if (!(superior && inferior))
                    {
                        if (superior)
                        {
                            Attributes.SoakValue.AttachRanks += 1;
                        }
                        // Inferior alone takes 1 from each defence that is still positive when the
                        // armor has defence; otherwise it takes 1 soak when the armor has soak.
                        if (inferior)
                        {
                            if (carm.DefTotal(Talents) > 0)
                            {
                                if (Attributes.DefenseMelee.FinalRank > 0)
                                    Attributes.DefenseMelee.AttachRanks -= 1;
                                if (Attributes.DefenseRanged.FinalRank > 0)
                                    Attributes.DefenseRanged.AttachRanks -= 1;
                            }
                            else if (carm.SoakTotal(Talents) > 0)
                            {
                                Attributes.SoakValue.AttachRanks -= 1;
                            }
                        }
                    }
                }
                // Equipped weapons add defence from their DEFENSIVE and DEFLECTION qualities, and
                // from attachments that carry those keys or STRAINADD.
                if (citem.Equipped && citem is CharWeapon)
                {
                    CharWeapon cwep = citem as CharWeapon;
                    foreach (ItemDescInfo idesc in cwep.refWeap.Qualities)
                    {
                        if (idesc.Key == "DEFENSIVE")
                        {
                            Attributes.DefenseMelee.ItemRanks += idesc.Count;
                        }
                        if (idesc.Key == "DEFLECTION")
                        {
                            Attributes.DefenseRanged.ItemRanks += idesc.Count;
                        }
                    }
                    foreach (ItemDescInfo idesc in citem.ItemDescriptorsFromAttachments)
                    {
                        if (idesc.Key == "DEFENSIVE")
                        {
                            Attributes.DefenseMelee.AttachRanks += idesc.Count;
                        }
                        if (idesc.Key == "DEFLECTION")
                        {
                            Attributes.DefenseRanged.ItemRanks += idesc.Count;
                        }
                        if (idesc.Key == "STRAINADD")
                        {
                            Attributes.StrainThreshold.AttachRanks += idesc.Count;
                        }
                    }
                }
                // Held gear adds 1 soak for each SOAKADD, whatever its count, and adds strain
                // equal to each STRAINADD count.
                if (citem.Held && citem is CharGear)
                {
                    foreach (ItemDescInfo idesc in citem.AllItemDescriptors)
                    {
                        if (idesc.Key == "SOAKADD")
                        {
                            Attributes.SoakValue.ItemRanks += 1;
                        }
                        if (idesc.Key == "STRAINADD")
                        {
                            Attributes.StrainThreshold.ItemRanks += idesc.Count;
                        }
                    }
                }
                // FORCEADD and FORCESUB from contributing items are summed into fAmount and
                // applied later as one adjustment.
                if (citem.CanContribute)
                {
                    fAmount += citem.GetItemDescriptorCount("FORCEADD");
                    fAmount -= citem.GetItemDescriptorCount("FORCESUB");
                }
            }
            // AdvItems follow the same soak and strain rules and add their own FORCEADD minus
            // FORCESUB to fAmount.
            foreach (AdvItem ai in Items)
            {
                int addVal = 0;
                int subVal = 0;
                foreach (ItemDescInfo idesc in ai.ItemDescriptors)
                {
                    if (idesc.Key == "SOAKADD")
                    {
                        Attributes.SoakValue.ItemRanks += 1;
                    }
                    if (idesc.Key == "STRAINADD")
                    {
                        Attributes.StrainThreshold.ItemRanks += idesc.Count;
                    }
                    if (idesc.Key == "FORCEADD")
                    {
                        addVal += idesc.Count;
                    }
                    if (idesc.Key == "FORCESUB")
                    {
                        subVal += idesc.Count;
                    }
                }
                fAmount += addVal - subVal;
            }
            // The Force adjustment applies only when the rating is already positive and stays
            // positive afterwards. Example: rating 2 with fAmount -1 gives 1, while fAmount -2 is
            // skipped entirely.
            if (Attributes.ForceRating.FinalRank > 0)
            {
                if (Attributes.ForceRating.FinalRank + fAmount > 0)
                    Attributes.ForceRating.ItemRanks += fAmount;
            }

            // DEFADD is checked on every armor in AllEquipment, equipped or not; DEFADDFORCE
            // counts only when the Force rating is positive. The sum raises both defences, and
            // only positive totals are applied.
            foreach (CharModdableItem citem in AllEquipment)
            {
                if (citem is CharArmor)
                {
                    int dodgeAmt = citem.GetItemDescriptorCount("DEFADD");
                    if (Attributes.ForceRating.FinalRank > 0)
                    {
                        dodgeAmt += citem.GetItemDescriptorCount("DEFADDFORCE");
                    }
                    if (dodgeAmt > 0)
                    {
                        Attributes.DefenseMelee.ItemRanks += dodgeAmt;
                        Attributes.DefenseRanged.ItemRanks += dodgeAmt;
                    }
                }
            }

            cancelRecalc = true;

            cancelRecalc = false;
        }

        /// <summary>
        /// For talent attribute bonuses that need armor, at least one equipped armor must be worn
        /// whose base soak reaches SoakAtLeast, where 0 accepts any armor. Talents without that
        /// requirement, and other requirement targets, always pass.
        /// </summary>
        private bool RequirementsMet(Requirement req, object forWhat)
        {
            if (forWhat is Attributes)
            {
                if (req.WearingArmor)
                {
                    foreach (CharModdableItem citem in AllEquipment)
                    {
                        if (citem is CharArmor)
                        {
                            CharArmor cah = (CharArmor)citem;
                            if (cah.Equipped)
                            {
                                if (req.SoakAtLeast == 0)
                                {
                                    return true;
                                }
                                else if (cah.refArm.Soak >= req.SoakAtLeast)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    return false;
                }
                else
                    return true;
            }
            return true;
        }

        /// <summary>
        /// Base wound threshold: Minion 2, Rival 10, Nemesis 12. Any value outside the enum gets 0.
        /// </summary>
        private int GetStartingWound()
        {
            switch (Type)
            {
                case AdversaryType.Minion:
                    return 2;
                case AdversaryType.Rival:
                    return 10;
                case AdversaryType.Nemesis:
                    return 12;
            }
            return 0;
        }

        /// <summary>
        /// Base strain threshold: only a Nemesis starts with 10; the others start with 0.
        /// </summary>
        private int GetStartingStrain()
        {
            switch (Type)
            {
                case AdversaryType.Minion:
                    return 0;
                case AdversaryType.Rival:
                    return 0;
                case AdversaryType.Nemesis:
                    return 10;
            }
            return 0;
        }

        /// <summary>
        /// Adds characteristic bonuses from equipped items and held gear, from talents' bonus
        /// characteristics and from AdvItems.
        /// </summary>
        private void CalcChars()
        {
            foreach (CharCharacteristic cc in Characteristics)
            {
                cc.Rank.ForChars = false;
            }
            foreach (CharModdableItem citem in AllEquipment)
            {
                // Equipment counts when it is equipped; gear also counts when it is only held.
                if (citem.Equipped || (citem is CharGear && citem.Held))
                {
                    foreach (ItemDescInfo idesc in citem.ItemDescriptorsFromAttachments)
                    {
                        if (idesc.Key.Length > 0)
                        {
                            ItemDescriptor idesc1 = myData.ItemDescriptors.FindByKey(idesc.Key);
                            // Every non-empty descriptor key on an item must exist in
                            // myData.ItemDescriptors, and a characteristic descriptor's key must
                            // match one of the six characteristics, since neither lookup is
                            // null-checked.
                            if (idesc1.IsCharacteristic)
                            {
                                CharCharacteristic ccc = Characteristics.FindByKey(idesc1.Key);
                                ccc.Rank.AttachRanks += idesc.Count;
                            }
                        }
                    }
                    if (citem is CharGear)
                    {
                        Gear itg = (Gear)citem.refItem;
                        foreach (ItemDescInfo idesc in citem.AllItemDescriptors)
                        {
                            if (idesc.Key.Length > 0)
                            {
                                ItemDescriptor idesc1 = myData.ItemDescriptors.FindByKey(idesc.Key);
                                if (idesc1.IsCharacteristic)
                                {
                                    CharCharacteristic ccc = Characteristics.FindByKey(idesc1.Key);
                                    // Gear of type "Cybernetics" adds to CyberRanks and other gear
                                    // adds to ItemRanks, one rank per descriptor whatever its
                                    // count.
                                    if (itg.Type == "Cybernetics")
                                    {
                                        ccc.Rank.CyberRanks += 1;
                                    }
                                    else
                                    {
                                        ccc.Rank.ItemRanks += 1;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Talent bonuses come from the CharTalent's BonusChars; each CharKey must name an
            // existing characteristic.
            foreach (CharTalent ttal in AllTalents)
            {
                foreach (BonusChar bchar in ttal.BonusChars)
                {
                    Characteristics.FindByKey(bchar.CharKey).Rank.TalentRanks += bchar.Bonus;
                }
            }
            // AdvItem characteristic descriptors add one item rank each.
            foreach (AdvItem ait in Items)
            {
                foreach (ItemDescInfo idesc in ait.ItemDescriptors)
                {
                    if (idesc.Key.Length > 0)
                    {
                        ItemDescriptor idesc1 = myData.ItemDescriptors.FindByKey(idesc.Key);
                        if (idesc1.IsCharacteristic)
                        {
                            CharCharacteristic ccc = Characteristics.FindByKey(idesc1.Key);
                            ccc.Rank.ItemRanks += 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes skill ranks from items and then every die-pool modifier. At the end it drops
        /// characteristic overrides that no talent allows.
        /// </summary>
        public void CalcSkill()
        {
            // Minions never keep purchased skill ranks, even when the stored data has them.
            if (Type == AdversaryType.Minion)
            {
                foreach (CharSkill cs in Skills)
                {
                    cs.Rank.PurchasedRanks = 0;
                }
            }
            foreach (CharModdableItem citem in AllEquipment)
            {
                if (citem.Equipped || (citem is CharGear && citem.Held))
                {
                    foreach (ItemDescInfo idesc in citem.ItemDescriptorsFromAttachments)
                    {
                        if (idesc.Key.Length > 0)
                        {
                            ItemDescriptor idesc1 = myData.ItemDescriptors.FindByKey(idesc.Key);
                            if (idesc1.IsSkill)
                            {
                                CharSkill csk = Skills.Find(elem => elem.Key == idesc1.Key);
                                // A skill descriptor only counts for a skill the adversary has,
                                // and SkillQualifies must accept it.
                                if (csk != null && SkillQualifies(csk, idesc))
                                {
                                    csk.Rank.AttachRanks += idesc.Count;
                                }
                            }
                        }
                    }
                    if (citem is CharGear)
                    {
                        Gear itg = (Gear)citem.refItem;
                        foreach (ItemDescInfo idesc in citem.AllItemDescriptors)
                        {
                            if (idesc.Key.Length > 0)
                            {
                                ItemDescriptor idesc1 = myData.ItemDescriptors.FindByKey(idesc.Key);
                                if (idesc1.IsSkill)
                                {
                                    CharSkill csk = Skills.Find(elem => elem.Key == idesc1.Key);
                                    if (csk != null && SkillQualifies(csk, idesc))
                                    {
                                        if (itg.Type == "Cybernetics")
                                        {
                                            csk.Rank.CyberRanks += 1;
                                        }
                                        else
                                        {
                                            csk.Rank.ItemRanks += 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            foreach (AdvItem ai in Items)
            {
                foreach (ItemDescInfo idesc in ai.ItemDescriptors)
                {
                    if (idesc.Key.Length > 0)
                    {
                        ItemDescriptor idesc1 = myData.ItemDescriptors.FindByKey(idesc.Key);
                        if (idesc1.IsSkill)
                        {
                            CharSkill csk = Skills.Find(elem => elem.Key == idesc1.Key);
                            if (csk != null && SkillQualifies(csk, idesc))
                            {
                                csk.Rank.ItemRanks += 1;
                            }
                        }
                    }
                }
            }
            // All dice counters start again from zero on each recalculation, because everything
            // below adds to them.
            foreach (CharSkill cdesc in Skills)
            {
                cdesc.BoostCount = 0;
                cdesc.SetbackCount = 0;
                cdesc.ForceCount = 0;

                cdesc.AdvantageCount = 0;
                cdesc.ThreatCount = 0;

                cdesc.AddSetbackCount = 0;
                cdesc.UpgradeAbilityCount = 0;
                cdesc.SuccessCount = 0;

                cdesc.CancelThreatCount = 0;
                cdesc.UpgradeDifficultyCount = 0;
                cdesc.DowngradeAbilityCount = 0;

                cdesc.IncreaseAbilityCount = 0;
                cdesc.DecreaseAbilityCount = 0;
                cdesc.IncreaseDifficultyCount = 0;

                cdesc.DecreaseDifficultyCount = 0;
                cdesc.ForcePip = 0;
                cdesc.ForcePipDark = 0;
                cdesc.ForcePipLight = 0;
                cdesc.Rank.ForSkills = false;
            }
            // apply changes from talents
            List<CharTalent> talsWithDieMods = AllTalents.FindAll(tt => tt.refTalent.DieModifiers.Exists(dd => dd.SkillKey.Length > 0 || dd.SkillType.Length > 0));
            // A ranked talent applies its modifiers once per rank and a non-ranked one once.
            // Example: a ranked talent with 2 ranks and a 1-boost modifier adds 2 boosts, unless
            // the modifier is ApplyOnce.
            foreach (CharTalent ctal in talsWithDieMods)
            {
                int numRanks = ctal.refTalent.Ranked ? ctal.Ranks : 1;
                foreach (DieModifier dieModifier in ctal.refTalent.DieModifiers)
                {
                    ApplyDieModifier(dieModifier, numRanks);
                }
            }
            // apply changes from general gear
            foreach (AdvItem ai in Items)
            {
                // AdvItem, ability and stored force-ability modifiers all apply with a multiplier
                // of 1.
                foreach (ItemDescInfo idesc in ai.ItemDescriptors)
                {
                    foreach (DieModifier dieModifier in idesc.DieModifiers)
                    {
                        ApplyDieModifier(dieModifier);
                    }
                }
            }
            foreach (AdvAbility aab in Abilities)
            {
                foreach (DieModifier dieModifier in aab.DieModifiers)
                {
                    ApplyDieModifier(dieModifier);
                }
            }
            foreach (CharForceAbility cfab in ForceAbilities)
            {
                foreach (DieModifier dieModifier in cfab.refAbility.DieModifiers)
                {
                    ApplyDieModifier(dieModifier);
                }
            }
            // apply changes from equipped gear
            foreach (CharModdableItem citem in AllEquipment)
            {
                // Equipped items, and held gear, multiply each modifier by the descriptor's count.
                // A modifier with an empty key uses a multiplier of 1.
                if (citem.Equipped || (citem is CharGear && citem.Held))
                {
                    foreach (ItemDescInfo idesc in citem.AllItemDescriptors)
                    {
                        foreach (DieModifier dieModifier in idesc.DieModifiers)
                        {
                            ApplyDieModifier(dieModifier, string.IsNullOrEmpty(idesc.Key) ? 1 : idesc.Count);
                        }
                    }
                }
            }
            // apply overrides last
            // remember only needed if the talent allows it to be changed
            foreach (CharSkill csk in Skills)
            {
                // A null override is normalised to "" so the length check below is safe.
                if (csk.CharKeyOverride == null)
                    csk.CharKeyOverride = "";
                // An override stays only when a stored talent (item-granted ones are not checked)
                // has a SkillChars entry matching this skill or any skill, and this characteristic
                // or any characteristic. Choosing the skill's own default characteristic also
                // passes. Otherwise the override is cleared.
                if (csk.CharKeyOverride.Length > 0)
                {
                    // check for talent with this combination
                    if (Talents.Exists(tt => tt.refTalent.SkillChars.Exists(sc => (sc.SkillKey == csk.refSkill.Key || string.IsNullOrEmpty(sc.SkillKey)) &&
                        (sc.CharKey == csk.CharKeyOverride || csk.CharKeyOverride == csk.refSkill.CharKey || string.IsNullOrEmpty(sc.CharKey)))))
                    { // ok it is legal, we keep it
                    }
                    else
                    {
                        csk.CharKeyOverride = "";
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the target skills: every skill of dm.SkillType, otherwise every skill based on
        /// dm.SkillChar, otherwise the single skill dm.SkillKey. Only the first non-empty field is
        /// used. A null modifier is ignored.
        /// </summary>
        private void ApplyDieModifier(DieModifier dm, int mult = 1)
        {
            if (dm == null)
                return;
            if (dm.SkillType.Length > 0)
            {
                List<CharSkill> relativeSkills = Skills.FindAll(ss => ss.refSkill.Type == dm.SkillType);
                foreach (CharSkill csk in relativeSkills)
                {
                    ApplyDieModifierToSKill(dm, csk, mult);
                }
            }
            else if (!string.IsNullOrEmpty(dm.SkillChar))
            {
                List<CharSkill> relativeSkills = Skills.FindAll(ss => ss.refSkill.CharKey == dm.SkillChar);
                foreach (CharSkill csk in relativeSkills)
                {
                    ApplyDieModifierToSKill(dm, csk, mult);
                }
            }
            else if (dm.SkillKey.Length > 0)
            {
                // FindByKey may return null for a skill the adversary lacks;
                // ApplyDieModifierToSKill ignores null.
                ApplyDieModifierToSKill(dm, Skills.FindByKey(dm.SkillKey), mult);
            }
        }

        /// <summary>
        /// Adds each count in the modifier to the skill, times mult, and ApplyOnce forces mult to
        /// 1. A modifier tied to a characteristic applies only to skills using that characteristic.
        /// </summary>
        private void ApplyDieModifierToSKill(DieModifier dm, CharSkill csk, int mult = 1)
        {
            if (dm.ApplyOnce)
            {
                mult = 1;
            }
            if (csk != null)
            {
                if (string.IsNullOrEmpty(dm.SkillChar) || (!string.IsNullOrEmpty(dm.SkillChar) && dm.SkillChar == csk.CharKey))
                {
                    // Each "Ranked" flag means the count applies only when the skill has a final
                    // rank above 0. Example: BoostCount 1 × mult 3 adds 3, but adds 0 on an
                    // untrained skill when BoostRanked is set.
                    csk.BoostCount +=
                        ((!dm.BoostRanked || (dm.BoostRanked && csk.Rank.FinalRank > 0))
                        ? dm.BoostCount * mult
                        : 0);
                    csk.SetbackCount +=
                        ((!dm.SetbackRanked || (dm.SetbackRanked && csk.Rank.FinalRank > 0))
                        ? dm.SetbackCount * mult
                        : 0);
                    csk.AdvantageCount +=
                        ((!dm.AdvantageRanked || (dm.AdvantageRanked && csk.Rank.FinalRank > 0))
                        ? dm.AdvantageCount * mult
                        : 0);
                    csk.ThreatCount +=
                        ((!dm.ThreatRanked || (dm.ThreatRanked && csk.Rank.FinalRank > 0))
                        ? dm.ThreatCount * mult
                        : 0);
                    csk.AddSetbackCount +=
                        ((!dm.AddSetbackRanked || (dm.AddSetbackRanked && csk.Rank.FinalRank > 0))
                        ? dm.AddSetbackCount * mult
                        : 0);
                    csk.SuccessCount +=
                        ((!dm.SuccessRanked || (dm.SuccessRanked && csk.Rank.FinalRank > 0))
                        ? dm.SuccessCount * mult
                        : 0);
                    csk.CancelThreatCount +=
                        ((!dm.CancelThreatRanked || (dm.CancelThreatRanked && csk.Rank.FinalRank > 0))
                        ? dm.CancelThreatCount * mult
                        : 0);
                    csk.UpgradeAbilityCount +=
                        ((!dm.UpgradeAbilityRanked || (dm.UpgradeAbilityRanked && csk.Rank.FinalRank > 0))
                        ? dm.UpgradeAbilityCount * mult
                        : 0);

                    csk.UpgradeDifficultyCount +=
                        ((!dm.UpgradeDifficultyRanked || (dm.UpgradeDifficultyRanked && csk.Rank.FinalRank > 0))
                        ? dm.UpgradeDifficultyCount * mult
                        : 0);
                    csk.DowngradeDifficultyCount +=
                        ((!dm.DowngradeDifficultyRanked || (dm.DowngradeDifficultyRanked && csk.Rank.FinalRank > 0))
                        ? dm.DowngradeDifficultyCount * mult
                        : 0);
                    csk.IncreaseDifficultyCount +=
                        ((!dm.IncreaseDifficultyRanked || (dm.IncreaseDifficultyRanked && csk.Rank.FinalRank > 0))
                        ? dm.IncreaseDifficultyCount * mult
                        : 0);
                    csk.DecreaseDifficultyCount +=
                        ((!dm.DecreaseDifficultyRanked || (dm.DecreaseDifficultyRanked && csk.Rank.FinalRank > 0))
                        ? dm.DecreaseDifficultyCount * mult
                        : 0);
                    // ForceCount is replaced with the whole Force rating instead of being added
                    // to, so several such modifiers still give one rating's worth.
                    if (dm.ForceCount > 0)
                    {
                        if (!dm.ForceRanked || (dm.ForceRanked && csk.Rank.FinalRank > 0))
                        {
                            csk.ForceCount = Attributes.ForceRating.FinalRank;
                        }
                    }
                    // Force pips are added only when the adversary has a positive Force rating.
                    if (Attributes.ForceRating.FinalRank > 0)
                    {
                        csk.ForcePip +=
                            ((!dm.ForcePipRanked || (dm.ForcePipRanked && csk.Rank.FinalRank > 0))
                            ? dm.ForcePipCount * mult
                            : 0);
                        csk.ForcePipDark +=
                            ((!dm.ForcePipDarkRanked || (dm.ForcePipDarkRanked && csk.Rank.FinalRank > 0))
                            ? dm.ForcePipDarkCount * mult
                            : 0);
                        csk.ForcePipLight +=
                            ((!dm.ForcePipLightRanked || (dm.ForcePipLightRanked && csk.Rank.FinalRank > 0))
                            ? dm.ForcePipLightCount * mult
                            : 0);
                    }
                }
            }
        }

        /// <summary>
        /// A descriptor with a zero count never qualifies. One marked SkillIsRanked also needs at
        /// least one basic rank in the skill.
        /// </summary>
        private bool SkillQualifies(CharSkill csk, ItemDescInfo idi)
        {
            if (idi.Count == 0)
            {
                return false;
            }
            if (idi.SkillIsRanked)
            {
                if (csk.Rank.BasicRank == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Totals what the current ranks, talents, abilities and purchases would cost in experience
        /// points.
        /// </summary>
        private void CalcExperience()
        {
            // Cumulative cost for reaching each skill rank, indexed by rank, so ranks must stay
            // between 0 and 12 for the lookup. Only purchased steps are charged. Example: final
            // rank 3 with 1 non-purchased rank costs 30 − 5 = 25.
            int[] expRequirements = new int[] { 0, 5, 15, 30, 50, 75, 105, 140, 180, 225,
                275, 330, 390 };
            int[] expCharRequirements = new int[] { 0, 10, 25, 45, 70, 100, 135, 175, 220,
                270, 325, 385 };
            Experience.UsedExperience = 0;
            foreach (CharSkill csk in Skills)
            {
                Experience.UsedExperience +=
                    expRequirements[csk.Rank.FinalRank]
                    - expRequirements[csk.Rank.NonPurchaseRanks];
            }
            // Each purchased characteristic step costs 10 × the rank it reaches, counted above the
            // species ranks. Example: species ranks 2 with 2 purchased ranks cost 30 + 40 = 70.
            foreach (CharCharacteristic cch in Characteristics)
            {
                int tot = 0;
                for (int i = 1; i <= cch.Rank.PurchasedRanks; i++)
                {
                    tot += (cch.Rank.SpeciesRanks + i) * 10;
                }
                Experience.UsedExperience += tot;
            }
            // Talents cost 10 per rank of each entry in AllTalents, which includes entries granted
            // by items.
            foreach (CharTalent ctal in AllTalents)
            {
                Experience.UsedExperience += 10 * ctal.Ranks;
            }
            // Force abilities cost 10 per upgrade, and only while AllForceAbilities is non-empty,
            // that is, with a positive Force rating.
            foreach (CharForceAbility cfab in AllForceAbilities)
            {
                Experience.UsedExperience += 10 * cfab.Upgrades;
            }
            // Each adversary ability costs a flat 10. Purchased attribute ranks are priced per
            // rank: wound 3, strain 2, soak 10, each defence 15, Force rating 20.
            Experience.UsedExperience += 10 * Abilities.Count;
            Experience.UsedExperience += 3 * Attributes.WoundThreshold.PurchasedRanks;
            Experience.UsedExperience += 2 * Attributes.StrainThreshold.PurchasedRanks;
            Experience.UsedExperience += 10 * Attributes.SoakValue.PurchasedRanks;
            Experience.UsedExperience += 15 * Attributes.DefenseMelee.PurchasedRanks;
            Experience.UsedExperience += 15 * Attributes.DefenseRanged.PurchasedRanks;
            Experience.UsedExperience += 20 * Attributes.ForceRating.PurchasedRanks;
        }

        /// <summary>
        /// Rebuilds the item-granted force abilities from the purchased attachments of equipped
        /// items and from every AdvItem.
        /// </summary>
        private void CalcForce()
        {
            _OtherForceAbilities = new List<CharForceAbility>();
            foreach (CharModdableItem citem in AllEquipment)
            {
                if (citem.Equipped == true)
                {
                    GetItemAttachmentsForce(citem.PurchasedAttachments);
                }
            }
            foreach (AdvItem ai in Items)
            {
                GetItemDescriptorForce(ai.ItemDescriptors, ai.Name, null, "");
            }
        }

        /// <summary>
        /// Skips attachments that never resolved, since their descriptors cannot be read without
        /// refAttach.
        /// </summary>
        private void GetItemAttachmentsForce(List<CharItemAttachment> ciaList,
            List<CharForceAbility> addToList = null, string talentKeyToMatch = "")
        {
            foreach (CharItemAttachment cia in ciaList)
            {
                if (cia.refAttach != null)
                {
                    GetItemDescriptorForce(cia.AllMods, cia.refAttach.Name,
                        addToList, talentKeyToMatch);
                }
            }
        }

        /// <summary>
        /// Each descriptor flagged as a force ability is looked up under the same key in
        /// myData.ForceAbilities. Descriptor keys must exist in myData.ItemDescriptors. Every call
        /// in this class passes a null list and an empty filter, so each found ability is merged
        /// through AddToForceAbilities.
        /// </summary>
        private void GetItemDescriptorForce(List<ItemDescInfo> idlist,
                    string Source, List<CharForceAbility> addToList, string talentKeyToMatch)
        {
            foreach (ItemDescInfo idesc in idlist)
            {
                if (idesc.Key.Length > 0)
                {
                    ItemDescriptor rdesc = myData.ItemDescriptors.FindByKey(idesc.Key);
                    if (rdesc.IsForceAbility)
                    {
                        ForceAbility fab = myData.ForceAbilities.FindByKey(rdesc.Key);
                        if (fab != null)
                        {
                            CharForceAbility cfab = new CharForceAbility();
                            cfab.Key = fab.Key;
                            cfab.refAbility = fab;
                            cfab.Purchased = true;
                            // match telent pieces, or accept all
                            if (talentKeyToMatch.Length == 0 ||
                                (talentKeyToMatch.Length > 0 &&
                                cfab.Key == talentKeyToMatch))
                            {
                                if (addToList == null)
                                {
                                    AddToForceAbilities(cfab, Source);
                                }
                                else
                                {
                                    addToList.Add(cfab);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the item-granted talents the same way CalcForce rebuilds force abilities:
        /// equipped items' purchased attachments first, then every AdvItem.
        /// </summary>
        private void CalcTalents()
        {
            _OtherTalents = new List<CharTalent>();
            foreach (CharModdableItem citem in AllEquipment)
            {
                if (citem.Equipped == true)
                {
                    GetItemAttachmentsTalents(citem.PurchasedAttachments);
                }
            }
            foreach (AdvItem ai in Items)
            {
                GetItemDescriptorTalents(ai.ItemDescriptors, ai.Name, null, "");
            }
        }

        /// <summary>
        /// Skips unresolved attachments, as the force version does.
        /// </summary>
        private void GetItemAttachmentsTalents(List<CharItemAttachment> ciaList,
            List<CharTalent> addToList = null, string talentKeyToMatch = "")
        {
            foreach (CharItemAttachment cia in ciaList)
            {
                if (cia.refAttach != null)
                {
                    GetItemDescriptorTalents(cia.AllMods, cia.refAttach.Name,
                        addToList, talentKeyToMatch);
                }
            }
        }

        /// <summary>
        /// Each descriptor flagged as a talent becomes a CharTalent under the same key. For a
        /// ranked talent, the descriptor's count gives the ranks. Every call in this class passes a
        /// null list and an empty filter, so each result goes through AddToTalents.
        /// </summary>
        private void GetItemDescriptorTalents(List<ItemDescInfo> idlist,
            string Source, List<CharTalent> addToList, string talentKeyToMatch)
        {
            foreach (ItemDescInfo idesc in idlist)
            {
                if (idesc.Key.Length > 0)
                {
                    ItemDescriptor rdesc = myData.ItemDescriptors.FindByKey(idesc.Key);
                    if (rdesc.IsTalent)
                    {
                        Talent tal = myData.Talents.FindByKey(rdesc.Key);
                        if (tal != null)
                        {
                            CharTalent ctp = new CharTalent();
                            ctp.Key = tal.Key;
                            ctp.refTalent = tal;
                            ctp.Purchased = true;
                            if (tal.Ranked)
                            {
                                if (idesc.Count == 0)
                                {
                                    // 1 rank if attached
                                    ctp.Ranks = 1;
                                }
                                else
                                {
                                    // more if numbers attached
                                    ctp.Ranks = idesc.Count;
                                }
                            }
                            // match telent pieces, or accept all
                            if (talentKeyToMatch.Length == 0 ||
                                (talentKeyToMatch.Length > 0 &&
                                ctp.Key == talentKeyToMatch))
                            {
                                if (addToList == null)
                                {
                                    AddToTalents(ctp, Source);
                                }
                                else
                                {
                                    addToList.Add(ctp);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges an item-granted talent into _OtherTalents by key and records which item it came
        /// from. Example: one item grants a ranked talent at 2 and another at 0 ranks; the entry
        /// ends at 2 + 1 = 3 with both names as sources. A repeated non-ranked talent only gains a
        /// source.
        /// </summary>
        private void AddToTalents(CharTalent ctal, string Source = "")
        {
            CharTalent fnd = _OtherTalents.Find(cc => cc.Key == ctal.Key);
            if (fnd != null)
            {
                if (fnd.refTalent.Ranked)
                {
                    if (ctal.Ranks == 0)
                    {
                        // default to lowest level
                        fnd.Ranks += 1;
                    }
                    else
                    {
                        // remember the passed rank number
                        fnd.Ranks += ctal.Ranks;
                    }
                }
                if (Source.Length > 0)
                    fnd.Sources.Add(Source);
            }
            else
            {
                // copy for manipulation + add
                CharTalent newTal = new CharTalent();
                newTal.Key = ctal.Key;
                newTal.Col = ctal.Col;
                newTal.Purchased = true;
                newTal.refTalent = ctal.refTalent;
                newTal.Row = ctal.Row;
                if (newTal.refTalent.Ranked)
                {
                    if (ctal.Ranks == 0)
                    {
                        newTal.Ranks = 1;
                    }
                    else
                    {
                        newTal.Ranks = ctal.Ranks;
                    }
                }
                if (Source.Length > 0)
                    newTal.Sources.Add(Source);
                _OtherTalents.Add(newTal);
            }
        }

        /// <summary>
        /// Force abilities have no ranks, so a repeat grant only adds its source name to the
        /// existing entry.
        /// </summary>
        private void AddToForceAbilities(CharForceAbility ctal, string Source = "")
        {
            CharForceAbility fnd = _OtherForceAbilities.Find(cc => cc.Key == ctal.Key);
            if (fnd != null)
            {
                if (Source.Length > 0)
                    fnd.Sources.Add(Source);
            }
            else
            {
                // copy for manipulation + add
                CharForceAbility newFab = new CharForceAbility();
                newFab.Key = ctal.Key;
                newFab.Col = ctal.Col;
                newFab.Purchased = true;
                newFab.refAbility = ctal.refAbility;
                newFab.Row = ctal.Row;
                if (Source.Length > 0)
                    newFab.Sources.Add(Source);
                _OtherForceAbilities.Add(newFab);
            }
        }


        /// <summary>
        /// Reads a file and, only when data is given, links it and by default fully recalculates
        /// it. Without data, the result has no definition links and must go through SetCharData and
        /// Relink before use.
        /// </summary>
        public static Adversary Load(string filePath, CharData myData = null, bool recalc = true)
        {
            Adversary loadedChar = RealLoad(filePath);
            if (loadedChar != null && myData != null)
            {
                loadedChar.SetCharData(myData);
                loadedChar.Relink();
                if (recalc)
                    loadedChar.Recalc(Character.ChangeEnum.NewChar);
            }
            return loadedChar;
        }

        /// <summary>
        /// Any failure to open or deserialize the file gives null rather than an exception.
        /// </summary>
        private static Adversary RealLoad(string filePath)
        {
            Adversary loadedChar;
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                XmlTextReader xr = new XmlTextReader(fs);
                // With Normalization off, the reader neither normalises attribute whitespace nor
                // rejects out-of-range characters, so stored text is read back as written.
                xr.Normalization = false;
                XmlSerializer x = new XmlSerializer(typeof(Adversary), new XmlRootAttribute("Adversary"));
                loadedChar = (Adversary)x.Deserialize(xr);
                fs.Close();
            }
            catch
            {
                loadedChar = null;
            }
            return loadedChar;
        }

        #region AdvModification
        /// <summary>
        /// These Modify methods add a signed amount to purchased ranks and recalculate. A negative
        /// amount lowers the purchase, and the result is not limited.
        /// </summary>
        public void ModifyForceRating(int modifier)
        {
            Attributes.ForceRating.PurchasedRanks += modifier;
            Recalc(Character.ChangeEnum.Attributes);
        }
        public void ModifySoak(int modifier)
        {
            Attributes.SoakValue.PurchasedRanks += modifier;
            Recalc(Character.ChangeEnum.Attributes);
        }
        public void ModifyStrain(int modifier)
        {
            Attributes.StrainThreshold.PurchasedRanks += modifier;
            Recalc(Character.ChangeEnum.Attributes);
        }
        public void ModifyDefenseMelee(int modifier)
        {
            Attributes.DefenseMelee.PurchasedRanks += modifier;
            Recalc(Character.ChangeEnum.Attributes);
        }
        public void ModifyDefenseRanged(int modifier)
        {
            Attributes.DefenseRanged.PurchasedRanks += modifier;
            Recalc(Character.ChangeEnum.Attributes);
        }
        public void ModifyWound(int modifier)
        {
            Attributes.WoundThreshold.PurchasedRanks += modifier;
            Recalc(Character.ChangeEnum.Attributes);
        }
        /// <summary>
        /// Adds a copy of a character item to AllEquipment, equipped and held, with its attachments
        /// resolved. Nothing happens when the item has no definition.
        /// </summary>
        public void AddItem(CharModdableItem item, bool noRecalc = false)
        {
            CharModdableItem tg = null;
            if (item.refItem != null)
            {
                // Items with HP are always added as separate entries.
                if (item.refItem.HP > 0)
                {
                    tg = item.Clone();
                    tg.refItem = item.refItem;
                    tg.ItemKey = item.refItem.Key;
                    foreach (CharItemAttachment citem in tg.PurchasedAttachments)
                    {
                        ItemAttachment itg2 = myData.ItemAttachments.FindByKey(citem.AttachKey);
                        citem.refAttach = itg2;
                    }
                    tg.Equipped = true;
                    tg.Held = true;
                    AllEquipment.Add(tg);
                    tg.Key = AllEquipment.LastIndexOf(tg).ToString();
                }
                else
                {
                    // Items without HP stack by Count onto an existing entry with the same
                    // definition key, the same name and no total HP. For example, adding 2 of an
                    // item already held ×3 gives one entry with Count 5.
                    tg = AllEquipment.Find(ii => ii.refItem.Key == item.refItem.Key && ii.TotalHP == 0 && ii.Name == item.Name);
                    if (tg == null)
                    {
                        tg = item.Clone();
                        tg.refItem = item.refItem;
                        tg.ItemKey = item.refItem.Key;
                        foreach (CharItemAttachment citem in tg.PurchasedAttachments)
                        {
                            ItemAttachment itg2 = myData.ItemAttachments.FindByKey(citem.AttachKey);
                            citem.refAttach = itg2;
                        }
                        tg.Equipped = true;
                        tg.Held = true;
                        AllEquipment.Add(tg);
                        tg.Key = AllEquipment.LastIndexOf(tg).ToString();
                    }
                    else
                    {
                        tg.Count += item.Count;
                    }
                }
                // The recalculation kind follows the item's type; noRecalc lets callers add
                // several items and recalculate once.
                if (!noRecalc)
                {
                    if (tg is CharArmor)
                    {
                        Recalc(Character.ChangeEnum.Armor);
                    }
                    if (tg is CharWeapon)
                    {
                        Recalc(Character.ChangeEnum.Weapon);
                    }
                    if (tg is CharGear)
                    {
                        Recalc(Character.ChangeEnum.Gear);
                    }
                }
            }
        }

        /// <summary>
        /// Adds Qty of a catalogue item. Items with HP always start a new entry; others stack on
        /// any entry with the same definition key. New entries start at Count 0 and then receive
        /// Qty.
        /// </summary>
        public void AddItem(ModdableItem item, int Qty = 1)
        {
            CharModdableItem tg = null;
            if (item.HP > 0)
            {
                if (item is Weapon)
                {
                    tg = new CharWeapon();
                }
                if (item is Armor)
                {
                    tg = new CharArmor();
                }
                if (item is Gear)
                {
                    tg = new CharGear();
                }
                // item must be a Weapon, Armor or Gear, since no other type gives a
                // CharModdableItem to fill in.
                tg.ItemKey = item.Key;
                tg.refItem = item;
                tg.Count = 0;
                tg.Equipped = true;
                tg.Held = true;
                AllEquipment.Add(tg);
                tg.Key = AllEquipment.LastIndexOf(tg).ToString();
            }
            else
            {
                tg = AllEquipment.Find(ii => ii.refItem.Key == item.Key);
                if (tg == null)
                {
                    if (item is Weapon)
                    {
                        tg = new CharWeapon();
                    }
                    if (item is Armor)
                    {
                        tg = new CharArmor();
                    }
                    if (item is Gear)
                    {
                        tg = new CharGear();
                    }
                    tg.ItemKey = item.Key;
                    tg.refItem = item;
                    tg.Count = 0;
                    tg.Equipped = true;
                    tg.Held = true;
                    AllEquipment.Add(tg);
                    tg.Key = AllEquipment.LastIndexOf(tg).ToString();
                }
            }
            // Example: adding a stackable item twice with Qty 1 leaves one entry with Count 2.
            tg.Count += Qty;
            if (tg is CharArmor)
            {
                Recalc(Character.ChangeEnum.Armor);
            }
            if (tg is CharWeapon)
            {
                Recalc(Character.ChangeEnum.Weapon);
            }
            if (tg is CharGear)
            {
                Recalc(Character.ChangeEnum.Gear);
            }
        }
        /// <summary>
        /// A Qty of -1, or one at least as large as the stack, removes the whole entry; otherwise
        /// it only lowers the count. Example: Count 5 with Qty 2 leaves 3. Always recalculates.
        /// </summary>
        public void RemoveItem(CharModdableItem citem, int Qty = -1)
        {
            if (Qty == -1 || Qty >= citem.Count)
            {
                AllEquipment.Remove(citem);
                Qty = citem.Count;
            }
            else
            {
                citem.Count -= Qty;
            }
            if (citem is CharArmor)
            {
                Recalc(Character.ChangeEnum.Armor);
            }
            if (citem is CharWeapon)
            {
                Recalc(Character.ChangeEnum.Weapon);
            }
            if (citem is CharGear)
            {
                Recalc(Character.ChangeEnum.Gear);
            }
        }

        /// <summary>
        /// Sets an existing ability's upgrade count to the given value instead of adding to it; a
        /// new ability is created with that count.
        /// </summary>
        public void AddForceAbility(ForceAbility fab, int Upgrades = 1, bool noRecalc = false)
        {
            CharForceAbility fnd = ForceAbilities.Find(t1 => t1.refAbility.Key == fab.Key);
            if (fnd != null)
            {
                // set count to that passed
                fnd.Upgrades = Upgrades;
            }
            else
            {
                fnd = new CharForceAbility();
                fnd.refAbility = fab;
                fnd.Upgrades = Upgrades;
                fnd.Key = fab.Key;
                ForceAbilities.Add(fnd);
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.ForceAbility);
            }
        }

        /// <summary>
        /// Removing an ability that is not held does nothing, but the recalculation still runs
        /// unless noRecalc is set.
        /// </summary>
        public void RemoveForceAbility(ForceAbility fab, bool noRecalc = false)
        {
            CharForceAbility fnd = ForceAbilities.Find(t1 => t1.refAbility.Key == fab.Key);
            if (fnd != null)
            {
                ForceAbilities.Remove(fnd);
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.ForceAbility);
            }
        }

        /// <summary>
        /// Ranks are added: an existing ranked talent gains the passed ranks, counting 0 as 1. A
        /// new entry is a Clone with at least one rank when ranked. Example: 2 existing ranks plus
        /// a CharTalent with 0 ranks gives 3.
        /// </summary>
        public void AddTalent(CharTalent ctal, bool noRecalc = false)
        {
            CharTalent fnd = Talents.Find(t1 => t1.refTalent.Key == ctal.refTalent.Key);
            if (fnd != null)
            {
                if (ctal.refTalent.Ranked)
                {
                    // add to the existing ranks
                    fnd.Ranks += (ctal.Ranks == 0 ? 1 : ctal.Ranks);
                }
                // else no ranking - do nothing
            }
            else
            {
                //copy
                fnd = ctal.Clone();
                fnd.refTalent = ctal.refTalent;
                fnd.Key = ctal.Key;
                if (ctal.refTalent.Ranked && ctal.Ranks == 0)
                {
                    fnd.Ranks = 1;
                }
                else
                {
                    fnd.Ranks = ctal.Ranks;
                }
                Talents.Add(fnd);
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Talent);
            }
        }

        /// <summary>
        /// Unlike the CharTalent version, this sets the rank count directly: an existing ranked
        /// talent gets exactly Ranks, and an existing non-ranked one is left unchanged.
        /// </summary>
        public void AddTalent(Talent tal, int Ranks = 1, bool noRecalc = false)
        {
            CharTalent fnd = Talents.Find(t1 => t1.refTalent.Key == tal.Key);
            if (fnd != null)
            {
                if (tal.Ranked)
                {
                    // set to passed number
                    fnd.Ranks = Ranks;
                }
            }
            else
            {
                // new - set up and add
                fnd = new CharTalent();
                fnd.Ranks = Ranks;
                fnd.refTalent = tal;
                fnd.Key = tal.Key;
                Talents.Add(fnd);
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Talent);
            }
        }

        /// <summary>
        /// Removes the stored talent with that definition key. Item-granted copies are not stored
        /// there and come back on the next Recalc.
        /// </summary>
        public void RemoveTalent(Talent tal, bool noRecalc = false)
        {
            CharTalent fnd = Talents.Find(t1 => t1.refTalent.Key == tal.Key);
            if (fnd != null)
            {
                // just remove it
                Talents.Remove(fnd);
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Talent);
            }
        }

        /// <summary>
        /// Sets, rather than adds, the purchased ranks of the skill, creating it when missing, and
        /// returns the entry. A Minion always gets 0 ranks.
        /// </summary>
        public CharSkill AddSkill(Skill sk, int Ranks = 0, bool noRecalc = false)
        {
            if (Type == AdversaryType.Minion)
                Ranks = 0;
            CharSkill fnd = Skills.Find(ss => ss.refSkill.Key == sk.Key);
            if (fnd != null)
            {
                fnd.Rank.PurchasedRanks = Ranks;
            }
            else
            {
                // need to set up a new one
                fnd = new CharSkill();
                fnd.refSkill = sk;
                fnd.Rank.PurchasedRanks = Ranks;
                fnd.Key = sk.Key;
                Skills.Add(fnd);
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Skill);
            }
            return fnd;
        }

        /// <summary>
        /// Removing a skill the adversary lacks does nothing apart from the optional recalculation.
        /// </summary>
        public void RemoveSkill(Skill sk, bool noRecalc = false)
        {
            CharSkill fnd = Skills.Find(ss => ss.refSkill.Key == sk.Key);
            if (fnd != null)
            {
                Skills.Remove(fnd);
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Skill);
            }
        }

        /// <summary>
        /// An empty key means the ability is not in the list yet; it is appended and keyed by its
        /// position. An ability that already has a key is not added again.
        /// </summary>
        public void AddAbility(AdvAbility aab, bool noRecalc = false)
        {
            if (aab.Key.Length == 0)
            {
                Abilities.Add(aab);
                aab.Key = Abilities.LastIndexOf(aab).ToString();
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Ability);
            }
        }
        /// <summary>
        /// After removal the remaining keys are renumbered so they keep matching positions.
        /// Example: removing "1" from 0, 1, 2 turns the old "2" into "1".
        /// </summary>
        public void RemoveAbility(AdvAbility aab, bool noRecalc = false)
        {
            if (aab.Key.Length > 0)
            {
                Abilities.Remove(aab);
            }
            foreach (AdvAbility aab1 in Abilities)
            {
                aab1.Key = Abilities.IndexOf(aab1).ToString();
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Ability);
            }
        }

        /// <summary>
        /// Same key rule as AddAbility, for adversary items; it recalculates as a gear change.
        /// </summary>
        public void AddItem(AdvItem ai, bool noRecalc = false)
        {
            if (ai.Key.Length == 0)
            {
                Items.Add(ai);
                ai.Key = Items.LastIndexOf(ai).ToString();
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Gear);
            }
        }
        /// <summary>
        /// Removes the item and renumbers the remaining keys to their new positions.
        /// </summary>
        public void RemoveItem(AdvItem ia, bool noRecalc = false)
        {
            if (ia.Key.Length > 0)
            {
                Items.Remove(ia);
            }
            foreach (AdvItem ai1 in Items)
            {
                ai1.Key = Items.IndexOf(ai1).ToString();
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Gear);
            }
        }

        /// <summary>
        /// Same key rule for special weapons, recalculated as a weapon change.
        /// </summary>
        public void AddSpecialWeapon(AdvWeapon awep, bool noRecalc = false)
        {
            if (awep.Key.Length == 0)
            {
                SpecialWeapons.Add(awep);
                awep.Key = SpecialWeapons.LastIndexOf(awep).ToString();
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Weapon);
            }
        }
        /// <summary>
        /// Removes the special weapon and renumbers the rest.
        /// </summary>
        public void RemoveSpecialWeapon(AdvWeapon awep, bool noRecalc = false)
        {
            if (awep.Key.Length > 0)
            {
                SpecialWeapons.Remove(awep);
            }
            foreach (AdvWeapon aw1 in SpecialWeapons)
            {
                aw1.Key = SpecialWeapons.IndexOf(aw1).ToString();
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Weapon);
            }
        }
        /// <summary>
        /// Makes sure the weapon is in SpecialWeapons without recalculating, then sets the
        /// descriptor's count or adds the descriptor. Boolean descriptors never have their count
        /// set. A single recalculation follows unless suppressed.
        /// </summary>
        public void AddSpecialWeaponDescriptor(AdvWeapon awep,
            ItemDescriptor id, int count = 1, bool noRecalc = false)
        {
            AddSpecialWeapon(awep, true);
            ItemDescInfo idesc = awep.Descriptors.Find(ii => ii.Key == id.Key);
            if (idesc != null)
            {
                if (!id.IsBoolean)
                {
                    idesc.Count = count;
                }
            }
            else
            {
                idesc = new ItemDescInfo();
                if (!id.IsBoolean)
                {
                    idesc.Count = count;
                }
                idesc.Key = id.Key;
                awep.Descriptors.Add(idesc);
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Weapon);
            }
        }
        /// <summary>
        /// Removes the descriptor with that key if present; the weapon itself stays.
        /// </summary>
        public void RemoveSpecialWeaponDescriptor(AdvWeapon awep,
            ItemDescriptor id, bool noRecalc = false)
        {
            ItemDescInfo idesc = awep.Descriptors.Find(ii => ii.Key == id.Key);
            if (idesc != null)
            {
                awep.Descriptors.Remove(idesc);
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Weapon);
            }
        }

        /// <summary>
        /// Same key rule for special armor, recalculated as an armor change.
        /// </summary>
        public void AddSpecialArmor(AdvArmor aarm, bool noRecalc = false)
        {
            if (aarm.Key.Length == 0)
            {
                SpecialArmor.Add(aarm);
                aarm.Key = SpecialArmor.LastIndexOf(aarm).ToString();
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Armor);
            }
        }
        /// <summary>
        /// Removes the special armor and renumbers the rest.
        /// </summary>
        public void RemoveSpecialArmor(AdvArmor aarm, bool noRecalc = false)
        {
            if (aarm.Key.Length > 0)
            {
                SpecialArmor.Remove(aarm);
            }
            foreach (AdvArmor aarm1 in SpecialArmor)
            {
                aarm1.Key = SpecialArmor.IndexOf(aarm1).ToString();
            }
            if (!noRecalc)
            {
                Recalc(Character.ChangeEnum.Armor);
            }
        }

        /// <summary>
        /// Adds a signed amount to the purchased ranks of the characteristic and recalculates. The
        /// key must name an existing characteristic.
        /// </summary>
        public void ModifyCharacteristic(string key, int modifier)
        {
            CharCharacteristic chr = Characteristics.FindByKey(key);
            chr.Rank.PurchasedRanks += modifier;
            Recalc(Character.ChangeEnum.Characteristic);
        }
        
        #endregion
    }
}
