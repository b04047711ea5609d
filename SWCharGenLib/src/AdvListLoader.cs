/*
 * Keeps a cached list of adversaries and merges every player character from the group loader into
 * it as a PC adversary. AddAllPCs compares each character's LastChanged with any cached PC entry,
 * rebuilds newer or missing ones through AddPC, and then drops cached PC entries whose character
 * is gone. AddPC converts a Character into an Adversary and then tops up its derived stats so they
 * match the character's final values. The relink and serialize hooks bracket the base class's
 * loading. The rest of the file holds the serializable types for abilities, items, armor, weapons,
 * progress reports and list rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// Adversary list that also carries PC adversaries built from the group's characters.
    /// </summary>
    public class AdvListLoader : CacheList<Adversary, AdversaryDisplay>
    {
        /// <summary>
        /// The group loader must be supplied here, because the AdditionalKeys handler and AddAllPCs
        /// both read grLoad.AllChars.
        /// </summary>
        public AdvListLoader(CharData myData, GroupListLoader grLoad)
            : base("Adversaries", myData)
        {
            this.grLoad = grLoad;
            AdditionalKeys += AdvListLoader_AdditionalKeys;
            this.grLoad.PCOutsideChange += grLoad_PCOutsideChange;
        }

        public delegate void GroupPCOutsideChangeDelegate(object sender, OutsideChangeEventArgs e);
        public event GroupPCOutsideChangeDelegate GroupPCOutsideChange;

        /// <summary>
        /// Re-raises the group loader's PCOutsideChange event with this loader as sender, so
        /// listeners need to subscribe only here.
        /// </summary>
        private void grLoad_PCOutsideChange(object sender, OutsideChangeEventArgs e)
        {
            if (GroupPCOutsideChange != null)
                GroupPCOutsideChange(this, e);

        }

        /// <summary>
        /// Adds the key of every character in the group to the list the base class collects through
        /// AdditionalKeys.
        /// </summary>
        private void AdvListLoader_AdditionalKeys(object sender, List<string> MoreKeys)
        {
            foreach (CharacterDisplay tmp in grLoad.AllChars.DisplayList)
            {
                MoreKeys.Add(tmp.Key);
            }
        }

        private GroupListLoader grLoad;

        /// <summary>
        /// Builds a new sorted list of distinct categories on each read, skipping null categories.
        /// For example, Droids, null, Beasts, Droids gives Beasts, Droids.
        /// </summary>
        public List<string> Categories
        {
            get
            {
                List<string> tmp = new List<string>();
                foreach (AdversaryDisplay adv in DisplayList)
                {
                    if (adv.Category != null && tmp.Find(ss => ss == adv.Category) == null)
                        tmp.Add(adv.Category);
                }
                return tmp.OrderBy(cc => cc).ToList();
            }
        }

        /// <summary>
        /// This hides the base Reload rather than overriding it, so the PC merge runs only when the
        /// call goes through an AdvListLoader reference.
        /// </summary>
        public void Reload()
        {
            base.Reload();
            AddAllPCs();
        }

        /// <summary>
        /// A single LoadProgressEventArgs object is changed and raised once before the loop and
        /// once per character. A handler can set cancel to stop the merge early.
        /// </summary>
        public void AddAllPCs()
        {
            LoadProgressEventArgs lpea;

            lpea = new LoadProgressEventArgs();
            lpea.TotalCount = grLoad.AllChars.Count;
            lpea.NumRemaining = grLoad.AllChars.Count;
            lpea.NumLoaded = 0;
            lpea.Finished = false;
            lpea.WhatLoading = MySettings.CurrentTranslate.Translate("Adversary", "PCLoadName", "PC Adversaries");

            OnLoadProgress(lpea);

            // Takes a snapshot of the PC entries already in the list. Each one that matches a
            // current character is struck off below, and whatever is left over is removed at the
            // end.
            List<AdversaryDisplay> InFileButNotFound = DisplayList.FindAll(aa => aa != null && aa.IsPC == true);

            foreach (CharacterDisplay found in grLoad.AllChars.DisplayList)
            {
                bool TheAdd = false;
                InFileButNotFound.RemoveAll(pc => pc.Key == found.Key);
                AdversaryDisplay find = DisplayList.Find(aa => aa.Key == found.Key);
                if (find != null)
                {
                    // A cached PC is rebuilt only when the character changed after it. If the
                    // timestamps are equal or the character is older, the cached entry is kept.
                    if (found.LastChanged > find.LastChanged)
                        TheAdd = true;
                    else
                        TheAdd = false;
                }
                else
                    TheAdd = true;

                if (TheAdd)
                    AddPC(found.Key);

                // Caching tells the progress listener whether this character was rebuilt.
                lpea.Caching = TheAdd;
                lpea.NumRemaining--;
                lpea.NumLoaded++;
                lpea.Finished = lpea.NumRemaining == 0;
                OnLoadProgress(lpea);
                // Returning here on cancel also skips the removal of stale PC entries below.
                if (lpea.cancel) return;
            }

            // Each leftover PC is looked up by key and removed. Any exception in this loop is
            // swallowed, so this stage never throws to the caller.
            try
            {
                foreach (AdversaryDisplay xx in InFileButNotFound)
                {
                    Remove(FindByKey(xx.Key, false));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false when no character has the key or when any step of the conversion throws.
        /// It returns true only after the new adversary has been added.
        /// </summary>
        public bool AddPC(string charKey)
        {
            CharacterDisplay chd = grLoad.AllChars.DisplayList.Find(cc => cc.Key == charKey);
            Character chr = grLoad.AllChars.FindByKey(charKey, false);
            if (chr == null) return false;
            try
            {
                // NewAdversary and Relink run before the fields are filled, so the copied values
                // are not reset by the initialisation.
                Adversary newAdv = new Adversary(myData);
                newAdv.NewAdversary();
                newAdv.IsPC = true;
                newAdv.Relink();
                newAdv.Type = Adversary.AdversaryType.Nemesis;
                newAdv.Key = chr.Key;
                newAdv.Name = chr.Description.CharName;
                newAdv.Category = MySettings.CurrentTranslate.Translate("Adversary", "PCCat", "Player Characters");
                newAdv.Attributes = chr.Attributes;
                foreach (CharCharacteristic cc in chr.Characteristics)
                {
                    CharCharacteristic ncc = newAdv.Characteristics.FindByKey(cc.Key);
                    if (ncc != null)
                    {
                        // Species ranks become starting ranks, and talent ranks are folded into
                        // purchased ranks. For example, species 2, purchased 1 and talent 1 gives
                        // start 2 and purchased 2.
                        ncc.Rank.StartingRanks = cc.Rank.SpeciesRanks;
                        ncc.Rank.PurchasedRanks = cc.Rank.PurchasedRanks + cc.Rank.TalentRanks;
                    }
                }
                // The skill list is emptied, and only skills with a final rank above 0 are added
                // back, each at its final rank. The rank breakdown is not kept.
                newAdv.Skills.Clear();
                foreach (CharSkill cs in chr.Skills)
                {
                    if (cs.Rank.FinalRank > 0)
                    {
                        CharSkill nskill = newAdv.AddSkill(cs.refSkill, cs.Rank.FinalRank, true);
                        nskill.CharKeyOverride = cs.CharKeyOverride;
                    }
                }
                foreach (CharTalent ct in chr.SpecTalents)
                {
                    // Talents with bonus-characteristic entries are skipped. The characteristic
                    // ranks copied above already include TalentRanks.
                    if (ct.NewBonusChars.Count == 0)
                        newAdv.AddTalent(ct, true);
                }

                foreach (CharTalent ct in chr.Species.SpeciesTalents)
                {
                    newAdv.AddTalent(ct, true);
                }
                foreach (CharModdableItem ci in chr.AllEquipment)
                {
                    newAdv.AddItem(ci, false);
                }

                // Each selected species option is looked up in the complete species' option
                // choices and copied as a plain ability carrying only its name and description.
                Species CompleteSpecies = chr.Species.refCompleteSpecies;

                foreach (CharOption cop in chr.Species.SelectedOptions)
                {
                    OptionChoice och = CompleteSpecies.OptionChoices.Find(cc => cc.Key == cop.ChoiceKey);
                    Option opt = och.Options.Find(cc => cc.Key == cop.OptionKey);
                    AdvAbility aa = new AdvAbility();
                    aa.Name = opt.Name;
                    aa.Description = opt.Description;
                    newAdv.AddAbility(aa, true);
                }
                foreach (CharForceAbility charAbility in chr.ForceAbilities)
                {
                    newAdv.AddForceAbility(charAbility.refAbility, charAbility.Upgrades, true);
                }
                // The stats are recalculated first, and each derived stat is then corrected by the
                // difference through PurchasedRanks. For example, if the character has soak 5 and
                // the adversary computes 3, PurchasedRanks grows by 2.
                newAdv.Recalc(Character.ChangeEnum.CharLoaded);
                if (newAdv.Attributes.SoakValue.FinalRank != chr.Attributes.SoakValue.FinalRank)
                    newAdv.Attributes.SoakValue.PurchasedRanks += chr.Attributes.SoakValue.FinalRank - newAdv.Attributes.SoakValue.FinalRank;

                if (newAdv.Attributes.WoundThreshold.FinalRank != chr.Attributes.WoundThreshold.FinalRank)
                    newAdv.Attributes.WoundThreshold.PurchasedRanks += chr.Attributes.WoundThreshold.FinalRank - newAdv.Attributes.WoundThreshold.FinalRank;

                if (newAdv.Attributes.StrainThreshold.FinalRank != chr.Attributes.StrainThreshold.FinalRank)
                    newAdv.Attributes.StrainThreshold.PurchasedRanks += chr.Attributes.StrainThreshold.FinalRank - newAdv.Attributes.StrainThreshold.FinalRank;

                if (newAdv.Attributes.DefenseMelee.FinalRank != chr.Attributes.DefenseMelee.FinalRank)
                    newAdv.Attributes.DefenseMelee.PurchasedRanks += chr.Attributes.DefenseMelee.FinalRank - newAdv.Attributes.DefenseMelee.FinalRank;

                if (newAdv.Attributes.DefenseRanged.FinalRank != chr.Attributes.DefenseRanged.FinalRank)
                    newAdv.Attributes.DefenseRanged.PurchasedRanks += chr.Attributes.DefenseRanged.FinalRank - newAdv.Attributes.DefenseRanged.FinalRank;

                if (newAdv.Attributes.ForceRating.FinalRank != chr.Attributes.ForceRating.FinalRank)
                    newAdv.Attributes.ForceRating.PurchasedRanks += chr.Attributes.ForceRating.FinalRank - newAdv.Attributes.ForceRating.FinalRank;

                // NotPersisted makes FillDisplay give the row a fixed marker file name.
                newAdv.NotPersisted = true;
                // The display row's timestamp is preferred, so the next AddAllPCs compares like
                // with like.
                if (chd != null)
                    newAdv.LastChanged = chd.LastChanged;
                else
                    newAdv.LastChanged = chr.LastChanged;

                Add(newAdv);

                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Equipment is emptied and automatic recalculation is turned off before relinking.
        /// AfterRelink turns it back on and recalculates once, and it must run after this hook.
        /// </summary>
        protected override void BeforeRelink(Adversary item)
        {
            item.AllEquipment = new List<CharModdableItem>();
            item.AutoRecalc = false;
        }

        protected override void AfterRelink(Adversary item)
        {
            item.AutoRecalc = true;
            item.ReCalc();
        }

        /// <summary>
        /// A null category is replaced with an empty string on the item itself before it is copied
        /// to the row.
        /// </summary>
        protected override void FillDisplay(Adversary origItem, AdversaryDisplay dispItem)
        {
            if (origItem.Category == null) origItem.Category = "";
            dispItem.Category = origItem.Category;
            dispItem.Type = origItem.Type;
            if (origItem.NotPersisted)
            {
                dispItem.FileName = "XXX";
            }
            dispItem.IsPC = origItem.IsPC;
            dispItem.IsMount = origItem.IsMount;
        }

        protected override void BeforeSerialize(Adversary item)
        {
            item.ParseAllEquipment();
        }
    }

    /// <summary>
    /// Progress report for a load. The sender's handlers can set cancel, which AddAllPCs checks
    /// after each report.
    /// </summary>
    [Serializable]
    public class LoadProgressEventArgs
    {
        public int TotalCount;
        public int NumLoaded;
        public int NumRemaining;
        public bool cancel;
        public bool Finished;
        public string WhatLoading = "";
        public bool Caching;
    }

    /// <summary>
    /// Named ability with optional die modifiers, used for species options copied into PC
    /// adversaries.
    /// </summary>
    [Serializable]
    public class AdvAbility : DataItem
    {
        public List<DieModifier> DieModifiers { get; set; }
        /// <summary>
        /// XmlSerializer uses the ShouldSerialize pattern, so an empty modifier list is left out of
        /// the output.
        /// </summary>
        public bool ShouldSerializeDieModifiers()
        {
            return DieModifiers.Count > 0;
        }

        public AdvAbility()
        {
            Name = MySettings.CurrentTranslate.Translate("Adversary", "NewAb", "New Ability");
            DieModifiers = new List<DieModifier>();
        }
        public AdvAbility(string name, string desc)
            : this()
        {
            Name = name;
            Description = desc;
        }
    }

    [Serializable]
    public class AdvItem : DataItem
    {
        public List<ItemDescInfo> ItemDescriptors { get; set; }
        public bool ShouldSerializeItemDescriptors()
        {
            return ItemDescriptors.Count > 0;
        }
        /// <summary>
        /// Runs before serializer-driven deserialization, which does not call the constructor, so
        /// the list is never null.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        internal void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            ItemDescriptors = new List<ItemDescInfo>();
        }

        public AdvItem()
        {
            ItemDescriptors = new List<ItemDescInfo>();
            Name = MySettings.CurrentTranslate.Translate("Adversary", "NewItem", "New Item");
        }

        public AdvItem Clone()
        {
            return base.Clone() as AdvItem;
        }
    }

    [Serializable]
    public class AdvArmor : DataItem
    {
        /// <summary>
        /// With DefaultValue, XmlSerializer omits a property whose value equals the default, so
        /// zero soak and defense are not written.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public int Soak { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int Defense { get; set; }

        public AdvArmor()
        {
            Name = MySettings.CurrentTranslate.Translate("Adversary", "NewArmor", "New Armor");
            Soak = 0;
            Defense = 0;
        }

        public AdvArmor Clone()
        {
            return base.Clone() as AdvArmor;
        }

    }

    [Serializable]
    public class AdvWeapon : DataItem
    {
        public AdvWeapon()
        {
            Name = MySettings.CurrentTranslate.Translate("Adversary", "NewWeapon", "New Weapon");
            // A new weapon starts on the BRAWL skill with crit 5 and no damage.
            SkillKey = "BRAWL";
            Damage = 0;
            DamageAdd = 0;
            Crit = 5;
            Descriptors = new List<ItemDescInfo>();
        }

        public string SkillKey { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int Damage { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int DamageAdd { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int Crit { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool NoMelee { get; set; }

        [System.ComponentModel.DefaultValue(WeaponScale.wsNotSpecified)]
        public WeaponScale Scale { get; set; }
        [XmlArrayItem("Descriptor")]
        public List<ItemDescInfo> Descriptors { get; set; }
        public bool ShouldSerializeDescriptors()
        {
            return Descriptors.Count > 0;
        }

        /// <summary>
        /// Holds a range given as text by the Range setter until RangeValue reads it.
        /// </summary>
        string _OldRange = "";
        public string Range
        {
            get
            {
                // Reading Range returns the display name of RangeValue, not the text that was last
                // set.
                return MyExtensions.DisplayName(RangeValue);
            }
            set
            {
                _OldRange = value;
            }
        }

        private WeaponRange _RangeValue = WeaponRange.wrEngaged;
        public WeaponRange RangeValue
        {
            get
            {
                // Pending text is mapped once to the enum and then cleared. For example, setting
                // Range to Long makes the next RangeValue read return wrLong. Unknown text leaves
                // the previous value in place.
                if (_OldRange != null && _OldRange.Length > 0)
                {
                    switch (_OldRange)
                    {
                        case "Close":
                            _RangeValue = WeaponRange.wrClose;
                            break;
                        case "Engaged":
                            _RangeValue = WeaponRange.wrEngaged;
                            break;
                        case "Extreme":
                            _RangeValue = WeaponRange.wrExtreme;
                            break;
                        case "Long":
                            _RangeValue = WeaponRange.wrLong;
                            break;
                        case "Medium":
                            _RangeValue = WeaponRange.wrMedium;
                            break;
                        case "Short":
                            _RangeValue = WeaponRange.wrShort;
                            break;
                    }
                }
                _OldRange = "";
                return _RangeValue;
            }
            set
            {
                _RangeValue = value;
            }
        }

        public AdvWeapon Clone()
        {
            AdvWeapon res = base.Clone() as AdvWeapon;
            return res;
        }

        /// <summary>
        /// Sums matching descriptors, counting a zero count as 1. For example, Pierce with count 2
        /// plus Pierce with count 0 gives 3.
        /// </summary>
        public int GetItemDescCount(string ItemDescKey)
        {
            int res = 0;
            foreach (ItemDescInfo did in Descriptors)
            {
                if (did.Key == ItemDescKey)
                {
                    if (did.Count == 0)
                        res += 1;
                    else
                        res += did.Count;
                }
            }
            return res;
        }
    }

    [Serializable]
    public class AdversaryDisplay : CacheItemDisplay
    {
        public Adversary.AdversaryType Type { get; set; }
        public string Category { get; set; }
        public bool IsPC { get; set; }
        public bool IsMount { get; set; }
        /// <summary>
        /// PC adversaries show with a " (PC)" suffix so they stand apart from ordinary adversaries
        /// of the same name.
        /// </summary>
        public override string ToString()
        {
            return Name + (IsPC ? " (PC)" : "");
        }
    }

}
