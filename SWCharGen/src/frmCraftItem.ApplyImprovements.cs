/*
 * Applies the crafting improvements the user picked to a crafted vehicle, armor, lightsaber,
 * ranged or melee weapon, cybernetic or gadget, changing its stats and adding description entries
 * and die modifiers. Each AddTo method takes only the currImps entries whose count is above zero,
 * reads the CraftImprovement in each, and multiplies most numeric changes by that count. The
 * methods share the form's state: currImps, myData for skill and descriptor lookups, itemTemp,
 * itemSkill, tempEngine and tempHull. Defense changes are first written as keyed entries in the
 * item's BaseMods and later turned into real stat values. ChangeWeaponQualities moves quality-type
 * entries from BaseMods into Qualities, and ShowCosts shows how many result symbols are used
 * against how many are available.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SWCharGen;

namespace SWCharGen
{
    public partial class frmCraftItem : DpiForm
    {
        /// <summary>
        /// Builds the vehicle's final stats in three passes: silhouette changes, then base values
        /// from the frame's engine and hull, then every other improvement effect on top of those
        /// values. Melee and ranged defense are collected as keyed entries in veh.BaseMods during
        /// the last pass and folded into DefMelee and DefRanged at the end.
        /// </summary>
        private void AddToVehicle(Vehicle veh)
        {
            // Improvements with a count of zero are left out, so every multiplication by ii.count
            // below works with one or more.
            List<ImprovementInfo> imps = currImps.FindAll(x => x.count > 0);
            // vehMods is the vehicle's own BaseMods list, not a copy, so the keyed defense entries
            // added here are what the fold at the end finds through veh.BaseMods.
            List<ItemDescInfo> vehMods = veh.BaseMods;
            
            // Silhouette has to be final before the frame step and the later passes.
            // SETSSTRAINSILCRAFT, cargo pods and the enhanced deflector side zones all read it.
            foreach (ImprovementInfo ii in imps)
            {
                CraftImprovement ci = ii.imp;

                // Example: silhouette 3 and one improvement with SilhouetteChange 1 picked twice
                // gives 5.
                veh.Silhouette += ci.SilhouetteChange*ii.count;
            }

            // Frame base values are applied only when a template is loaded and it is a vehicle
            // frame. Any other template skips straight to the improvement pass.
            if (itemTemp != null)
            {
                // This step has to come before the improvement pass. The SET keys overwrite their
                // stats, so running it later would wipe out improvement bonuses to defense,
                // handling, speed and armor.
                if (itemTemp.TempType == CraftTypeEnum.ctVehicleFrame)
                {
                    // Apply Defenses and Handling
                    List<ItemDescInfo> attachmentMods = new List<ItemDescInfo>();

                    // The engine's mods are gathered first and the hull's second. If the list ends
                    // up holding two entries with the same SET key, the one reached later in the
                    // loop below decides the value.
                    GetBaseCraftingMods(tempEngine, attachmentMods);
                    GetBaseCraftingMods(tempHull, attachmentMods);

                    foreach (ItemDescInfo idi in attachmentMods)
                    {
                        switch (idi.Key)
                        {
                            case "SETDEFFORECRAFT":
                                veh.DefFore = idi.Count;
                                break;
                            case "SETDEFAFTCRAFT":
                                veh.DefAft = idi.Count;
                                break;
                            case "SETDEFPORTCRAFT":
                                veh.DefPort = idi.Count;
                                break;
                            case "SETDEFSTARCRAFT":
                                veh.DefStarboard = idi.Count;
                                break;
                            case "SETHANDCRAFT":
                                veh.Handling = idi.Count;
                                break;
                            case "SETSSTRAINSILCRAFT":
                                // Strain is scaled by the silhouette already set above. For
                                // example, Count 2 on silhouette 4 gives SystemStrain 8.
                                veh.SystemStrain = idi.Count * veh.Silhouette;
                                break;
                            case "SETSPEEDCRAFT":
                                veh.Speed = idi.Count;
                                break;
                            case "SETARMORCRAFT":
                                veh.Armor = idi.Count;
                                break;
                            case "ENCCADDCRAFT":
                                // Encumbrance and passengers are added rather than set, so engine
                                // and hull entries both count.
                                veh.EncumbranceCapacity += idi.Count;
                                break;
                            case "PASSADDCRAFT":
                                veh.Passengers += idi.Count;
                                break;
                        }
                    }
                }
            }

            // Second pass. Each improvement changes the frame's values, and caps such as the speed
            // limit are checked again after each improvement.
            foreach (ImprovementInfo ii in imps)
            {
                CraftImprovement ci = ii.imp;

                // A positive melee defense change is stored as MELEEDEFADD with the total for this
                // improvement. For example, MDefChange 1 with count 2 gives Count 2.
                if (ci.MDefChange > 0)
                {
                    ItemDescInfo tempMod = new ItemDescInfo();
                    tempMod.Key = "MELEEDEFADD";
                    tempMod.Count = ci.MDefChange * ii.count;

                    DescriptionProcessing.UpdateList(vehMods, tempMod, true, false);
                }

                if (ci.RDefChange > 0)
                {
                    ItemDescInfo tempMod = new ItemDescInfo();
                    tempMod.Key = "RANGEDEFADD";
                    tempMod.Count = ci.RDefChange * ii.count;

                    DescriptionProcessing.UpdateList(vehMods, tempMod, true, false);
                }

                // A negative change goes under a separate SUB key with a positive count, so
                // MDefChange -1 with count 3 gives MELEEDEFSUB 3. The fold at the end subtracts
                // it.
                if (ci.MDefChange < 0)
                {
                    ItemDescInfo tempMod = new ItemDescInfo();
                    tempMod.Key = "MELEEDEFSUB";
                    tempMod.Count = -ci.MDefChange * ii.count;

                    DescriptionProcessing.UpdateList(vehMods, tempMod, true, false);
                }

                if (ci.RDefChange < 0)
                {
                    ItemDescInfo tempMod = new ItemDescInfo();
                    tempMod.Key = "RANGEDEFSUB";
                    tempMod.Count = -ci.RDefChange * ii.count;

                    DescriptionProcessing.UpdateList(vehMods, tempMod, true, false);
                }

                // The enhanced deflector is applied once, whatever ii.count is. "All" gives +1 to
                // fore and aft, and port and starboard also get +1 only above silhouette 4. A
                // single chosen zone gets +2, and an unlisted zone gets nothing.
                if (ci.EnhancedDeflector)
                {
                    if (ii.EnhanceDeflectorAll)
                    {
                        veh.DefAft += 1;
                        veh.DefFore += 1;
                        if (veh.Silhouette > 4)
                        {
                            veh.DefStarboard += 1;
                            veh.DefPort += 1;
                        }
                    }
                    else
                    {
                        switch (ii.EnhanceDeflectorZone)
                        {
                            case DefenseZones.Aft:
                                veh.DefAft += 2;
                                break;
                            case DefenseZones.Fore:
                                veh.DefFore += 2;
                                break;
                            case DefenseZones.Port:
                                veh.DefPort += 2;
                                break;
                            case DefenseZones.Starboard:
                                veh.DefStarboard += 2;
                                break;
                            default:
                                break;
                        }
                    }
                }

                veh.Armor += ci.ArmorChange * ii.count;
                veh.Passengers += ci.PassengerChange * ii.count;
                // The multiplier is scaled by count, not raised to a power: a PassengerMult of 0.5
                // picked twice gives a factor of 1.0 and leaves passengers unchanged. It applies
                // after PassengerChange, so the added passengers are scaled as well.
                if (ci.PassengerMult != 0)
                {
                    veh.Passengers = Convert.ToInt32(veh.Passengers * (ci.PassengerMult * ii.count));
                }
                veh.SystemStrain += ci.SystemStrainChange * ii.count;
                veh.HullTrauma += ci.HullTraumaChange * ii.count;
                veh.Speed += ci.SpeedChange * ii.count;
                // Speed is capped at 6 after each improvement, so a later negative change can
                // lower it below 6 again.
                if (veh.Speed > 6)
                    veh.Speed = 6;
                veh.Massive += ci.MassiveChange * ii.count;
                veh.Handling += ci.HandlingChange * ii.count;
                // A HandlingMax of zero means no cap. A nonzero cap also lowers handling that was
                // already above it from the frame values or earlier improvements.
                if (ci.HandlingMax != 0 && veh.Handling > ci.HandlingMax)
                    veh.Handling = ci.HandlingMax;
                veh.DefFore += ci.DefZoneForeChange * ii.count;
                veh.DefAft += ci.DefZoneAftChange * ii.count;
                veh.DefPort += ci.DefZonePortChange * ii.count;
                veh.DefStarboard += ci.DefZoneStarChange * ii.count;

                // Cargo space grows by silhouette times count times a multiplier. The multiplier
                // is 1 on any vehicle whose Type is not exactly "Freighter", even with
                // CargoPodsDouble, 2 on a freighter, and 4 on a freighter with CargoPodsDouble.
                // Example: freighter, silhouette 4, double pods, count 1 adds 16.
                if (ci.CargoPods || ci.CargoPodsDouble)
                {
                    int mult = 1;
                    if (veh.Type == "Freighter")
                    {
                        mult *= 2;
                        if (ci.CargoPodsDouble)
                            mult *= 2;
                    }
                    veh.EncumbranceCapacity += mult * veh.Silhouette * ii.count;
                }

                // Each integrated improvement adds a description line and rescales the matching
                // value once, not per count. Crew is text and goes through ChangeNumber, while
                // passengers are truncated by the int cast, so 5 passengers times 1.5 gives 7.
                switch (ii.IntImprove)
                {
                    case IntImprEnum.iieDecreaseCrew:
                        ItemDescInfo decCrew = new ItemDescInfo();
                        decCrew.MiscDesc = tr("MiscIntImpDecreaseCrew", "[B]Integrated Improvement[b]: Decrease crew capacity by half.");
                        DescriptionProcessing.UpdateList(vehMods, decCrew, true, false);
                        veh.Crew = ChangeNumber(veh.Crew, (decimal)0.5);
                        break;
                    case IntImprEnum.iieDecreasePassenger:
                        ItemDescInfo decPass = new ItemDescInfo();
                        decPass.MiscDesc = tr("MiscIntImpDecreasePass", "[B]Integrated Improvement[b]: Decrease passenger capacity by half.");
                        DescriptionProcessing.UpdateList(vehMods, decPass, true, false);
                        veh.Passengers = (int)(veh.Passengers * (decimal)0.5);
                        break;
                    case IntImprEnum.iieIncreaseCrew:
                        ItemDescInfo incCrew = new ItemDescInfo();
                        incCrew.MiscDesc = tr("MiscIntImpIncreaseCrew", "[B]Integrated Improvement[b]: Increase crew capacity by half.");
                        DescriptionProcessing.UpdateList(vehMods, incCrew, true, false);
                        veh.Crew = ChangeNumber(veh.Crew, (decimal)1.5);
                        break;
                    case IntImprEnum.iieIncreasePassenger:
                        ItemDescInfo incPass = new ItemDescInfo();
                        incPass.MiscDesc = tr("MiscIntImpIncreasePass", "[B]Integrated Improvement[b]: Increase passenger capacity by half.");
                        DescriptionProcessing.UpdateList(vehMods, incPass, true, false);
                        veh.Passengers = (int)(veh.Passengers * (decimal)1.5);
                        break;
                }


                // The customized controls line is added only when a character was actually picked,
                // and it names that character.
                if (ci.ChoosePilot && ii.SelectedCharacter != null)
                {
                    string charName = ii.SelectedCharacter.Description.CharName;
                    ItemDescInfo tempMod = new ItemDescInfo();
                    tempMod.MiscDesc = tr("MiscCustomizedControls", "[B]Customized Controls[b]: {0} adds [BO] to piloting checks made with this craft.", charName);
                    DescriptionProcessing.UpdateList(vehMods, tempMod, true, false);
                }

                if (ci.ChooseEnvironment && !string.IsNullOrEmpty(ii.Environment))
                {
                    ItemDescInfo tempMod = new ItemDescInfo();
                    tempMod.MiscDesc = tr("MiscChooseEnvironment", "[B]Specialized[b]: Pilot adds [SE] to all Piloting checks when the craft is not in the {0} environment.", ii.Environment);
                    DescriptionProcessing.UpdateList(vehMods, tempMod, true, false);
                }

                // The chosen zone gets DefZoneChooseChange once, not times count. Only positive
                // values are applied.
                if (ci.DefZoneChooseChange > 0)
                {
                    switch (ii.SelectedDefZone)
                    {
                        case DefenseZones.Aft:
                            veh.DefAft += ci.DefZoneChooseChange;
                            break;
                        case DefenseZones.Fore:
                            veh.DefFore += ci.DefZoneChooseChange;
                            break;
                        case DefenseZones.Port:
                            veh.DefPort += ci.DefZoneChooseChange;
                            break;
                        case DefenseZones.Starboard:
                            veh.DefStarboard += ci.DefZoneChooseChange;
                            break;
                        default:
                            break;
                    }
                }

                // The improvement's weapons are appended to the vehicle's own weapon list, so each
                // one chosen appears once per call.
                if (ci.AddVehicleWeapon && ii.VehicleWeapons != null && ii.VehicleWeapons.Count > 0)
                {
                    foreach (VehicleWeapon vw in ii.VehicleWeapons)
                        veh.VehicleWeapons.Add(vw);
                }

                // Only the first chosen skill key is used. A key that matches no skill adds
                // nothing, and the threat count stays 1 whatever ii.count is.
                if (ci.Restrictive != null && ii.RestrictiveKeys != null && ii.RestrictiveKeys.Count > 0)
                {
                    Skill currSkill = myData.Skills.FindByKey(ii.RestrictiveKeys[0]);
                    if (currSkill != null)
                    {
                        ItemDescInfo tempMod = new ItemDescInfo();

                        tempMod.MiscDesc = tr("MiscRestrictive", "[B]Restrictive[b]: Add [TH] to checks made with the {0} skill", currSkill.Name);
                        tempMod.DieModifiers = new List<DieModifier>();
                        DieModifier newMod = new DieModifier();
                        newMod.ThreatCount = 1;
                        newMod.SkillKey = ii.RestrictiveKeys[0];
                        tempMod.DieModifiers.Add(newMod);
                        DescriptionProcessing.UpdateList(vehMods, tempMod, true, false);
                    }
                }

                // Works like Restrictive, except that the entry's Count carries ii.count while the
                // die modifier itself holds one advantage.
                if (ci.SpecialEmb != null && ii.SpecialEmbKeys != null && ii.SpecialEmbKeys.Count > 0)
                {
                    Skill currSkill = myData.Skills.FindByKey(ii.SpecialEmbKeys[0]);
                    if (currSkill != null)
                    {
                        ItemDescInfo tempMod = new ItemDescInfo();

                        tempMod.MiscDesc = tr("MiscSpecialEmb", "[B]Special Embellishment[b]: Add [AD] to checks made with the {0} skill", currSkill.Name);
                        tempMod.Count = ii.count;
                        tempMod.DieModifiers = new List<DieModifier>();
                        DieModifier newMod = new DieModifier();
                        newMod.AdvantageCount = 1;
                        newMod.SkillKey = ii.SpecialEmbKeys[0];
                        tempMod.DieModifiers.Add(newMod);
                        DescriptionProcessing.UpdateList(vehMods, tempMod, true, false);
                    }
                }


            }

            // Find returns only the first entry with each key, and all four are removed after use,
            // so the staging keys never remain as visible descriptions.
            ItemDescInfo myIdi = veh.BaseMods.Find(mm => mm.Key == "MELEEDEFADD");
            ItemDescInfo rangeIdi = veh.BaseMods.Find(mm => mm.Key == "RANGEDEFADD");
            ItemDescInfo remMIdi = veh.BaseMods.Find(mm => mm.Key == "MELEEDEFSUB");
            ItemDescInfo remRIdi = veh.BaseMods.Find(mm => mm.Key == "RANGEDEFSUB");

            // The fold starts from the vehicle's current melee and ranged defense.
            int mdef = veh.DefMelee;
            int rdef = veh.DefRanged;

            if (myIdi != null)
            {
                mdef += myIdi.Count;
                veh.BaseMods.Remove(myIdi);
            }
            if (rangeIdi != null)
            {
                rdef += rangeIdi.Count;
                veh.BaseMods.Remove(rangeIdi);
            }
            if (remMIdi != null)
            {
                mdef -= remMIdi.Count;
                veh.BaseMods.Remove(remMIdi);
            }
            if (remRIdi != null)
            {
                rdef -= remRIdi.Count;
                veh.BaseMods.Remove(remRIdi);
            }

            // Defense is clamped at zero. For example, DefRanged 0 with RANGEDEFADD 1 and
            // RANGEDEFSUB 2 gives -1, which is stored as 0.
            if (rdef > 0)
                veh.DefRanged = rdef;
            else
                veh.DefRanged = 0;

            if (mdef > 0)
                veh.DefMelee = mdef;
            else
                veh.DefMelee = 0;
        }

        /// <summary>
        /// Multiplies every run of digits in the text by mult and truncates the result toward zero,
        /// leaving the other characters as they are. For example, "3 crew, 1 gunner" with 0.5
        /// becomes "1 crew, 0 gunner".
        /// </summary>
        private string ChangeNumber(string orig, decimal mult)
        {
            string result = Regex.Replace(orig, @"\d+", num =>
                {
                    string currNumStr = num.Value;
                    int currNum = 0;

                    // A digit run too long for int fails TryParse and is kept unchanged, as is a
                    // zero, so "0" is never rewritten.
                    if (int.TryParse(currNumStr, out currNum))
                    {
                        if (currNum != 0)
                            return ((int)(currNum * mult)).ToString();
                        else
                            return currNumStr;
                    }
                    else
                        return currNumStr;

                }
                    );

            return result;
        }
        

        /// <summary>
        /// Applies armor improvements. Soak changes go straight to the stat, and positive melee and
        /// ranged defense changes are staged as keyed entries. The part that melee and ranged have
        /// in common then becomes the Defense stat, and any one-sided remainder stays as a
        /// description entry.
        /// </summary>
        private void AddToArmor(Armor arm)
        {
            List<ImprovementInfo> imps = currImps.FindAll(x => x.count > 0);

            List<ItemDescInfo> armMods = arm.BaseMods;
                foreach (ImprovementInfo ii in imps)
                {
                    CraftImprovement ci = ii.imp;
                    // Only positive defense changes are staged here. This method has no SUB key
                    // handling.
                    if (ci.MDefChange > 0)
                    {
                        ItemDescInfo tempMod = new ItemDescInfo();
                        tempMod.Key = "MELEEDEFADD";
                        tempMod.Count = ci.MDefChange * ii.count;

                        DescriptionProcessing.UpdateList(armMods, tempMod, true, false);
                    }

                    if (ci.RDefChange > 0)
                    {
                        ItemDescInfo tempMod = new ItemDescInfo();
                        tempMod.Key = "RANGEDEFADD";
                        tempMod.Count = ci.RDefChange * ii.count;

                        DescriptionProcessing.UpdateList(armMods, tempMod, true, false);
                    }

                    arm.Soak += ci.SoakChange * ii.count;

                    // Only the first chosen skill is used, and an unknown skill key adds nothing.
                    if (ci.Restrictive != null && ii.RestrictiveKeys != null && ii.RestrictiveKeys.Count > 0)
                    {
                        Skill currSkill = myData.Skills.FindByKey(ii.RestrictiveKeys[0]);
                        if (currSkill != null)
                        {
                            ItemDescInfo tempMod = new ItemDescInfo();

                            tempMod.MiscDesc = tr("MiscRestrictive", "[B]Restrictive[b]: Add [TH] to checks made with the {0} skill", currSkill.Name);
                            tempMod.DieModifiers = new List<DieModifier>();
                            DieModifier newMod = new DieModifier();
                            newMod.ThreatCount = 1;
                            newMod.SkillKey = ii.RestrictiveKeys[0];
                            tempMod.DieModifiers.Add(newMod);
                            DescriptionProcessing.UpdateList(armMods, tempMod, true, false);
                        }
                    }

                    // Count holds ii.count, while the single die modifier holds one advantage.
                    if (ci.SpecialEmb != null && ii.SpecialEmbKeys != null && ii.SpecialEmbKeys.Count > 0)
                    {
                        Skill currSkill = myData.Skills.FindByKey(ii.SpecialEmbKeys[0]);
                        if (currSkill != null)
                        {
                            ItemDescInfo tempMod = new ItemDescInfo();

                            tempMod.MiscDesc = tr("MiscSpecialEmb", "[B]Special Embellishment[b]: Add [AD] to checks made with the {0} skill", currSkill.Name);
                            tempMod.Count = ii.count;
                            tempMod.DieModifiers = new List<DieModifier>();
                            DieModifier newMod = new DieModifier();
                            newMod.AdvantageCount = 1;
                            newMod.SkillKey = ii.SpecialEmbKeys[0];
                            tempMod.DieModifiers.Add(newMod);
                            DescriptionProcessing.UpdateList(armMods, tempMod, true, false);
                        }
                    }
                }

                ItemDescInfo myIdi = arm.BaseMods.Find(mm => mm.Key == "MELEEDEFADD");
                ItemDescInfo rangeIdi = arm.BaseMods.Find(mm => mm.Key == "RANGEDEFADD");

                // If only one of the two keys is present, it stays in BaseMods unchanged. The
                // Defense stat grows only by the amount both kinds share.
                if (myIdi != null && rangeIdi != null)
                {
                    // Example: melee 3 and ranged 1 adds 1 to Defense and leaves MELEEDEFADD with
                    // 2. Equal counts move the whole amount and remove both entries.
                    if (myIdi.Count > rangeIdi.Count)
                    {
                        arm.Defense += rangeIdi.Count;
                        myIdi.Count -= rangeIdi.Count;
                        arm.BaseMods.Remove(rangeIdi);
                    }
                    else if (rangeIdi.Count > myIdi.Count)
                    {
                        arm.Defense += myIdi.Count;
                        rangeIdi.Count -= myIdi.Count;
                        arm.BaseMods.Remove(myIdi);
                    }
                    else if (rangeIdi.Count == myIdi.Count)
                    {
                        arm.Defense += rangeIdi.Count;
                        arm.BaseMods.Remove(myIdi);
                        arm.BaseMods.Remove(rangeIdi);
                    }
                }

                // Armor with soak 1 or less and no defense is tagged Light, with a Contains check
                // so the tag is never added twice.
                if (arm.Soak <= 1 && arm.Defense == 0 && !arm.Categories.Contains("Light"))
                    arm.Categories.Add("Light");

                
        }

        /// <summary>
        /// Applies lightsaber hilt improvements to the weapon's encumbrance, qualities, hands and
        /// descriptions. Most of these effects are applied once per improvement. Only PoorFocusing
        /// uses ii.count.
        /// </summary>
        private void AddToLightsaber(Weapon wep)
        {
            List<ImprovementInfo> imps = currImps.FindAll(x => x.count > 0);

            foreach (ImprovementInfo ii in imps)
            {
                CraftImprovement ci = ii.imp;

                // A counterweight renames an existing UNWIELDY quality to CUMBERSOME and keeps its
                // count. Because DelicateBalance renames in the other direction, the order of
                // improvements in currImps decides the final key when both are picked.
                if (ci.Counterweight)
                {
                    wep.Encumbrance += 2;
                    ItemDescInfo unwild = wep.Qualities.Find(qq => qq.Key == "UNWIELDY");
                    if (unwild != null)
                        unwild.Key = "CUMBERSOME";
                }

                if (ci.Crossguard)
                {
                    ItemDescInfo tempMod = new ItemDescInfo();
                    tempMod.Key = "DEFENSIVE";
                    tempMod.Count = 1;

                    // DEFENSIVE goes into Qualities through UpdateList, while the disarm text is
                    // appended straight to BaseMods.
                    DescriptionProcessing.UpdateList(wep.Qualities, tempMod, true, false);

                    tempMod = new ItemDescInfo();
                    tempMod.MiscDesc = tr("Crossguard", "[B]Crossguard[b]: May spend [DE] or [TH][TH][TH] on enemy Melee or Lightsaber check to disarm enemy.");

                    wep.BaseMods.Add(tempMod);
                }

                if (ci.DelicateBalance)
                {
                    ItemDescInfo cumb = wep.Qualities.Find(qq => qq.Key == "CUMBERSOME");
                    if (cumb != null)
                        cumb.Key = "UNWIELDY";
                }

                if (ci.TwoHands)
                    wep.Hands = WeaponHands.whTwoHanded;

                // Each pick removes one level of ACCURATE, and anything past zero becomes
                // INACCURATE. Example: ACCURATE 1 with count 3 reaches -2, so INACCURATE gains 2
                // and ACCURATE is removed.
                if (ci.PoorFocusing)
                {
                    ItemDescInfo acc = wep.Qualities.Find(qq => qq.Key == "ACCURATE");
                    ItemDescInfo inacc = wep.Qualities.Find(qq => qq.Key == "INACCURATE");
                    if (acc != null)
                    {
                        acc.Count -= ii.count;
                        if (acc.Count <= 0)
                        {
                            if (inacc != null)
                            {
                                inacc.Count += Math.Abs(acc.Count);
                            }
                            else
                            {
                                // If ACCURATE ends at exactly zero it is removed and no INACCURATE
                                // entry is created. For example, ACCURATE 2 with count 2 just
                                // drops the quality.
                                if (Math.Abs(acc.Count) > 0)
                                {
                                    inacc = new ItemDescInfo();
                                    inacc.Key = "INACCURATE";
                                    inacc.Count = Math.Abs(acc.Count);
                                    wep.Qualities.Add(inacc);
                                }
                            }
                            wep.Qualities.Remove(acc);
                        }
                    }
                    else
                    {
                        if (inacc != null)
                        {
                            inacc.Count += Math.Abs(ii.count);
                        }
                        else
                        {
                            inacc = new ItemDescInfo();
                            inacc.Key = "INACCURATE";
                            inacc.Count = Math.Abs(ii.count);
                            wep.Qualities.Add(inacc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies ranged weapon improvements: damage, range band steps, limited ammo and critical
        /// rating, each scaled by ii.count.
        /// </summary>
        private void AddToRanged(Weapon wep)
        {
            List<ImprovementInfo> imps = currImps.FindAll(x => x.count > 0);

            foreach (ImprovementInfo ii in imps)
            {
                CraftImprovement ci = ii.imp;
                wep.Damage += ci.DamChange * ii.count;

                // Moves one range band per step, for count times |RangeChange| steps, stopping at
                // Short or Extreme. The break leaves only the inner loop, and later passes
                // break at once.
                if (ci.RangeChange != 0)
                {
                    for (int i = 0; i < ii.count; i++)
                    {
                        for (int j = 0; j < Math.Abs(ci.RangeChange); j++)
                        {
                            if (ci.RangeChange > 0)
                            {
                                if (wep.RangeValue == WeaponRange.wrShort)
                                    wep.RangeValue = WeaponRange.wrMedium;
                                else if (wep.RangeValue == WeaponRange.wrMedium)
                                    wep.RangeValue = WeaponRange.wrLong;
                                else if (wep.RangeValue == WeaponRange.wrLong)
                                    wep.RangeValue = WeaponRange.wrExtreme;
                                else
                                    break;
                            }
                            else
                            {
                                if (wep.RangeValue == WeaponRange.wrExtreme)
                                    wep.RangeValue = WeaponRange.wrLong;
                                else if (wep.RangeValue == WeaponRange.wrLong)
                                    wep.RangeValue = WeaponRange.wrMedium;
                                else if (wep.RangeValue == WeaponRange.wrMedium)
                                    wep.RangeValue = WeaponRange.wrShort;
                                else
                                    break;
                            }
                        }
                    }
                }

                // This only raises an existing LIMITEDAMMO count. A weapon without that quality is
                // left alone.
                if (ci.LimitedAmmoGood)
                {
                    ItemDescInfo tempIdi = wep.Qualities.Find(qq => qq.Key == "LIMITEDAMMO");
                    if (tempIdi != null)
                        tempIdi.Count += ii.count;
                }

                // The first step on a weapon without the quality adds LIMITEDAMMO 3. Each later
                // step lowers it by 1, and the loop stops at 1. Example: no quality and count 2
                // gives 3 and then 2.
                if (ci.LimitedAmmoBad)
                {
                        for (int i = 0; i < ii.count; i++)
                        {
                            ItemDescInfo tempIdi = wep.Qualities.Find(qq => qq.Key == "LIMITEDAMMO");
                            if (tempIdi == null)
                            {
                                tempIdi = new ItemDescInfo();
                                tempIdi.Key = "LIMITEDAMMO";
                                tempIdi.Count = 3;
                                wep.Qualities.Add(tempIdi);
                            }
                            else
                            {
                                if (tempIdi.Count == 1)
                                    break;
                                else
                                    tempIdi.Count--;
                            }
                        }
                }

                // A crit of zero is left untouched. Otherwise the result is kept at 1 or more. For
                // example, crit 2 with a total change of -3 gives 1.
                if (wep.Crit != 0)
                    if (wep.Crit + (ci.CritChange * ii.count) < 1)
                        wep.Crit = 1;
                    else
                        wep.Crit += ci.CritChange * ii.count;

            }
        }

        /// <summary>
        /// Applies melee weapon improvements to damage, added damage and crit. Crit follows the
        /// same zero-skip and floor-of-1 rule as the ranged version.
        /// </summary>
        private void AddToMelee(Weapon wep)
        {
            List<ImprovementInfo> imps = currImps.FindAll(x => x.count > 0);

            foreach (ImprovementInfo ii in imps)
            {
                CraftImprovement ci = ii.imp;
                wep.Damage += ci.DamChange*ii.count;
                wep.DamageAdd += ci.DamAddChange * ii.count;
                if (wep.Crit != 0)
                    if (wep.Crit + (ci.CritChange * ii.count) < 1)
                        wep.Crit = 1;
                    else
                        wep.Crit += ci.CritChange * ii.count;

                // TwoHands adds 1 to DamageAdd once per improvement, whatever ii.count is, and
                // makes the weapon two-handed.
                if (ci.TwoHands)
                {
                    wep.DamageAdd++;
                    wep.Hands = WeaponHands.whTwoHanded;
                }

            }
        }

        /// <summary>
        /// Adds cybernetic description entries for integrated tool skills and for an inbuilt
        /// weapon.
        /// </summary>
        private void AddToCyber(Gear cyber)
        {
            List<ImprovementInfo> imps = currImps.FindAll(x => x.count > 0);

            foreach (ImprovementInfo ii in imps)
            {
                CraftImprovement ci = ii.imp;
                if (ci.Tool != null && ii.ToolKeys != null && ii.ToolKeys.Count > 0)
                {
                    List<string> toolNames = new List<string>();
                    // Keys that match no skill are skipped. If none match, the joined text is
                    // empty and no tool entry is added.
                    foreach (string skKey in ii.ToolKeys)
                    {
                        Skill currSkill = myData.Skills.FindByKey(skKey);
                        if (currSkill != null)
                            toolNames.Add(currSkill.Name);
                    }
                    string joinNames = string.Join(", ", toolNames);
                    if (!string.IsNullOrEmpty(joinNames))
                    {
                        ItemDescInfo toolInfo = new ItemDescInfo();
                        // The singular or plural text is chosen by how many skills were found, not
                        // by how many keys were chosen.
                        if (toolNames.Count == 1)
                            toolInfo.MiscDesc = tr("MiscTool", "[B]Integrated Tool[b]: Can make checks with the {0} skill.  At GM discression, this cybernetic counts as having the right tool for the job for this skill", joinNames);
                        else
                            toolInfo.MiscDesc = tr("MiscTool2", "[B]Integrated Tool[b]: Can make checks with the following skills: {0}.  At GM discression, this cybernetic counts as having the right tool for the job for these skills", joinNames);
                        DescriptionProcessing.UpdateList(cyber.BaseMods, toolInfo, true, false);
                    }
                }

                if (ci.InbuiltWeapon)
                {
                    ItemDescInfo idi = new ItemDescInfo();
                    idi.MiscDesc = tr("MiscInbuiltWeaponCyber", "[B]Inbuilt Weapon[b]: Add [SE] to checks to determine that the cybernetic contains a weapon");

                    DescriptionProcessing.UpdateList(cyber.BaseMods, idi, true, false);
                }

            }
        }

        /// <summary>
        /// Moves every keyed BaseMods entry whose descriptor is marked as a quality into Qualities,
        /// as is and without going through UpdateList. Then it removes from BaseMods every entry
        /// whose key now appears among the qualities.
        /// </summary>
        private void ChangeWeaponQualities(Weapon wep)
        {
            foreach (ItemDescInfo idi in wep.BaseMods)
            {
                if (!string.IsNullOrEmpty(idi.Key))
                {
                    ItemDescriptor ids = myData.ItemDescriptors.Find(ii => ii.Key == idi.Key);
                    if (ids != null && ids.IsQuality)
                        wep.Qualities.Add(idi);
                }
            }
            // The removal runs after the loop because entries cannot be removed from the list that
            // foreach is still walking through.
            wep.BaseMods.RemoveAll(idi => wep.Qualities.Exists(ii => ii.Key == idi.Key));
        }

        /// <summary>
        /// Adds gadget descriptions for compactness, craftsmanship skill upgrades and safety
        /// features.
        /// </summary>
        private void AddToGadget(Gear gear)
        {
            List<ImprovementInfo> imps = currImps.FindAll(x => x.count > 0);
            foreach (ImprovementInfo ii in imps)
            {
                CraftImprovement ci = ii.imp;
                // Compact applies only to gear with encumbrance 3 or less, with one [SE] per
                // count. For example, count 2 gives "[SE][SE]".
                if (ci.Compact && gear.Encumbrance <= 3)
                {
                    string newDesc = "";
                    for (int i = 0; i < ii.count; i++)
                    {
                        newDesc += "[SE]";
                    }
                    ItemDescInfo idi = new ItemDescInfo();
                    idi.MiscDesc = string.Format(tr("MiscCompact", "[B]Compact[b]: Add {0} to checks to find this item on the wearer's person"), newDesc);
                    gear.BaseMods.Add(idi);
                } 
                
                if (ci.Craftsmanship != null && ii.CraftsmanshipKeys != null && ii.CraftsmanshipKeys.Count > 0)
                {
                    // Counts how often each skill key was chosen, so keys [A, A, B] give A 2 and B
                    // 1.
                    List<ItemDescInfo> idiCount = new List<ItemDescInfo>();
                    foreach (string skKey in ii.CraftsmanshipKeys)
                    {
                        ItemDescInfo currInfo = idiCount.Find(qq => qq.Key == skKey);
                        if (currInfo == null)
                        {
                            currInfo = new ItemDescInfo();
                            currInfo.Key = skKey;
                            currInfo.Count = 1;
                            idiCount.Add(currInfo);
                        }
                        else
                            currInfo.Count++;
                    }

                    foreach (ItemDescInfo idi in idiCount)
                    {
                        Skill currSkill = myData.Skills.FindByKey(idi.Key);
                        if (currSkill != null)
                        {
                            ItemDescInfo tempMod = new ItemDescInfo();
                            // The text shows the per-skill tally, while the die modifier's upgrade
                            // count is ii.count.
                            tempMod.MiscDesc = tr("MiscCraftsmanship", "Upgrade checks with {0} skill {1} time(s)", currSkill.Name, idi.Count.ToString());
                            tempMod.DieModifiers = new List<DieModifier>();
                            DieModifier newMod = new DieModifier();
                            newMod.UpgradeAbilityCount = ii.count;
                            newMod.SkillKey = idi.Key;
                            tempMod.DieModifiers.Add(newMod);
                            DescriptionProcessing.UpdateList(gear.BaseMods, tempMod, true, false);
                        }
                    }
                }

                if (ci.Safety)
                {
                    // The item skill's name is used when one is set. Otherwise a placeholder is
                    // used if the template has a template skill, or empty text if it has none.
                    string currSkillName = itemSkill != null ? itemSkill.Name :
                        itemTemp.TemplateSkill != null ? tr("DefaultSkill", "<Choose Template Skill>") : "";
                    string desc = "";
                    for (int i = 0; i < ii.count; i++)
                    {
                        desc += "[AD]";
                    }

                    ItemDescInfo tempMod = new ItemDescInfo();
                    tempMod.MiscDesc = tr("MiscSafety", "[B]Safety Features[b]: Add automatic {1} to {0} checks made by this tool", currSkillName, desc);

                    // A die modifier is added only when an actual item skill is known. With the
                    // placeholder, the entry is text only.
                    if (itemSkill != null)
                    {
                        tempMod.DieModifiers = new List<DieModifier>();
                        DieModifier newMod = new DieModifier();
                        newMod.AdvantageCount = ii.count;
                        newMod.SkillKey = itemSkill.Key;
                        tempMod.DieModifiers.Add(newMod);
                    }

                    DescriptionProcessing.UpdateList(gear.BaseMods, tempMod, true, false);

                }
            }
        }



        /// <summary>
        /// Shows used against available result symbols for each of the six symbol kinds, as "used /
        /// available". Each label then goes to SetLabelColor with the same pair of numbers.
        /// </summary>
        private void ShowCosts()
        {
            lblImpAdv.Text = string.Format("{0} / {1}", UsedSymbols.Advantage, SymbolsAvailable.Advantage);
            lblImpDespair.Text = string.Format("{0} / {1}", UsedSymbols.Despair, SymbolsAvailable.Despair);
            lblImpThreat.Text = string.Format("{0} / {1}", UsedSymbols.Threat, SymbolsAvailable.Threat);
            lblImpTriumph.Text = string.Format("{0} / {1}", UsedSymbols.Triumph, SymbolsAvailable.Triumph);
            lblImpLight.Text = string.Format("{0} / {1}", UsedSymbols.Light, SymbolsAvailable.Light);
            lblImpDark.Text = string.Format("{0} / {1}", UsedSymbols.Dark, SymbolsAvailable.Dark);

            SetLabelColor(lblImpAdv, UsedSymbols.Advantage, SymbolsAvailable.Advantage);
            SetLabelColor(lblImpDespair, UsedSymbols.Despair, SymbolsAvailable.Despair);
            SetLabelColor(lblImpThreat, UsedSymbols.Threat, SymbolsAvailable.Threat);
            SetLabelColor(lblImpTriumph, UsedSymbols.Triumph, SymbolsAvailable.Triumph);
            SetLabelColor(lblImpLight, UsedSymbols.Light, SymbolsAvailable.Light);
            SetLabelColor(lblImpDark, UsedSymbols.Dark, SymbolsAvailable.Dark);
        }

    }
}
