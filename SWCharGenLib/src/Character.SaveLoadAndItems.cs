/*
 * Handles saving, loading and copying a character, and buying, selling and equipping its items.
 * Save writes XML after sorting AllEquipment back into the Weapons, Armor and Gear lists and
 * copying the obligation and duty options into the ObOptions and DutOptions fields. Load and Clone
 * build a new Character from XML, then call SetCharData and Relink to reconnect it to the shared
 * data, and Unlink undoes those links and event subscriptions. The purchase, remove, equip, hold
 * and split methods change the item lists and Credits, then call Recalc for the item's kind.
 * CalculateItemChange and GetAddedQualities work out how talents and signature items change an
 * item's qualities.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGen
{
    public partial class Character : CacheItem, IDisposable
    {
        /// <summary>
        /// Writes the whole character as XML under a root element named Character, creating the
        /// file or overwriting it. The typed item lists are rebuilt from AllEquipment first, and
        /// the live obligation and duty options are copied into their stored fields, so that the
        /// saved data matches what is in memory. Relink copies those options back after a load.
        /// </summary>
        public void Save(string filePath)
        {
            // When AllEquipment is null, the typed lists are saved as they stand.
            if (AllEquipment != null)
                ParseAllEquipment();
            ObOptions = Obligations.Options;
            DutOptions = Duties.Options;

            // An error is passed on to the caller, and the stream is closed either way.
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                // This root name is the same one RealLoad passes, so files written here can be
                // read back there.
                XmlSerializer x = new XmlSerializer(typeof(Character),
                                          new XmlRootAttribute("Character"));
                // Dirty is cleared only after Serialize returns; if serializing throws, the
                // exception leaves the using block and the character stays marked dirty.
                x.Serialize(fs, this);
                fs.Close();
                Dirty = false;// Must be the last thing done
            }
        }

        /// <summary>
        /// Rebuilds Weapons, Armor and Gear from AllEquipment by testing each item's type. The
        /// three tests are separate ifs, so an item that passes more than one test goes into each
        /// matching list. The typed lists are cleared first, so an entry that is not also in
        /// AllEquipment is dropped.
        /// </summary>
        internal void ParseAllEquipment()
        {
            if (AllEquipment == null)
                return;
            Weapons.Clear();
            Armor.Clear();
            Gear.Clear();
            foreach (CharModdableItem item in AllEquipment)
            {
                if (item is CharWeapon)
                    Weapons.Add(item as CharWeapon);
                if (item is CharArmor)
                    Armor.Add(item as CharArmor);
                if (item is CharGear)
                    Gear.Add(item as CharGear);
            }
        }

        /// <summary>
        /// Returns qual with its count changed by the character's talents for this item. qual comes
        /// back unchanged when its key is empty, unknown or not a quality, or when no talent has
        /// item changes. For each talent change that applies to the item and names this quality,
        /// the unit count is multiplied by the talent's ranks, or by 1 if the talent is unranked.
        /// The unit count is the final Force Rating rank when UseForceRating is set.
        /// </summary>
        public ItemDescInfo CalculateItemChange(ItemDescInfo qual, CharModdableItem item)
        {
            // Holds a replacement count from changes that only add qualities; zero means none
            // applied.
            int Changed = 0;
            if (qual.Key.Length == 0)
                return qual;

            ItemDescriptor id = myData.ItemDescriptors.FindByKey(qual.Key);
            if (id == null)
                return qual;
            if (!id.IsQuality)
                return qual;

            string i_type = "";
            if (item is CharGear)
                i_type = "Gear";
            else if (item is CharArmor)
                i_type = "Armor";
            else if (item is CharWeapon)
                i_type = "Weapon";
            // Only talents that carry item changes can affect the quality; with none, the input
            // comes back unchanged.
            List<CharTalent> ctList = Talents.FindAll(tt => tt.refTalent.ItemChanges.Count > 0);
            if (ctList.Count == 0)
                return qual;

            int QualAdd = 0;// Add on all talents that add
            foreach (CharTalent tt in ctList)
            {
                int mult = (tt.refTalent.Ranked ? tt.Ranks : 1);
                foreach (TalentItemChange itc in tt.refTalent.ItemChanges)
                {
                    if (itc.ChangeItem(item))
                    {
                        List<ItemDescInfo> qualList = itc.QualityChanges.FindAll(ii => ii.Key == qual.Key);
                        foreach (ItemDescInfo ii in qualList)
                        {
                            int count = ii.UseForceRating ? Attributes.ForceRating.FinalRank : ii.Count;
                            // A change that only adds new qualities replaces the count with the
                            // larger of the item's own count and the talent's amount, instead of
                            // summing. Example: qual.Count 2 with count 1 on a talent with 3 ranks
                            // gives Changed = 3. Each such match overwrites Changed, so the last
                            // one wins.
                            if (itc.AddNewQualities && !itc.UpdateQualities)
                            {
                                Changed = (qual.Count > (count * mult) ? qual.Count : (count * mult));
                            }
                            else
                            {
                                // Every other change adds to a running total. Example: count 1 on
                                // a talent with 2 ranks adds 2.
                                QualAdd += count * mult;
                            }
                        }
                    }
                }
            }

            // Example: qual.Count 2, Changed 3 and QualAdd 2 give 5. When Changed is 0, the base
            // is qual.Count, so a replacement of zero can't lower the count.
            int qualCount = (Changed > 0 ? Changed : qual.Count) + QualAdd;
            if (qualCount < 1)
                qualCount = 1; // Always at least one!
            // The new count is set on the clone, not on qual.
            ItemDescInfo newQ = qual.Clone();
            newQ.Count = qualCount;
            return newQ;
        }

        /// <summary>
        /// Lists the qualities that talents and selected signature items add to a weapon beyond its
        /// base qualities. Entries with the same key are merged by summing their counts. Any item
        /// that is not a CharWeapon gets an empty list.
        /// </summary>
        public List<ItemDescInfo> GetAddedQualities(CharModdableItem item)
        {
            List<ItemDescInfo> qualList = new List<ItemDescInfo>();
            if (!(item is CharWeapon))
                return qualList;
            CharWeapon wc = item as CharWeapon;
            List<CharTalent> ctList = Talents.FindAll(tt => tt.refTalent.ItemChanges.Count > 0);
            foreach (CharTalent tt in ctList)
            {
                // Only changes aimed at weapons that add new qualities count here; ChangeItem then
                // decides whether this particular weapon qualifies.
                List<TalentItemChange> itc = tt.refTalent.ItemChanges.FindAll(ic => ic.ItemType == "Weapon" && ic.AddNewQualities);
                foreach (TalentItemChange ic in itc)
                {
                    if (ic.ChangeItem(item))
                    {
                        foreach (ItemDescInfo id in ic.QualityChanges)
                        {
                            // Qualities the base weapon already has are skipped, so this list
                            // holds only qualities the weapon lacks.
                            if (wc.refWeap.Qualities.Exists(qq => qq.Key == id.Key))
                                continue;
                            ItemDescriptor id2 = myData.ItemDescriptors.FindByKey(id.Key);
                            if (id2 == null) // Can't find our quality definition, so skip it!
                                continue;
                            if (!id2.IsQuality) // Not a quality, skip it!
                                continue;
                            // With UseForceRating, the unit count is the character's final Force
                            // Rating rank instead of the count from the definition.
                            int count = id.UseForceRating ? Attributes.ForceRating.FinalRank : id.Count;
                            ItemDescInfo currID = id.Clone();
                            // Example: a unit count of 1 from a talent with 3 ranks becomes 3; an
                            // unranked talent uses a multiplier of 1.
                            currID.Count = count * (tt.refTalent.Ranked ? tt.Ranks : 1);
                            // If an earlier talent or change already added this key, the counts
                            // are summed into that entry instead of adding a second one.
                            ItemDescInfo prevID = qualList.Find(ii => ii.Key == id.Key);
                            if (prevID == null)
                                qualList.Add(currID);
                            else
                                prevID.Count += currID.Count;
                        }
                    }
                }
            }

            // Now for sig items
            List<SelectedItem> expItems = SelectedItem.AllSelectedItems(item, Talents);
            // Signature item changes add their qualities without the base-quality, descriptor and
            // rank checks used for talents, and merge into the same list by key. Items with no
            // ChangeWeapon are skipped.
            foreach (SelectedItem si in expItems)
            {
                if (si.ChangeWeapon == null)
                    continue;
                foreach (ItemDescInfo id in si.ChangeWeapon.AddQualities)
                {
                    // With UseForceRating the count equals the character's final Force Rating
                    // rank instead of the count from the definition.
                    int count = id.UseForceRating ? Attributes.ForceRating.FinalRank : id.Count;
                    ItemDescInfo newQual = id.Clone();
                    newQual.Count = count;
                    ItemDescInfo prevID = qualList.Find(ii => ii.Key == id.Key);
                    if (prevID == null)
                        qualList.Add(newQual);
                    else
                        prevID.Count += newQual.Count;
                }
            }
            return qualList;
        }


        /// <summary>
        /// Reads from the Characters folder, relative to the working directory, using this
        /// character's FileName.
        /// </summary>
        public Character Load()
        {
            return Load("Characters/" + FileName);
        }

        /// <summary>
        /// Returns a new Character instead of filling this one; null means the file couldn't be
        /// opened or parsed. The loaded character gets this instance's myData and is relinked
        /// before it is returned. Dirty is cleared on this instance.
        /// </summary>
        public Character Load(string filePath)
        {
            Character retval;
            retval = RealLoad(filePath);
            if (retval != null)
            {
                retval.SetCharData(myData);
                retval.Relink();
            }
            Dirty = false;

            return retval;
        }

        /// <summary>
        /// Deletes the save file from the Characters folder if it exists. Any exception from the
        /// check or the delete is swallowed, so the caller gets no sign of failure.
        /// </summary>
        public override void Delete()
        {
            try
            {
                string saveFileName = Path.Combine("Characters", FileName);
                if (File.Exists(saveFileName))
                    File.Delete(saveFileName);
            }
            catch
            { }
        }

        /// <summary>
        /// Makes a deep copy by serializing to an XML string and reading it back with the same
        /// serializer. The copy then gets this character's myData and is relinked, so its
        /// references point into the same shared data. Only what the XmlSerializer writes is
        /// carried over; everything else is rebuilt by Relink.
        /// </summary>
        public Character Clone()
        {
            StringWriter sw = new StringWriter();
            XmlSerializer writer = new XmlSerializer(typeof(Character));

            writer.Serialize(sw, this);
            StringReader sr = new StringReader(sw.ToString());
            XmlTextReader reader = new XmlTextReader(sr);
            // With Normalization off, line endings and whitespace in attribute values are kept as
            // written instead of being normalized, the same as in RealLoad.
            reader.Normalization = false;
            Character retval = (Character)writer.Deserialize(reader);
            sw.Close();
            if (retval != null)
            {
                retval.SetCharData(myData);
                retval.Relink();
                // The copy starts clean, so Dirty is cleared after relinking.
                retval.Dirty = false;
            }
            return retval;
        }

        /// <summary>
        /// The counterpart of Relink. It clears references into the shared data, unhooks the
        /// rigger's events and empties the talent and equipment lists. Any exception ends the
        /// remaining steps without a word, so the character may be left only partly unlinked.
        /// </summary>
        public void Unlink()
        {
            try
            {
                Obligations.Options = null;
                Duties.Options = null;
                Grants = null;

                Rigger.parent = null;
                // Handlers are removed using new delegate instances. Delegate removal matches by
                // target and method, so this detaches the handlers that Relink added.
                Rigger.SigVehicleRemoved -=
                    new CharRigger.SigVehicleRemovedEventHandler(Rigger_SigVehicleRemoved);
                Rigger.GroupChanged -= new OutsideChangeDelegate(Rigger_GroupChanged);

                Hook.refHook = null;
                Attitude.refAttitude = null;
                Career.refCareer = null;
                Career.refStartingSpec = null;
                foreach (CharCharacteristic dd in Characteristics)
                    dd.refChar = null;

                foreach (CharMotivation dd in Motivations)
                    dd.refMotive = null;

                foreach (CharObligation dd in Obligations)
                    dd.refObl = null;
                foreach (CharDuty dd in Duties)
                    dd.refDut = null;

                foreach (CharSkill dd in Skills)
                    dd.refSkill = null;

                foreach (CharSpecialization dd in Specializations)
                    dd.refSpec = null;

                Species.refSpecies = null;
                Species.refSubSpecies = null;
                // For each item, the attachments' mod lists are emptied and their links nulled
                // before the item's own link is cleared.
                foreach (CharWeapon dd in Weapons)
                {
                    foreach (CharItemAttachment da in dd.PurchasedAttachments)
                    {
                        da.BaseMods.Clear();
                        da.PurchasedMods.Clear();
                        da.refAttach = null;
                    }
                    dd.refItem = null;
                }
                foreach (CharArmor dd in Armor)
                {
                    foreach (CharItemAttachment da in dd.PurchasedAttachments)
                    {
                        da.BaseMods.Clear();
                        da.PurchasedMods.Clear();
                        da.refAttach = null;
                    }
                    dd.refItem = null;
                }
                foreach (CharGear dd in Gear)
                {
                    foreach (CharItemAttachment da in dd.PurchasedAttachments)
                    {
                        da.BaseMods.Clear();
                        da.PurchasedMods.Clear();
                        da.refAttach = null;
                    }
                    dd.refItem = null;
                }
                foreach (CharForcePower dd in ForcePowers)
                {
                    dd.ForceAbilities.Clear();
                    dd.refPower = null;
                }
                foreach (CharForceAbility dd in ForceAbilities)
                {
                    dd.refAbility = null;
                    dd.refPower = null;
                }
                foreach (CharSigAbility dd in SigAbilities)
                {
                    dd.refSigAbility = null;
                    dd.refSpec = null;
                }
                foreach (CharReward dd in Rewards)
                {
                    dd.refReward = null;
                }
                RemoveAllMoralityPairs();
                Talents.Clear();
                SpecTalents.Clear();
                EquipTalents.Clear();
                AllEquipment.Clear();
            }
            catch
            { // Be silent, but just keep going
            }
        }

        /// <summary>
        /// When the rigger's group changes, the cached group career skills are dropped.
        /// </summary>
        private void Rigger_GroupChanged(object sender, OutsideChangeEventArgs e)
        {
            _groupCareerSkills = null;
        }

        /// <summary>
        /// Reconnects a deserialized character to the shared data. It restores the option sets,
        /// makes sure Grants exists, back-links the rigger and subscribes to its events, then runs
        /// each Link step. Finally it rebuilds AllEquipment from the typed lists and works out
        /// innate weapons. cancelRecalc is saved, held true for the whole routine, then put back,
        /// so a caller that had it set keeps that setting.
        /// </summary>
        public override void Relink()
        {
            bool cRcalc = cancelRecalc; // save the current setting
            cancelRecalc = true;        // Don't recalc in the middle of this routine!
            Obligations.Options = ObOptions;
            Duties.Options = DutOptions;
            if (Grants == null)
                Grants = new GMGrants();
            Rigger.parent = this;       // Back-Link it!
            // Removing each handler before adding it keeps a repeated Relink from subscribing the
            // same handler twice.
            Rigger.SigVehicleRemoved -= new CharRigger.SigVehicleRemovedEventHandler(Rigger_SigVehicleRemoved);
            Rigger.SigVehicleRemoved += new CharRigger.SigVehicleRemovedEventHandler(Rigger_SigVehicleRemoved);
            Rigger.GroupChanged -= new OutsideChangeDelegate(Rigger_GroupChanged);
            Rigger.GroupChanged += new OutsideChangeDelegate(Rigger_GroupChanged);
            LinkBackground();
            LinkCareer();
            LinkChars();
            LinkMotivations();
            LinkObligations();
            LinkDuties();
            LinkSkills();
            LinkSpecializations();
            LinkSpecies();
            LinkWeapons();
            LinkArmor();
            LinkGear();
            LinkItemAttachments();
            LinkForcePowers();
            LinkSigAbilities();
            LinkVehicles();
            LinkMorality();
            LinkSchematics();
            LinkRewards();
            LinkNPCs();
            LinkRewards();
            RefigureUnrankedTalents();
            // CreateAllEquipment runs after the weapon, armor and gear links, so AllEquipment is
            // built from the linked lists.
            CreateAllEquipment();
            CalcInnateWeapons();

            cancelRecalc = cRcalc; // Restore value that we found it with
        }

        /// <summary>
        /// Gives each vehicle the shared data and then drops any vehicle whose refVehicle is still
        /// null. Removals are collected first because a List can't be changed while foreach is
        /// enumerating it. A null Vehicles list is replaced with an empty one.
        /// </summary>
        private void LinkVehicles()
        {
            List<CharVehicle> removeVehicle = new List<CharVehicle>();
            if (Vehicles == null)
                Vehicles = new List<CharVehicle>();
            foreach (CharVehicle cv in Vehicles)
            {
                cv.SetCharData(myData);
                if (cv.refVehicle == null)
                    removeVehicle.Add(cv);
            }
            foreach (CharVehicle cv in removeVehicle)
            {
                Vehicles.Remove(cv);
            }
        }

        /// <summary>
        /// Rebuilds AllEquipment in the order weapons, armor, gear and sets each item's Key to its
        /// index there. Example: two weapons and one armor get keys 0, 1 and 2. This replaces the
        /// per-list keys set by PurchaseWeapon, PurchaseArmor and PurchaseGear.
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
            foreach (CharGear cg in Gear)
            {
                AllEquipment.Add(cg);
                cg.Key = AllEquipment.LastIndexOf(cg).ToString();
            }
        }

        /// <summary>
        /// Reads a Character from XML with the same root name that Save writes. Any exception, from
        /// a missing file to malformed XML, yields null instead of propagating.
        /// </summary>
        private Character RealLoad(string filePath)
        {
            Character retval;
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                XmlTextReader tr = new XmlTextReader(fs);
                tr.Normalization = false;
                XmlSerializer x = new XmlSerializer(typeof(Character),
                                          new XmlRootAttribute("Character"));
                retval = (Character)x.Deserialize(tr);
                fs.Close();
            }
            catch
            {
                retval = null;
            }
            return retval;
        }

        /// <summary>
        /// A signature ability is valid only when its Careers list contains the character's career
        /// key.
        /// </summary>
        public bool IsValidSigAbility(SigAbility sab)
        {
            return sab.Careers.Exists(ss => ss == Career.CareerKey);
        }

        /// <summary>
        /// True only when the species allows Force abilities and the final Force Rating rank is
        /// above zero.
        /// </summary>
        public bool CanUseForceTalents
        {
            get
            {
                if (Species.refCompleteSpecies.NoForceAbilities)
                    return false;
                if (Attributes.ForceRating.FinalRank > 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Merges by TemplateKey. If a schematic with that key exists, its Level is replaced by
        /// sch.Level or increased by it, and sch itself is not stored; otherwise sch is added.
        /// Example: an existing level 2 plus level 1 gives 3, or 1 with replace. LinkSchematics
        /// runs on either path.
        /// </summary>
        public void AddSchematic(CharSchematic sch, bool replace = false)
        {
            CharSchematic currSch = Schematics.Find(ss => ss.TemplateKey == sch.TemplateKey);
            if (currSch != null)
            {
                if (replace)
                    currSch.Level = sch.Level;
                else
                    currSch.Level += sch.Level;
            }
            else
                Schematics.Add(sch);
            LinkSchematics();
        }

        /// <summary>
        /// Never returns null. A missing key yields a new CharSchematic built from the key and 0,
        /// which is not added to Schematics.
        /// </summary>
        public CharSchematic GetSchematic(string key)
        {
            CharSchematic retval = Schematics.Find(ss => ss.TemplateKey == key);
            if (retval == null)
                retval = new CharSchematic(key, 0);
            return retval;
        }

        /// <summary>
        /// Removes the first schematic with that key; a missing key is ignored.
        /// </summary>
        public void RemoveSchematic(string key)
        {
            CharSchematic currSch = Schematics.Find(ss => ss.TemplateKey == key);
            if (currSch != null)
                Schematics.Remove(currSch);
        }

        /// <summary>
        /// Lists the career specializations that can take this signature ability. For each true
        /// entry in MatchingNodes, the column with that index must hold a purchased talent in the
        /// spec's last talent row. A spec that already holds a signature ability is left out.
        /// Example: MatchingNodes true, false, true needs purchased talents in columns 0 and 2 of
        /// the bottom row. An ability that isn't valid for the career gives an empty list.
        /// </summary>
        public List<CharSpecialization> ValidSpecsForSigAbility(SigAbility sab)
        {
            List<CharSpecialization> styleSpecs = Specializations.FindAll(ss => ss.isCareerSpec);
            List<CharSpecialization> retval = new List<CharSpecialization>();
            if (IsValidSigAbility(sab)) // So far, so good
            {
                foreach (CharSpecialization cspec in styleSpecs)
                {
                    // Index of the bottom row, counting from zero.
                    int lastRow = cspec.refSpec.TalentRows.Count - 1;
                    bool matched = true;
                    for (int i = 0; i < sab.MatchingNodes.Count; ++i)
                    {
                        if (sab.MatchingNodes[i])
                        {
                            if (!cspec.Talents.Exists(tt => tt.Col == i && tt.Row == lastRow && tt.Purchased))
                                matched = false;
                        }

                        if (!matched)
                            break;
                    }
                    if (matched) // This spec is OK, and may be a candidate
                    {
                        // A spec already linked to a signature ability through SpecKey is left out
                        // even if its nodes match.
                        if (!SigAbilities.Exists(sa => sa.SpecKey == cspec.refSpec.Key))
                            retval.Add(cspec);
                    }

                }
            }
            return retval;
        }

        /// <summary>
        /// Applies the same career and node tests as ValidSpecsForSigAbility to one spec, but
        /// doesn't exclude a spec that already holds a signature ability.
        /// </summary>
        public bool IsValidSpecForSigAbility(SigAbility sab, CharSpecialization cspec)
        {
            if (!IsValidSigAbility(sab))
                return false;
            if (!cspec.isCareerSpec)
                return false;

            int lastRow = cspec.refSpec.TalentRows.Count - 1;
            bool matched = true;
            for (int i = 0; i < sab.MatchingNodes.Count; ++i)
            {
                if (sab.MatchingNodes[i])
                {
                    if (!cspec.Talents.Exists(tt => tt.Col == i && tt.Row == lastRow && tt.Purchased))
                        matched = false;
                }

                if (!matched)
                    break;
            }
            return matched;
        }

        /// <summary>
        /// Sums AddlHP over every item in AllEquipment, so the result is a total of added points,
        /// not a number of items.
        /// </summary>
        public int TinkeredItemCount
        {
            get
            {
                int retval = 0;
                foreach (CharModdableItem cm in AllEquipment)
                    retval += cm.AddlHP;
                return retval;
            }
        }

        /// <summary>
        /// Sums each talent's ranks times its AddlHP. Example: two ranks of a talent with AddlHP 1
        /// plus one rank of a talent with AddlHP 0 give 2.
        /// </summary>
        public int MaxTinkeredHP
        {
            get
            {
                int retval = 0;
                foreach (CharTalent ct in Talents)
                    retval += ct.Ranks * ct.refTalent.AddlHP;
                return retval;
            }
        }

        /// <summary>
        /// True if the character already has a signature ability, or if any signature ability in
        /// the data has at least one eligible spec. It stops at the first match.
        /// </summary>
        public bool ShowSigAbilities
        {
            get
            {
                if (SigAbilities.Count > 0)
                    return true;
                foreach (SigAbility sab in myData.SigAbilities)
                {
                    if (ValidSpecsForSigAbility(sab).Count > 0)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Adds a new weapon to Weapons, not to AllEquipment, and charges its price unless AddOnly
        /// is set. Credits are reduced without a balance check, so they can go below zero.
        /// </summary>
        public void PurchaseWeapon(Weapon wep, bool AddOnly = false)
        {
            CharWeapon cw = new CharWeapon();
            cw.ItemKey = wep.Key;
            cw.refItem = wep;
            Weapons.Add(cw);
            // The key is the weapon's index within Weapons; CreateAllEquipment later renumbers by
            // position in AllEquipment.
            cw.Key = Weapons.LastIndexOf(cw).ToString();
            if (!AddOnly)
                Credits -= wep.Price;
            Recalc(Character.ChangeEnum.Weapon, true);
        }

        /// <summary>
        /// The sale value is the price times SellRate, truncated toward zero. Example: price 500 at
        /// 0.5 gives 250, and price 5 at 0.3 gives 1.
        /// </summary>
        public void RemoveWeapon(CharWeapon cwep, float SellRate, bool RemoveOnly = false)
        {
            Weapon wep = cwep.refWeap;
            Weapons.Remove(cwep);
            if (!RemoveOnly)
                Credits += (int)(wep.Price * SellRate);
            Recalc(Character.ChangeEnum.Weapon, true);
        }

        /// <summary>
        /// Credits SellPrice exactly as given instead of working it out from the weapon's price.
        /// </summary>
        public void RemoveWeapon(CharWeapon cwep, int SellPrice, bool RemoveOnly = false)
        {
            Weapon wep = cwep.refWeap;
            Weapons.Remove(cwep);
            if (!RemoveOnly)
                Credits += SellPrice;
            Recalc(Character.ChangeEnum.Weapon, true);
        }

        /// <summary>
        /// At most two weapons may be equipped at once.
        /// </summary>
        public bool CanEquipWeapon()
        {
            int count = 0;
            foreach (CharWeapon wep in Weapons)
            {
                if (wep.Equipped)
                    ++count;
            }
            if (count >= 2)
                return false;
            return true;
        }

        /// <summary>
        /// To equip, it walks Weapons counting the equipped ones, keeps the first equipped weapon
        /// in list order and clears every weapon after the second equipped one is reached, then
        /// equips cwep. Example: with A and B equipped, equipping C leaves A and C. Unequipping
        /// touches only cwep.
        /// </summary>
        public void EquipWeapon(CharWeapon cwep, bool isEquipped = true)
        {
            if (!isEquipped)
            {
                cwep.Equipped = false;
            }
            else
            {
                int count = 0;
                foreach (CharWeapon wep in Weapons)
                {
                    if (wep.Equipped)
                        ++count;
                    if (count > 1)
                        wep.Equipped = false;
                }
                cwep.Equipped = true;
            }
            Recalc(Character.ChangeEnum.Weapon, true);
        }

        /// <summary>
        /// Only one armor may be worn, so any equipped armor blocks equipping another.
        /// </summary>
        public bool CanEquipArmor()
        {
            foreach (CharArmor arm in Armor)
            {
                if (arm.Equipped)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Equipping clears every armor first, so carm ends up the only one equipped.
        /// </summary>
        public void EquipArmor(CharArmor carm, bool isEquipped = true)
        {
            if (!isEquipped)
            {
                carm.Equipped = false;
            }
            else
            {
                foreach (CharArmor arm in Armor)
                    arm.Equipped = false;
                carm.Equipped = true;
            }
            Recalc(Character.ChangeEnum.Armor, true);
        }

        /// <summary>
        /// Same flow as PurchaseWeapon; the key is the index within Armor.
        /// </summary>
        public void PurchaseArmor(Armor arm, bool AddOnly = false)
        {
            CharArmor ca = new CharArmor();
            ca.ItemKey = arm.Key;
            ca.refItem = arm;
            Armor.Add(ca);
            ca.Key = Armor.LastIndexOf(ca).ToString();
            if (!AddOnly)
                Credits -= arm.Price;
            Recalc(Character.ChangeEnum.Armor, true);
        }

        /// <summary>
        /// A Qty of -1, or one at least equal to Count, removes the whole entry and pays for Count
        /// items; a smaller Qty only lowers Count. The unit price is truncated before it is
        /// multiplied. Example: price 25, rate 0.5 and Qty 3 give 12 × 3 = 36.
        /// </summary>
        public void RemoveArmor(CharArmor carm, float SellRate, bool RemoveOnly = false, int Qty = -1)
        {
            Armor arm = carm.refArm;
            if (Qty == -1 || Qty >= carm.Count)
            {
                Armor.Remove(carm);
                Qty = carm.Count;
                if (!RemoveOnly)
                    Credits += (int)(arm.Price * SellRate) * Qty;
            }
            else
            {
                carm.Count -= Qty;
                if (!RemoveOnly)
                    Credits += (int)(arm.Price * SellRate) * Qty;
            }
            Recalc(Character.ChangeEnum.Armor, true);
        }

        /// <summary>
        /// Removes the whole entry whatever its Count and credits SellPrice once.
        /// </summary>
        public void RemoveArmor(CharArmor carm, int SellPrice, bool RemoveOnly = false)
        {
            Armor.Remove(carm);
            if (!RemoveOnly)
                Credits += SellPrice;
            Recalc(Character.ChangeEnum.Armor, true);
        }

        /// <summary>
        /// Gear has no limit on how many can be equipped, so only this item changes.
        /// </summary>
        public void EquipGear(CharGear cgear, bool isEquipped = true)
        {
            if (!isEquipped)
            {
                cgear.Equipped = false;
            }
            else
            {
                cgear.Equipped = true;
            }
            Recalc(Character.ChangeEnum.Armor, true);
        }

        /// <summary>
        /// Gear with HP gets a new entry on every purchase. Gear without HP stacks onto an existing
        /// entry with the same key. Gear with an empty key is custom and is stored in CustomGear
        /// instead of refItem. A new entry starts at Count 0, and Qty is added at the end on every
        /// path. Example: buying 3 of a stackable item already held as 2 gives Count 5 and costs
        /// price × 3.
        /// </summary>
        public void PurchaseGear(Gear gear, bool AddOnly = false, int Qty = 1)
        {
            CharGear cgr;
            if (gear.HP > 0) // If it has HP, it's NOT stackable
            {
                cgr = new CharGear();
                cgr.ItemKey = gear.Key;
                // Check to see if it's a master or custom gear
                if (string.IsNullOrEmpty(gear.Key))
                {
                    cgr.CustomGear = gear;
                }
                else
                {
                    cgr.refItem = gear;
                }
                cgr.Count = 0; // We're going to add to this after this whole mess!
                Gear.Add(cgr);
            }
            else
            {   // Doesn't have HP, it's stackable
                // The search compares each stack's ItemKey with the item key; custom gear has no
                // key and always gets a new entry.
                cgr = Gear.Find(gg => !string.IsNullOrEmpty(gear.Key) && gg.ItemKey == gear.Key);
                if (cgr == null) // Not found
                {
                    cgr = new CharGear();
                    cgr.ItemKey = gear.Key;
                    // Check to see if it's a master or custom gear
                    if (string.IsNullOrEmpty(gear.Key))
                    {
                        cgr.CustomGear = gear;
                    }
                    else
                    {
                        cgr.refItem = gear;
                    }
                    cgr.Count = 0; // We're going to add to this after this whole mess!
                    Gear.Add(cgr);
                }
            }
            // Key is the index within Gear; for a found stack this sets the index it already had.
            cgr.Key = Gear.LastIndexOf(cgr).ToString();
            if (!AddOnly)
                Credits -= gear.Price * Qty;
            cgr.Count += Qty;
            Recalc(Character.ChangeEnum.Gear, true);
        }

        /// <summary>
        /// Same rules as the rate-based RemoveArmor: a Qty of -1, or one at least equal to Count,
        /// removes the entry, and the unit price is truncated before it is multiplied by Qty.
        /// </summary>
        public void RemoveGear(CharGear cgear, float SellRate, bool RemoveOnly = false, int Qty = -1)
        {
            Gear gea = cgear.refGear;
            if (Qty == -1 || Qty >= cgear.Count)
            {
                Gear.Remove(cgear);
                Qty = cgear.Count;
                if (!RemoveOnly)
                    Credits += (int)(gea.Price * SellRate) * Qty;
            }
            else
            {
                cgear.Count -= Qty;
                if (!RemoveOnly)
                    Credits += (int)(gea.Price * SellRate) * Qty;
            }
            Recalc(Character.ChangeEnum.Gear, true);
        }

        /// <summary>
        /// SellPrice is per unit here and is multiplied by Qty. Example: SellPrice 4 and Qty 3
        /// credit 12.
        /// </summary>
        public void RemoveGear(CharGear cgear, int SellPrice, bool RemoveOnly = false, int Qty = -1)
        {
            if (Qty == -1 || Qty >= cgear.Count)
            {
                Gear.Remove(cgear);
                Qty = cgear.Count;
                if (!RemoveOnly)
                    Credits += (SellPrice * Qty);
            }
            else
            {
                cgear.Count -= Qty;
                if (!RemoveOnly)
                    Credits += (SellPrice * Qty);
            }
            Recalc(Character.ChangeEnum.Gear, true);
        }

        /// <summary>
        /// Works on AllEquipment. Equipping armor clears every armor there. Equipping a weapon
        /// keeps the first equipped weapon in list order and clears those after the second equipped
        /// one. The item is marked Held as well as Equipped. Unequipping leaves Held as it was.
        /// Recalc then runs for the item's kind.
        /// </summary>
        public void EquipItem(CharModdableItem citem, bool isEquipped = true)
        {
            if (!isEquipped)
            {
                citem.Equipped = false;
            }
            else
            {
                if (citem is CharArmor)
                {
                    foreach (CharModdableItem item in AllEquipment)
                    {
                        if (item is CharArmor)
                            item.Equipped = false;
                    }
                }
                if (citem is CharWeapon)
                {
                    // Do we allow 2 weapon carrying? Just check for 2 for now.
                    int count = 0;
                    foreach (CharModdableItem item in AllEquipment)
                    {
                        if (item is CharWeapon)
                        {
                            if (item.Equipped)
                                ++count;
                            if (count > 1)
                                item.Equipped = false;
                        }
                    }
                }
                citem.Equipped = true;
                citem.Held = true;
            }

            if (citem is CharArmor)
                Recalc(Character.ChangeEnum.Armor, true);
            if (citem is CharWeapon)
                Recalc(Character.ChangeEnum.Weapon, true);
            if (citem is CharGear)
                Recalc(Character.ChangeEnum.Gear, true);
        }

        /// <summary>
        /// Holding always succeeds, but releasing is ignored while the item is equipped, so an
        /// equipped item stays held.
        /// </summary>
        public void HoldItem(CharModdableItem citem, bool isHeld = true)
        {
            if (isHeld)
            {
                citem.Held = true;
            }
            else if (!citem.Equipped) // Can't deselect equipped items
            {
                citem.Held = false;
            }

            if (citem is CharArmor)
                Recalc(Character.ChangeEnum.Armor, true);
            if (citem is CharWeapon)
                Recalc(Character.ChangeEnum.Weapon, true);
            if (citem is CharGear)
                Recalc(Character.ChangeEnum.Gear, true);
        }

        /// <summary>
        /// Buys a weapon, armor or gear straight into AllEquipment. Items with HP, or bought with
        /// stack false, always get a new entry; otherwise an entry is reused when its refItem key
        /// and Name match and its TotalHP is 0. An empty key marks a custom item, stored in the
        /// Custom field for its type. Amount, when not -1, is the total paid whatever the Qty.
        /// </summary>
        public void PurchaseItem(ModdableItem item, bool AddOnly = false, int Qty = 1, int Amount = -1, bool stack = true)
        {
            CharModdableItem newItem = null;
            if (item.HP > 0 || !stack) // If it has HP, it's NOT stackable
            {
                if (item is Weapon)
                    newItem = new CharWeapon();
                if (item is Armor)
                    newItem = new CharArmor();
                if (item is Gear)
                    newItem = new CharGear();
                // Check to see if it's a master or custom gear
                if (string.IsNullOrEmpty(item.Key))
                {
                    // custom!
                    if (newItem is CharWeapon)
                        (newItem as CharWeapon).CustomWeap = item as Weapon;
                    else if (newItem is CharArmor)
                        (newItem as CharArmor).CustomArmor = item as Armor;
                    else
                        (newItem as CharGear).CustomGear = item as Gear;
                }
                else
                {
                    newItem.ItemKey = item.Key;
                    newItem.refItem = item;
                }
                newItem.Count = 0; // We're going to add to this after this whole mess!
                AllEquipment.Add(newItem);
                newItem.Key = AllEquipment.LastIndexOf(newItem).ToString();
            }
            else
            {   // Doesn't have HP, it's stackable
                // An entry whose TotalHP isn't 0 is never stacked onto, even if its key and name
                // match.
                newItem = AllEquipment.Find(ii => ii.refItem.Key == item.Key && ii.TotalHP == 0 && ii.Name == item.Name);
                if (newItem == null) // Not found
                {
                    if (item is Weapon)
                        newItem = new CharWeapon();
                    if (item is Armor)
                        newItem = new CharArmor();
                    if (item is Gear)
                        newItem = new CharGear();
                    // Check to see if it's a master or custom gear
                    if (string.IsNullOrEmpty(item.Key))
                    {
                        // custom!
                        if (newItem is CharWeapon)
                            (newItem as CharWeapon).CustomWeap = item as Weapon;
                        else if (newItem is CharArmor)
                            (newItem as CharArmor).CustomArmor = item as Armor;
                        else
                            (newItem as CharGear).CustomGear = item as Gear;
                    }
                    else
                    {
                        newItem.ItemKey = item.Key;
                        newItem.refItem = item;
                    }
                    newItem.Count = 0; // We're going to add to this after this whole mess!
                    AllEquipment.Add(newItem);
                    newItem.Key = AllEquipment.LastIndexOf(newItem).ToString();
                }
            }
            // Example: Qty 4 at price 10 costs 40 when Amount is -1, or exactly 30 when Amount is
            // 30.
            if (!AddOnly)
            {
                if (Amount == -1) // User did not specify an amount to pay, so use item price
                    Credits -= item.Price * Qty;
                else
                    Credits -= Amount;
            }
            // New entries start at 0, so both new and reused entries end up with Qty added here.
            newItem.Count += Qty;
            if (newItem is CharArmor)
                Recalc(Character.ChangeEnum.Armor, true);
            if (newItem is CharWeapon)
                Recalc(Character.ChangeEnum.Weapon, true);
            if (newItem is CharGear)
                Recalc(Character.ChangeEnum.Gear, true);
        }

        /// <summary>
        /// AllEquipment counterpart of the rate-based removals: a Qty of -1, or one at least equal
        /// to Count, removes the whole entry, and the price comes from refItem.
        /// </summary>
        public void RemoveItem(CharModdableItem citem, float SellRate, bool RemoveOnly = false, int Qty = -1)
        {
            if (Qty == -1 || Qty >= citem.Count)
            {
                AllEquipment.Remove(citem);
                Qty = citem.Count;
                if (!RemoveOnly)
                    Credits += (int)(citem.refItem.Price * SellRate) * Qty;
            }
            else
            {
                citem.Count -= Qty;
                if (!RemoveOnly)
                    Credits += (int)(citem.refItem.Price * SellRate) * Qty;
            }
            if (citem is CharArmor)
                Recalc(Character.ChangeEnum.Armor, true);
            if (citem is CharWeapon)
                Recalc(Character.ChangeEnum.Weapon, true);
            if (citem is CharGear)
                Recalc(Character.ChangeEnum.Gear, true);
        }

        /// <summary>
        /// SellPrice is per unit and is multiplied by Qty, whether the whole entry is removed or
        /// only part of it.
        /// </summary>
        public void RemoveItem(CharModdableItem citem, int SellPrice, bool RemoveOnly = false, int Qty = -1)
        {
            if (Qty == -1 || Qty >= citem.Count)
            {
                AllEquipment.Remove(citem);
                Qty = citem.Count;
                if (!RemoveOnly)
                    Credits += (SellPrice * Qty);
            }
            else
            {
                citem.Count -= Qty;
                if (!RemoveOnly)
                    Credits += (SellPrice * Qty);
            }
            if (citem is CharArmor)
                Recalc(Character.ChangeEnum.Armor, true);
            if (citem is CharWeapon)
                Recalc(Character.ChangeEnum.Weapon, true);
            if (citem is CharGear)
                Recalc(Character.ChangeEnum.Gear, true);
        }

        /// <summary>
        /// Splits one unit off a stack as a new AllEquipment entry and returns it; an item with
        /// Count 1 comes back as it is. Example: Count 3 leaves 2 in citem and 1 in the returned
        /// split. No Recalc runs here.
        /// </summary>
        public CharModdableItem SplitItem(CharModdableItem citem)
        {
            if (citem.Count == 1) // Can't split one item in to two!
                return citem;
            CharModdableItem split = citem.Clone();
            split.Count = 1;
            --citem.Count;
            AllEquipment.Add(split);
            split.Key = AllEquipment.LastIndexOf(split).ToString();
            return split;
        }

        /// <summary>
        /// Replaces the purchased experience with NewXP; AddToExperience adds to it instead.
        /// </summary>
        public void PurchaseExperience(int NewXP)
        {
            Experience.ExperienceRanks.PurchasedRanks = NewXP;
            ChangeCharacter(ChangeEnum.Experience, true);
        }

        /// <summary>
        /// Replaces Credits with NewCredits, with no clamp; AddToCredits adds and clamps at zero.
        /// </summary>
        public void PurchaseCredits(int NewCredits)
        {
            Credits = NewCredits;
            ChangeCharacter(ChangeEnum.Credits, true);
        }

        /// <summary>
        /// NewXP may be negative, and the total is clamped at zero. Example: 10 plus -15 gives 0.
        /// </summary>
        public void AddToExperience(int NewXP)
        {
            Experience.ExperienceRanks.PurchasedRanks += NewXP;
            if (Experience.ExperienceRanks.PurchasedRanks < 0)
                Experience.ExperienceRanks.PurchasedRanks = 0;
            ChangeCharacter(ChangeEnum.Experience, true);
        }

        /// <summary>
        /// Example: 20 credits plus -50 gives 0, not -30.
        /// </summary>
        public void AddToCredits(int NewCredits)
        {
            Credits += NewCredits;
            if (Credits < 0)
                Credits = 0;
            ChangeCharacter(ChangeEnum.Credits, true);
        }

        /// <summary>
        /// Marks the ability at Row and Col of the power as purchased and records its cost from the
        /// power's cost grid at the same position. Nothing changes if the ability isn't found or is
        /// already purchased. noRecalc skips the recalculation.
        /// </summary>
        public void PurchaseForceAbility(ForcePower fpow, ForceAbility fab, int Row, int Col, bool noRecalc = false)
        {
            CharForcePower cfp = ForcePowers.FindByKey(fpow.Key);
            CharForceAbility cab = cfp.ForceAbilities.Find(t1 => t1.Key == fab.Key && t1.Col == Col && t1.Row == Row);
            if (cab != null && cab.Purchased == false)
            {
                cab.Purchased = true;
                cab.Cost = fpow.AbilityRows[Row].Costs[Col];
                if (!noRecalc)
                    Recalc(Character.ChangeEnum.ForceAbility, true);
            }
        }
        /// <summary>
        /// Reverse of PurchaseForceAbility: clears Purchased only when it was set, and leaves Cost
        /// unchanged.
        /// </summary>
        public void RemoveForceAbility(ForcePower fpow, ForceAbility fab, int Row, int Col, bool noRecalc = false)
        {
            CharForcePower cfp = ForcePowers.FindByKey(fpow.Key);
            CharForceAbility cab = cfp.ForceAbilities.Find(t1 => t1.Key == fab.Key && t1.Col == Col && t1.Row == Row);
            if ((cab != null) && cab.Purchased == true)
            {
                cab.Purchased = false;
                if (!noRecalc)
                    Recalc(Character.ChangeEnum.ForceAbility, true);
            }
        }
    }
}
