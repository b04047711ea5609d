/*
 * Turns a character's choices into derived totals and reconnects saved entries to catalog data in
 * myData. CalcExperience rebuilds the experience pools and the amount spent from skills,
 * characteristics, specializations, talents, force abilities and signature nodes. CalcAttributes
 * rebuilds thresholds, soak, defenses and force rating from species, characteristics, talents,
 * specializations, career and contributing equipment, then removes or adds force talents and
 * powers. The Link methods resolve stored keys to catalog objects and drop most entries whose key
 * no longer resolves. NewCharacter resets each section and ends with Recalc; several methods hold
 * cancelRecalc true while they change collections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace SWCharGen
{
    public partial class Character : CacheItem, IDisposable
    {
        /// <summary>
        /// Adds each of dm's counts, times mult, to the matching counter on csk. It acts only when
        /// dm names no characteristic or names the skill's CharKey. Each Ranked flag limits its
        /// count to skills with a FinalRank above zero. Example: BoostCount 1, mult 3 gives +3 when
        /// BoostRanked is false; with BoostRanked true and a rank-0 skill it gives +0. A null csk
        /// changes nothing.
        /// </summary>
        private void ApplyDieModifierToSKill(DieModifier dm, CharSkill csk, int mult = 1)
        {
            // An ApplyOnce modifier contributes a single time, whatever multiplier the caller
            // passes.
            if (dm.ApplyOnce)
                mult = 1;
            if (csk != null)
            {
                // An empty SkillChar matches every skill; a non-empty one must equal the skill's
                // characteristic key.
                if ((String.IsNullOrEmpty(dm.SkillChar) ||
                    ((!String.IsNullOrEmpty(dm.SkillChar)) && (dm.SkillChar == csk.CharKey))))
                {
                    // Each of these lines follows one rule: if the flag is false the count always
                    // applies; if it is true the count applies only when the skill has at least
                    // one final rank.
                    csk.BoostCount += ((!dm.BoostRanked) || ((dm.BoostRanked) && (csk.Rank.FinalRank > 0))) ? (dm.BoostCount * mult) : 0;
                    csk.SetbackCount += ((!dm.SetbackRanked) || ((dm.SetbackRanked) && (csk.Rank.FinalRank > 0))) ? (dm.SetbackCount * mult) : 0;
                    csk.AdvantageCount += ((!dm.AdvantageRanked) || ((dm.AdvantageRanked) && (csk.Rank.FinalRank > 0))) ? (dm.AdvantageCount * mult) : 0;
                    csk.ThreatCount += ((!dm.ThreatRanked) || ((dm.ThreatRanked) && (csk.Rank.FinalRank > 0))) ? (dm.ThreatCount * mult) : 0;
                    csk.AddSetbackCount += ((!dm.AddSetbackRanked) || ((dm.AddSetbackRanked) && (csk.Rank.FinalRank > 0))) ? (dm.AddSetbackCount * mult) : 0;
                    csk.UpgradeAbilityCount += ((!dm.UpgradeAbilityRanked) || ((dm.UpgradeAbilityRanked) && (csk.Rank.FinalRank > 0))) ? (dm.UpgradeAbilityCount * mult) : 0;
                    csk.SuccessCount += ((!dm.SuccessRanked) || ((dm.SuccessRanked) && (csk.Rank.FinalRank > 0))) ? (dm.SuccessCount * mult) : 0;
                    csk.CancelThreatCount += ((!dm.CancelThreatRanked) || ((dm.CancelThreatRanked) && (csk.Rank.FinalRank > 0))) ? (dm.CancelThreatCount * mult) : 0;
                    csk.UpgradeDifficultyCount += ((!dm.UpgradeDifficultyRanked) || ((dm.UpgradeDifficultyRanked) && (csk.Rank.FinalRank > 0))) ? (dm.UpgradeDifficultyCount * mult) : 0;
                    csk.DowngradeDifficultyCount += ((!dm.DowngradeDifficultyRanked) || ((dm.DowngradeDifficultyRanked) && (csk.Rank.FinalRank > 0))) ? (dm.DowngradeDifficultyCount * mult) : 0;
                    csk.IncreaseDifficultyCount += ((!dm.IncreaseDifficultyRanked) || ((dm.IncreaseDifficultyRanked) && (csk.Rank.FinalRank > 0))) ? (dm.IncreaseDifficultyCount * mult) : 0;
                    csk.DecreaseDifficultyCount += ((!dm.DecreaseDifficultyRanked) || ((dm.DecreaseDifficultyRanked) && (csk.Rank.FinalRank > 0))) ? (dm.DecreaseDifficultyCount * mult) : 0;
                    // ForceCount is not added. Any positive count sets the skill's ForceCount to
                    // the character's current force rating, so several such modifiers give the
                    // same result as one.
                    if (dm.ForceCount > 0)
                        if ((!dm.ForceRanked) || ((dm.ForceRanked) && (csk.Rank.FinalRank > 0)))
                            csk.ForceCount = this.Attributes.ForceRating.FinalRank;
                    // Force pips are added only when the character has a force rating above zero.
                    if (this.Attributes.ForceRating.FinalRank > 0)
                    {
                        csk.ForcePip += ((!dm.ForcePipRanked) || ((dm.ForcePipRanked) && (csk.Rank.FinalRank > 0))) ? (dm.ForcePipCount * mult) : 0;
                        csk.ForcePipDark += ((!dm.ForcePipDarkRanked) || ((dm.ForcePipDarkRanked) && (csk.Rank.FinalRank > 0))) ? (dm.ForcePipDarkCount * mult) : 0;
                        csk.ForcePipLight += ((!dm.ForcePipLightRanked) || ((dm.ForcePipLightRanked) && (csk.Rank.FinalRank > 0))) ? (dm.ForcePipLightCount * mult) : 0;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the descriptor's Count is zero. It also returns false when the
        /// descriptor requires ranks and the skill has no basic ranks; otherwise it returns true.
        /// This check uses BasicRank, while ApplyDieModifierToSKill uses FinalRank.
        /// </summary>
        private bool SkillQualifies(CharSkill csk, ItemDescInfo idi)
        {
            if (idi.Count == 0)
                return false;
            if ((idi.SkillIsRanked) && (csk.Rank.BasicRank == 0))
                return false;

            return true;
        }

        /// <summary>
        /// Recomputes everything from zero on each call: UsedExperience and both rank pools are
        /// reassigned, not adjusted, so calling it twice gives the same totals.
        /// </summary>
        private void CalcExperience()
        {
            // XPCosts[n] is the total cost of buying ranks 1 through n, at 5 per rank level: 5,
            // 5+10, 5+10+15, and so on. Valid indexes run from 0 to 5.
            int[] XPCosts = { 0, 5, 15, 30, 50, 75 };
            Experience.UsedExperience = 0;
            // The species' base experience plus the experience of each selected species option
            // forms the species pool.
            Experience.ExperienceRanks.SpeciesRanks = this.Species.refCompleteSpecies.StartingAttrs.Experience;
            foreach (CharOption tmpOptionSelected in this.Species.SelectedOptions)
            {
                Experience.ExperienceRanks.SpeciesRanks += tmpOptionSelected.StartingAttribs.Experience;
            }

            Experience.ExperienceRanks.StartingRanks = 0;
            // The four obligation and duty flags each add on their own, so Plus5XP and Plus10XP
            // together give 15 from one source.
            if (Obligations.Options.Plus5XP) { Experience.ExperienceRanks.StartingRanks += 5; }
            if (Obligations.Options.Plus10XP) { Experience.ExperienceRanks.StartingRanks += 10; }
            if (Duties.Options.Plus5XP) { Experience.ExperienceRanks.StartingRanks += 5; }
            if (Duties.Options.Plus10XP) { Experience.ExperienceRanks.StartingRanks += 10; }
            // Morality extra experience counts only for characters with a force rating, or when
            // IgnoreMoralityForce is set.
            if ((this.Attributes.ForceRating.FinalRank > 0) || (this.Morality.IgnoreMoralityForce))
                Experience.ExperienceRanks.StartingRanks += this.Morality.Options.ExtraXP;

            // Each skill pays for ranks up to XPRank and gets back the cost of its free ranks,
            // plus 5 for each non-career rank. Example: XPRank 3, NonPurchaseXPRanks 1,
            // NonCareerRanks 2 gives 30 - 5 + 10 = 35.
            foreach (CharSkill tmpSkill in Skills)
            {
                // factor the cost of the sum of all ranks
                Experience.UsedExperience += XPCosts[tmpSkill.Rank.XPRank] - XPCosts[tmpSkill.Rank.NonPurchaseXPRanks] + (tmpSkill.Rank.NonCareerRanks * 5);
            }

            // Experience on each selected reward option counts as spent, not as gained.
            foreach (CharReward tmpReward in Rewards)
            {
                foreach (CharOption tmpOptionSelected in tmpReward.SelectedOptions)
                {
                    Experience.UsedExperience += tmpOptionSelected.StartingAttribs.Experience;
                }
            }

            // see if there are too many ranks in a characteristic
            foreach (CharCharacteristic tmpChar in Characteristics)
            {
                // Caps species plus purchased ranks at 5 by cutting PurchasedRanks; this changes
                // the character's data, not just the cost.
                if (tmpChar.Rank.SpeciesRanks + tmpChar.Rank.PurchasedRanks > 5)
                    tmpChar.Rank.PurchasedRanks = 5 - tmpChar.Rank.SpeciesRanks;
            }

            foreach (CharCharacteristic tmpChar in Characteristics)
            {
                int tXP = 0;
                // Each purchased rank costs ten times the rank it reaches. Example: species 2 and
                // purchased 2 gives 3×10 + 4×10 = 70.
                for (int i = 1; i <= tmpChar.Rank.PurchasedRanks; ++i)
                    tXP += (tmpChar.Rank.SpeciesRanks + i) * 10;
                Experience.UsedExperience += tXP;
            }

            // Each paid extra specialization costs ten times specNumber: the first costs 20, the
            // next 30. Free granted ones and the starting one do not advance the counter.
            int specNumber = 2;
            List<CharTalent> NonRanked = new List<CharTalent>();
            foreach (CharSpecialization tmpSpec in Specializations)
            {
                if (!tmpSpec.isStartingSpec)
                {
                    // grant may have given this one for free, so check-that
                    if ((!UseGrants) || (!Grants.IsFreeSpec(tmpSpec.Key)))
                    {
                        int myXP = specNumber * 10;
                        // A specialization that is neither in the career nor universal costs 10
                        // more, so the first such extra costs 30.
                        if (!tmpSpec.isCareerSpec && !tmpSpec.refSpec.Universal)
                            myXP += 10;
                        Experience.UsedExperience += myXP;
                        specNumber++;
                    }
                }

                // Purchased talents cost 5 times (Row + 1): row 0 costs 5, row 3 costs 20. Ranked
                // talents are always charged; unranked ones are skipped when Free.
                foreach (CharTalent tmpTalent in tmpSpec.Talents)
                {
                    if (tmpTalent.Purchased)
                        // grant may have given this one for free, so check-that
                        if (tmpTalent.refTalent.Ranked || ((!tmpTalent.refTalent.Ranked) && (!tmpTalent.Free)))
                        {
                            Experience.UsedExperience += (tmpTalent.Row + 1) * 5;
                            if (!tmpTalent.refTalent.Ranked)
                                NonRanked.Add(tmpTalent);
                        }
                }
            }

            foreach (CharForcePower tmpFP in ForcePowers)
            {
                foreach (CharForceAbility tmpFA in tmpFP.ForceAbilities)
                {
                    if (tmpFA.Purchased)
                        if ((tmpFP.MentorDiscount) && (tmpFA.Col == 0) && (tmpFA.Row == 0))
                            Experience.UsedExperience += (tmpFA.Cost - ((tmpFA.Cost <= 5) ? 0 : 5));
                        else
                            Experience.UsedExperience += tmpFA.Cost;
                }
            }

            // Signature ability nodes add their listed cost when purchased.
            foreach (CharSigAbility tmpSA in SigAbilities)
            {
                foreach (CharSigAbilityNode tmpSAN in tmpSA.SigAbilityNodes)
                {
                    if (tmpSAN.Purchased)
                        Experience.UsedExperience += tmpSAN.Cost;
                }
            }
        }

        /// <summary>
        /// Rebuilds the character's derived attributes in stages: species and characteristics, then
        /// talents, specializations and career, then equipment, then force clean-up. Several steps
        /// read ForceRating.FinalRank, so they see the force-rating parts assigned in earlier
        /// steps. setForceAlready lets only one of these set the force rating: a grant, the first
        /// specialization that gives one, or the career.
        /// </summary>
        private void CalcAttributes()
        {
            bool setForceAlready = false;
            // starting stuff
            this.Attributes.StrainThreshold.SpeciesRanks = this.Species.refCompleteSpecies.StartingAttrs.StrainThreshold;
            // Strain comes from the WIL characteristic; wound and soak come from BR.
            this.Attributes.StrainThreshold.StartingRanks = this.Characteristics.FindByKey("WIL").Rank.StrainWoundRank;

            this.Attributes.WoundThreshold.SpeciesRanks = this.Species.refCompleteSpecies.StartingAttrs.WoundThreshold;
            this.Attributes.WoundThreshold.StartingRanks = this.Characteristics.FindByKey("BR").Rank.StrainWoundRank;

            this.Attributes.SoakValue.SpeciesRanks = this.Species.refCompleteSpecies.StartingAttrs.SoakValue;
            this.Attributes.SoakValue.StartingRanks = this.Characteristics.FindByKey("BR").Rank.SoakRank;

            this.Attributes.DefenseMelee.SpeciesRanks = this.Species.refCompleteSpecies.StartingAttrs.DefenseMelee;
            this.Attributes.DefenseRanged.SpeciesRanks = this.Species.refCompleteSpecies.StartingAttrs.DefenseRanged;

            this.Attributes.ForceRating.SpeciesRanks = this.Species.refCompleteSpecies.StartingAttrs.ForceRating;

            // A FreeFR grant sets the starting force rating and marks it set, so specializations
            // and the career add none later.
            if (Grants.FreeFR)
            {
                this.Attributes.ForceRating.StartingRanks = Grants.FreeFRCount;
                setForceAlready = true;
            }
            // talents
            this.Attributes.StrainThreshold.TalentRanks = 0;
            // These talent totals are zeroed because the loops below only add to them.
            this.Attributes.WoundThreshold.TalentRanks = 0;
            this.Attributes.SoakValue.TalentRanks = 0;
            this.Attributes.DefenseMelee.TalentRanks = 0;
            this.Attributes.DefenseRanged.TalentRanks = 0;

            // These grants replace the wound or strain talent total with the characteristic's
            // talent ranks; talent bonuses below then add on top.
            if (Grants.TalentCharWound)
                this.Attributes.WoundThreshold.TalentRanks = this.Characteristics.FindByKey("BR").Rank.TalentRanks;
            if (Grants.TalentCharStrain)
                this.Attributes.StrainThreshold.TalentRanks = this.Characteristics.FindByKey("WIL").Rank.TalentRanks;

            int forceTalentCount = 0;

            foreach (CharTalent tmpCharTalent in Talents)
            {
                Talent tmpTalent = tmpCharTalent.refTalent;

                // Ranked talents scale by their rank count; unranked ones count once. Example: a
                // ranked talent giving +1 wound at 3 ranks adds 3.
                int multiplier;
                if (tmpTalent.Ranked)
                    multiplier = tmpCharTalent.Ranks;
                else
                    multiplier = 1;

                // A talent's attribute bonuses apply only when its requirement holds, for example
                // wearing armor with enough soak.
                if (RequirementsMet(tmpTalent.Attributes.Requirement,tmpTalent.Attributes))
                {
                    this.Attributes.DefenseMelee.TalentRanks += (tmpTalent.Attributes.DefenseMelee * multiplier);
                    this.Attributes.DefenseRanged.TalentRanks += (tmpTalent.Attributes.DefenseRanged * multiplier);
                    this.Attributes.SoakValue.TalentRanks += (tmpTalent.Attributes.SoakValue * multiplier);
                    this.Attributes.StrainThreshold.TalentRanks += (tmpTalent.Attributes.StrainThreshold * multiplier);
                    this.Attributes.WoundThreshold.TalentRanks += (tmpTalent.Attributes.WoundThreshold * multiplier);
                    this.Attributes.ForceRating.TalentRanks += (tmpTalent.Attributes.ForceRating * multiplier);
                    // forceTalentCount records the force rating that force talents supplied, so
                    // the clean-up below can strip exactly that amount.
                    if (tmpTalent.ForceTalent)
                        forceTalentCount+=(tmpTalent.Attributes.ForceRating*multiplier);
                    // A talent with zero ranks adds its base AddlCyber; otherwise the amount is
                    // multiplied by its ranks.
                    addlCyber += ((tmpCharTalent.Ranks == 0) ? tmpTalent.AddlCyber : (tmpTalent.AddlCyber * tmpCharTalent.Ranks));
                }

                // SetForceRating takes effect only while the final force rating is still zero, and
                // it replaces the talent force ranks instead of adding to them.
                if ((tmpTalent.SetForceRating > 0) && (this.Attributes.ForceRating.FinalRank == 0))
                    this.Attributes.ForceRating.TalentRanks = tmpTalent.SetForceRating;

            }

            // Specialization bonuses to defense, soak, strain and wound always add. Force rating
            // comes only from the first specialization that has one, unless a grant already set
            // it.
            foreach (CharSpecialization tmpSpec in Specializations)
            {
                this.Attributes.DefenseMelee.TalentRanks += tmpSpec.refSpec.Attributes.DefenseMelee;
                this.Attributes.DefenseRanged.TalentRanks += tmpSpec.refSpec.Attributes.DefenseRanged;
                this.Attributes.SoakValue.TalentRanks += tmpSpec.refSpec.Attributes.SoakValue;
                this.Attributes.StrainThreshold.TalentRanks += tmpSpec.refSpec.Attributes.StrainThreshold;
                this.Attributes.WoundThreshold.TalentRanks += tmpSpec.refSpec.Attributes.WoundThreshold;
                if ((tmpSpec.refSpec.Attributes.ForceRating > 0) && (!setForceAlready))
                {
                    this.Attributes.ForceRating.TalentRanks += tmpSpec.refSpec.Attributes.ForceRating;
                    setForceAlready = true;
                }
            }

            this.Attributes.DefenseMelee.TalentRanks += this.Career.refCareer.Attributes.DefenseMelee;
            this.Attributes.DefenseRanged.TalentRanks += this.Career.refCareer.Attributes.DefenseRanged;
            this.Attributes.SoakValue.TalentRanks += this.Career.refCareer.Attributes.SoakValue;
            this.Attributes.StrainThreshold.TalentRanks += this.Career.refCareer.Attributes.StrainThreshold;
            this.Attributes.WoundThreshold.TalentRanks += this.Career.refCareer.Attributes.WoundThreshold;
            // The career's force rating applies only if neither a grant nor a specialization set
            // one.
            if ((this.Career.refCareer.Attributes.ForceRating > 0) && (!setForceAlready))
            {

                this.Attributes.ForceRating.TalentRanks += this.Career.refCareer.Attributes.ForceRating;
                setForceAlready = true;
            }

            // grants
            this.Attributes.DefenseMelee.MaxRank = Grants.MaxDefense;
            // Both defenses are capped by the grant-supplied maximum.
            this.Attributes.DefenseRanged.MaxRank = Grants.MaxDefense;

            // armor & gear
            if (!MySettings.UseAltDefenseCalculation)
            {
                // Default method: the highest armor DefTotal counts once, and descriptor defenses
                // from all contributing items are summed on top. Soak takes the highest value in
                // each of four groups (armor, cybernetics, other gear, weapons) and adds the four
                // together.
                HasCortosis = false;
                int maxSoakArmor = 0, maxSoakCyber = 0, maxSoakGear = 0, maxSoakWeap = 0;
                int maxDef = 0, def = 0;
                int rdef = 0, mdef = 0;

                foreach (CharModdableItem tmpEquip in AllEquipment)
                {
                    if ((tmpEquip is CharArmor) && (tmpEquip.CanContribute))
                    {
                        CharArmor tmp = (tmpEquip as CharArmor);
                        itemDefenses id = new itemDefenses();
                        id.soak = tmp.refArm.Soak;
                        CheckForDefenseMods(ref id, tmpEquip.AllItemDescriptors);
                        // Superior armor gains one soak. Inferior armor loses one point from each
                        // defense if it has a base defense, or else one soak; nothing goes below
                        // zero.
                        if ((!id.isSuperior) || (!id.isInferior))
                        {
                            if (id.isSuperior)
                                id.soak += 1;
                            if (id.isInferior)
                                // armor is either defensive or just has soak
                                if (tmp.refArm.Defense > 0)
                                {
                                    if (id.mdef > 0)
                                        id.mdef -= 1;
                                    if (id.rdef > 0)
                                        id.rdef -= 1;
                                }
                                else
                                    if (id.soak > 0)
                                        id.soak -= 1;
                        }
                        this.Attributes.StrainThreshold.AttachRanks += id.strain;
                        // def keeps the largest armor DefTotal seen so far; for force users each
                        // armor's DEFADDFORCE count is added to that running value.
                        int armorDef = tmp.DefTotal(Talents);
                        if (armorDef > def)
                            def = armorDef;
                        if (this.Attributes.ForceRating.FinalRank > 0)
                            def += tmp.GetItemDescriptorCount("DEFADDFORCE", null);
                        rdef += id.rdef;
                        mdef += id.mdef;
                        if (id.soak > maxSoakArmor)
                            maxSoakArmor = id.soak;
                    }
                    else
                    if ((tmpEquip is CharGear) && (tmpEquip.refItem.Type == "Cybernetics") && (tmpEquip.CanContribute))
                    {
                        CharGear tmp = (tmpEquip as CharGear);
                        itemDefenses id = new itemDefenses();
                        CheckForDefenseMods(ref id, tmpEquip.AllItemDescriptors);
                        this.Attributes.StrainThreshold.AttachRanks += id.strain;
                        rdef += id.rdef;
                        mdef += id.mdef;
                        if (id.soak > maxSoakCyber)
                            maxSoakCyber = id.soak;
                    }
                    else
                    if ((tmpEquip is CharGear) && (tmpEquip.refItem.Type != "Cybernetics") && (tmpEquip.CanContribute))
                    {
                        CharGear tmp = (tmpEquip as CharGear);
                        itemDefenses id = new itemDefenses();
                        CheckForDefenseMods(ref id, tmpEquip.AllItemDescriptors);
                        this.Attributes.StrainThreshold.AttachRanks += id.strain;
                        rdef += id.rdef;
                        mdef += id.mdef;
                        if (id.soak > maxSoakGear)
                            maxSoakGear = id.soak;
                    }
                    else
                    if ((tmpEquip is CharWeapon)&&(tmpEquip.CanContribute))
                        {
                            CharWeapon tmp=(tmpEquip as CharWeapon);
                            itemDefenses id = new itemDefenses();
                            CheckForDefenseMods(ref id, tmp.AllItemDescriptors(this));
                            this.Attributes.StrainThreshold.AttachRanks += id.strain;
                            rdef += id.rdef;
                            mdef += id.mdef;
                            if (id.soak > maxSoakWeap)
                                maxSoakWeap = id.soak;
                        }
                    // FORCEADD minus FORCESUB from every contributing item builds maxDef, which
                    // changes the force rating below. CYBERADD minus CYBERSUB changes addlCyber.
                    if (tmpEquip.CanContribute)
                    {
                        maxDef += tmpEquip.GetItemDescriptorCount("FORCEADD", null)
                                - tmpEquip.GetItemDescriptorCount("FORCESUB", null);
                        addlCyber += tmpEquip.GetItemDescriptorCount("CYBERADD", null)
                                   - tmpEquip.GetItemDescriptorCount("CYBERSUB", null);
                    }
                }
                // Example: best armor soak 2, cybernetic 1, gear 0, weapon 0 gives soak 3.
                this.Attributes.SoakValue.PurchasedRanks = maxSoakArmor + maxSoakCyber + maxSoakGear + maxSoakWeap;
                this.Attributes.DefenseMelee.PurchasedRanks = def + mdef;
                this.Attributes.DefenseRanged.PurchasedRanks = def + rdef;
                if (this.Attributes.ForceRating.FinalRank > 0)
                {
                    // Items cannot take a force user's rating below 1. With a final rating of 2
                    // and maxDef of -3, the sum is not positive, so ItemRanks becomes 1 - 2 = -1.
                    if (this.Attributes.ForceRating.FinalRank+maxDef>0)
                        this.Attributes.ForceRating.ItemRanks += maxDef;
                    else
                        this.Attributes.ForceRating.ItemRanks = 1-this.Attributes.ForceRating.FinalRank;
                }
            }
            else
            {
                // Alternative method: armor's own Defense seeds both defenses. Every item's melee
                // and ranged defenses, and its soak within its group, replace the current value
                // only when larger, so the single best item wins instead of summing.
                HasCortosis = false;
                int forceDef = 0;
                int maxSoakArmor = 0, maxSoakCyber = 0, maxSoakGear = 0, maxSoakWeap = 0;

                foreach (CharModdableItem tmpEquip in AllEquipment)
                {
                    if ((tmpEquip is CharArmor) && (tmpEquip.CanContribute))
                    {
                        CharArmor tmp = (tmpEquip as CharArmor);
                        itemDefenses id = new itemDefenses();
                        id.soak = tmp.refArm.Soak;
                        id.mdef = tmp.refArm.Defense;
                        id.rdef = tmp.refArm.Defense;
                        CheckForDefenseMods(ref id, tmpEquip.AllItemDescriptors);
                        if ((!id.isSuperior) || (!id.isInferior))
                        {
                            if (id.isSuperior)
                                id.soak += 1;
                            if (id.isInferior)
                                // armor is either defensive or just has soak
                                if (tmp.refArm.Defense > 0)
                                {
                                    if (id.mdef > 0)
                                        id.mdef -= 1;
                                    if (id.rdef > 0)
                                        id.rdef -= 1;
                                }
                                else
                                if (id.soak > 0)
                                    id.soak -= 1;
                        }
                        this.Attributes.StrainThreshold.AttachRanks += id.strain;
                        if (id.mdef > this.Attributes.DefenseMelee.PurchasedRanks)
                            this.Attributes.DefenseMelee.PurchasedRanks = id.mdef;
                        if (id.rdef > this.Attributes.DefenseRanged.PurchasedRanks)
                            this.Attributes.DefenseRanged.PurchasedRanks = id.rdef;
                        if (id.soak > maxSoakArmor)
                            maxSoakArmor = id.soak;
                    }
                    else
                        if ((tmpEquip is CharGear) && (tmpEquip.refItem.Type == "Cybernetics") && (tmpEquip.CanContribute))
                        {
                            CharGear tmp = (tmpEquip as CharGear);
                            itemDefenses id = new itemDefenses();
                            CheckForDefenseMods(ref id, tmpEquip.AllItemDescriptors);
                            this.Attributes.StrainThreshold.AttachRanks += id.strain;
                            if (id.mdef > this.Attributes.DefenseMelee.PurchasedRanks)
                                this.Attributes.DefenseMelee.PurchasedRanks = id.mdef;
                            if (id.rdef > this.Attributes.DefenseRanged.PurchasedRanks)
                                this.Attributes.DefenseRanged.PurchasedRanks = id.rdef;
                            if (id.soak > maxSoakCyber)
                                maxSoakCyber = id.soak;
                        }
                        else
                            if ((tmpEquip is CharGear) && (tmpEquip.refItem.Type != "Cybernetics") && (tmpEquip.CanContribute))
                            {
                                CharGear tmp = (tmpEquip as CharGear);
                                itemDefenses id = new itemDefenses();
                                CheckForDefenseMods(ref id, tmpEquip.AllItemDescriptors);
                                this.Attributes.StrainThreshold.AttachRanks += id.strain;
                                if (id.mdef > this.Attributes.DefenseMelee.PurchasedRanks)
                                    this.Attributes.DefenseMelee.PurchasedRanks = id.mdef;
                                if (id.rdef > this.Attributes.DefenseRanged.PurchasedRanks)
                                    this.Attributes.DefenseRanged.PurchasedRanks = id.rdef;
                                if (id.soak > maxSoakGear)
                                    maxSoakGear = id.soak;
                            }
                            else
                                if ((tmpEquip is CharWeapon) && (tmpEquip.CanContribute))
                                {
                                    CharWeapon tmp = (tmpEquip as CharWeapon);
                                    itemDefenses id = new itemDefenses();
                                    CheckForDefenseMods(ref id, tmp.AllItemDescriptors(this));
                                    this.Attributes.StrainThreshold.AttachRanks += id.strain;
                                    if (id.mdef > this.Attributes.DefenseMelee.PurchasedRanks)
                                        this.Attributes.DefenseMelee.PurchasedRanks = id.mdef;
                                    if (id.rdef > this.Attributes.DefenseRanged.PurchasedRanks)
                                        this.Attributes.DefenseRanged.PurchasedRanks = id.rdef;
                                    if (id.soak > maxSoakWeap)
                                        maxSoakWeap = id.soak;
                                }
                    if (tmpEquip.CanContribute)
                    {
                        forceDef += tmpEquip.GetItemDescriptorCount("FORCEADD", null)
                                - tmpEquip.GetItemDescriptorCount("FORCESUB", null);
                        addlCyber += tmpEquip.GetItemDescriptorCount("CYBERADD", null)
                                   - tmpEquip.GetItemDescriptorCount("CYBERSUB", null);
                    }
                }
                this.Attributes.SoakValue.PurchasedRanks = maxSoakArmor + maxSoakCyber + maxSoakGear + maxSoakWeap;
                if (this.Attributes.ForceRating.FinalRank > 0)
                {
                    if (this.Attributes.ForceRating.FinalRank + forceDef > 0)
                        this.Attributes.ForceRating.ItemRanks += forceDef;
                    else
                        this.Attributes.ForceRating.ItemRanks = 1 - this.Attributes.ForceRating.FinalRank;
                }
            }

            // cancelRecalc stays true while talents and force powers are added or removed below,
            // and is cleared at the end.
            cancelRecalc = true;
            // When the force rating equals what force talents contributed, for example a rating of
            // 1 that all came from a talent, every force talent is removed and its contribution
            // subtracted. With no force rating at all, any force talents are removed as well.
            if ((this.Attributes.ForceRating.FinalRank - forceTalentCount) == 0)
            {
                List<CharTalent> deadTalents = new List<CharTalent>();
                foreach (CharTalent tmp in Talents)
                    if (tmp.refTalent.ForceTalent)
                        deadTalents.Add(tmp);
                foreach (CharTalent tmp in deadTalents)
                    Talents.Remove(tmp);
                this.Attributes.ForceRating.TalentRanks -= forceTalentCount;
            }

            // Force users get all force powers plus the morality strain and wound adjustments;
            // anyone else has all force powers removed.
            if (this.Attributes.ForceRating.FinalRank > 0)
            {
                AddAllForcePowers();
                this.Attributes.StrainThreshold.StartingRanks += this.Morality.StrainAdjustment;
                this.Attributes.WoundThreshold.StartingRanks += this.Morality.WoundAdjustment;
            }
            else
                // cleanup players who used to be force-sensitive
                RemoveAllForcePowers();

            cancelRecalc = false;
        }

        /// <summary>
        /// Scans one item's descriptors. It sets the superior and inferior flags and adds defense
        /// and strain counts into def. SOAKADD adds 1 whatever its Count. DEMONMASK and MEDFOCUS
        /// add straight to the character's wound or strain item ranks, and IRONFIST sets
        /// HasCortosis, but only for force users, and the two masks also need the matching morality
        /// title.
        /// </summary>
        private void CheckForDefenseMods(ref itemDefenses def, List<ItemDescInfo> idList)
        {
            foreach (ItemDescInfo idi in idList)
            {
                if (idi.Key == "SUPERIOR")
                    def.isSuperior = true;
                if (idi.Key == "INFERIOR")
                    def.isInferior = true;
                if (idi.Key == "MELEEDEFADD")
                    def.mdef += idi.Count;
                if (idi.Key == "DEFENSIVE")
                    def.mdef += idi.Count;
                if (idi.Key == "RANGEDEFADD")
                    def.rdef += idi.Count;
                if (idi.Key == "DEFLECTION")
                    def.rdef += idi.Count;
                if (idi.Key == "SOAKADD")
                    def.soak += 1;
                if (idi.Key == "STRAINADD")
                    def.strain += idi.Count;
                if ((idi.Key == "DEMONMASK") && (this.Attributes.ForceRating.FinalRank > 0) && (this.Morality.TitleType == CharMorality.CharMoralityTitleType.DarkSide))
                    this.Attributes.WoundThreshold.ItemRanks += 2;
                if ((idi.Key == "MEDFOCUS") && (this.Attributes.ForceRating.FinalRank > 0) && (this.Morality.TitleType == CharMorality.CharMoralityTitleType.LightParagon))
                    this.Attributes.StrainThreshold.ItemRanks += 2;
                if ((idi.Key == "IRONFIST") && (this.Attributes.ForceRating.FinalRank > 0))
                    HasCortosis = true;
            }
        }

        /// <summary>
        /// Only requirements checked against Attributes are tested, and only the WearingArmor rule:
        /// it needs an equipped armor whose total soak reaches SoakAtLeast, where 0 means any
        /// equipped armor will do. Every other case returns true.
        /// </summary>
        private bool RequirementsMet(Requirement req, object forWhat)
        {
            if (forWhat is Attributes)
            {
                if (req.WearingArmor)
                {
                    foreach (CharModdableItem ami in AllEquipment)
                    {
                        if (ami is CharArmor)
                        {
                            CharArmor ami2 = (CharArmor)ami;
                            if (ami2.Equipped)
                            {
                                if (req.SoakAtLeast == 0)
                                    return true;
                                else 
                                    if (ami2.SoakTotal(Talents) >= req.SoakAtLeast)
                                        return true;
                            }
                        }
                        else
                            continue;
                    }
                    return false;
                }
                else
                    return true;
            }
            else
                return true;
        }

        /// <summary>
        /// Adds modifier to the characteristic's purchased ranks, so a negative value sells ranks
        /// back, then recalculates for a characteristic change.
        /// </summary>
        public void PurchaseCharacteristic(string key, int modifier)
        {
            CharCharacteristic tmpChar = this.Characteristics.FindByKey(key);
            tmpChar.Rank.PurchasedRanks += modifier;
            Recalc(ChangeEnum.Characteristic, true);
        }


        /// <summary>
        /// Resets each section of the character, runs one full recalculation for a new character,
        /// and clears Dirty last.
        /// </summary>
        public void NewCharacter()
        {
            SetFileName();
            NewGear();
            NewSpecies();
            NewCareer();
            NewChars();
            NewSkills();
            NewExperience();
            NewAttributes();
            NewObligations();
            NewDuties();
            NewBackground();
            NewForcePowers();
            NewVehicles();
            NewDescription();
            Recalc(ChangeEnum.NewChar, true);
            Dirty = false;
        }

        private void NewDescription()
        {
            // A new character starts with the male gender value.
            Description.GenderValue = CharDescriptionGender.cdgMale;
        }

        private void NewGear()
        {
            // The combined AllEquipment list is cleared together with the weapon, armor and gear
            // lists.
            AllEquipment.Clear();
            Weapons.Clear();
            Armor.Clear();
            Gear.Clear();
        }

        /// <summary>
        /// Vehicles start empty.
        /// </summary>
        private void NewVehicles()
        {
            Vehicles.Clear();
        }

        /// <summary>
        /// A custom weapon uses itself as refItem; any other weapon is looked up by ItemKey.
        /// Unknown keys are removed unless the weapon is Innate, which keeps it with a null
        /// refItem. Removal happens after the loop because a foreach cannot remove from the list it
        /// walks.
        /// </summary>
        public void LinkWeapons()
        {
            List<CharWeapon> deadWeapons = new List<CharWeapon>();
            foreach (CharWeapon cw in Weapons)
            {
                if (cw.CustomWeap == null)
                {
                    Weapon tmp = myData.Weapons.FindByKey(cw.ItemKey);
                    if ((tmp == null) && (!cw.Innate))
                        deadWeapons.Add(cw);
                    else
                        cw.refItem = tmp;
                }
                else
                    cw.refItem = cw.CustomWeap;
            }
            foreach (CharWeapon cw in deadWeapons)
                Weapons.Remove(cw);
        }

        /// <summary>
        /// Resolves each purchased attachment by AttachKey on every weapon, armor and gear item,
        /// and removes the ones not found. A fresh removal list is made for each item.
        /// </summary>
        public void LinkItemAttachments()
        {
            List<CharItemAttachment> deadAttachments = null;

            foreach (CharModdableItem cw in Weapons)
            {
                deadAttachments = new List<CharItemAttachment>();
                foreach (CharItemAttachment cia in cw.PurchasedAttachments)
                {
                    ItemAttachment tmp = myData.ItemAttachments.FindByKey(cia.AttachKey);
                    if (tmp == null)
                        deadAttachments.Add(cia);
                    else
                        cia.refAttach = tmp;
                }
                foreach (CharItemAttachment cia in deadAttachments)
                    cw.PurchasedAttachments.Remove(cia);
                // For lightsabers, crystals beyond MaxCrystals are removed from the front of the
                // list, so the last ones stay. Example: three crystals with a limit of 1 removes
                // the first two.
                if ((cw.refItem != null) && (cw.refItem.Type == "Lightsaber"))
                {
                    // remove excess crystals if downgrading lightsaber... just silently.
                    deadAttachments = new List<CharItemAttachment>();
                    CharWeapon tCW = (cw as CharWeapon);
                    List<CharItemAttachment> cias = tCW.PurchasedAttachments.FindAll(aa => ((aa.refAttach != null) && (aa.refAttach.IsCrystal)));
                    while ((cias.Count > 0) && (cias.Count > tCW.MaxCrystals))
                    {
                        deadAttachments.Add(cias[0]);
                        cias.RemoveAt(0);
                    }
                    foreach (CharItemAttachment cia in deadAttachments)
                        cw.PurchasedAttachments.Remove(cia);
                }
            }
            foreach (CharModdableItem ca in Armor)
            {
                deadAttachments = new List<CharItemAttachment>();
                foreach (CharItemAttachment cia in ca.PurchasedAttachments)
                {
                    ItemAttachment tmp = myData.ItemAttachments.FindByKey(cia.AttachKey);
                    if (tmp == null)
                        deadAttachments.Add(cia);
                    else
                        cia.refAttach = tmp;
                }
                foreach (CharItemAttachment cia in deadAttachments)
                    ca.PurchasedAttachments.Remove(cia);
            }
            foreach (CharModdableItem cg in Gear)
            {
                deadAttachments = new List<CharItemAttachment>();
                foreach (CharItemAttachment cia in cg.PurchasedAttachments)
                {
                    ItemAttachment tmp = myData.ItemAttachments.FindByKey(cia.AttachKey);
                    if (tmp == null)
                        deadAttachments.Add(cia);
                    else
                        cia.refAttach = tmp;
                }
                foreach (CharItemAttachment cia in deadAttachments)
                    cg.PurchasedAttachments.Remove(cia);
            }
        }

        /// <summary>
        /// Schematics whose template key is not in the catalog are dropped; the rest get their
        /// template reference.
        /// </summary>
        public void LinkSchematics()
        {
            List<CharSchematic> deadSchematics = new List<CharSchematic>();
            foreach (CharSchematic cs in Schematics)
            {
                CraftTemplate tmp = myData.CraftTemplates.FindByKey(cs.TemplateKey);
                if (tmp == null)
                    deadSchematics.Add(cs);
                else
                    cs.refTemplate = tmp;
            }
            foreach (CharSchematic cs in deadSchematics)
                Schematics.Remove(cs);
        }

        /// <summary>
        /// Each NPC receives the same catalog data, relinks its own references and recalculates as
        /// if it had just loaded.
        /// </summary>
        private void LinkNPCs()
        {
            foreach (Adversary npc in NPCs)
            {
                npc.SetCharData(myData);
                npc.Relink();
                npc.Recalc(Character.ChangeEnum.CharLoaded);
            }
        }

        /// <summary>
        /// Same rule as weapons, but unknown catalog armor is always removed, with no exception
        /// like Innate.
        /// </summary>
        public void LinkArmor()
        {
            List<CharArmor> deadArmor = new List<CharArmor>();
            foreach (CharArmor ca in Armor)
            {
                if (ca.CustomArmor == null)
                {
                    Armor tmp = myData.Armor.FindByKey(ca.ItemKey);
                    if (tmp == null)
                        deadArmor.Add(ca);
                    else
                        ca.refItem = tmp;
                }
                else
                    ca.refItem = ca.CustomArmor;
            }
            foreach (CharArmor ca in deadArmor)
                Armor.Remove(ca);
        }

        /// <summary>
        /// Gear follows the same rule: a custom item links to itself and unknown catalog keys are
        /// removed.
        /// </summary>
        public void LinkGear()
        {
            List<CharGear> deadGear = new List<CharGear>();
            foreach (CharGear cw in Gear)
            {
                if (cw.CustomGear == null)
                {
                    Gear tmp = myData.Gear.FindByKey(cw.ItemKey);
                    if (tmp == null)
                        deadGear.Add(cw);
                    else
                        cw.refItem = tmp;
                }
                else
                    cw.refItem = cw.CustomGear;
            }
            foreach (CharGear cw in deadGear)
                Gear.Remove(cw);
        }

        /// <summary>
        /// Picks the first class and hook in the source-ordered lists, which must not be empty. The
        /// attitude is optional: with none available the reference is null and AttitudeKey is left
        /// as it was.
        /// </summary>
        public void NewBackground()
        {
            Class tClass = myData.Classes.ListBySource[0];
            Hook tHook = myData.Hooks.ListBySource[0];
            Attitude tAttitude = null;
            if (myData.Attitudes.ListBySource.Count > 0)
                tAttitude = myData.Attitudes.ListBySource[0];
            Hook.refHook = tHook;
            Hook.HookKey = tHook.Key;
            Class.refClass = tClass;
            Class.ClassKey = tClass.Key;
            Attitude.refAttitude = tAttitude;
            if (tAttitude != null)
                Attitude.AttitudeKey = tAttitude.Key;
        }

        /// <summary>
        /// Unlike the other Link methods, unknown keys here are not removed; the reference is
        /// simply set to whatever the lookup returns. Description post-processing runs after the
        /// references are set.
        /// </summary>
        private void LinkBackground()
        {
            Class tClass = myData.Classes.FindByKey(Class.ClassKey);
            Hook tHook = myData.Hooks.FindByKey(Hook.HookKey);
            Attitude tAttitude = myData.Attitudes.FindByKey(Attitude.AttitudeKey);
            Hook.refHook = tHook;
            Class.refClass = tClass;
            Attitude.refAttitude = tAttitude;
            Description.PostProcess();
        }

        /// <summary>
        /// Defaults to the "HUMAN" species, or to the first species if that key is missing. The
        /// first option of each option choice is then added, with cancelRecalc held true for the
        /// whole step.
        /// </summary>
        private void NewSpecies()
        {
            cancelRecalc = true;
            Species = new CharSpecies();
            Species.refSpecies = myData.Species.FindByKey("HUMAN");
            if (Species.refSpecies == null)
                Species.refSpecies = myData.Species[0];
            Species.SpeciesKey = Species.refSpecies.Key;
            foreach (OptionChoice oc in Species.refSpecies.OptionChoices)
            {
                AddSpeciesOption(oc, oc.Options[0],false);
            }
            cancelRecalc = false;
        }

    }
}
