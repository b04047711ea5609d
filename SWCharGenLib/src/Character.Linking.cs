/*
 * Reconnects a loaded character's saved keys to the current game data in myData and fills in
 * defaults where needed. Most Link methods walk one collection, resolve each key with FindByKey,
 * store the match in a ref field and collect misses in a side list that is removed only after the
 * loop, so the collection is not changed while being enumerated. Some links depend on others:
 * LinkSpecializations reads Career.refCareer, LinkSigAbilities checks the character's
 * Specializations, and LinkForcePowers compares against Attributes.ForceRating. The New methods
 * build fresh defaults, the Reset methods zero the rank parts that recalculation refills, and the
 * attachment methods edit a moddable item's purchased attachments.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

#region EnumclassList
namespace SWCharGen
{
    public partial class Character : CacheItem, IDisposable
    {
        #region Enums And Delegates
        /// <summary>
        /// Names the kind of change behind a recalculation; ReplaceAllAttachments passes
        /// ItemAttachment to Recalc.
        /// </summary>
        public enum ChangeEnum
        {
            Unknown,
            Hook,
            Attitude,
            Class,
            Obligation,
            Duty,
            Species,
            Career,
            Specialization,
            Skill,
            NewChar,
            Characteristic,
            Talent,
            Description,
            Attributes,
            Motivation,
            Story,
            CharLoaded,
            Weapon,
            Armor,
            Experience,
            Credits,
            ItemAttachment,
            Gear,
            ForcePower,
            ForceAbility,
            SigAbility,
            SigAbilityNode,
            Ability,
            Vehicle,
            Morality,
            Reward,
            All,
            AllEquipment,
            Adversary,
            Equipment,
            GroupUpdate,
            HPItems,
            ItemHPs,
            Mutation,
            Race,
            SkillsChanged,
            StatBase,
            ceOptionalChange
        }
        public delegate void CharacterChangedEventHandler(object sender, CharEventArgs e);
        public delegate void SigVehicleRemovedEventHandler(object sender);
        #endregion

        #region Privates
        struct itemDefenses
        {
            public int soak;
            public int mdef;
            public int rdef;
            public bool isSuperior;
            public bool isInferior;
            public int strain;
        }
        #endregion

        /// <summary>
        /// A reward whose key is unknown is dropped whole; for the rest, each selected option is
        /// rechecked against the reward's choices, newly defined choices get a default, and reward
        /// talents are relinked.
        /// </summary>
        private void LinkRewards()
        {
            List<CharReward> remlist = new List<CharReward>();
            foreach (CharReward ii in this.Rewards)
            {
                // Misses are only collected here and removed after the outer loop, because Rewards
                // is being enumerated.
                Reward actual = myData.Rewards.FindByKey(ii.RewardKey);
                if (actual == null)
                {
                    remlist.Add(ii);
                    continue;
                }
                ii.refReward = actual;

                List<CharOption> remoplist = new List<CharOption>();
                foreach (CharOption cop in ii.SelectedOptions)
                {
                    // A selected option survives only if both its ChoiceKey and its OptionKey
                    // still match the reward's data.
                    OptionChoice ochoice = actual.OptionChoices.Find(delegate(OptionChoice oo) { return oo.Key == cop.ChoiceKey; });
                    if (ochoice == null)
                    {
                        remoplist.Add(cop);
                        continue;
                    }
                    Option oplist = ochoice.Options.Find(delegate(Option cc) { return cc.Key == cop.OptionKey; });
                    if (oplist == null)
                    {
                        remoplist.Add(cop);
                        continue;
                    }
                    // Modifiers are taken again from the game data rather than kept from the save,
                    // so edits to the data files reach existing characters.
                    cop.DieModifiers = oplist.DieModifiers;
                    cop.SkillModifiers = oplist.SkillModifiers;
                    cop.StartingAttribs = oplist.StartingAttributes;
                    cop.StartingChars = oplist.StartingChars;
                    cop.StartingSkillTraining = oplist.StartingSkillTraining;
                    cop.TalentModifiers = oplist.TalentModifiers;
                }
                if (remoplist.Count > 0)
                {
                    foreach (CharOption cop in remoplist)
                        ii.SelectedOptions.Remove(cop);
                }

                // If there are new optionchoices to this reward, we need to add them now
                foreach (OptionChoice oc in actual.OptionChoices)
                {
                    // A choice with no matching selection gets its first option, so every choice
                    // of the reward ends up with a selection.
                    CharOption op = ii.SelectedOptions.Find(delegate(CharOption cc) { return cc.ChoiceKey == oc.Key; });
                    if (op == null)
                        AddRewardOption(ii, oc, oc.Options[0], null, true);
                }


                // Talents
                List<CharTalent> ltremove = new List<CharTalent>();
                foreach (CharTalent tal in ii.RewardTalents)
                {
                    // Talent keys that no longer resolve are removed from the reward after this
                    // loop.
                    Talent actualtal = myData.Talents.FindByKey(tal.Key);
                    if (actualtal == null)
                    {
                        ltremove.Add(tal);
                        continue;
                    }
                    tal.refTalent = actualtal;
                }

                foreach (CharTalent tal in ltremove)
                    ii.RewardTalents.Remove(tal);
            }

            foreach (CharReward ii in remlist)
                Rewards.Remove(ii);
        }

        #region SpeciesStuff
        /// <summary>
        /// If the saved species key is unknown, NewSpecies starts over and the rest is skipped;
        /// otherwise the subspecies, options and species talents are checked the same way as
        /// rewards.
        /// </summary>
        private void LinkSpecies()
        {

            Species species = myData.Species.FindByKey(this.Species.SpeciesKey);
            if (species == null)
            {
                NewSpecies();
                return;
            }

            // Find the Species
            this.Species.refSpecies = myData.Species.FindByKey(this.Species.SpeciesKey);

            // With subspecies defined, an unknown or blank SubSpeciesKey falls back to the first
            // one in SubSpeciesList.
            if (this.Species.refSpecies.SubSpeciesList.Count > 0)
            {
                SubSpecies subspec = this.Species.refSpecies.SubSpeciesList.Find(delegate (SubSpecies ss) { return ss.Key == this.Species.SubSpeciesKey; });
                if (subspec != null)
                {
                    this.Species.refSubSpecies = subspec;
                }
                else
                {
                    // Set it to the first species in the list, if the subspecies is blank or invalid
                    this.Species.refSubSpecies = this.Species.refSpecies.SubSpeciesList[0];
                    // The key is rewritten so the next save stores the subspecies that was
                    // actually chosen.
                    this.Species.SubSpeciesKey = this.Species.refSubSpecies.Key;
                }
            }
            else
            {
                // No subspecies associated, so clear the key and remove the reference
                this.Species.SubSpeciesKey = "";
                // Species without subspecies keep an empty key and no subspecies reference.
                this.Species.refSubSpecies = null;
            }


            // Saved options are checked against the species as completed with the chosen
            // subspecies.
            Species cspecies = this.Species.refSpecies.CompleteSpecies(this.Species.refSubSpecies);
            // Remove any options from the imported characters that don't still exist
            List<CharOption> remoplist = new List<CharOption>();
            foreach (CharOption cop in this.Species.SelectedOptions)
            {
                OptionChoice ochoice = cspecies.OptionChoices.Find(delegate(OptionChoice oo) { return oo.Key == cop.ChoiceKey; });
                if (ochoice == null)
                {
                    remoplist.Add(cop);
                    continue;
                }
                Option oplist = ochoice.Options.Find(delegate(Option cc) { return cc.Key == cop.OptionKey; });
                if (oplist == null)
                {
                    remoplist.Add(cop);
                    continue;
                }
                // As with rewards, option modifiers are copied again from the current data on
                // every link.
                cop.DieModifiers = oplist.DieModifiers;
                cop.SkillModifiers = oplist.SkillModifiers;
                cop.StartingAttribs = oplist.StartingAttributes;
                cop.StartingChars = oplist.StartingChars;
                cop.StartingSkillTraining = oplist.StartingSkillTraining;
                cop.TalentModifiers = oplist.TalentModifiers;
            }
            if (remoplist.Count > 0)
            {
                foreach (CharOption cop in remoplist)
                    this.Species.SelectedOptions.Remove(cop);
            }

            // If there are new optionchoices to this species, we need to add them now
            foreach (OptionChoice oc in species.OptionChoices)
            {
                // New choices are looked up in the base species' OptionChoices and get their first
                // option as the default.
                CharOption op = this.Species.SelectedOptions.Find(delegate(CharOption cc) { return cc.ChoiceKey == oc.Key; });
                if (op == null)
                    AddSpeciesOption(oc, oc.Options[0], true);
            }


            // Talents
            List<CharTalent> ltremove = new List<CharTalent>();
            // Species talents whose keys no longer resolve are removed after the loop.
            foreach (CharTalent tal in this.Species.SpeciesTalents)
            {
                Talent actual = myData.Talents.FindByKey(tal.Key);
                if (actual == null)
                {
                    ltremove.Add(tal);
                    continue;
                }
                tal.refTalent = actual;
            }

            foreach (CharTalent tal in ltremove)
                this.Species.SpeciesTalents.Remove(tal);

        }


        #endregion

        #region CareerSpecStuff
        /// <summary>
        /// Builds a default career: the "SMUG" career if present, otherwise the first career in
        /// ListBySource, with that career's first specialization as the starting one.
        /// </summary>
        private void NewCareer()
        {
            this.Career = new CharCareer();
            // Always double-check that the "Smuggler" career is there.
            // If that career doesn't exist, we stick with the default
            this.Career.refCareer = myData.Careers.ListBySource.Find(delegate(Career cc) { return cc.Key == "SMUG"; });
            if (this.Career.refCareer == null) // sanity check in case users deleted the career
                this.Career.refCareer = myData.Careers.ListBySource[0];
            this.Career.CareerKey = this.Career.refCareer.Key;
            Specialization baseSpec = myData.Specializations.FindByKey(this.Career.refCareer.Specializations[0]);
            // cancelRecalc stays true only while the starting specialization is added, then goes
            // back to false.
            cancelRecalc = true;
            AddSpecialization(baseSpec, true); // This is the flag that tells it we are creating a new character
            cancelRecalc = false;


        }

        private void NewForcePowers()
        {
            // Clears the list and then calls AddAllForcePowers to fill it again.
            this.ForcePowers.Clear();
            AddAllForcePowers();
        }

        /// <summary>
        /// An unknown career key is handled by NewCareer; otherwise only the starting
        /// specialization is resolved, and a missing one is replaced by the career's first
        /// specialization, which is then added.
        /// </summary>
        private void LinkCareer()
        {
            this.Career.refCareer = myData.Careers.FindByKey(this.Career.CareerKey);
            if (this.Career.refCareer == null)
            {
                NewCareer();
                return;
            }

            //no need to add a new specialization. Just find it in the list.
            Specialization spec = myData.Specializations.FindByKey(this.Career.StartingSpecKey);
            if (spec != null)
                this.Career.refStartingSpec = spec;
            else
            {
                this.Career.refStartingSpec = myData.Specializations.FindByKey(this.Career.refCareer.Specializations[0]);
                AddSpecialization(this.Career.refStartingSpec, true); // This is the flag that tells it we are creating a new character

            }

        }
        #endregion

        private void LinkSpecializations()
        {
            // Validate that the specialization list still matches
            // what's in the xml file
            List<CharSpecialization> detachList = new List<CharSpecialization>();
            // When grants are used, free specializations from Grants.FreeSpecs that are not held
            // yet are added, skipping keys missing from the data.
            if (UseGrants)
            {
                foreach (string key in Grants.FreeSpecs)
                {
                    if (!Specializations.Exists(delegate (CharSpecialization ss) {
                        return ss.Key == key;
                    }))
                    {
                        Specialization spec = myData.Specializations.FindByKey(key);
                        if (spec != null)
                            AddSpecialization(spec, false);
                    }
                }
            }

            foreach (CharSpecialization spec in Specializations)
            {
                Specialization actual = myData.Specializations.FindByKey(spec.Key);
                if (actual == null)
                {
                    detachList.Add(spec);
                    continue;
                }
                // Each talent's key is taken from its position in the tree, not from the save: a
                // talent at Row 1, Col 2 gets actual.TalentRows[1].Talents[2].
                spec.refSpec = actual;
                foreach (CharTalent talent in spec.Talents)
                {
                    string actTalent = actual.TalentRows[talent.Row].Talents[talent.Col];
                    if (talent.Key != actTalent)
                        talent.Key = actTalent;
                    // refTalent may end up null for a key that is unknown; later talent code
                    // checks refTalent before use.
                    Talent curTal = myData.Talents.FindByKey(talent.Key);
                    talent.refTalent = curTal;
                }
            }
            foreach (CharSpecialization spec in detachList)
                Specializations.Remove(spec);



            // A character left with no specializations gets the career's first one, added with
            // recalculation held off.
            if (Specializations.Count == 0)
            {
                Specialization baseSpec = myData.Specializations.FindByKey(this.Career.refCareer.Specializations[0]);
                cancelRecalc = true; // this means we don't do any calcs
                AddSpecialization(baseSpec, true); // This is the flag that tells it we are creating a new character
                cancelRecalc = false;
            }

        }

        /// <summary>
        /// Decides which copy of each purchased unranked talent is paid for: the first purchased
        /// non-free copy stays paid and every other copy is marked free, then talents are reset and
        /// recalculated.
        /// </summary>
        private void RefigureUnrankedTalents()
        {
            foreach (CharSpecialization spec in Specializations)
            {
                foreach (CharTalent tal in spec.Talents)
                {
                    if (tal.refTalent != null && tal.refTalent.Ranked == false && tal.Purchased == true)
                    {
                        // No non-free copy means every purchased copy is free, so this one becomes
                        // the paid copy; for example, with talent X bought in two trees and both
                        // free, the first visited is set paid and later visits then free the
                        // other.
                        CharTalent chtal2 = FindFirstPurchasedTalent(tal.refTalent.Key);
                        if(chtal2 == null)
                            tal.Free = false;
                        else if (chtal2.refTalent != null)
                            SetTalentsToFree(chtal2);
                    }
                }
            }
            ResetTalents();
            CalcTalents();
        }

        /// <summary>
        /// Species talent modifiers count first: a matching key returns a new CharTalent rather
        /// than a tree talent, so the species grant counts as the paid copy.
        /// </summary>
        private CharTalent FindFirstPurchasedTalent(string key)
        {
            foreach (TalentModifier tm in this.Species.refCompleteSpecies.TalentModifiers)
            {
                if (tm.Key == key)
                    return new CharTalent(); // find match
            }
            // Search follows specialization order and then tree order, so the earliest purchased
            // non-free copy wins.
            foreach (CharSpecialization spec in Specializations)
            {
                foreach (CharTalent tal in spec.Talents)
                {
                    if (tal.refTalent != null && tal.refTalent.Key == key && tal.Purchased == true && tal.Free == false)
                    {
                        return tal;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Marks free every copy of the talent with the same key except the given object, whether
        /// or not that copy is purchased.
        /// </summary>
        private void SetTalentsToFree(CharTalent nonfreeTal)
        {
            foreach (CharSpecialization spec in Specializations)
            {
                foreach (CharTalent tal in spec.Talents)
                {
                    // ReferenceEquals keeps the paid copy itself unchanged while equal-keyed
                    // copies are freed.
                    if (tal.refTalent != null && tal.refTalent.Key == nonfreeTal.refTalent.Key && !ReferenceEquals(tal, nonfreeTal))
                    {
                        tal.Free = true;
                    }
                }
            }
        }

        /// <summary>
        /// AddAllForcePowers runs first; powers are then dropped if their key is unknown or their
        /// minimum Force rating is above the character's current one.
        /// </summary>
        private void LinkForcePowers()
        {
            List<CharForcePower> detachList = new List<CharForcePower>();
            AddAllForcePowers();
            foreach (CharForcePower cpower in ForcePowers)
            {
                ForcePower actual = myData.ForcePowers.FindByKey(cpower.Key);
                if (actual == null)
                {
                    detachList.Add(cpower);
                    continue;
                }
                // For example, a power with MinForceRating 2 is removed while
                // ForceRating.FinalRank is 1.
                if (actual.MinForceRating > this.Attributes.ForceRating.FinalRank)
                {
                    detachList.Add(cpower);
                    continue;
                }
                cpower.refPower = actual;
                foreach (CharForceAbility cability in cpower.ForceAbilities)
                {
                    // Ability references are set without a null check, so an unknown ability key
                    // leaves refAbility null.
                    ForceAbility abil = myData.ForceAbilities.FindByKey(cability.Key);
                    cability.refAbility = abil;
                    cability.refPower = actual;
                }
            }
            foreach (CharForcePower cpower in detachList)
                ForcePowers.Remove(cpower);
        }

        /// <summary>
        /// Keeps a signature ability only if the character holds its specialization, its key
        /// resolves, IsValidSpecForSigAbility accepts it and every node key resolves.
        /// </summary>
        private void LinkSigAbilities()
        {
            // Validate that the sigabilities list still matches
            // what's in the xml file
            List<CharSigAbility> detachList = new List<CharSigAbility>();
            foreach (CharSigAbility csab in SigAbilities)
            {
                // The specialization must be in the character's own list, not only in the game
                // data.
                if (!this.Specializations.Exists(delegate (CharSpecialization ss) { return (ss.Key == csab.SpecKey); }))
                {
                    detachList.Add(csab);
                    continue;
                }
                SigAbility actual = myData.SigAbilities.FindByKey(csab.Key);
                if (actual == null)
                {
                    detachList.Add(csab);
                    continue;
                }
                csab.refSigAbility = actual;
                Specialization tmpspec = myData.Specializations.FindByKey(csab.SpecKey);
                csab.refSpec = tmpspec;
                // Validity is checked against the character's CharSpecialization, while refSpec
                // points to the game-data Specialization.
                if (IsValidSpecForSigAbility(actual, Specializations.FindByKey(csab.SpecKey)) == false)
                {
                    detachList.Add(csab);
                    continue;
                }
                foreach (CharSigAbilityNode node in csab.SigAbilityNodes)
                {
                    SigAbilityNode actnode = myData.SigAbilityNodes.FindByKey(node.Key);
                    if (actnode == null)
                    {
                        detachList.Add(csab);
                        // break stops node checks at the first miss so the ability is queued for
                        // removal just once.
                        break;
                    }
                    node.refSigAbilityNode = actnode;

                    node.refSigAbility = actual;
                }
            }
            foreach (CharSigAbility csab in detachList)
                SigAbilities.Remove(csab);

        }

        #region CharacteristicsAndSkillStuff


        /// <summary>
        /// Builds the six characteristics from fixed keys; each key must exist in
        /// myData.Characteristics because Name is read straight from the lookup result.
        /// </summary>
        private void NewChars()
        {
            this.Characteristics.Clear();
            this.Characteristics.Add(new CharCharacteristic("BR"));
            this.Characteristics.Add(new CharCharacteristic("AG"));
            this.Characteristics.Add(new CharCharacteristic("INT"));
            this.Characteristics.Add(new CharCharacteristic("CUN"));
            this.Characteristics.Add(new CharCharacteristic("WIL"));
            this.Characteristics.Add(new CharCharacteristic("PR"));

            foreach (CharCharacteristic op in this.Characteristics)
            {
                op.refChar = myData.Characteristics.FindByKey(op.Key);
                op.Name = op.refChar.Name;
            }
        }

        private void LinkChars()
        {
            foreach (CharCharacteristic op in this.Characteristics)
            {
                op.refChar = myData.Characteristics.FindByKey(op.Key);
                op.Name = op.refChar.Name;
                // ForChars is not saved (XmlIgnore), so it is set again here to turn on the
                // characteristic rank cap after loading.
                op.Rank.ForChars = true;
            }
        }

        private void NewSkills()
        {
            this.Skills.Clear();
            // Creates one CharSkill per skill in the data, in data order.
            foreach (Skill skill in myData.Skills.ToList())
            {
                CharSkill cs = new CharSkill(skill.Key);
                cs.refSkill = skill;
                cs.Key = cs.refSkill.Key;
                this.Skills.Add(cs);
            }
        }

        /// <summary>
        /// Adds skills that exist in the data but not on the character, then drops character skills
        /// whose keys are gone.
        /// </summary>
        private void LinkSkills()
        {
            List<CharSkill> remover = new List<CharSkill>();

            foreach (Skill skill in myData.Skills.ToList())
            {
                if (Skills.FindByKey(skill.Key) == null)
                {
                    CharSkill cskill = new CharSkill();
                    cskill.refSkill = skill;
                    cskill.Key = skill.Key;
                    // ForSkills is not saved, so it is set again to turn on the skill rank cap.
                    cskill.Rank.ForSkills = true;
                    Skills.Add(cskill);
                }
            }



            // Skills added just above are visited again here and simply relinked.
            foreach (CharSkill cskill in this.Skills)
            {
                Skill skill = myData.Skills.FindByKey(cskill.Key);
                if (skill == null)
                {
                    remover.Add(cskill);
                    continue;
                }
                cskill.refSkill = skill;
                cskill.Rank.ForSkills = true;
            }
            foreach (CharSkill c in remover)
                Skills.Remove(c);


        }


        #endregion

        #region AttributeStuff
        private void NewAttributes()
        {
            this.Attributes = new CharAttributes();
        }
        #endregion

        #region ExperienceStuff
        private void NewExperience()
        {
            this.Experience = new ExperienceInfo();
        }
        #endregion

        #region ObligationStuff
        private void NewObligations()
        {
            this.Obligations = new CharObligations();
        }

        /// <summary>
        /// Obligations whose keys no longer resolve are removed; the rest get their reference.
        /// </summary>
        private void LinkObligations()
        {
            List<CharObligation> detachList = new List<CharObligation>();
            foreach (CharObligation ob in this.Obligations)
            {
                Obligation oblig = myData.Obligations.FindByKey(ob.ObKey);
                if (oblig != null)
                    ob.refObl = oblig;
                else
                    detachList.Add(ob);
            }
            foreach (CharObligation ob in detachList)
                this.Obligations.Remove(ob);
        }
        #endregion

        #region DutyStuff
        private void NewDuties()
        {
            this.Duties = new CharDuties();
        }

        /// <summary>
        /// Duties follow the same keep-or-remove rule as obligations.
        /// </summary>
        private void LinkDuties()
        {
            List<CharDuty> detachList = new List<CharDuty>();
            foreach (CharDuty du in this.Duties)
            {
                Duty oduty = myData.Duties.FindByKey(du.DutKey);
                if (oduty != null)
                    du.refDut = oduty;
                else
                    detachList.Add(du);
            }
            foreach (CharDuty du in detachList)
                this.Duties.Remove(du);
        }
        #endregion

        #region MotivationStuff

        private void NewMotivations()
        {
            this.Motivations = new DataCollection<CharMotivation>();
        }

        /// <summary>
        /// Resolves each motivation and its specific motivation, trying the saved key, then the key
        /// prefixed with the motivation's first three letters, then the first specific motivation
        /// the motivation lists.
        /// </summary>
        private void LinkMotivations()
        {
            List<CharMotivation> detachList = new List<CharMotivation>();
            foreach (CharMotivation mot in Motivations)
            {
                Motivation actual = myData.Motivations.FindByKey(mot.MotiveKey);
                if (actual != null)
                {
                    mot.refMotive = actual;
                    mot.refSpecMotive = myData.SpecificMotivations.FindByKey(mot.SpecMotiveKey);

                    // This is for compatibility reasons.  Older keys lack the
                    // motivation prefix, so check to see if we have a match when
                    // we prepend the first three letters of the motivation key
                    if (mot.refSpecMotive == null)
                    {
                        // For example, MotiveKey "fear" and SpecMotiveKey "X" are tried as "FEAX";
                        // on a match the key is rewritten so later saves use the prefixed form,
                        // and Substring needs a MotiveKey of at least three characters.
                        mot.refSpecMotive = myData.SpecificMotivations.FindByKey(mot.MotiveKey.ToUpper().Substring(0, 3) + mot.SpecMotiveKey);
                        if (mot.refSpecMotive != null)
                            mot.SpecMotiveKey = mot.MotiveKey.ToUpper().Substring(0, 3) + mot.SpecMotiveKey;
                    }

                    if (mot.refSpecMotive == null)
                    {
                        // Picks the first entry in myData.SpecificMotivations whose key appears in
                        // this motivation's list.
                        mot.refSpecMotive = myData.SpecificMotivations.Find(delegate (SpecificMotivation ss) { return actual.SpecificMotivations.Exists(delegate (string key) { return key == ss.Key; }); });
                    }

                    // Only a motivation with no usable specific motivation after all three tries
                    // is removed.
                    if (mot.refSpecMotive == null)
                        detachList.Add(mot);



                }
                else
                {
                    detachList.Add(mot);
                    continue;
                }
            }
            foreach (CharMotivation remitem in detachList)
                Motivations.Remove(remitem);

        }

        #endregion

        #region MoralityStuff


        /// <summary>
        /// Each morality pair needs both a strength and a weakness; a missing weakness is replaced
        /// by the one the strength names in WeakKey, and that key is written back.
        /// </summary>
        private void LinkMorality()
        {
            List<CharMoralityPair> detachList = new List<CharMoralityPair>();
            foreach (CharMoralityPair ob in Morality.MoralityPairs)
            {
                Morality oblig = myData.Moralities.FindByKey(ob.StrengthKey);
                Morality weakness = myData.Moralities.FindByKey(ob.WeaknessKey);
                if (oblig != null && weakness == null)
                {
                    weakness = myData.Moralities.FindByKey(oblig.WeakKey);
                    if (weakness != null)
                        ob.WeaknessKey = weakness.Key;
                }
                if (oblig == null || weakness == null)
                {
                    detachList.Add(ob);
                    continue;
                }
                ob.refStrength = oblig;
                ob.refWeakness = weakness;
            }
            foreach (CharMoralityPair ob in detachList)
                Morality.MoralityPairs.Remove(ob);
        }

        #endregion

        #region ResetStuff
        // These just reset all the stuff we'll be overwriting
        // when we recalc
        private void ResetChars()
        {
            // Zeroes the rank parts recalculation rebuilds; StartingRanks, PurchasedRanks,
            // GrantRanks and RewardRanks are left as they are for characteristics.
            foreach (CharCharacteristic cc in this.Characteristics)
            {
                cc.Rank.CareerRanks = 0;
                cc.Rank.SpeciesRanks = 0;
                cc.Rank.TalentRanks = 0;
                cc.Rank.AttachRanks = 0;
                cc.Rank.ItemRanks = 0;
                cc.Rank.CyberRanks = 0;
                cc.Rank.ForChars = true;
            }
        }

        /// <summary>
        /// Skills also clear grant and reward ranks, the career flag and every dice and difficulty
        /// modifier count before recalculation.
        /// </summary>
        private void ResetSkills()
        {
            foreach (CharSkill cc in Skills)
            {
                cc.Rank.CareerRanks = 0;
                cc.Rank.SpeciesRanks = 0;
                cc.Rank.TalentRanks = 0;
                cc.Rank.AttachRanks = 0;
                cc.Rank.ItemRanks = 0;
                cc.Rank.CyberRanks = 0;
                cc.Rank.GrantRanks = 0;
                cc.Rank.RewardRanks = 0;
                cc.Rank.ForSkills = true;
                cc.isCareer = false;
                cc.BoostCount = 0;
                cc.SetbackCount = 0;
                cc.ForceCount = 0;
                cc.AdvantageCount = 0;
                cc.SuccessCount = 0;
                cc.ThreatCount = 0;
                cc.AddSetbackCount = 0;
                cc.UpgradeAbilityCount = 0;
                cc.CancelThreatCount = 0;
                cc.UpgradeDifficultyCount = 0;
                cc.DowngradeDifficultyCount = 0;
                cc.IncreaseDifficultyCount = 0;
                cc.DecreaseDifficultyCount = 0;
                cc.ForcePip = 0;
                cc.ForcePipLight = 0;
                cc.ForcePipDark = 0;
            }
        }

        private void ResetExperience()
        {
            Experience.UsedExperience = 0;
        }

        /// <summary>
        /// Attributes are replaced outright, so every attribute RankInfo starts at zero, and
        /// addlCyber goes back to zero.
        /// </summary>
        private void ResetAttributes()
        {
            NewAttributes();
            addlCyber = 0;
        }
        #endregion

        #region ItemAttachmentMethods
        /// <summary>
        /// The new attachment is added to the item before its BaseMods are filled, and the returned
        /// object is the one held in the item's list.
        /// </summary>
        public CharItemAttachment PurchaseItemAttachment(CharModdableItem item, ItemAttachment att)
        {
            // Now that we have the character related data, we need to create the actual PurchasedAttachment object
            CharItemAttachment temp = new CharItemAttachment();
            temp.AttachKey = att.Key;
            temp.refAttach = att;

            // Add the purchased attachment to the weapon
            item.PurchasedAttachments.Add(temp);

            // Copy the initial modifiers and add them to the basemods of the CharWeapon attachment
            foreach (ItemDescInfo info in att.BaseMods)
            {
                // Each base mod of the attachment is passed through Clone before being added to
                // the new attachment.
                ItemDescInfo newinfo = info.Clone();
                temp.BaseMods.Add(newinfo);
            }

            return temp;
        }

        public void RemoveItemAttachment(CharModdableItem item, ItemAttachment att)
        {
            // Only the first attachment with a matching key is removed; others with the same key
            // stay.
            CharItemAttachment remAttach = item.PurchasedAttachments.Find(delegate (CharItemAttachment ii) { return ii.AttachKey == att.Key; });
            if (remAttach != null)
            {
                item.PurchasedAttachments.Remove(remAttach);
            }
        }

        /// <summary>
        /// Clears the item's attachments, fills them with the entries of itemCopy, then
        /// recalculates with ItemAttachment as the reason.
        /// </summary>
        public void ReplaceAllAttachments(CharModdableItem item, CharModdableItem itemCopy)
        {
            item.PurchasedAttachments.Clear();

            foreach (CharItemAttachment att in itemCopy.PurchasedAttachments)
            {
                item.PurchasedAttachments.Add(att);
            }

            Recalc(ChangeEnum.ItemAttachment, true);
        }

        #endregion
        #region ToString

        /// <summary>
        /// With no name this gives species and career, such as "Twi'lek Smuggler"; with a name,
        /// "Name (Twi'lek Smuggler)"; Career.refCareer must already be linked.
        /// </summary>
        public override string ToString()
        {
            if (Description.CharName.Length == 0)
                return this.Species.ToString() + " " + this.Career.refCareer.Name;
            else
                return this.Description.CharName + " (" + this.Species.ToString() + " " + this.Career.refCareer.Name + ")";
        }
        #endregion
    }
}
#endregion
