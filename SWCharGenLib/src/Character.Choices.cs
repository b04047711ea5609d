/*
 * Applies a user's choices to a character: buying and refunding talents and signature-ability
 * nodes, picking species, career, specializations, hook, attitude and class, and keeping skill,
 * obligation, duty, morality and motivation lists. Most methods follow one pattern. They find the
 * character-side record by key, and for grid items also by Row and Col. They change it, keeping
 * the key and its ref object in step, and then call Recalc or ChangeCharacter with the ChangeEnum
 * for that area. The noRecalc flags, and the cancelRecalc save and restore in UpdateSpecies, let a
 * caller batch several edits and recalculate once. The count methods sum SkillTraining entries
 * over the selected species options and every reward's selected options, each total checking its
 * own requirement flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace SWCharGen
{
    public partial class Character : CacheItem, IDisposable
    {
        /// <summary>
        /// Marks one cell of a signature ability's grid as bought. The node is matched by key and
        /// by Row and Col together, so each cell is handled on its own. The signature ability must
        /// already be on the character, for example through AddSigAbility, because CSA is used
        /// without a check. An unknown or already bought cell does nothing and skips Recalc.
        /// </summary>
        public void PurchaseSigAbilityNode(SigAbility sab, SigAbilityNode sabn, int Row, int Col, bool noRecalc = false)
        {
            CharSigAbility CSA = SigAbilities.FindByKey(sab.Key);
            CharSigAbilityNode CSAN = CSA.SigAbilityNodes.Find(t1 => t1.Key == sabn.Key && t1.Col == Col && t1.Row == Row);
            if ((CSAN != null) && (!CSAN.Purchased))
            {
                CSAN.Purchased = true;
                // The cost is copied from the reference grid when the node is bought. For example,
                // Row 1, Col 2 takes AbilityRows[1].Costs[2].
                CSAN.Cost = sab.AbilityRows[Row].Costs[Col];
                if (!noRecalc)
                {
          			Recalc(ChangeEnum.SigAbilityNode,true);
                }
            }
        }

        /// <summary>
        /// Undoes PurchaseSigAbilityNode for the same grid cell. Only the Purchased flag is
        /// cleared; Cost keeps the value set at purchase or by AddSigAbility.
        /// </summary>
        public void RemoveSigAbilityNode(SigAbility sab, SigAbilityNode sabn, int Row, int Col, bool noRecalc = false)
        {
            CharSigAbility CSA = SigAbilities.FindByKey(sab.Key);
            CharSigAbilityNode CSAN = CSA.SigAbilityNodes.Find(t1 => t1.Key == sabn.Key && t1.Col == Col && t1.Row == Row);
            if ((CSAN != null) && (CSAN.Purchased))
            {
                CSAN.Purchased = false;
                if (!noRecalc)
                {
                    Recalc(ChangeEnum.SigAbilityNode, true);
                }
            }
        }

        /// <summary>
        /// Buys the talent in one cell of a specialization tree the character already holds.
        /// talentIsFree sets the starting Free flag. ResetTalents and CalcTalents always run after
        /// a purchase, even when noRecalc suppresses the full Recalc.
        /// </summary>
        public void PurchaseTalent(Specialization spec, Talent tal, int Row, int Col, bool noRecalc = false, bool talentIsFree = false)
        {
            CharSpecialization CSP = this.Specializations.FindByKey(spec.Key);
            CharTalent CT = CSP.Talents.Find(t1 => t1.Key == tal.Key && t1.Col == Col && t1.Row == Row);
            if ((CT != null) && (!CT.Purchased))
            {
                CT.Free = talentIsFree;
                if (!tal.Ranked)
                {
                    // This check runs before CT.Purchased is set, so it can only find another
                    // bought copy of the talent and never this one. A second copy of an unranked
                    // talent is then marked free.
                    if (FindFirstPurchasedTalent(tal.Key) != null)
                    {
                        CT.Free = true;
                    }
                }
                CT.Purchased = true;
                ResetTalents();
                CalcTalents();
                if (!noRecalc)
                {
                    Recalc(ChangeEnum.Talent, true);
                }
            }
        }

        /// <summary>
        /// Refunds one cell. RefigureUnrankedTalents runs only when the removed copy was an
        /// unranked talent that was not free. Removing a free copy leaves the other copies as they
        /// are.
        /// </summary>
        public void RemoveTalent(Specialization spec, Talent tal, int Row, int Col, bool noRecalc = false)
        {
            CharSpecialization CSP = Specializations.FindByKey(spec.Key);
            CharTalent CT = CSP.Talents.Find(t1 => t1.Key == tal.Key && t1.Col == Col && t1.Row == Row);
            if ((CT != null) && (CT.Purchased))
            {
                CT.Purchased = false;
                if (!CT.refTalent.Ranked && !CT.Free)
                {
                    this.RefigureUnrankedTalents();
                }
                // Chosen characteristic bonuses and the Free flag are cleared, so buying this cell
                // again starts with no bonus and only the free status worked out by
                // PurchaseTalent.
                CT.BonusChars.Clear();
                CT.Free = false;
                CalcTalents();
                if (!noRecalc)
                {
                    Recalc(ChangeEnum.Talent, true);
                }
            }
        }

        /// <summary>
        /// The CharSkill overload already calls Recalc. This string-key wrapper also calls
        /// ChangeCharacter, so both paths run for one change.
        /// </summary>
        public void PurchaseSkillRanks(String SkillKey, int NewRank)
        {
            PurchaseSkillRanks(Skills.FindByKey(SkillKey), NewRank);
            ChangeCharacter(ChangeEnum.Skill, true);
        }

        /// <summary>
        /// Does nothing when the key is unchanged, so no change event fires for a repeat pick.
        /// Otherwise the key and the looked-up reference are set together.
        /// </summary>
        public void UpdateHook(String hookKey)
        {
            if (this.Hook.HookKey == hookKey)
            {
                return;
            }
            Hook H = this.myData.Hooks.FindByKey(hookKey);
            this.Hook.HookKey = hookKey;
            this.Hook.refHook = H;
            ChangeCharacter(ChangeEnum.Hook, true);
        }

        /// <summary>
        /// Same pattern as UpdateHook, for the attitude.
        /// </summary>
        public void UpdateAttitude(String attKey)
        {
            if (this.Attitude.AttitudeKey == attKey)
            {
                return;
            }
            Attitude A = this.myData.Attitudes.FindByKey(attKey);
            this.Attitude.AttitudeKey = attKey;
            this.Attitude.refAttitude = A;
            ChangeCharacter(ChangeEnum.Attitude, true);
        }

        /// <summary>
        /// Clears the attitude without calling Recalc or ChangeCharacter; the caller must start any
        /// refresh.
        /// </summary>
        public void ResetAttitude()
        {
            this.Attitude.AttitudeKey = "";
            this.Attitude.refAttitude = null;
        }

        /// <summary>
        /// Same pattern as UpdateHook, for the class.
        /// </summary>
        public void UpdateClass(String classKey)
        {
            if (this.Class.ClassKey == classKey)
            {
                return;
            }
            Class C = this.myData.Classes.FindByKey(classKey);
            this.Class.ClassKey = classKey;
            this.Class.refClass = C;
            ChangeCharacter(ChangeEnum.Class, true);
        }

        /// <summary>
        /// Replaces the whole CharSpecies record, so earlier selected options, non-career skills
        /// and option skills are dropped. The subspecies is then resolved: a given subspecies is
        /// kept only if the species lists it, otherwise the first listed one is used. A species
        /// with no subspecies gets an empty key and a null reference.
        /// </summary>
        public void UpdateSpecies(Species sp, SubSpecies sub = null)
        {
            this.Species = new CharSpecies();
            this.Species.refSpecies = sp;
            this.Species.SpeciesKey = this.Species.refSpecies.Key;
            if (sub != null)
            {
                this.Species.SubSpeciesKey = sub.Key;
            }
            if (this.Species.refSpecies.SubSpeciesList.Count > 0)
            {
                // Example: sub is null, or not in the list. Then Find returns null and the else
                // branch picks SubSpeciesList[0] and its key.
                sub = this.Species.refSpecies.SubSpeciesList.Find(ss => ss.Key == this.Species.SubSpeciesKey);
                if (sub != null)
                {
                    this.Species.refSubSpecies = sub;
                }
                else
                {
                    this.Species.refSubSpecies = this.Species.refSpecies.SubSpeciesList[0];
                    this.Species.SubSpeciesKey = this.Species.refSubSpecies.Key;
                }
            }
            else
            {
                this.Species.SubSpeciesKey = "";
                this.Species.refSubSpecies = null;
            }
            // The old cancelRecalc value is saved and restored rather than set to false. A caller
            // that had already suppressed recalculation stays suppressed after this method.
            var mc = this.cancelRecalc;
            this.cancelRecalc = true;
            // Adds the first option of each choice as a default. This runs after refSpecies and
            // refSubSpecies are set, and each choice must have at least one option. A single
            // Recalc follows the loop.
            foreach (OptionChoice choice in this.Species.refCompleteSpecies.OptionChoices)
            {
                AddSpeciesOption(choice, choice.Options[0], false);
            }
            this.cancelRecalc = mc;
            Recalc(ChangeEnum.Species, true);
        }

        /// <summary>
        /// Acts only when a different Career object is passed; the check compares references. A
        /// fresh CharCareer replaces the old one. The starting specialization becomes the first
        /// listed one that exists in the data, has Attributes, and whose MinForceRating is at or
        /// below the current force rating. Example: with force rating 0, a spec needing 1 is
        /// skipped for the next one.
        /// </summary>
        public void UpdateCareer(Career car)
        {
            if (this.Career.refCareer != car)
            {
                this.Career = new CharCareer();
                this.Career.refCareer = car;
                this.Career.CareerKey = car.Key;
                Specialization spec = null;
                foreach (String specKey in car.Specializations)
                {
                    Specialization tSpec = myData.Specializations.FindByKey(specKey);
                    if (tSpec != null)
                    {
                        if (tSpec.Attributes != null)
                        {
                            if (Attributes.ForceRating.FinalRank >= tSpec.Attributes.Requirement.MinForceRating)
                            {
                                spec = tSpec;
                                break;
                            }
                        }
                    }
                }
                // If no listed specialization qualifies, spec is still null here and the starting
                // spec is left unset.
                if (spec != null)
                {
                    // Only the career record is set here. The specialization is not added to
                    // Specializations.
                    Career.StartingSpecKey = spec.Key;
                    Career.refStartingSpec = spec;
                }
                this.Career.CareerSkills.Clear();
                this.Career.CareerSpecSkills.Clear();
                Recalc(ChangeEnum.Career, true);
            }
        }

        /// <summary>
        /// Points the career at the new starting spec. AddSpecialization then swaps it into the
        /// specialization list, replacing any other spec marked as starting.
        /// </summary>
        public void UpdateCareerSpec(Specialization spec)
        {
            Career.refStartingSpec = spec;
            Career.StartingSpecKey = spec.Key;
            Career.CareerSpecSkills.Clear();
            AddSpecialization( spec, true);
        }

        /// <summary>
        /// Sets a characteristic bonus on a talent copy. With a spec, the character's own copy is
        /// found by key, Row and Col. With spec null, ctal itself is edited. replace false leaves
        /// exactly one bonus. replace true swaps only the entry with the same CharKey. Example:
        /// starting with {Brawn+1}, Agility+1 with replace gives {Brawn+1, Agility+1}; without
        /// replace it gives {Agility+1}.
        /// </summary>
        public void AddCharacteristicBonus(Specialization spec, CharTalent ctal, String CharKey, int Bonus, bool replace = true)
        {
            CharTalent CT;
            if (spec != null)
            {
                CharSpecialization CSP = Specializations.FindByKey(spec.Key);
                CT = CSP.Talents.Find(tt => tt.Key == ctal.Key && tt.Row == ctal.Row && tt.Col == ctal.Col);
            }
            else
            {
                CT = ctal;
            }
            BonusChar CB;
            if (!replace)
            {
                CT.BonusChars.Clear();
                CB = new BonusChar();
            }
            else
            {
                CB = CT.BonusChars.Find(bb => bb.CharKey == CharKey);
                if (CB == null)
                {
                    CB = new BonusChar();
                }
                else
                {
                    // The matched entry is removed and reused, so after the Add it sits at the end
                    // of the list.
                    CT.BonusChars.Remove(CB);
                }
            }
            CB.CharKey = CharKey;
            CB.Bonus = Bonus;
            CT.BonusChars.Add(CB);
            Recalc(ChangeEnum.Talent, true);
        }

        /// <summary>
        /// Matches the talent by key only, not by Row and Col, so it clears the first copy of that
        /// talent in the spec. Recalc runs only if there was something to clear.
        /// </summary>
        public void RemoveCharacteristicBonus(Specialization spec, Talent tal)
        {
            CharSpecialization CSP = Specializations.FindByKey(spec.Key);
            CharTalent CT = CSP.Talents.Find(tt => tt.Key == tal.Key);
            int oldCount = CT.BonusChars.Count;
            CT.BonusChars.Clear();
            if (oldCount > 0)
            {
                Recalc(ChangeEnum.Talent, true);
            }
        }

        /// <summary>
        /// Finds the talent copy the same way as AddCharacteristicBonus. The caller's list object
        /// itself is stored on the talent.
        /// </summary>
        public void UpdateCareerSkills(Specialization spec, CharTalent ctal, List<String> newCareerSkills)
        {
            CharTalent CT;
            if (spec != null)
            {
                CharSpecialization CSP = Specializations.FindByKey(spec.Key);
                CT = CSP.Talents.Find(tt => tt.Key == ctal.Key && tt.Row == ctal.Row && tt.Col == ctal.Col);
            }
            else
            {
                CT = ctal;
            }
            CT.CareerSkills = newCareerSkills;
            Recalc(ChangeEnum.Talent, true);
        }

        /// <summary>
        /// Stores the chosen skills on one talent copy. For a ranked talent with a skill choice
        /// that does not add skills per rank, the same list is given to every copy of that talent
        /// in every specialization. A choice made on any copy then applies to all of them.
        /// </summary>
        public void UpdateSelectedSkills(Specialization spec, CharTalent ctal, List<String> newSelectedSkills)
        {
            CharTalent myctal;
            if (spec != null)
            {
                CharSpecialization CSP = Specializations.FindByKey(spec.Key);
                myctal = CSP.Talents.Find(tt => tt.Key == ctal.Key && tt.Row == ctal.Row && tt.Col == ctal.Col);
            }
            else
            {
                myctal = ctal;
            }
            myctal.SelectedSkills = newSelectedSkills;
            if ((myctal.refTalent.HasSkillChoice) && (myctal.refTalent.Ranked) && (!myctal.refTalent.SkillChoice.AddSkillsPerRank))
            {
                foreach (CharSpecialization CSPEC in Specializations)
                {
                    List<CharTalent> tctallist = CSPEC.Talents.FindAll(tt => tt.refTalent.Key == myctal.refTalent.Key);
                    foreach (CharTalent tctal in tctallist)
                    {
                        tctal.SelectedSkills = newSelectedSkills;
                    }
                }
            }
            Recalc(ChangeEnum.Talent, true);
        }

        /// <summary>
        /// A null item clears the selection by storing an empty key.
        /// </summary>
        public void UpdateSelectedItem(Specialization spec, CharTalent ctal, CharModdableItem item)
        {
            CharTalent myctal;
            if (spec != null)
            {
                CharSpecialization CSP = Specializations.FindByKey(spec.Key);
                myctal = CSP.Talents.Find(tt => tt.Key == ctal.Key && tt.Row == ctal.Row && tt.Col == ctal.Col);
            }
            else
            {
                myctal = ctal;
            }
            if (item == null)
            {
                myctal.SelectedItemKey = "";
            }
            else
            {
                myctal.SelectedItemKey = item.Key;
            }
            Recalc(ChangeEnum.Talent, true);
        }

        /// <summary>
        /// Removes bonuses left on talents that are no longer bought. Recalc runs only if at least
        /// one talent was changed, so calling this repeatedly is cheap.
        /// </summary>
        public void ValidateTalents()
        {
            bool changed = false;
            foreach (CharSpecialization CSPEC in Specializations)
            {
                foreach (CharTalent tctal in CSPEC.Talents)
                {
                    if (!tctal.Purchased)
                    {
                        if (tctal.BonusChars.Count > 0)
                        {
                            tctal.BonusChars.Clear();
                            changed = true;
                        }
                    }
                }
            }
            if (changed)
            {
                Recalc(ChangeEnum.Talent, true);
            }
        }

        /// <summary>
        /// The career's starting specialization cannot be removed; such a call returns without
        /// recalculating.
        /// </summary>
        public void RemoveSpecialization(CharSpecialization cspec)
        {
            if (cspec.Key == Career.StartingSpecKey)
            {
                return;
            }
            Specializations.RemoveByKey(cspec.Key);
            Recalc(ChangeEnum.Specialization, true);
        }

        /// <summary>
        /// Adds a specialization or returns the one already there. With startingSpec, the current
        /// starting spec with the same key is returned at once. A different starting spec is
        /// removed from the list along with its talent copies, and CareerSpecSkills is cleared.
        /// </summary>
        public CharSpecialization AddSpecialization(Specialization spec, bool startingSpec = false)
        {
            CharSpecialization CSPEC;
            bool specChanged = false;
            if (startingSpec)
            {
                CSPEC = Specializations.Find(cc => cc.isStartingSpec == true);
                if (CSPEC != null)
                {
                    if (CSPEC.Key == spec.Key)
                    {
                        //dont add the same spec twice
                        return CSPEC;
                    }
                    else
                    {
                        Specializations.Remove(CSPEC);
                        specChanged = true;
                    }
                }
                Career.CareerSpecSkills.Clear();
            }
            // A spec already held is kept with its bought talents. Only its flags and reference
            // are updated, and Recalc runs only if a previous starting spec was removed above.
            // Calling with startingSpec false on a held spec sets its isStartingSpec to false.
            CSPEC = Specializations.Find(cc => cc.Key == spec.Key);
            if (CSPEC != null)
            {
                CSPEC.isStartingSpec = startingSpec;
                CSPEC.refSpec = spec;
                // The career record only takes this spec as the starting one when startingSpec
                // is set.
                if (startingSpec)
                {
                    Career.StartingSpecKey = CSPEC.refSpec.Key;
                    Career.refStartingSpec = CSPEC.refSpec;
                }
                if (specChanged)
                {
                    Recalc(ChangeEnum.Specialization, true);
                }
                return CSPEC;
            }
            CSPEC = new CharSpecialization();
            CSPEC.refSpec = spec;
            CSPEC.Key = spec.Key;
            CSPEC.Name = spec.Name;
            CSPEC.isStartingSpec = startingSpec;
            // Find on a string list returns null when the key is absent, so isCareerSpec stays
            // false for specs outside the career.
            if (Career.refCareer.Specializations.Find(ss => ss == spec.Key) != null)
            {
                CSPEC.isCareerSpec = true;
            }
            Specializations.Add(CSPEC);
            CSPEC.Talents.Clear();
            // Builds one CharTalent per cell of the reference tree, with Row and Col taken from
            // the loop indexes. Later lookups by key, Row and Col depend on this layout.
            for (int row = 0; row < spec.TalentRows.Count; row++)
            {
                TalentRow TR = spec.TalentRows[row];
                for (int col = 0; col < TR.Talents.Count; col++)
                {
                    Talent T = myData.Talents.FindByKey(TR.Talents[col]);
                    CharTalent CTALENT = new CharTalent();
                    CTALENT.refTalent = T;
                    CTALENT.Key = T.Key;
                    CTALENT.Row = row;
                    CTALENT.Col = col;
                    CSPEC.Talents.Add(CTALENT);
                }
            }
            if (startingSpec)
            {
                Career.refStartingSpec = spec;
                Career.StartingSpecKey = spec.Key;
            }
            // The career fields were set just above, because UpdateAllSpecializations derives the
            // flags from Career.StartingSpecKey.
            UpdateAllSpecializations();
            Recalc(ChangeEnum.Specialization, true);
            return CSPEC;
        }
        
        /// <summary>
        /// Recomputes the starting and career flags of every held spec from the career record, so
        /// at most the spec whose key equals StartingSpecKey is flagged as starting.
        /// Career.refCareer must be set.
        /// </summary>
        private void UpdateAllSpecializations()
        {
            foreach (CharSpecialization cs in Specializations)
            {
                cs.isStartingSpec = (Career.StartingSpecKey == cs.Key);
                cs.isCareerSpec = (Career.refCareer.Specializations.Exists(key => key == cs.Key));
            }
        }

        /// <summary>
        /// Empties the list without calling Recalc.
        /// </summary>
        private void RemoveAllForcePowers()
        {
            ForcePowers.Clear();
        }

        /// <summary>
        /// Syncs force powers with the current force rating. Every power whose MinForceRating is at
        /// or below the rating is added or refreshed without a recalc. Powers above it are removed
        /// if held. Example: at rating 1, a power needing 2 is dropped. No Recalc runs at the end.
        /// </summary>
        private void AddAllForcePowers()
        {
            var pws = new List<ForcePower>();
            foreach (ForcePower fpow in myData.ForcePowers)
            {
                if (fpow.MinForceRating <= Attributes.ForceRating.FinalRank)
                {
                    AddForcePower(fpow, noRecalc: true);
                }
                else
                {
                    pws.Add(fpow);
                }
            }
            foreach (ForcePower fp in pws)
            {
                CharForcePower cfpow = ForcePowers.Find(cc => cc.Key == fp.Key);
                if (cfpow != null)
                {
                    ForcePowers.Remove(cfpow);
                }
            }
        }

        /// <summary>
        /// Adds a force power or refreshes one already held so it matches the reference grid.
        /// myabls starts as a copy of the current ability list. Each cell still found in the data
        /// is removed from myabls, and any entries left over are deleted afterwards. Cells whose
        /// ability key is missing from the data are skipped, so an existing entry for such a cell
        /// is deleted.
        /// </summary>
        public void AddForcePower(ForcePower fp, bool noRecalc = false)
        {
            CharForcePower FP = ForcePowers.Find(cc => cc.Key == fp.Key);
            if (FP == null)
            {
                FP = new CharForcePower();
                FP.refPower = fp;
                FP.Key = fp.Key;
                FP.Name = fp.Name;
                ForcePowers.Add(FP);
                FP.ForceAbilities.Clear();
            }
            var myabls = FP.ForceAbilities.ToList();
            ForceAbility FA;
            CharForceAbility CFA;
            for (int row = 0; row < fp.AbilityRows.Count; row++)
            {
                AbilityRow AR = fp.AbilityRows[row];
                for (int col = 0; col < AR.Abilities.Count; col++)
                {
                    FA = myData.ForceAbilities.FindByKey(AR.Abilities[col]);
                    if (FA != null)
                    {
                        CFA = FP.ForceAbilities.Find(ff => ff.Key == FA.Key && ff.Row == row && ff.Col == col);
                        if (CFA == null)
                        {
                            CFA = new CharForceAbility();
                            CFA.refAbility = FA;
                            CFA.refPower = fp;
                            CFA.Key = FA.Key;
                            CFA.Row = row;
                            CFA.Col = col;
                            FP.ForceAbilities.Add(CFA);
                        }
                        myabls.Remove(CFA);
                        // Costs are copied again from the data on each call, including for
                        // abilities that already existed.
                        CFA.Cost = AR.Costs[col];
                    }
                }
            }
            foreach (CharForceAbility aa in myabls)
            {
                FP.ForceAbilities.Remove(aa);
            }
            if (!noRecalc)
            {
                Recalc(ChangeEnum.Specialization, true);
            }
        }

        /// <summary>
        /// Returns an existing signature ability as it is; cspec is not used in that case. A new
        /// one gets one node per grid cell, with the key, Row, Col and Cost from the data, all
        /// unbought.
        /// </summary>
        public CharSigAbility AddSigAbility(SigAbility sab, CharSpecialization cspec, bool noRecalc = false)
        {
            CharSigAbility CSig = SigAbilities.Find(cc => cc.Key == sab.Key);
            if (CSig != null)
            {
                return CSig;
            }
            CSig = new CharSigAbility();
            CSig.refSigAbility = sab;
            CSig.Key = sab.Key;
            CSig.Name = sab.Name;
            CSig.SpecKey = cspec.refSpec.Key;
            CSig.refSpec = cspec.refSpec;
            SigAbilities.Add(CSig);
            CSig.SigAbilityNodes.Clear();
            SigAbilityNode SN;
            CharSigAbilityNode CSN;
            for (int row = 0; row < sab.AbilityRows.Count; row++)
            {
                AbilityRow AR = sab.AbilityRows[row];
                for (int col = 0; col < AR.Abilities.Count; col++)
                {
                    SN = myData.SigAbilityNodes.FindByKey(AR.Abilities[col]);
                    CSN = new CharSigAbilityNode();
                    CSN.refSigAbilityNode = SN;
                    CSN.refSigAbility = sab;
                    CSN.Key = SN.Key;
                    CSN.Row = row;
                    CSN.Col = col;
                    CSN.Cost = AR.Costs[col];
                    CSig.SigAbilityNodes.Add(CSN);
                }
            }
            if (!noRecalc)
            {
                Recalc(ChangeEnum.SigAbility, true);
            }
            return CSig;
        }

        /// <summary>
        /// Removes the signature ability object and recalculates with ChangeEnum.Specialization, as
        /// AddForcePower also does.
        /// </summary>
        public void RemoveSigAbility(CharSigAbility csab)
        {
            SigAbilities.Remove(csab);
            Recalc(ChangeEnum.Specialization, true);
        }

        /// <summary>
        /// Sums SkillCount over species options and reward options whose training is non-career.
        /// Each total method checks its own flag, so an entry can count in more than one total if
        /// several of its flags are set.
        /// </summary>
        public int GetTotalNonCareerSkillTrainingCount()
        {
            int count = 0;
            foreach (CharOption CO in Species.SelectedOptions)
            {
                foreach (SkillTraining ST in CO.StartingSkillTraining)
                {
                    if (ST.Requirement.NonCareer)
                    {
                        count += ST.SkillCount;
                    }
                }
            }
            foreach (CharReward CRE in Rewards)
            {
                foreach (CharOption CO in CRE.SelectedOptions)
                {
                    foreach (SkillTraining ST in CO.StartingSkillTraining)
                    {
                        if (ST.Requirement.NonCareer)
                        {
                            count += ST.SkillCount;
                        }
                    }
                }
            }
            return (count);
        }

        /// <summary>
        /// An entry counts once even when both FromSkills and FromSkillType are set.
        /// </summary>
        public int GetTotalOptionSkillTrainingCount()
        {
            int count = 0;
            foreach (CharOption CO in Species.SelectedOptions)
            {
                foreach (SkillTraining ST in CO.StartingSkillTraining)
                {
                    if ((ST.Requirement.FromSkills) || (ST.Requirement.FromSkillType))
                    {
                        count += ST.SkillCount;
                    }
                }
            }
            foreach (CharReward CRE in Rewards)
            {
                foreach (CharOption CO in CRE.SelectedOptions)
                {
                    foreach (SkillTraining ST in CO.StartingSkillTraining)
                    {
                        if ((ST.Requirement.FromSkills) || (ST.Requirement.FromSkillType))
                        {
                            count += ST.SkillCount;
                        }
                    }
                }
            }
            return (count);
        }

        /// <summary>
        /// Starts from the career's free ranks and adds career-flagged training. Example: FreeRanks
        /// 4 plus one species option with a Career entry of SkillCount 1 gives 5. Career.refCareer
        /// must be set.
        /// </summary>
        public int GetTotalCareerSkillTrainingCount()
        {
            int count = Career.refCareer.FreeRanks;
            foreach (CharOption CO in Species.SelectedOptions)
            {
                foreach (SkillTraining ST in CO.StartingSkillTraining)
                {
                    if (ST.Requirement.Career)
                    {
                        count += ST.SkillCount;
                    }
                }
            }
            foreach (CharReward CRE in Rewards)
            {
                foreach (CharOption CO in CRE.SelectedOptions)
                {
                    foreach (SkillTraining ST in CO.StartingSkillTraining)
                    {
                        if (ST.Requirement.Career)
                        {
                            count += ST.SkillCount;
                        }
                    }
                }
            }
            return (count);
        }

        /// <summary>
        /// Starts from a base of 2 and adds specialization-flagged training. Example: one reward
        /// option with SkillCount 1 gives 3.
        /// </summary>
        public int GetTotalCareerSpecSkillTrainingCount()
        {
            int count = 2;
            foreach (CharOption CO in Species.SelectedOptions)
            {
                foreach (SkillTraining ST in CO.StartingSkillTraining)
                {
                    if (ST.Requirement.Specialization)
                    {
                        count += ST.SkillCount;
                    }
                }
            }
            foreach (CharReward CRE in Rewards)
            {
                foreach (CharOption CO in CRE.SelectedOptions)
                {
                    foreach (SkillTraining ST in CO.StartingSkillTraining)
                    {
                        if (ST.Requirement.Specialization)
                        {
                            count += ST.SkillCount;
                        }
                    }
                }
            }
            return (count);
        }

        /// <summary>
        /// Does not check for duplicates, so a key can appear twice. RemoveCareerSkill's
        /// List.Remove then drops only the first match.
        /// </summary>
        public void AddCareerSkill(String Key)
        {
            Career.CareerSkills.Add(Key);
            Recalc(ChangeEnum.Skill, true);
        }

        public void RemoveCareerSkill(String Key)
        {
            Career.CareerSkills.Remove(Key);
            Recalc(ChangeEnum.Skill, true);
        }

        public void RemoveAllCareerSkill(bool noRecalc = false)
        {
            Career.CareerSkills.Clear();
            if (!noRecalc)
            {
                Recalc(ChangeEnum.Skill, true);
            }
        }

        /// <summary>
        /// Same pattern as the career-skill methods, for skills picked from the starting
        /// specialization.
        /// </summary>
        public void AddCareerSpecSkill(String Key)
        {
            Career.CareerSpecSkills.Add(Key);
            Recalc(ChangeEnum.Skill, true);
        }

        public void RemoveCareerSpecSkill(String Key)
        {
            Career.CareerSpecSkills.Remove(Key);
            Recalc(ChangeEnum.Skill, true);
        }

        public void RemoveAllCareerSpecSkill(bool noRecalc = false)
        {
            Career.CareerSpecSkills.Clear();
            if (!noRecalc)
            {
                Recalc(ChangeEnum.Skill, true);
            }
        }

        /// <summary>
        /// Adds the key only if it is not already present. Recalc runs either way.
        /// </summary>
        public void AddNonCareerSkill(String Key)
        {
            String tskill = Species.NonCareerSkills.Find(key => key == Key);
            if (tskill == null)
            {
                Species.NonCareerSkills.Add(Key);
            }
            Recalc(ChangeEnum.Skill, true);
        }

        public void RemoveNonCareerSkill(String Key)
        {
            Species.NonCareerSkills.Remove(Key);
            Recalc(ChangeEnum.Skill, true);
        }

        public void RemoveAllNonCareerSkill()
        {
            Species.NonCareerSkills.Clear();
            Recalc(ChangeEnum.Skill, true);
        }

        /// <summary>
        /// Same pattern as AddNonCareerSkill, for the option-skill list.
        /// </summary>
        public void AddOptionSkill(String Key)
        {
            String tskill = Species.OptionSkills.Find(key => key == Key);
            if (tskill == null)
            {
                Species.OptionSkills.Add(Key);
            }
            Recalc(ChangeEnum.Skill, true);
        }

        public void RemoveOptionSkill(String Key)
        {
            Species.OptionSkills.Remove(Key);
            Recalc(ChangeEnum.Skill, true);
        }

        public void RemoveAllOptionSkill()
        {
            Species.OptionSkills.Clear();
            Recalc(ChangeEnum.Skill, true);
        }

        /// <summary>
        /// Sets the purchased ranks. diff is the change from the old value. For a non-career skill,
        /// NonCareerRanks moves by diff and is floored at 0. For any skill it is then capped at
        /// PurchasedRanks. Example: purchased 2, non-career 1, new 1 gives diff -1 and non-career
        /// 0. A career skill with non-career 3 set to 1 is capped to 1.
        /// </summary>
        public void PurchaseSkillRanks(CharSkill csk, int NewRank)
        {
            int diff = NewRank - csk.Rank.PurchasedRanks;
            csk.Rank.PurchasedRanks = NewRank;
            if (!csk.isCareer)
            {
                csk.Rank.NonCareerRanks = ((csk.Rank.NonCareerRanks + diff) < 0 ? 0 : (csk.Rank.NonCareerRanks + diff));
            }
            if (csk.Rank.NonCareerRanks > csk.Rank.PurchasedRanks)
            {
                csk.Rank.NonCareerRanks = csk.Rank.PurchasedRanks;
            }
            Recalc(ChangeEnum.Skill, true);
        }

        /// <summary>
        /// Appends an obligation looked up by key, then rewrites every entry's Key as its list
        /// index. The third entry gets "2". The method does not call Recalc or ChangeCharacter.
        /// </summary>
        public CharObligation AddObligation(String obKey, String notes, int size)
        {
            CharObligation CRE = new CharObligation(obKey);
            Obligation REW = myData.Obligations.FindByKey(obKey);
            CRE.Name = REW.Name;
            CRE.ObKey = REW.Key;
            CRE.refObl = REW;
            CRE.Size = size;
            CRE.Notes = notes;
            Obligations.Add(CRE);
            foreach (CharObligation CO in Obligations)
            {
                CO.Key = Obligations.IndexOf(CO).ToString();
            }
            return (CRE);
        }

        public CharDuty AddDuty(String dutKey, String notes, int size)
        {
            CharDuty CRE = new CharDuty(dutKey);
            Duty REW = myData.Duties.FindByKey(dutKey);
            CRE.Name = REW.Name;
            CRE.DutKey = REW.Key;
            CRE.refDut = REW;
            CRE.Size = size;
            CRE.Notes = notes;
            Duties.Add(CRE);
            foreach (CharDuty CO in Duties)
            {
                CO.Key = Duties.IndexOf(CO).ToString();
            }
            return (CRE);
        }

        /// <summary>
        /// Looks up the strength and weakness by key and by type, so a key that exists only with
        /// the other type gives a null reference. The given keys are stored either way.
        /// </summary>
        public CharMoralityPair AddMorality(String strengthKey, String weaknessKey, String notes)
        {
            CharMoralityPair CRE = new CharMoralityPair();
            Morality mor = this.myData.Moralities.Find(mm => mm.Key == strengthKey && mm.Type == SWCharGen.Morality.MoralityType.Strength);
            CRE.refStrength = mor;
            CRE.StrengthKey = strengthKey;
            mor = this.myData.Moralities.Find(mm => mm.Key == weaknessKey && mm.Type == SWCharGen.Morality.MoralityType.Weakness);
            CRE.refWeakness = mor;
            CRE.WeaknessKey = weaknessKey;
            CRE.Notes = notes;
            foreach (CharMoralityPair CO in this.Morality.MoralityPairs)
            {
                CO.Key = Morality.MoralityPairs.IndexOf(CO).ToString();
            }
            this.Morality.MoralityPairs.Add(CRE);
            return (CRE);
        }

        /// <summary>
        /// Same pattern as AddObligation, also resolving the specific motivation by its own key.
        /// </summary>
        public CharMotivation AddMotivation(String motiveKey, String specMotiveKey, String notes)
        {
            CharMotivation CRE = new CharMotivation(motiveKey);
            Motivation REW = myData.Motivations.FindByKey(motiveKey);
            SpecificMotivation SPEC = myData.SpecificMotivations.FindByKey(specMotiveKey);
            CRE.Name = REW.Name;
            CRE.MotiveKey = REW.Key;
            CRE.SpecMotiveKey = specMotiveKey;
            CRE.refMotive = REW;
            CRE.refSpecMotive = SPEC;
            CRE.Notes = notes;
            Motivations.Add(CRE);
            foreach (CharMotivation CO in Motivations)
            {
                CO.Key = Motivations.IndexOf(CO).ToString();
            }
            return (CRE);
        }

        /// <summary>
        /// A null argument keeps the current value. A key with no morality of the matching type is
        /// ignored, so the existing strength or weakness is kept.
        /// </summary>
        public void ChangeMorality(CharMoralityPair cmp, String newStrengthKey = null, String newWeaknessKey = null, String Notes = null)
        {
            if (newStrengthKey != null)
            {
                Morality mor = this.myData.Moralities.Find(mm => mm.Key == newStrengthKey && mm.Type == SWCharGen.Morality.MoralityType.Strength);
                if (mor != null)
                {
                    cmp.refStrength = mor;
                    cmp.StrengthKey = newStrengthKey;
                }
            }
            if (newWeaknessKey != null)
            {
                Morality mor = this.myData.Moralities.Find(mm => mm.Key == newWeaknessKey && mm.Type == SWCharGen.Morality.MoralityType.Weakness);
                if (mor != null)
                {
                    cmp.refWeakness = mor;
                    cmp.WeaknessKey = newWeaknessKey;
                }
            }
            if (Notes != null)
            {
                cmp.Notes = Notes;
            }
            ChangeCharacter(ChangeEnum.Morality, true);
        }

        /// <summary>
        /// Any negative Size, including the default -1, keeps the current size, and a null Notes
        /// keeps the notes. The index-based Key is not changed.
        /// </summary>
        public void ChangeObligation(CharObligation ob, String newObKey, int Size = -1, String Notes = null)
        {
            Obligation REW = myData.Obligations.FindByKey(newObKey);
            ob.Name = REW.Name;
            ob.ObKey = REW.Key;
            if (Size >= 0)
            {
                ob.Size = Size;
            }
            if (Notes != null)
            {
                ob.Notes = Notes;
            }
            ob.refObl = REW;
            ChangeCharacter(ChangeEnum.Obligation, true);
        }

        /// <summary>
        /// Same rules as ChangeObligation, for duties.
        /// </summary>
        public void ChangeDuty(CharDuty dut, String newDutKey, int Size = -1, String Notes = null)
        {
            Duty REW = myData.Duties.FindByKey(newDutKey);
            dut.Name = REW.Name;
            dut.DutKey = REW.Key;
            if (Size >= 0)
            {
                dut.Size = Size;
            }
            if (Notes != null)
            {
                dut.Notes = Notes;
            }
            dut.refDut = REW;
            ChangeCharacter(ChangeEnum.Duty, true);
        }

        /// <summary>
        /// Removing an entry does not renumber the others, so their keys can skip numbers until the
        /// next Add.
        /// </summary>
        public void RemoveObligation(CharObligation ob)
        {
            Obligations.Remove(ob);
            ChangeCharacter(ChangeEnum.Obligation, true);
        }

        public void RemoveDuty(CharDuty dut)
        {
            Duties.Remove(dut);
            ChangeCharacter(ChangeEnum.Duty, true);
        }

        public void RemoveMorality(CharMoralityPair cmp)
        {
            Morality.MoralityPairs.Remove(cmp);
            ChangeCharacter(ChangeEnum.Morality, true);
        }

        /// <summary>
        /// Both keys are always replaced; only Notes can be left unchanged by passing null.
        /// </summary>
        public void ChangeMotivation(CharMotivation mot, String newMotKey, string newSpeMotKey, String Notes = null)
        {
            Motivation REW = myData.Motivations.FindByKey(newMotKey);
            SpecificMotivation SPEC = myData.SpecificMotivations.FindByKey(newSpeMotKey);
            mot.Name = REW.Name;
            mot.MotiveKey = REW.Key;
            mot.SpecMotiveKey = newSpeMotKey;
            if (Notes != null)
            {
                mot.Notes = Notes;
            }
            mot.refMotive = REW;
            mot.refSpecMotive = SPEC;
            ChangeCharacter(ChangeEnum.Motivation, true);
        }

        public void RemoveMotivation(CharMotivation mot)
        {
            Motivations.Remove(mot);
            ChangeCharacter(ChangeEnum.Motivation, true);
        }

        public void RemoveAllMotivations()
        {
            Motivations.Clear();
            ChangeCharacter(ChangeEnum.Motivation, true);
        }

        public void RemoveAllMoralityPairs()
        {
            Morality.MoralityPairs.Clear();
            ChangeCharacter(ChangeEnum.Morality, true);
        }

        public void ClearSpeciesOptions(bool noRecalc = false)
        {
            Species.SelectedOptions.Clear();
            if (!noRecalc)
            {
                Recalc(ChangeEnum.Species, true);
            }
        }

        /// <summary>
        /// Appends a selected option that carries the option's modifiers and starting values. No
        /// earlier option for the same choice is removed, so callers replacing a pick clear the
        /// options first.
        /// </summary>
        public void AddSpeciesOption(OptionChoice oc, Option op, bool noRecalc = false)
        {
            CharOption CAS = new CharOption();
            CAS.OptionKey = op.Key;
            CAS.ChoiceKey = oc.Key;
            CAS.SkillModifiers = op.SkillModifiers;
            CAS.StartingAttribs = op.StartingAttributes;
            CAS.StartingChars = op.StartingChars;
            CAS.StartingSkillTraining = op.StartingSkillTraining;
            CAS.TalentModifiers = op.TalentModifiers;
            CAS.DieModifiers = op.DieModifiers;
            Species.SelectedOptions.Add(CAS);
            if (!noRecalc)
            {
                Recalc(ChangeEnum.Species, true);
            }
        }

        /// <summary>
        /// Returns null and adds nothing when the key is not found. Otherwise the first option of
        /// each choice that has options is attached through AddRewardOption, passing noRecalc
        /// through, and the reward is appended only after that.
        /// </summary>
        public CharReward AddReward(String rewardKey, String notes = "", bool noRecalc = false)
        {
            CharReward CRE = null;
            Reward REW = myData.Rewards.FindByKey(rewardKey);
            if (REW != null)
            {
                CRE = new CharReward(rewardKey);
                CRE.Notes = notes;
                CRE.refReward = REW;
                foreach (OptionChoice OC in REW.OptionChoices)
                {
                    if (OC.Options.Count > 0)
                    {
                        Option OP = OC.Options[0];
                        AddRewardOption(CRE, OC, OP, "", noRecalc);
                    }
                }
                Rewards.Add(CRE);
            }
            return (CRE);
        }

        public void ClearRewardOptions( CharReward crew, bool noRecalc = false)
        {
            crew.SelectedOptions.Clear();
            if (!noRecalc)
            {
                Recalc(ChangeEnum.Reward, true);
            }
        }
    }
}
