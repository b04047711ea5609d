/*
 * Handles reward option edits and the full recalculation of a character. Reward methods change a
 * CharReward's selected options and then call Recalc, unless the caller asks them not to. Recalc
 * sets the data source filter aside and clears every derived collection. It then rebuilds talents,
 * signature nodes, characteristics, attributes, force abilities, skills, experience, items and
 * vehicles in a fixed order, so later steps can read what earlier ones produced. For equipment,
 * talent, species and load changes it also regenerates innate weapons and drops stale two-weapon
 * pairings. Finally it restores the filter and calls ChangeCharacter with cancelRecalc set, so any
 * Recalc reached from that notification returns at once.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;

namespace SWCharGen
{
    public partial class Character : CacheItem, IDisposable
    {
        #region Options

        #region Rewards

        /// <summary>
        /// Builds a CharOption from the option's key, its choice's key and its modifiers, and
        /// appends it to the reward. Any option already held for the same choice is left in place;
        /// ChangeRewardOption removes it first. Pass noRecalc when several options are added in a
        /// row, so that only one Recalc runs at the end.
        /// </summary>
        public CharOption AddRewardOption(CharReward crew, OptionChoice oc, Option op, string craftImpKey = "",
            bool noRecalc = false)
        {
            var cOp = new CharOption();
            cOp.OptionKey = op.Key;
            cOp.ChoiceKey = oc.Key;
            cOp.SkillModifiers = op.SkillModifiers;
            cOp.StartingAttribs = op.StartingAttributes;
            cOp.StartingChars = op.StartingChars;
            cOp.StartingSkillTraining = op.StartingSkillTraining;
            cOp.TalentModifiers = op.TalentModifiers;
            cOp.DieModifiers = op.DieModifiers;
            cOp.SelectedCraftImprovementKey = craftImpKey;
            crew.SelectedOptions.Add(cOp);
            // Sorting by choice key and then option key gives a fixed order whatever the insertion
            // order, e.g. choices "B","A" become "A","B". OrderBy builds a new list, so the
            // reward's SelectedOptions now refers to a different list instance.
            crew.SelectedOptions = crew.SelectedOptions.OrderBy(co => co.ChoiceKey).ThenBy(co => co.OptionKey).ToList();
            if (!noRecalc)
                Recalc(ChangeEnum.Reward);
            return (cOp);
        }

        public CharOption ChangeRewardOption(CharReward crew, OptionChoice oc, Option op, string craftImpKey = "",
            bool noRecalc = false)
        {
            // Dropping every option for this choice before adding the new one leaves exactly one
            // selection per choice.
            crew.SelectedOptions.RemoveAll(oo => oo.ChoiceKey == oc.Key);
            return (AddRewardOption(crew, oc, op, craftImpKey, noRecalc));
        }

        /// <summary>
        /// Switches a reward to another definition while keeping the selections that still apply.
        /// Each choice of the new reward that has no selection gets its first option as the
        /// default.
        /// </summary>
        public void ChangeReward(CharReward crew, string newKey, string Notes = null)
        {
            var rew = myData.Rewards.FindByKey(newKey);
            crew.RewardKey = rew.Key;
            if (Notes != null)
                crew.Notes = Notes;
            crew.refReward = rew;
            // Drops options whose choice key does not appear on the new reward definition, so no
            // option points at a choice that no longer exists.
            crew.SelectedOptions.RemoveAll(oo => !rew.OptionChoices.Exists(o1 => o1.Key == oo.ChoiceKey));
            foreach (var oc in rew.OptionChoices)
            {
                if (!crew.SelectedOptions.Exists(oo => oo.ChoiceKey == oc.Key))
                {
                    // A choice with no options is left without a selection, and the loop moves on
                    // to the next choice.
                    if (oc.Options.Count <= 0)
                        continue;
                    var op = oc.Options[0];
                    // The add passes noRecalc = true, so filling several defaults costs only the
                    // single Recalc that runs after the loop.
                    AddRewardOption(crew, oc, op, "", true);
                }
            }
            Recalc(ChangeEnum.Reward);
        } // ChangeReward

        /// <summary>
        /// A null argument leaves that field unchanged. The sphere text is stored in TitleText.
        /// </summary>
        public void UpdateReward(CharReward crew, string notes = null, string sphere = null, bool noRecalc = false)
        {
            if (notes != null)
                crew.Notes = notes;
            if (sphere != null)
                crew.TitleText = sphere;
            if (!noRecalc)
                Recalc(ChangeEnum.Reward);
        } // UpdateReward

        public void RemoveReward(CharReward crew)
        {
            Rewards.Remove(crew);
            // Goes straight to ChangeCharacter instead of Recalc, passing true, the same value
            // Recalc passes for an ordinary edit that is allowed to mark the character dirty.
            ChangeCharacter(ChangeEnum.Reward, true);
        }

        #endregion Rewards

        #endregion Options

        #region Recalc

        // Override for the background worker, recalculates the whole character
        public override void ReCalc()
        {
            // Runs as CharLoaded, so innate weapons are rebuilt, but ChangeCharacter gets false
            // and the load does not count as an edit.
            Recalc(ChangeEnum.CharLoaded);
        } // ReCalc

        /// <summary>
        ///     Recalculate all values of a character
        /// </summary>
        /// <param name="what">What changed in the character</param>
        /// <param name="makeDirty">If recalculation info changes something that needs to be saved</param>
        public void Recalc(ChangeEnum what, bool makeDirty = true)
        {
            // Set only while ChangeCharacter runs at the end of a pass. This keeps a notification
            // handler from starting a nested recalc.
            if (cancelRecalc)
                return;
            Rigger.parent = this;
            // Removing the handler before adding it keeps exactly one subscription, however many
            // times Recalc runs.
            Rigger.SigVehicleRemoved -= Rigger_SigVehicleRemoved;
            Rigger.SigVehicleRemoved += Rigger_SigVehicleRemoved;
            // The current filter is copied before it is replaced with an empty list, and the copy
            // is restored once the calculation is done.
            var previousSources = myData.SourceFilter.Cast<string>().ToList();
            myData.SetSourceFilter(new List<string>());
            ObOptions = Obligations.Options;
            DutOptions = Duties.Options;
            // Every Reset runs before any Calc, so each Calc starts from empty collections. The
            // Calc order matters: CalcForceAbilities reads Attributes.ForceRating.FinalRank, which
            // CalcAttributes fills just before it, and CalcItems reads Talents, which CalcTalents
            // fills first.
            ResetChars();
            ResetSkills();
            ResetExperience();
            ResetTalents();
            ResetAttributes();
            ResetForceAbilities();
            ResetSigAbilityNodes();
            CalcTalents();
            CalcSigAbilityNodes();
            CalcChars();
            CalcAttributes();
            CalcForceAbilities();
            CalcSkill();
            CalcExperience();
            CalcItems();
            CalcVehicles();
            Rigger.Recalc();
            // Only these change kinds rebuild innate weapons and prune pairings. For any other
            // kind the innate weapons from the previous pass stay as they are.
            switch (what)
            {
                case ChangeEnum.NewChar:
                case ChangeEnum.ForceAbility:
                case ChangeEnum.Species:
                case ChangeEnum.CharLoaded:
                case ChangeEnum.Armor:
                case ChangeEnum.Gear:
                case ChangeEnum.ItemAttachment:
                case ChangeEnum.Weapon:
                case ChangeEnum.Talent:
                    CalcInnateWeapons();

                    // Find and remove invalid two weapon settings
                    List<CharModdableItem> weps = AllEquipment.FindAll(cc => cc is CharWeapon);
                    // Removes each two-weapon pairing whose second key no longer matches a weapon
                    // in AllEquipment, e.g. after the paired weapon was sold or its innate profile
                    // vanished.
                    foreach (CharModdableItem item in weps)
                    {
                        var weapon = item as CharWeapon;
                        var removeList = new List<TwoWeaponSet>();
                        foreach (TwoWeaponSet tws in weapon.TwoWeaponSets)
                        {
                            if (!AllEquipment.Exists(ww => ww is CharWeapon && ww.Key == tws.SecondKey))
                                removeList.Add(tws);
                        }
                        foreach (TwoWeaponSet rem in removeList)
                            weapon.TwoWeaponSets.Remove(rem);
                    }
                    break;
            }

            myData.SetSourceFilter(previousSources);

            cancelRecalc = true;
            // The second argument is true only for an edit with makeDirty set. For example, Gear
            // with the default gives true, while CharLoaded, NewChar or makeDirty = false give
            // false.
            ChangeCharacter(what, !((what == ChangeEnum.CharLoaded) || (what == ChangeEnum.NewChar) || (!makeDirty)));
            cancelRecalc = false;
        } // ReCalc

        // recalculate the vehicle information
        private void CalcVehicles()
        {
            // Each vehicle recalculates its own values.
            foreach (CharVehicle cv in Vehicles)
                cv.ReCalc();
        } // CalcVehicles

        /// <summary>
        /// Rebuilds every innate weapon from the current modifiers and equipment. User settings on
        /// the old innate weapons are carried over by key, so regenerating them does not lose the
        /// shown state, notes or renames.
        /// </summary>
        private void CalcInnateWeapons()
        {
            // Preserve what was shown
            var preserve = new List<CharModdableItem>();
            // Collects the innate weapons from the last pass. They are removed below and kept only
            // as a source of settings to restore.
            foreach (CharModdableItem item in AllEquipment)
            {
                if (!(item is CharWeapon))
                    continue;
                var cw = item as CharWeapon;
                if (!cw.Innate)
                    continue;

                preserve.Add(item);
            }

            foreach (CharModdableItem item in preserve)
                AllEquipment.Remove(item);

            var unarmedReplaced = false;
            // unarmedReplaced is set when a modifier flagged Unarmed has already produced the
            // UNARMED weapon.
            AddInnateWeapon(AllWeaponModifiers, ref unarmedReplaced);

            // Go through all items and add Lightsaber profiles if needed
            foreach (CharModdableItem item in AllEquipment.ToList())
                AddLightsaberProfiles(item);

            // A replacement always adds an innate weapon, so this test comes down to one rule: the
            // default unarmed weapon is added whenever no Unarmed modifier supplied one.
            if ((AllEquipment.Find(
                     ww => { return (ww is CharWeapon) && ((CharWeapon) ww).Innate; }) ==
                 null) || !unarmedReplaced)
            {
                // Add @Unarmed weapon
                var addIt = new CharWeapon();
                var weap = new Weapon();
                weap.Crit = 5;
                weap.SkillKey = "BRAWL";
                weap.RangeValue = WeaponRange.wrEngaged;
                weap.Name = MySettings.CurrentTranslate.Translate("Character", "DefUnarmed", "Unarmed");
                ItemDescInfo idi = new ItemDescInfo();
                idi.Key = "DISORIENT";
                idi.Count = 1;
                weap.Qualities.Add(idi);
                idi = new ItemDescInfo();
                idi.Key = "KNOCKDOWN";
                weap.Qualities.Add(idi);
                idi = new ItemDescInfo();
                idi.Key = "STUNSETTING";
                weap.Qualities.Add(idi);
                weap.Rarity = -1;
                weap.Hands = WeaponHands.whEither;
                addIt.Innate = true;
                addIt.refItem = weap;
                addIt.Count = 1;

                // See if there are valid modifiers for the weapon
                var wm = FindAllSkillInnateWeapon("BRAWL");
                if (wm != null)
                {
                    // Crit is replaced when the modifier gives one, and CritSub is then
                    // subtracted. For example, Crit 4 with CritSub 1 gives 3, and Crit 0 with
                    // CritSub 1 gives 5 - 1 = 4.
                    if (wm.Crit != 0)
                        weap.Crit = wm.Crit;
                    if (wm.CritSub != 0)
                    {
                        weap.Crit -= wm.CritSub;
                    }
                    // Damage replaces the base value, while DamageAdd adds to it. Range is copied
                    // only when it is not empty, but NoMelee is always copied.
                    if (wm.Damage != 0)
                        weap.Damage = wm.Damage;
                    if (wm.DamageAdd != 0)
                        weap.DamageAdd += wm.DamageAdd;
                    if (wm.Range.Length > 0)
                        weap.Range = wm.Range;
                    weap.NoMelee = wm.NoMelee;
                    // A quality the weapon already has gets its count raised, e.g. DISORIENT 1
                    // plus a modifier's DISORIENT 2 gives 3. A new quality is cloned in, so the
                    // modifier's own list is not changed.
                    foreach (ItemDescInfo idi2 in wm.Qualities)
                    {
                        ItemDescInfo idi3 = weap.Qualities.Find(qq => qq.Key == idi2.Key);
                        if (idi3 != null)
                            idi3.Count += idi2.Count;
                        else
                            weap.Qualities.Add(idi2.Clone());
                    }
                    foreach (ItemDescInfo idi2 in wm.BaseMods)
                    {
                        ItemDescInfo idi3 = weap.BaseMods.Find(qq => qq.Key == idi2.Key);
                        if (idi3 != null)
                            idi3.Count += idi2.Count;
                        else
                            weap.BaseMods.Add(idi2.Clone());
                    }
                }
                AllEquipment.Add(addIt);
                addIt.Key = "UNARMED";
            }

            // Put back anything previously in the list
            foreach (CharModdableItem item in preserve)
            {
                var cwep = item as CharWeapon;
                var innateofs =
                    AllEquipment.Find(
                        ww => { return (ww is CharWeapon) && (ww.Key == cwep.Key); }) as
                    CharWeapon;
                if (innateofs != null)
                {
                    innateofs.Shown = cwep.Shown;
                    innateofs.TwoWeaponSets = cwep.TwoWeaponSets;
                    innateofs.Notes = cwep.Notes;
                    if (!string.IsNullOrEmpty(cwep.Rename))
                        innateofs.Rename = cwep.Rename;
                }
            }
        }

        /// <summary>
        /// Returns the first modifier whose AllSkillKey equals skillKey, or null when none does.
        /// </summary>
        private WeaponModifier FindAllSkillInnateWeapon(string skillKey)
        {
            return (AllWeaponModifiers.Find(ww => { return ww.AllSkillKey == skillKey; }));
        }

        /// <summary>
        /// For a Lightsaber-type weapon with two or more crystal attachments, adds one extra innate
        /// profile for each crystal except the last. Each profile carries a single crystal and is
        /// keyed "&lt;weapon key&gt;:&lt;i&gt;".
        /// </summary>
        private void AddLightsaberProfiles(CharModdableItem item)
        {
            if (!(item is CharWeapon))
                return;
            if (item.refItem == null)
                return;
            if (item.refItem.Type != "Lightsaber")
                return;

            var weapon = item as CharWeapon;
            var XtraCrystals = weapon.CrystalAttachments;
            // With zero or one crystal the weapon itself already shows the only profile.
            if (XtraCrystals.Count <= 1)
                return;
            for (var i = 0; i < XtraCrystals.Count - 1; i++)
            {
                var nc = weapon.Clone() as CharWeapon;
                // The profile gets its own Weapon copy before Encumbrance and Name are changed on
                // it. Encumbrance is set to 0, so the extra profiles add no weight.
                nc.refItem = (Weapon) nc.refItem.Clone();
                nc.refWeap.Encumbrance = 0;
                var removeList = new List<CharItemAttachment>();
                // Strips every crystal, and every attachment with no definition, from the copy, so
                // that only the crystal added next remains.
                foreach (CharItemAttachment cia in nc.PurchasedAttachments)
                {
                    if (cia.refAttach == null)
                    {
                        removeList.Add(cia);
                        continue;
                    }
                    if (cia.refAttach.IsCrystal)
                        removeList.Add(cia);
                }
                foreach (CharItemAttachment remove in removeList)
                    nc.PurchasedAttachments.Remove(remove);
                CharItemAttachment nextCrystal = XtraCrystals[i].Clone();
                nc.PurchasedAttachments.Add(nextCrystal);
                nc.Innate = true;
                nc.refItem.Name = weapon.Name + " (" + nextCrystal.refAttach.Name + ")";
                nc.Rename = "";
                nc.Key = weapon.Key + ":" + i.ToString();
                // Each profile goes directly after the source weapon. Because later profiles are
                // inserted at the same position, three crystals on weapon K give the order K, K:1,
                // K:0.
                var idx = AllEquipment.IndexOf(item);
                if (idx == -1 || idx == AllEquipment.Count - 1)
                    AllEquipment.Add(nc);
                else
                    AllEquipment.Insert(idx + 1, nc);
            } // for i
        }

        /// <summary>
        /// Turns each modifier with an empty AllSkillKey into a standalone innate weapon. Modifiers
        /// that have an AllSkillKey are applied to the default unarmed weapon instead.
        /// </summary>
        private void AddInnateWeapon(List<WeaponModifier> wepList, ref bool unarmedReplaced)
        {
            foreach (WeaponModifier wm in wepList)
            {
                if (wm.AllSkillKey.Length == 0)
                {
                    CharWeapon addIt = new CharWeapon();
                    Weapon weap = new Weapon();
                    weap.Crit = wm.Crit;
                    // A crit value below 1 becomes 0.
                    if (weap.Crit < 1)
                        weap.Crit = 0;
                    weap.Damage = wm.Damage;
                    weap.DamageAdd = wm.DamageAdd;
                    weap.SkillKey = wm.SkillKey;
                    weap.RangeValue = wm.RangeValue;
                    weap.NoMelee = wm.NoMelee;
                    weap.Scale = wm.Scale;
                    if (wm.UnarmedName.Length > 0)
                        weap.Name = wm.UnarmedName;
                    else
                        weap.Name = MySettings.CurrentTranslate.Translate("Character", "DefUnarmed", "Unarmed");
                    foreach (ItemDescInfo idi in wm.Qualities)
                    {
                        weap.Qualities.Add(idi);
                    }
                    foreach (ItemDescInfo idi in wm.BaseMods)
                    {
                        weap.BaseMods.Add(idi);
                    }
                    weap.Rarity = -1;
                    weap.Hands = wm.Hands;
                    addIt.Innate = true;
                    addIt.refItem = weap;
                    addIt.Count = 1;

                    // Check for attachment modifications belonging to this weapon modifier
                    List<ItemDescInfo> theList = null;
                    // Finds the first purchased attachment whose definition lists this exact
                    // modifier, so that the attachment's per-modifier changes can be applied.
                    CharItemAttachment itemAttach =
                        (
                            from cc in AllEquipment.Cast<CharModdableItem>()
                            from attach in cc.PurchasedAttachments.Cast<CharItemAttachment>()
                            from awm in attach.refAttach.WeaponModifiers.Cast<WeaponModifier>()
                            where awm == wm
                            select attach
                            ).FirstOrDefault();
                    if (itemAttach != null)
                    {
                        var index = itemAttach.refAttach.WeaponModifiers.IndexOf(wm);
                        // The changes for a modifier sit at the same index as the modifier in the
                        // attachment's WeaponModifiers. The bounds check skips attachments that
                        // store fewer lists than modifiers.
                        if (index >= 0 && itemAttach.ModsForWeaponModifiers.Count > index)
                            theList = itemAttach.ModsForWeaponModifiers[index];
                    }
                    if (theList != null)
                        foreach (ItemDescInfo idi in theList)
                        {
                            var newInfo = idi.Clone();
                            // The clone's WeaponModifierIndex is cleared before it is merged into
                            // BaseMods, and the attachment's stored entry stays as it was.
                            newInfo.WeaponModifierIndex = -1;
                            DescriptionProcessing.UpdateList(weap.BaseMods, newInfo);
                        }

                    AllEquipment.Add(addIt);
                    // An Unarmed modifier takes the UNARMED key and stops the default unarmed
                    // weapon from being added.
                    if (wm.Unarmed)
                    {
                        addIt.Key = "UNARMED";
                        unarmedReplaced = true;
                    }
                    else
                    {
                        // Try to find a unique innate key
                        var stem = "INNATE_" + weap.Name.ToUpper().Replace(' ', '_');
                        var innateKey = stem;
                        uint counter = 2;
                        while (true)
                        {
                            if (
                                !AllEquipment.Exists(
                                    ee =>
                                    (ee is CharWeapon) && ((ee as CharWeapon).Innate) && (ee.Key == innateKey)))
                            {
                                break;
                            }
                            innateKey = stem + counter.ToString();
                            counter++;
                        }
                        addIt.Key = innateKey;
                    }
                }
            }
        }

        // recalculate the item information
        private void CalcItems()
        {
            // Remove self-destruct jury rigged items
            var eqJR = Talents.FindAll(tt => tt.refTalent.JuryRigged);
            var jrCount = 0;
            foreach (CharTalent ct in eqJR)
            {
                jrCount += ct.Ranks;
            }
            foreach (CharModdableItem cc in AllEquipment)
            {
                var removeList = new List<CharItemAttachment>();
                foreach (CharItemAttachment ia in cc.PurchasedAttachments)
                {
                    if (ia.refAttach.JuryRigged)
                    {
                        if (jrCount == 0)
                            removeList.Add(ia);
                        else
                            jrCount--;
                    }
                }
                foreach (CharItemAttachment ia in removeList)
                    cc.PurchasedAttachments.Remove(ia);
            }
            // Additional hard points come from one shared pool, handed out in list order. With a
            // pool of 3, item A asking 2 leaves 1, and item B asking 2 gets 0.
            var AvailAddlHP = GetAddlHPTotal();
            foreach (CharModdableItem cdi in AllEquipment)
            {
                // Each item's Key is reset to its list position on every pass, so item keys are
                // not stable across insertions or removals.
                cdi.Key = AllEquipment.IndexOf(cdi).ToString();
                if (cdi.AddlHP > 0)
                {
                    if (cdi.AddlHP > AvailAddlHP)
                    {
                        // TotalHP minus AddlHP is treated as the capacity left once the extra
                        // points are withdrawn. If the used points exceed it, attachments that are
                        // not built in are removed, cheapest first, until they fit or none remain.
                        if (cdi.TotalHP - cdi.AddlHP < cdi.UsedHP)
                        {
                            // Remove modifications until it fits or mods run out
                            var striplist = cdi.PurchasedAttachments.FindAll(ii => !ii.BuiltIn).OrderBy(dd => dd.refAttach.HP).ToList();
                            foreach (CharItemAttachment cia in striplist)
                            {
                                cdi.PurchasedAttachments.Remove(cia);
                                if (cdi.TotalHP - cdi.AddlHP >= cdi.UsedHP)
                                    break;
                            }
                        }
                        cdi.AddlHP = 0;
                    }
                    else
                        AvailAddlHP -= cdi.AddlHP;
                }
            }
        }

        /// <summary>
        /// Talents and EquipTalents are emptied. SpecTalents is only created when it is null, so
        /// its entries carry over from one recalc to the next.
        /// </summary>
        private void ResetTalents()
        {
            Talents.Clear();
            if (EquipTalents == null)
                EquipTalents = new List<CharTalent>();
            else
                EquipTalents.Clear();
            if (SpecTalents == null)
                SpecTalents = new List<CharTalent>();
        }

        private void ResetForceAbilities()
        {
            ForceAbilities.Clear();
        }

        private void ResetSigAbilityNodes()
        {
            SigAbilityNodes.Clear();
        }

        /// <summary>
        /// Collects every instance of one talent from species, reward options, purchased
        /// specialization talents, contributing equipment and, when enabled, grants. Ranked talents
        /// from species and rewards appear once per rank, so the list's length can serve as the
        /// rank total.
        /// </summary>
        public List<CharTalent> GetActualTalents(CharTalent matchingTalent)
        {
            var retval = new List<CharTalent>();
            foreach (TalentModifier mod in Species.refCompleteSpecies.TalentModifiers)
            {
                Talent talent = myData.Talents.FindByKey(mod.Key);
                if (talent.Key == matchingTalent.Key)
                {
                    CharTalent ct = Species.SpeciesTalents.Find(cct => cct.Key == mod.Key);
                    // Uses a fresh purchased CharTalent when the species does not already list
                    // this talent.
                    if (ct == null)
                    {
                        ct = new CharTalent();
                        if (talent.Ranked)
                        {
                            if (mod.RankStart > 0)
                                ct.Ranks = mod.RankStart;
                            ct.Ranks += mod.RankAdd;
                            if ((ct.Ranks > mod.RankLimit) && (mod.RankLimit > 0))
                                ct.Ranks = mod.RankLimit;
                        }
                        ct.Key = talent.Key;
                        ct.refTalent = talent;
                        ct.Purchased = true;
                        if (talent.Ranked)
                            ct.Ranks = 1;
                    }
                    if (talent.Ranked)
                    {
                        // Ranks start at RankStart when it is positive, then RankAdd is added,
                        // with the result capped at RankLimit when the limit is positive. For
                        // example, start 2, add 1 and limit 2 give 2 entries.
                        var ranks = 0;
                        if (mod.RankStart > 0)
                            ranks = mod.RankStart;
                        ranks += mod.RankAdd;
                        if ((ranks > mod.RankLimit) && (mod.RankLimit > 0))
                            ranks = mod.RankLimit;
                        for (var i = 0; i < ranks; i++)
                        {
                            retval.Add(ct);
                        }
                    }
                    else
                        retval.Add(ct);
                }
            }
            foreach (CharReward cc in Rewards)
            {
                foreach (CharOption cop in cc.SelectedOptions)
                {
                    // Options whose choice or option key is no longer in the reward definition are
                    // skipped.
                    OptionChoice oc = cc.refReward.OptionChoices.Find(oo => oo.Key == cop.ChoiceKey);
                    if (oc == null)
                        continue;
                    Option op = oc.Options.Find(oo => oo.Key == cop.OptionKey);
                    if (op == null)
                        continue;
                    foreach (TalentModifier mod in op.TalentModifiers)
                    {
                        Talent talent = myData.Talents.FindByKey(mod.Key);
                        if (talent.Key == matchingTalent.Key)
                        {
                            CharTalent ct = cc.RewardTalents.Find(cct => cct.Key == mod.Key);
                            if (ct == null)
                            {
                                ct = new CharTalent();
                                if (talent.Ranked)
                                {
                                    if (mod.RankStart > 0)
                                        ct.Ranks = mod.RankStart;
                                    ct.Ranks += mod.RankAdd;
                                    if ((ct.Ranks > mod.RankLimit) && (mod.RankLimit > 0))
                                        ct.Ranks = mod.RankLimit;
                                }
                                ct.Key = talent.Key;
                                ct.refTalent = talent;
                                ct.Purchased = true;
                                if (talent.Ranked)
                                    ct.Ranks = 1;
                            }
                            if (talent.Ranked)
                            {
                                var ranks = 0;
                                if (mod.RankStart > 0)
                                    ranks = mod.RankStart;
                                ranks += mod.RankAdd;
                                if ((ranks > mod.RankLimit) && (mod.RankLimit > 0))
                                    ranks = mod.RankLimit;
                                for (var i = 0; i < ranks; i++)
                                {
                                    retval.Add(ct);
                                }
                            }
                            else
                                retval.Add(ct);
                        }
                    }
                }
            }
            foreach (CharSpecialization spec in Specializations)
            {
                foreach (CharTalent cspet in spec.Talents)
                {
                    if (cspet.Purchased)
                    {
                        if (cspet.Key == matchingTalent.Key)
                            retval.Add(cspet);
                    }
                }
            }
            foreach (CharModdableItem cdi in AllEquipment)
            {
                // Only equipment that reports CanContribute adds talents from its attachments and
                // base mods.
                if (!cdi.CanContribute)
                    continue;
                GetItemAttachmentsTalents(cdi.UsableAttachments, retval, matchingTalent.Key);
                GetItemDescriptorTalents(cdi.refItem.BaseMods, cdi.Name, retval, matchingTalent.Key);
            }
            if (Grants.UseGrants)
                retval.AddRange(Grants.FreeTalents.FindAll(tt => tt.Key == matchingTalent.Key));
            return (retval);
        } // GetActualTalents

        // recalculate the force abilities
        private void CalcForceAbilities()
        {
            // Runs before the loop, which reads cfp.refPower for each force power.
            LinkForcePowers();
            foreach (CharForcePower cfp in ForcePowers)
            {
                foreach (CharForceAbility cfa in cfp.ForceAbilities)
                {
                    if (cfa.Purchased)
                    {
                        AddToForceAbilities(cfa, cfp.refPower.Name);
                    }
                }
            }
            // Force abilities granted by equipment count only when the character has a final Force
            // rating above zero.
            if (Attributes.ForceRating.FinalRank > 0)
            {
                foreach (CharModdableItem cc in AllEquipment)
                {
                    if (!cc.CanContribute)
                        continue;
                    GetItemDescriptorForceAbility(cc.refItem.BaseMods, cc.Name, null, "");
                    GetItemAttachmentsForceAbilities(cc.UsableAttachments);
                }
            }
        } // CalcForceAbilities

        // recalculate the signature ability nodes
        private void CalcSigAbilityNodes()
        {
            // Keeps a signature ability only while the character still has its specialization and
            // that specialization is still valid for it. The purchased nodes of each kept ability
            // are added with the ability's name.
            var removeList = new List<CharSigAbility>();
            foreach (CharSigAbility csab in SigAbilities)
            {
                if (Specializations.Exists(ss => ss.refSpec.Key == csab.SpecKey))
                {
                    if (!IsValidSpecForSigAbility(csab.refSigAbility, Specializations.FindByKey(csab.SpecKey)))
                    {
                        removeList.Add(csab);
                        continue;
                    }
                    foreach (CharSigAbilityNode csan in csab.SigAbilityNodes)
                    {
                        if (csan.Purchased)
                        {
                            AddToSigAbilityNodes(csan, csab.refSigAbility.Name);
                        }
                    }
                }
                else
                    removeList.Add(csab);
            }
            // Removal waits until after the loop, because the loop is still enumerating
            // SigAbilities.
            foreach (CharSigAbility cc in removeList)
                SigAbilities.Remove(cc);
        } // CalcSigAbilityNodes
        #endregion Recalc
    } // class Character
} // namespace SWCharGen
