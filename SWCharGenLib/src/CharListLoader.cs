/*
 * Loads characters through the CacheList base over the "Characters" name and fills in its hooks.
 * BeforeRelink prepares the collections and turns AutoRecalc off. AfterRelink repairs old skill
 * ranks, turns AutoRecalc back on, recalculates once and clears Dirty. FillDisplay copies names
 * and tallies into a CharacterDisplay, and BeforeSerialize copies working state into the fields
 * that get written.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SWCharGen
{
    public class CharListLoader : CacheList<Character, CharacterDisplay>
    {
        public CharListLoader(CharData myData) : base("Characters", myData)
        {
        }

        /// <summary>
        /// Four collections are replaced with empty lists whatever was read. Species talents,
        /// attitude and the grant lists are only created when null, so saved grant data is kept.
        /// </summary>
        protected override void BeforeRelink(Character item)
        {
            if (item.Species.SpeciesTalents == null)
                item.Species.SpeciesTalents = new List<CharTalent>();
            item.Talents = new List<CharTalent>();
            item.SigAbilityNodes = new List<CharSigAbilityNode>();
            item.AllEquipment = new List<CharModdableItem>();
            item.ForceAbilities = new List<CharForceAbility>();
            if (item.Attitude == null)
                item.Attitude = new CharAttitude();
            item.AutoRecalc = false;

            if (item.Grants.FreeSpecs == null)
                item.Grants.FreeSpecs = new List<string>();
            if (item.Grants.FreeSkills == null)
                item.Grants.FreeSkills = new List<CharSkill>();
            if (item.Grants.FreeTalents == null)
                item.Grants.FreeTalents = new List<CharTalent>();
        }

        protected override void AfterRelink(Character item)
        {
            // Only characters last changed before the fixed cutoff get this repair: a non-career
            // skill with PurchasedRanks 2 and NonCareerRanks 0 ends with NonCareerRanks 2.
            if (DateTime.Compare(item.LastChanged, new DateTime(2015, 3, 12)) < 0)
            {
                // Look for instance where the noncareer skill appears to be missing
                foreach (CharSkill sk in item.Skills)
                {
                    if (!sk.isCareer && sk.Rank.NonCareerRanks == 0 && sk.Rank.PurchasedRanks > 0)
                        sk.Rank.NonCareerRanks = sk.Rank.PurchasedRanks;
                }
            }

            // Summary Priorities relies on some Adv Abilities being relinked to be able to save correctly.
            // Hence we had to move it in here.
            if (item.SummaryPriorities == null)
                item.SummaryPriorities = new CharPrintPriorities();
            // Dirty is cleared after the Recalc, so the load itself does not leave the character
            // marked as changed.
            item.AutoRecalc = true;
            item.Recalc(Character.ChangeEnum.CharLoaded, true);
            item.Dirty = false;
        }

        protected override void FillDisplay(Character origItem, CharacterDisplay dispItem)
        {
            dispItem.Name = origItem.Description.CharName;
            if (origItem.Description.Campaign != null)
                dispItem.Campaign = origItem.Description.Campaign;
            else
            {
                dispItem.Campaign = "";
                // The null Campaign is also written back to the character, so both sides hold a
                // non-null string.
                origItem.Description.Campaign = "";
            }
            if (origItem.Rigger.custRigger.ChooseVehicle)
            {
                dispItem.RiggedVehicleKey = origItem.Rigger.VehicleKey;
                // Copied into a new list so the display item does not share the BaseMods list
                // object.
                dispItem.RiggedMods = new List<ItemDescInfo>(origItem.Rigger.custRigger.BaseMods);
            }
            dispItem.HasVehicles = origItem.Vehicles.Count > 0;
            dispItem.TotalMorality = origItem.Morality.MoralityPairs.Count;
            // With obligation sizes 5, 0 and 10, TotalObligation is 2. Duties are counted the same
            // way, but TotalDutySize sums every size, giving 15 for those sizes.
            dispItem.TotalObligation = 0;
            foreach(CharObligation ob in origItem.Obligations)
            {
                if (ob.Size > 0)
                    dispItem.TotalObligation++;
            }
            dispItem.TotalDuty = 0;
            foreach (CharDuty dt in origItem.Duties)
            {
                if (dt.Size > 0)
                    dispItem.TotalDuty++;
            }
            dispItem.TotalDutySize = 0;
            foreach (CharDuty dt in origItem.Duties)
            {
                dispItem.TotalDutySize += dt.Size;
            }
            dispItem.PlayerName = origItem.Description.PlayerName;
            dispItem.Career = origItem.Career.refCareer.Name;
            dispItem.StartingSpec = origItem.Career.refStartingSpec.Name;
            dispItem.Species = origItem.Species.refSpecies.Name;
            if (origItem.Species.refSubSpecies != null)
                dispItem.Species = dispItem.Species + "/" + origItem.Species.refSubSpecies.Name;
            dispItem.TotalXP = origItem.Experience.ExperienceRanks.FinalRank;
        }

        protected override void BeforeSerialize(Character item)
        {
            // Equipment is converted only when AllEquipment exists; the Options of obligations and
            // duties are then copied into ObOptions and DutOptions.
            if (item.AllEquipment != null)
                item.ParseAllEquipment();    //  Convert it sneakily without relinking everything.
            item.ObOptions = item.Obligations.Options;
            item.DutOptions = item.Duties.Options;
        }
    }
}
