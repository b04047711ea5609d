/*
 * Rebuilds a character's derived talents, characteristic ranks and skill ranks from its species,
 * species options, rewards, specializations, equipment and GM grants. CalcTalents gathers talents
 * from each of these sources and passes every one through AddToTalents, which merges entries by
 * key into Talents, adding ranks and source labels. Force abilities and signature ability nodes go
 * through AddToForceAbilities and AddToSigAbilityNodes, which merge by key by counting Upgrades.
 * CalcChars and CalcSkill then write rank buckets (species, career, reward, grant, attachment,
 * item, cybernetic, talent) into Characteristics and Skills, and CalcSkill applies die modifiers
 * through ApplyDieModifier. Both read the finished Talents list, and CalcSkill also reads
 * ForceAbilities and SigAbilityNodes, so their results depend on those lists being filled first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SWCharGen
{
    public partial class Character : CacheItem, IDisposable
    {
        #region Main
        /// <summary>
        /// Collects talents from the species, species options, reward options, specializations,
        /// equipment and GM grants, and feeds each one to AddToTalents. Talents itself is not
        /// cleared in this method. Every AddToTalents call merges into whatever Talents already
        /// holds, so a talent reached from two sources ends up as one entry with an extra rank (if
        /// ranked) and two source labels. As side effects it also rebuilds Species.SpeciesTalents,
        /// each reward's RewardTalents and SpecTalents, and it drops specializations that the
        /// species cannot use.
        /// </summary>
        private void CalcTalents()
        {
            // Replaces Species.SpeciesTalents once both species loops finish, so that list only
            // holds talents granted by the current species and its selected options.
            List<CharTalent> specTalents = new List<CharTalent>();

            foreach (TalentModifier tm in Species.refCompleteSpecies.TalentModifiers)
            {
                // Modifier keys with no matching Talent in the game data are skipped by the null
                // check below.
                Talent t = myData.Talents.FindByKey(tm.Key);

                if (t != null)
                {
                    // If the previous SpeciesTalents already holds this key, that object is reused
                    // as it stands, and its Ranks is not recomputed from the modifier.
                    CharTalent ct = Species.SpeciesTalents.Find(delegate(CharTalent cct) { return cct.Key == t.Key; });
                    
                    if (ct == null)
                    {
                        ct = new CharTalent();

                        // Rank rule: a positive RankStart sets the starting value, RankAdd is
                        // added on top, and a positive RankLimit caps the total. For example,
                        // RankStart 2, RankAdd 1 and RankLimit 2 give 2, then 3, then a cap back
                        // to 2. A RankLimit of 0 means no cap. With RankStart 0, Ranks keeps
                        // whatever new CharTalent() gives it before RankAdd is added.
                        if (t.Ranked)
                        {
                            if (tm.RankStart > 0)
                            {
                                ct.Ranks = tm.RankStart;
                            }
                            ct.Ranks += tm.RankAdd;
                            
                            if (ct.Ranks > tm.RankLimit && tm.RankLimit > 0)
                            {
                                ct.Ranks = tm.RankLimit; 
                            }
                        }
                        ct.Key = t.Key;
                        ct.refTalent = t;
                        ct.Purchased = true;
                    }
                    specTalents.Add(ct);
                    // The species name is the source label. For a new Talents entry, AddToTalents
                    // uses these Ranks when positive and 1 otherwise.
                    AddToTalents(ct, Species.ToString());
                }
            }

            foreach (CharOption cop in Species.SelectedOptions)
            {
                foreach (TalentModifier tm in cop.TalentModifiers)
                {
                    Talent t = myData.Talents.FindByKey(tm.Key);
                    // Same lookup-or-build rule as the species modifiers above, but for talents
                    // tied to each option the player picked for the species.
                    CharTalent ct = Species.SpeciesTalents.Find(delegate(CharTalent cct) { return cct.Key == t.Key; });

                    if (ct == null)
                    {
                        ct = new CharTalent();

                        if (t.Ranked)
                        {
                            if (tm.RankStart > 0)
                            {
                                ct.Ranks = tm.RankStart;
                            }
                            ct.Ranks += tm.RankAdd;

                            if (ct.Ranks > tm.RankLimit && tm.RankLimit > 0)
                            {
                                ct.Ranks = tm.RankLimit;
                            }
                        }

                        ct.Key = t.Key;
                        ct.refTalent = t;
                        ct.Purchased = true;
                    }
                    specTalents.Add(ct);
                    // The choice and option are looked up only to build the readable source label
                    // passed to AddToTalents.
                    OptionChoice oc = Species.refCompleteSpecies.OptionChoices.Find(delegate(OptionChoice oo) { return oo.Key == cop.ChoiceKey; });
                    Option o = oc.Options.Find(delegate(Option oo) { return oo.Key == cop.OptionKey; });

                    // The default text "{0} Option {1} ({2})" is filled with the species name, the
                    // choice name and the chosen option's name. The translation layer may
                    // substitute another format under the same keys.
                    AddToTalents(ct, MySettings.CurrentTranslate.Translate("Character", "TalentFromSpecies", "{0} Option {1} ({2})", Species.ToString(), oc.Name, o.Name));
                }
            }
            Species.SpeciesTalents = specTalents;

            // Each reward rebuilds its own RewardTalents from its selected options, using the same
            // reuse-or-build and rank rules as the species options.
            foreach (CharReward reward in Rewards)
            {
                List<CharTalent> rewTalents = new List<CharTalent>();

                foreach (CharOption cop in reward.SelectedOptions)
                {
                    foreach (TalentModifier tm in cop.TalentModifiers)
                    {
                        Talent t = myData.Talents.FindByKey(tm.Key);
                        CharTalent ct = reward.RewardTalents.Find(delegate(CharTalent cct) { return cct.Key == t.Key; });

                        if (ct == null)
                        {
                            ct = new CharTalent();

                            if (t.Ranked)
                            {
                                if (tm.RankStart > 0)
                                {
                                    ct.Ranks = tm.RankStart;
                                }
                                ct.Ranks += tm.RankAdd;

                                if (ct.Ranks > tm.RankLimit && tm.RankLimit > 0)
                                {
                                    ct.Ranks = tm.RankLimit;
                                }
                            }

                            ct.Key = t.Key;
                            ct.refTalent = t;
                            ct.Purchased = true;
                        }
                        rewTalents.Add(ct);
                        OptionChoice oc = reward.refReward.OptionChoices.Find(delegate(OptionChoice oo) { return oo.Key == cop.ChoiceKey; }); 
                        Option o = oc.Options.Find(delegate(Option oo) { return oo.Key == cop.OptionKey; });

                        AddToTalents(ct, MySettings.CurrentTranslate.Translate("Reward", "TalentFromReward", "{0} Option {1} ({2})", reward.refReward.Name, oc.Name, o.Name));
                    }
                }
                reward.RewardTalents = rewTalents;
            }

            // Removes every specialization with a Force rating above zero when the species has no
            // Force abilities. Because Remove shifts later items down by one, i is decremented so
            // the loop increment lands back on the same index. For example, removing index 2 moves
            // the old index 3 into slot 2, and slot 2 is checked next.
            for (int i = 0; i < Specializations.Count; i++)
            {
                CharSpecialization cs = Specializations[i];

                if (cs.refSpec.Attributes.ForceRating > 0 && Species.refCompleteSpecies.NoForceAbilities)
                {
                    Specializations.Remove(cs);
                    i -= 1;
                }
            }

            // SpecTalents is rebuilt from scratch on each run and holds only purchased talents
            // from the remaining specializations.
            SpecTalents.Clear();
            foreach (CharSpecialization cs in Specializations)
            {
                foreach (CharTalent ct in cs.Talents)
                {
                    if (ct.Purchased)
                    {
                        // A ranked talent bought in two specialization trees reaches AddToTalents
                        // twice. The second call adds one rank, so the merged entry counts both
                        // purchases.
                        AddToTalents(ct, cs.refSpec.Name);
                        SpecTalents.Add(ct);
                    }
                }
            }

            // Only items whose CanContribute is true add talents. Both the item's base descriptors
            // and its usable attachments' descriptors are scanned.
            foreach (CharModdableItem item in AllEquipment)
            {
                if (item.CanContribute)
                {
                    // A null list and an empty key filter send every talent descriptor straight
                    // into AddToTalents, labelled with the item name.
                    GetItemDescriptorTalents(item.refItem.BaseMods, item.Name, null, "");
                    GetItemAttachmentsTalents(item.UsableAttachments);
                }
            }

            // GM grants are applied only while Grants.UseGrants is set.
            if (Grants.UseGrants)
            {
                foreach (CharTalent ct in Grants.FreeTalents)
                {
                    int icount = 1;
                    Talent tal = myData.Talents.FindByKey(ct.Key);

                    if (tal != null)
                    {
                        CharTalent newTal = ct.Clone();
                        newTal.refTalent = tal;
                        newTal.Purchased = true;

                        // A ranked grant is applied as repeated single-rank additions. Ranks is
                        // zeroed so that the first call creates the entry with 1 rank, and each
                        // further call adds one. For example, a grant of 3 ranks on a talent not
                        // yet held gives 1, then 2, then 3; on a talent already at 2 ranks it
                        // gives 5. A ranked grant with 0 ranks adds nothing.
                        if (tal.Ranked)
                        {
                            icount = newTal.Ranks;
                            newTal.Ranks = 0;
                        }
                        else
                        {
                            // Unranked grants are added once and flagged Free.
                            newTal.Free = true;
                        }

                        for (int i = 0; i < icount; i++)
                        {
                            AddToTalents(newTal, MySettings.CurrentTranslate.Translate("Character", "GMGrantSource", "GM Grant"));
                        }

                        // The matching talent in every specialization tree is flagged Free too,
                        // which makes UnrankedTalentExists ignore it, since that check requires
                        // purchased talents that are not free.
                        if (!tal.Ranked)
                        {
                            foreach(CharSpecialization cs in Specializations)
                            {
                                CharTalent cct = cs.Talents.Find(delegate(CharTalent cct1) { return cct1.Key == newTal.Key; });
                                if (cct != null)
                                {
                                    cct.Free = true;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the key appears in the species' talent modifiers, in any reward
        /// option's talent modifiers, or as a purchased, non-free talent in any specialization
        /// tree. Species option modifiers, equipment and grants are not consulted. The species and
        /// reward checks match on the modifier key alone, whether or not that talent exists in the
        /// game data.
        /// </summary>
        private bool UnrankedTalentExists(string key)
        {
            foreach (TalentModifier tm in Species.refCompleteSpecies.TalentModifiers)
            {
                if (tm.Key == key)
                {
                    return true;
                }
            }
            foreach (CharReward cr in Rewards)
            {
                foreach (CharOption co in cr.SelectedOptions)
                {
                    foreach (TalentModifier tm in co.TalentModifiers)
                    {
                        if (tm.Key == key)
                        {
                            return true;
                        }
                    }
                }
            }
            foreach (CharSpecialization cs in Specializations)
            {
                foreach (CharTalent ct in cs.Talents)
                {
                    if (ct.refTalent.Key == key && ct.Purchased && !ct.Free)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Runs the descriptor scan over every mod of each attachment, using the attachment's name
        /// as the source label. The list and filter arguments are passed on unchanged.
        /// </summary>
        private void GetItemAttachmentsTalents(List<CharItemAttachment> ciaList, List<CharTalent> addToList = null, string talentKeyToMatch = "")
        {
            foreach (CharItemAttachment cia in ciaList)
            {
                GetItemDescriptorTalents(cia.AllMods, cia.refAttach.Name, addToList, talentKeyToMatch);
            }
        }
        /// <summary>
        /// Turns each talent-type item descriptor into a CharTalent. With addToList null, the
        /// talent goes into Talents through AddToTalents; otherwise it is only appended to
        /// addToList. A non-empty talentKeyToMatch limits this to that one key, while an empty one
        /// lets every talent through.
        /// </summary>
        private void GetItemDescriptorTalents(List<ItemDescInfo> idlist, string Source, List<CharTalent> addToList, string talentKeyToMatch)
        {
            foreach (ItemDescInfo idi in idlist)
            {
                // Entries with an empty key carry no descriptor and are skipped.
                if (idi.Key.Length > 0)
                {
                    ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);

                    if (id.IsTalent)
                    {
                        Talent t = myData.Talents.FindByKey(id.Key);

                        if (t != null)
                        {
                            CharTalent ct = new CharTalent();

                            ct.Key = t.Key;
                            ct.refTalent = t;
                            ct.Purchased = true;

                            // For ranked talents, the descriptor's Count becomes the rank count,
                            // and a Count of 0 is read as 1 rank. When the talent already exists
                            // in Talents, AddToTalents still adds only one rank.
                            if (t.Ranked)
                            {
                                if (idi.Count == 0)
                                {
                                    ct.Ranks = 1;
                                }
                                else
                                {
                                    ct.Ranks = idi.Count;
                                }
                            }
                            if (talentKeyToMatch.Length == 0 || (talentKeyToMatch.Length > 0 && ct.Key == talentKeyToMatch))
                            {
                                if (addToList == null)
                                {
                                    AddToTalents(ct, Source);
                                }
                                else
                                {
                                    addToList.Add(ct);
                                }
                            }
                            // EquipTalents receives every talent found, including those the key
                            // filter rejected and those routed to addToList. This method does not
                            // clear it.
                            EquipTalents.Add(ct);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Merges a talent into Talents by key. An existing entry gains exactly one rank if ranked,
        /// whatever ctal.Ranks holds, plus the source label if it is new. That is why callers
        /// repeat the call to add several ranks. A key not yet present becomes a new entry.
        /// </summary>
        private void AddToTalents(CharTalent ctal, string Source = "")
        {
            CharTalent ct = Talents.Find(delegate(CharTalent cc) { return cc.Key == ctal.Key; });

            // An existing entry whose refTalent is null is not merged, and the else branch adds a
            // second entry with the same key beside it.
            if (ct != null && ct.refTalent != null)
            {
                if (ct.refTalent.Ranked)
                {
                    ct.Ranks += 1;
                }
                // Source labels are kept unique, so a talent gained twice from the same
                // specialization keeps only one label.
                if (Source.Length > 0 && !ct.Sources.Exists(delegate(string ss) { return ss == Source; }))
                {
                    ct.Sources.Add(Source);
                }
                
                // Skill selections from the incoming talent are appended when the talent adds
                // skills per rank, or when fewer skills are selected than SkillCount allows. The
                // count is checked once, before copying. For example, with SkillCount 2, one
                // existing selection and two incoming ones, the entry ends with three.
                if ( (ct.refTalent.HasSkillChoice && ct.refTalent.SkillChoice.AddSkillsPerRank)  
                    || (ct.refTalent.HasSkillChoice && ct.refTalent.SkillChoice.SkillCount > ct.SelectedSkills.Count) )
                {
                    foreach (string asg in ctal.SelectedSkills)
                    {
                        ct.SelectedSkills.Add(asg);
                    }
                }
            }
            else
            {
                // The new entry is built from ctal.Clone(), with Purchased forced to true and
                // refTalent taken from ctal.
                CharTalent ct2 = ctal.Clone();

                ct2.Purchased = true;
                ct2.refTalent = ctal.refTalent;

                // A ranked talent starts with the incoming Ranks when positive, otherwise 1. For
                // example, an equipment descriptor with Count 2 creates an entry at 2 ranks, and
                // one with Count 0 creates it at 1.
                if (ct2.refTalent.Ranked)
                {
                    if (ctal.Ranks > 0)
                    {
                        ct2.Ranks = ctal.Ranks;
                    }
                    else
                    {
                        ct2.Ranks = 1;
                    }
                }
                if (Source.Length > 0 && !ct2.Sources.Exists(delegate(string ss) { return ss == Source; }))
                {
                    ct2.Sources.Add(Source);
                }
                Talents.Add(ct2);
            }
        }

        /// <summary>
        /// Runs the force-ability descriptor scan over each attachment's mods, with the
        /// attachment's name as the source label.
        /// </summary>
        private void GetItemAttachmentsForceAbilities(List<CharItemAttachment> ciaList, List<CharForceAbility> addToList = null, string faKeyToMatch = "")
        {
            foreach (CharItemAttachment cia in ciaList)
            {
                GetItemDescriptorForceAbility(cia.AllMods, cia.refAttach.Name, addToList, faKeyToMatch);
            }
        }
        /// <summary>
        /// Turns each force-ability item descriptor into a CharForceAbility and adds it Count
        /// times, or once when Count is 0. The key filter and the addToList routing work as in
        /// GetItemDescriptorTalents. When routed to addToList, the same object is appended once per
        /// repetition.
        /// </summary>
        private void GetItemDescriptorForceAbility(List<ItemDescInfo> idlist, string Source, List<CharForceAbility> addToList, string faKeyToMatch)
        {
            foreach (ItemDescInfo idi in idlist)
            {
                if (idi.Key.Length > 0)
                {
                    ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);
                    if (id.IsForceAbility)
                    {
                        ForceAbility fa = myData.ForceAbilities.FindByKey(id.Key);

                        if (fa != null)
                        {
                            CharForceAbility cfa = new CharForceAbility();

                            cfa.Key = fa.Key;
                            cfa.refAbility = fa;
                            cfa.Purchased = true;

                            if (faKeyToMatch.Length == 0 || (faKeyToMatch.Length > 0 && cfa.Key == faKeyToMatch))
                            {
                                // Each repetition is a separate merge. For example, Count 3 on an
                                // ability not yet held creates it with Upgrades 1, and the next
                                // two calls raise that to 3, unless the key ends in "BASIC".
                                for (int i = 0; i < ((idi.Count > 0) ? idi.Count : 1); ++i)
                                {
                                    if (addToList == null)
                                    {
                                        AddToForceAbilities(cfa, Source);
                                    }
                                    else
                                    {
                                        addToList.Add(cfa);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Merges a force ability into ForceAbilities by key. A repeat raises Upgrades by one and
        /// records a new source label. A first occurrence is copied field by field into a fresh
        /// object with Upgrades 1 and Purchased true.
        /// </summary>
        private void AddToForceAbilities(CharForceAbility cfab, string Source = "")
        {
            CharForceAbility cfa = ForceAbilities.Find(delegate(CharForceAbility cc) { return cc.Key == cfab.Key; });

            if (cfa != null)
            {
                // Keys ending in "BASIC" never gain upgrades from repeats; only their source list
                // can grow.
                if (!cfa.Key.EndsWith("BASIC"))
                {
                    cfa.Upgrades++;
                }
                if (Source.Length > 0 && !cfa.Sources.Exists(delegate(string ss) { return ss == Source; }))
                {
                    cfa.Sources.Add(Source);
                }
            }
            else
            {
                CharForceAbility cfa2 = new CharForceAbility();

                cfa2.Key = cfab.Key;
                cfa2.Col = cfab.Col;
                cfa2.Purchased = true;
                cfa2.refAbility = cfab.refAbility;
                cfa2.refPower = cfab.refPower;
                cfa2.Row = cfab.Row;
                cfa2.Upgrades = 1;
                cfa2.Cost = cfab.Cost;

                if (!string.IsNullOrEmpty(Source))
                {
                    cfa2.Sources.Add(Source);
                }
                ForceAbilities.Add(cfa2);
            }
        }
        /// <summary>
        /// Merges a signature ability node into SigAbilityNodes by key. A repeat raises Upgrades by
        /// one, and a first occurrence is copied into a new node with Upgrades 1 and Purchased
        /// true. No source labels are recorded for nodes.
        /// </summary>
        private void AddToSigAbilityNodes(CharSigAbilityNode csabn, string Source = "")
        {
            CharSigAbilityNode csan = SigAbilityNodes.Find(delegate(CharSigAbilityNode cc) { return cc.Key == csabn.Key; });

            if (csan != null)
            {
                csan.Upgrades++;
            }
            else
            {
                CharSigAbilityNode csan2 = new CharSigAbilityNode();

                csan2.Key = csabn.Key;
                csan2.Col = csabn.Col;
                csan2.Purchased = true;
                csan2.refSigAbility = csabn.refSigAbility;
                csan2.refSigAbilityNode = csabn.refSigAbilityNode;
                csan2.Row = csabn.Row;
                csan2.Upgrades = 1;
                csan2.Cost = csabn.Cost;
                SigAbilityNodes.Add(csan2);
            }
        }

        /// <summary>
        /// Assigns Dirty from makeDirty, so passing false clears the flag rather than leaving it
        /// alone. It then raises CharacterChanged with the change kind when there are subscribers.
        /// Dirty is set even when no one is subscribed.
        /// </summary>
        public void ChangeCharacter(ChangeEnum what, bool makeDirty = true)
        {
            this.Dirty = makeDirty;
            if (CharacterChanged != null)
            {
                CharEventArgs cea = new CharEventArgs(what);

                CharacterChanged(this, cea);
            }
        }
        #endregion Main

        #region Chars
        /// <summary>
        /// Fills the rank buckets of the six characteristics. SpeciesRanks is assigned outright
        /// from the species' starting values. AttachRanks, ItemRanks, CyberRanks and TalentRanks
        /// are only added to here, and resetting them is not done in this method.
        /// </summary>
        private void CalcChars()
        {
            this.Characteristics.FindByKey("BR").Rank.SpeciesRanks = Species.refCompleteSpecies.StartingChars.Brawn;
            this.Characteristics.FindByKey("AG").Rank.SpeciesRanks = Species.refCompleteSpecies.StartingChars.Agility;
            this.Characteristics.FindByKey("INT").Rank.SpeciesRanks = Species.refCompleteSpecies.StartingChars.Intellect;
            this.Characteristics.FindByKey("CUN").Rank.SpeciesRanks = Species.refCompleteSpecies.StartingChars.Cunning;
            this.Characteristics.FindByKey("WIL").Rank.SpeciesRanks = Species.refCompleteSpecies.StartingChars.Willpower;
            this.Characteristics.FindByKey("PR").Rank.SpeciesRanks = Species.refCompleteSpecies.StartingChars.Presence;

            foreach (CharModdableItem item in AllEquipment)
            {
                if (item.CanContribute)
                {
                    // Attachment descriptors add their full Count to AttachRanks. For example, a
                    // characteristic descriptor with Count 2 adds 2.
                    foreach (ItemDescInfo idi in item.ItemDescriptorsFromAttachments)
                    {
                        if (idi.Key.Length > 0)
                        {
                            ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);
                            if (id.IsCharacteristic)
                            {
                                CharCharacteristic cc = this.Characteristics.FindByKey(id.Key);
                                cc.Rank.AttachRanks += idi.Count;
                            }
                        }
                    }
                    // Base item descriptors add exactly one rank each, whatever their Count. The
                    // rank goes to CyberRanks only when the item is CharGear whose type is
                    // "Cybernetics", and to ItemRanks otherwise.
                    foreach (ItemDescInfo idi in item.refItem.BaseMods)
                    {
                        if (idi.Key.Length > 0)
                        {
                            ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);
                            if (id.IsCharacteristic)
                            {
                                CharCharacteristic cc = this.Characteristics.FindByKey(id.Key);
                                if (item is CharGear && item.refItem.Type == "Cybernetics")
                                {
                                    cc.Rank.CyberRanks += 1;
                                }
                                else
                                {
                                    cc.Rank.ItemRanks += 1;
                                }
                            }
                        }
                    }
                }
            }
            foreach (CharTalent ct in Talents)
            {
                // Characteristic bonuses are read from every CharTalent that GetActualTalents
                // returns for the entry, not from the Talents entry itself.
                List<CharTalent> lct = GetActualTalents(ct);

                foreach (CharTalent lcct in lct)
                {
                    foreach (BonusChar bc in lcct.BonusChars)
                    {
                        // Any exception raised while looking up or updating the bonus's
                        // characteristic is discarded, so that bonus is skipped and the loop
                        // continues.
                        try
                        {
                            this.Characteristics.FindByKey(bc.CharKey).Rank.TalentRanks += bc.Bonus;
                        }
                        catch { }
                    }
                }
            }
        }
        #endregion Chars

        #region Skill
        public bool HasSignatureVehicle
        {
            get
            {
                // True when any talent with a loaded definition has a rigger setting that lets the
                // player choose a vehicle. The null checks skip talents without a definition or
                // without rigger data.
                return Talents.Exists(delegate(CharTalent ct) { return ct.refTalent != null && ct.refTalent.Rigger != null && ct.refTalent.Rigger.ChooseVehicle; });
            }
        }
        /// <summary>
        /// Career skills granted through groups that list this character's Key. These are each
        /// group's base career skills, plus skill descriptors flagged SkillIsCareer on the group's
        /// gear of type "Holocrons". The list may contain duplicates. It is cached in
        /// _groupCareerSkills after the first full build and is not cleared here.
        /// </summary>
        private List<string> GroupCareerSkills
        {
            get
            {
                if (_groupCareerSkills != null)
                {
                    return _groupCareerSkills;
                }
                List<string> lst = new List<string>();
                GroupListLoader gll = Rigger.GetGroupLoader();

                // With no group loader, an empty list is returned without being cached, so the
                // next read tries the loader again.
                if (gll == null)
                {
                    return lst;
                }

                List<GroupDisplay> lgd = gll.DisplayList.FindAll(delegate(GroupDisplay gg) { return gg.CharInfos.Exists(delegate(GroupCharInfo ii) { return ii.CharKey == this.Key; }); });
                foreach (GroupDisplay gd in lgd)
                {
                    Group g = gll.FindByKey(gd.Key, false);

                    lst.AddRange(g.BaseCareerSkills);

                    List<CharModdableItem> lcg = g.Gear.FindAll(delegate(CharGear cgg) { return cgg.refItem != null && cgg.refItem.Type == "Holocrons"; }).ToList<CharModdableItem>();
                    foreach (CharModdableItem cg in lcg)
                    {
                        foreach (ItemDescInfo idi in cg.refItem.BaseMods)
                        {
                            if (idi.Key.Length > 0)
                            {
                                ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);

                                if (id.IsSkill && idi.SkillIsCareer)
                                {
                                    lst.Add(idi.Key);
                                }
                            }
                        }
                    }
                }

                _groupCareerSkills = lst;
                return _groupCareerSkills;
            }
        }
        /// <summary>
        /// Sets career flags and rank buckets on every skill, then applies die modifiers, then
        /// clears unsupported characteristic overrides. Modifiers with a positive RankStart
        /// overwrite their bucket instead of adding to it, so their order matters. For example, one
        /// species modifier with RankAdd 1 gives SpeciesRanks 1; a later one with RankStart 2 and
        /// RankAdd 0 leaves 2, not 3. isCareer is only ever set to true here.
        /// </summary>
        private void CalcSkill()
        {
            // Career skills come from the career definition, each specialization definition, each
            // specialization's extra career skills, and the NewCareerSkills of purchased talents,
            // both in specialization trees and in Talents.
            foreach (string Key in Career.refCareer.CareerSkills)
            {
                CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == Key; });
                elem.isCareer = true;
            }

            foreach (CharSpecialization cs in Specializations)
            {
                foreach (string Key in cs.refSpec.CareerSkills)
                {
                    CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == Key; });
                    elem.isCareer = true;
                }
                if (cs.AddlCareerSkills != null)
                {
                    foreach (string key in cs.AddlCareerSkills)
                    {
                        CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == key; });
                        if (elem != null)
                        {
                            elem.isCareer = true;
                        }
                    }
                }


                foreach (CharTalent ct in cs.Talents)
                {
                    if (ct.Purchased)
                    {
                        foreach (string key in ct.NewCareerSkills)
                        {
                            CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == key; });
                            elem.isCareer = true;
                        }
                    }
                }
            }

            foreach (CharTalent ct in Talents)
            {
                if (ct.Purchased)
                {
                    foreach (string key in ct.NewCareerSkills)
                    {
                        CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == key; });
                        elem.isCareer = true;
                    }
                }
            }

            // A species skill modifier targets one skill by key. If the key is empty, it targets
            // every skill of the named type, and each of those gets the same RankStart and
            // RankAdd.
            foreach (SkillModifier sm in Species.refCompleteSpecies.SkillModifiers)
            {
                if (sm.Key.Length > 0)
                {
                    CharSkill cs = Skills.Find(delegate(CharSkill elem) { return elem.Key == sm.Key; });
                    if (sm.RankStart > 0)
                    {
                        cs.Rank.SpeciesRanks = sm.RankStart;
                    }
                    cs.Rank.SpeciesRanks += sm.RankAdd;
                    if (sm.isCareer)
                    {
                        cs.isCareer = true;
                    }
                }
                else if (sm.SkillType.Length > 0)
                {

                    List<CharSkill> lcs = Skills.FindAll(delegate(CharSkill elem) { return elem.refSkill.Type == sm.SkillType; });

                    foreach (CharSkill cs in lcs)
                    {
                        if (sm.RankStart > 0)
                        {
                            cs.Rank.SpeciesRanks = sm.RankStart;
                        }
                        cs.Rank.SpeciesRanks += sm.RankAdd;
                        if (sm.isCareer)
                        {
                            cs.isCareer = true;
                        }
                    }
                }
            }
            foreach (CharOption co in Species.SelectedOptions)
            {
                foreach (SkillModifier sm in co.SkillModifiers)
                {
                    if (sm.Key.Length > 0)
                    {
                        CharSkill cs = Skills.Find(delegate(CharSkill elem) { return elem.Key == sm.Key; });
                        if (sm.RankStart > 0)
                        {
                            cs.Rank.SpeciesRanks = sm.RankStart;
                        }
                        cs.Rank.SpeciesRanks += sm.RankAdd;
                        if (sm.isCareer)
                        {
                            cs.isCareer = true;
                        }
                    }
                    else if (sm.SkillType.Length > 0)
                    {
                        List<CharSkill> lcs = Skills.FindAll(delegate(CharSkill elem) { return elem.refSkill.Type == sm.SkillType; });

                        foreach (CharSkill cs in lcs)
                        {
                            if (sm.RankStart > 0)
                            {
                                cs.Rank.SpeciesRanks = sm.RankStart;
                            }
                            cs.Rank.SpeciesRanks += sm.RankAdd;
                            if (sm.isCareer)
                            {
                                cs.isCareer = true;
                            }
                        }
                    }
                }
            }
            // Reward options follow the same rules as the species modifiers, but write into
            // RewardRanks.
            foreach (CharReward cr in Rewards)
            {
                foreach (CharOption co in cr.SelectedOptions)
                {
                    foreach (SkillModifier sm in co.SkillModifiers)
                    {
                        if (sm.Key.Length > 0)
                        {
                            CharSkill cs = Skills.Find(delegate(CharSkill elem) { return elem.Key == sm.Key; });
                            if (sm.RankStart > 0)
                            {
                                cs.Rank.RewardRanks = sm.RankStart;
                            }
                            cs.Rank.RewardRanks += sm.RankAdd;
                            if (sm.isCareer)
                            {
                                cs.isCareer = true;
                            }
                        }
                        else if (sm.SkillType.Length > 0)
                        {
                            List<CharSkill> lcs = Skills.FindAll(delegate(CharSkill elem) { return elem.refSkill.Type == sm.SkillType; });

                            foreach (CharSkill cs in lcs)
                            {
                                if (sm.RankStart > 0)
                                {
                                    cs.Rank.RewardRanks = sm.RankStart;
                                }
                                cs.Rank.RewardRanks += sm.RankAdd;
                                if (sm.isCareer)
                                {
                                    cs.isCareer = true;
                                }
                            }
                        }
                    }
                }
            }

            // The skills chosen for the career and for its specializations each add one CareerRank
            // per listing. A key listed in both collections gets 2.
            foreach (string Key in this.Career.CareerSkills)
            {
                CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == Key; });
                elem.Rank.CareerRanks += 1;
            }
            foreach (string Key in this.Career.CareerSpecSkills)
            {
                CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == Key; });
                elem.Rank.CareerRanks += 1;
            }
            // Species skill picks, both non-career and option-based, add one SpeciesRank each, on
            // top of any modifier values set above.
            foreach (string Key in this.Species.NonCareerSkills)
            {
                CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == Key; });
                elem.Rank.SpeciesRanks += 1;
            }
            foreach (string Key in this.Species.OptionSkills)
            {
                CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == Key; });
                elem.Rank.SpeciesRanks += 1;
            }
            
            foreach (string key in GroupCareerSkills)
            {
                CharSkill elem = Skills.Find(delegate(CharSkill elem1) { return elem1.Key == key; });
                elem.isCareer = true;
            }

            // Granted ranks are copied into GrantRanks, replacing the previous value rather than
            // adding to it.
            if (Grants.UseGrants)
            {
                foreach(CharSkill sk in Grants.FreeSkills)
                {
                    CharSkill aSkill = Skills.FindByKey(sk.Key);
                    if (sk.isCareer)
                        aSkill.isCareer = true;
                    aSkill.Rank.GrantRanks = sk.Rank.GrantRanks;
                }
            }

            foreach (CharModdableItem item in AllEquipment)
            {
                if (item.CanContribute)
                {
                    // Attachment skill descriptors can mark the skill as career and also add their
                    // Count to AttachRanks, but only when SkillQualifies accepts that skill and
                    // descriptor.
                    foreach (ItemDescInfo idi in item.ItemDescriptorsFromAttachments)
                    {
                        if (idi.Key.Length > 0)
                        {
                            ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);
                            if (id.IsSkill)
                            {
                                CharSkill cs = Skills.Find(delegate(CharSkill elem) { return elem.Key == id.Key; });
                                if (idi.SkillIsCareer)
                                {
                                    cs.isCareer = true;
                                }
                                if (SkillQualifies(cs, idi))
                                {
                                    cs.Rank.AttachRanks += idi.Count;
                                }
                            }
                        }
                    }
                    // For base item mods, a descriptor flagged SkillIsCareer only marks the skill
                    // as career and adds no rank because of the else-if. Other qualifying
                    // descriptors add one rank each.
                    foreach (ItemDescInfo idi in item.refItem.BaseMods)
                    {
                        if (idi.Key.Length > 0)
                        {
                            ItemDescriptor id = myData.ItemDescriptors.FindByKey(idi.Key);
                            if (id.IsSkill)
                            {
                                CharSkill cs = Skills.Find(delegate(CharSkill elem) { return elem.Key == id.Key; });
                                if (idi.SkillIsCareer)
                                {
                                    cs.isCareer = true;
                                }
                                else if (SkillQualifies(cs, idi))
                                {
                                    // Any item whose type is "Cybernetics" counts here, without
                                    // the CharGear test that CalcChars applies.
                                    if (item.refItem.Type == "Cybernetics")
                                    {
                                        cs.Rank.CyberRanks++;
                                    }
                                    else
                                    {
                                        cs.Rank.ItemRanks++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Die modifiers are applied once per source object from force abilities, signature
            // ability nodes, species options and reward options.
            foreach (CharForceAbility cfa in ForceAbilities)
            {
                foreach (DieModifier dm in cfa.refAbility.DieModifiers)
                {
                    ApplyDieModifier(dm);
                }
            }
            foreach (CharSigAbilityNode cfa in SigAbilityNodes)
            {
                foreach (DieModifier dm in cfa.refSigAbilityNode.DieModifiers)
                {
                    ApplyDieModifier(dm);
                }
            }
            foreach (CharOption co in this.Species.SelectedOptions)
            {
                foreach (DieModifier dm in co.DieModifiers)
                {
                    ApplyDieModifier(dm);
                }
            }
            foreach (CharReward cr in Rewards)
            {
                foreach (CharOption co in cr.SelectedOptions)
                {
                    foreach (DieModifier dm in co.DieModifiers)
                    {
                        ApplyDieModifier(dm);
                    }
                }
            }
            // Equipment die modifiers are multiplied by the descriptor's Count. A Count of 0 is
            // turned into 1 inside ApplyDieModifier.
            foreach (CharModdableItem item in AllEquipment)
            {
                if (item.CanContribute)
                {
                    foreach (ItemDescInfo idi in item.ItemDescriptorsFromAttachments)
                    {
                        foreach (DieModifier dm in idi.DieModifiers)
                        {
                            this.ApplyDieModifier(dm, idi.Count);
                        }
                    }
                    foreach (ItemDescInfo idi in item.refItem.BaseMods)
                    {
                        foreach (DieModifier dm in idi.DieModifiers)
                        {
                            ApplyDieModifier(dm, idi.Count);
                        }
                    }
                }
            }
            // Each talent's die modifiers are applied once, multiplied by its rank count when
            // ranked. For example, a ranked talent at 3 ranks applies each modifier with a
            // multiplier of 3. A ranked talent at 0 ranks still applies them once, because a
            // multiplier of 0 becomes 1.
            foreach (CharTalent ct in Talents.FindAll(delegate(CharTalent tt) { return tt.refTalent.DieModifiers.Count > 0; }))
            {
                int rc = (ct.refTalent.Ranked) ? ct.Ranks : 1;

                foreach (DieModifier dm in ct.refTalent.DieModifiers)
                {
                    ApplyDieModifier(dm, rc);
                }
            }

            // A null override is normalized to an empty string first, so the Length check below
            // can run.
            foreach (CharSkill csk in Skills)
            {
                if (csk.CharKeyOverride == null)
                {
                    csk.CharKeyOverride = "";
                }
                // A characteristic override survives only if some talent lists a skill
                // characteristic entry that covers this skill (its SkillKey matches or is empty)
                // and permits this override. Its CharKey must match the override or be empty, or
                // the override must equal the skill's own default characteristic. Otherwise the
                // override is cleared.
                if ((csk.CharKeyOverride.Length > 0) && (!Talents.Exists(delegate(CharTalent tt) { return tt.refTalent.SkillChars.Exists(delegate(TalentSkillChar sc) {
                    return ( ( sc.SkillKey == csk.refSkill.Key || string.IsNullOrEmpty(sc.SkillKey) ) 
                                && ( sc.CharKey == csk.CharKeyOverride || csk.CharKeyOverride == csk.refSkill.CharKey || string.IsNullOrEmpty(sc.CharKey) ) );
                                });
                })))
                {
                    csk.CharKeyOverride = "";
                }
            }
        }
        /// <summary>
        /// Applies one die modifier to every skill it targets, with a multiplier. A multiplier of 0
        /// is raised to 1, so every call counts at least once.
        /// </summary>
        private void ApplyDieModifier(DieModifier dm, int mult = 1)
        {
            if (mult == 0)
            {
                mult = 1;
            }
            // ToList builds a separate list, so the FindAll filters below narrow that copy and
            // leave the Skills collection untouched.
            List<CharSkill> lcs = this.Skills.ToList<CharSkill>();

            // Filters stack: skill type, then the skill's characteristic, then skill key. Each one
            // applies only when set, so a modifier with all three empty reaches every skill.
            if (!string.IsNullOrEmpty(dm.SkillType))
            {
                lcs = lcs.FindAll(delegate(CharSkill ss) { return ss.refSkill.Type == dm.SkillType; });
            }
            if (!string.IsNullOrEmpty(dm.SkillChar))
            {
                lcs = lcs.FindAll(delegate(CharSkill ss) { return ss.CharKey == dm.SkillChar; });
            }
            if (!string.IsNullOrEmpty(dm.SkillKey))
            {
                lcs = lcs.FindAll(delegate(CharSkill ss) { return ss.refSkill.Key == dm.SkillKey; });
            }
            foreach (CharSkill cs in lcs)
            {
                // Each targeted skill receives the modifier and multiplier through
                // ApplyDieModifierToSKill.
                ApplyDieModifierToSKill(dm, cs, mult);
            }
        }
        #endregion Skill

    }
}
