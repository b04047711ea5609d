/*
 * Builds the display text for characters, adversaries, vehicles, items, bases, encounters, rewards
 * and crafting templates, mixing HTML tags with bracketed tokens such as [B]...[b], [BR] and dice
 * tokens like [BOOST]. Every method is static and looks things up in the shared myData catalogue,
 * and several also read myChar, so a caller must assign both fields before using the builders.
 * Labels come through tr, which asks the current translation with an English default; the most
 * common labels are fetched once in the static constructor. The large builders call smaller ones:
 * stat blocks call summaries, summaries call the weapon, item-descriptor, quality and dice-pool
 * helpers further down. Item descriptor lists are merged through UpdateList and GetIdiFromList
 * before GetItemDesc turns each entry into text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SWCharGen
{
    public static class DescriptionProcessing
    {
        /// <summary>
        /// Catalogue of skills, talents, characteristics, weapons, attachments, force powers and
        /// item descriptors that the lookups in this class go through. Most builders dereference it
        /// without a null check, so it has to be assigned before any of them is called.
        /// GetIdiFromList and UpdateList are the exceptions: they check it for null and skip their
        /// catalogue lookup when it is missing.
        /// </summary>
        public static CharData myData;
        /// <summary>
        /// Current character, read by GetCharTalentDescription, GetSkillBlock, GetTemplateSummary,
        /// storage-item text in GetItemDesc, cortosis features and zero-damage melee weapons.
        /// Several of these paths check it for null and then fall back to the adversary's data or
        /// to the talent alone. GetSkillBlock dereferences it directly, so that method needs it
        /// set.
        /// </summary>
        public static Character myChar;

        // Standard descriptions
        static string stdName, stdType, stdPowerLevel, stdSoak, stdMeleeDef, stdRangedDef,
            stdWound, stdStrain, stdLastUpdate, stdCredit, stdTotal, stdCategories, stdYes, stdNo,
            stdCost, stdRarity, stdWeapons, stdAttach, stdDamage, stdRange, stdQualities, stdAll, stdCritical,
            stdWeapon, stdSkills, stdSkill, stdTalents, stdAbils, stdForce, stdFR, stdArmor, stdGear, stdDef, stdEncum, stdHP, stdPrice,
            stdUnique, stdPriceless, stdSilhouette, stdHullTrauma, stdTrauma, stdSysStrain, stdForeDef, stdAftDef, stdPortDef, stdStarDef, stdSpeed,
            stdHandling, stdHands, stdScale;

        /// <summary>
        /// Runs once, the first time the class is used, so the std labels keep whichever
        /// translation is current at that moment. Labels that methods fetch through tr inside their
        /// own bodies follow the translation on every call instead. A few defaults contain a {0}
        /// placeholder (stdCredit, stdTotal, stdFR), which callers fill with String.Format when
        /// they use the label.
        /// </summary>
        static DescriptionProcessing()
        {
            stdName = tr("StdName", "Name:");
            stdType = tr("StdType", "Type");
            stdPowerLevel = tr("StdPowerLevel", "Power Level:");
            stdSoak = tr("StdSoak", "Soak");
            stdMeleeDef = tr("StdMeleeDef", "Melee Def");
            stdRangedDef = tr("StdRangedDef", "Ranged Def");
            stdWound = tr("StdWound", "Wound");
            stdStrain = tr("StdStrain", "Strain");
            stdLastUpdate = tr("StdLastUpdate", "Last Update:");
            stdCredit = tr("StdCredits", "{0} Credits");
            stdTotal = tr("StdTotal", "Total: {0}");
            stdCategories = tr("StdCategories", "Categories");
            stdYes = tr("StdYes", "Yes");
            stdNo = tr("StdNo", "No");
            stdCost = tr("StdCost", "Cost");
            stdRarity = tr("StdRarity", "Rarity");
            stdWeapons = tr("StdWeapons", "Weapons");
            stdAttach = tr("StdAttach", "Attachments");
            stdDamage = tr("StdDamage", "Damage");
            stdRange = tr("StdRange", "Range");
            stdQualities = tr("StdQualities", "Qualities");
            stdAll = tr("StdAll", "All");
            stdCritical = tr("StdCritical", "Critical");
            stdWeapon = tr("StdWeapon", "Weapon");
            stdSkills = tr("StdSkills", "Skills");
            stdSkill = tr("StdSkill", "Skill");
            stdTalents = tr("StdTalents", "Talents");
            stdAbils = tr("StdAbils", "Abilities");
            stdForce = tr("StdForce", "Force");
            stdFR = tr("StdFR", "Force Rating {0}");
            stdArmor = tr("StdArmor", "Armor");
            stdGear = tr("StdGear", "Gear");
            stdDef = tr("StdDef", "Defense");
            stdEncum = tr("StdEncum", "Encumbrance");
            stdHP = tr("StdHP", "Hard Points");
            stdPrice = tr("StdPrice", "Price");
            stdUnique = tr("StdUnique", "Unique");
            stdPriceless = tr("StdPriceless", "Priceless");
            stdSilhouette = tr("StdSilhouette", "Silhouette");
            stdHullTrauma = tr("StdHullTrauma", "Hull Trauma");
            stdTrauma = tr("StdTrauma", "Trauma");
            stdSysStrain = tr("StdSysStrain", "System Strain");
            stdForeDef = tr("StdForeDef", "Forward Def");
            stdAftDef = tr("StdAftDef", "Aft Def");
            stdPortDef = tr("StdPortDef", "Port Def");
            stdStarDef = tr("StdStarDef", "Starboard Def");
            stdSpeed = tr("StdSpeed", "Speed");
            stdHandling = tr("StdHandling", "Handling");
            stdHands = tr("StdHands", "Hands");
            stdScale = tr("StdScale", "Scale");
        }

        // Translation shortcut
        static string tr(string name, string defaultText = "", params object[] args)
        {
            // Every label in this class is looked up under the one section name
            // DescriptionProcessing, so keys such as StdName or CharInfoName only have to be
            // unique within that section. The default text and the optional args are passed on
            // together, which is how calls that give defaults like "{0} Remaining" get their
            // values filled.
            return MySettings.CurrentTranslate.Translate("DescriptionProcessing", 
                name, defaultText, args);
        }

        // Character summary for character view
        public static string GetCharacterSummary(Character ch)
        {
            // These labels are fetched on each call rather than kept in the static fields, so this
            // summary follows the translation that is current when it is built.
            string stdNam = tr("CharInfoName", "Name");
            string stdPlay = tr("CharInfoPlayer", "Player");
            string stdSpec = tr("CharInfoSpecies", "Species");
            string stdCare = tr("CharInfoCareer", "Career");
            string specs = tr("CharInfoSpecs", "Specializations");
            string campaign = tr("CharInfoCampaign", "Campaign");
            string stdExp = tr("CharInfoXP", "Experience");
            string stdTot = tr("CharInfoTotal", "Total");
            string stdStart = tr("CharInfoStarting", "Starting");
            string earned = tr("CharInfoEarned", "Earned");
            string used = tr("CharInfoUsed", "Used");
            string unused = tr("CharInfoUnused", "Unused");
            string credits = tr("CharInfoCredits", "Credits");
            string lastUpdate = tr("CharInfoLastUpdate", "Last Updated");

            // Builds a full-width HTML table with two columns; each row pairs a bold label token
            // with the character's value, and rows are added in a fixed order: name, player,
            // species, career, specializations, optional campaign, experience, credits and last
            // update.
            string summary = "<table border='0' width='100%'>";
            summary += "<tr><td>[B]" + stdNam + ":[b]</td><td>" + ch.Description.CharName + "</td></tr>";
            summary += "<tr><td>[B]" + stdPlay + ":[b]</td><td>" + ch.Description.PlayerName + "</td></tr>";
            summary += "<tr><td>[B]" + stdSpec + ":[b]</td><td>" + ch.Species.ToString() + "</td></tr>";
            summary += "<tr><td>[B]" + stdCare + ":[b]</td><td>" + ch.Career.refCareer.Name + "</td></tr>";
            summary += "<tr><td valign='top'>[B]" + specs + ":[b]</td>";
            string specString = "";
            // Specialization names are joined with ", " and the last two characters are removed
            // afterwards, so specializations A and B give "A, B".
            foreach (CharSpecialization cspec in ch.Specializations)
            {
                specString += cspec.refSpec.Name + ", ";
            }
            specString = specString.Substring(0, specString.Length - 2); // Remove last trailing comma.
            summary += "<td>" + specString + "</td></tr>";
            // The campaign row is written only when the campaign text is neither null nor empty;
            // every other row is always present.
            if (ch.Description.Campaign != null && ch.Description.Campaign.Length > 0)
            {
                summary += "<tr><td>[B]" + campaign + ":[b]</td><td>" + ch.Description.Campaign + "</td></tr>";
            }
            summary += "<tr><td valign='top'>[B]" + stdExp + ":[b]</td><td>";
            // Experience is shown as five lines in one cell: total from the rank's final value,
            // starting experience, earned from the purchased ranks, used and unused. N0 formatting
            // adds group separators and no decimals, e.g. 1500 becomes "1,500" under an English
            // culture.
            summary += stdTot + ": " + ch.Experience.ExperienceRanks.FinalRank.ToString("N0") + "<br/>";
            summary += stdStart + ": " + ch.Experience.StartingExperience.ToString("N0") + "<br/>";
            summary += earned + ": " + ch.Experience.ExperienceRanks.PurchasedRanks.ToString("N0") + "<br/>";
            summary += used + ": " + ch.Experience.UsedExperience.ToString("N0") + "<br/>";
            summary += unused + ": " + ch.Experience.RemainingExperience.ToString("N0") + "<br/></td></tr>";
            summary += "<tr><td>[B]" + credits + ":[b]</td><td>" + ch.Credits.ToString("N0") + "</td></tr>";
            summary += "<tr><td>[B]" + lastUpdate + ":[b]</td><td>";
            // The last-changed time goes through MyGlobals.FormattedDateTime, the same formatter
            // used for adversary, encounter and group timestamps further down.
            summary += MyGlobals.FormattedDateTime(ch.LastChanged) + "</td></tr>";
            summary += "</table>";
            return summary;
        }

        // Improvement Info.
        public static string GetImprovementDescription(ImprovementInfo info)
        {
            // Add enhancement dots.
            string desc = info.imp.Description;
            // The displayed count is the improvement's own count, raised to 1 when it is 0, then
            // multiplied by DisplayCountMult when that is positive. E.g. count 2 with multiplier 3
            // gives 6; count 0 with multiplier 3 gives 3.
            int count = info.count;
            if (count == 0) { count = 1; }
            if (info.imp.DisplayCountMult > 0)
            {
                count *= info.imp.DisplayCountMult;
            }
            string enhanceDots = "";
            string basicDots = "";
            // One [SE] and one [BO] token are added per counted unit; with a count of 2 the two
            // strings are "[SE][SE]" and "[BO][BO]".
            for (int i = 0; i < count; i++)
            {
                enhanceDots += "[SE]";
                basicDots += "[BO]";
            }
            // The description template receives the count as text in {0}, the [SE] run in {1} and
            // the [BO] run in {2}; a template using none of these slots comes back unchanged. This
            // result replaces the raw description read above.
            desc = String.Format(info.imp.Description, count.ToString(), enhanceDots, basicDots);
            List<string> objectImproved = new List<string>();
            List<string> extraImproved = new List<string>();
            // Italic placeholder shown in any section whose chosen list came out empty or whose
            // chosen object is null.
            string notchosen = "[I]" + tr("ImpNothing", "Please Choose") + "[i]";
            string improvedString = "";
            // The selection sections are only added when the improvement has been applied at least
            // once (info.count above 0); with count 0 the result is just the formatted template.
            // The display count above was raised to 1, but this test uses the raw count.
            if (info.count > 0)
            {
                // Skill related improvements.
                if (info.imp.Craftsmanship != null || info.imp.AddSkill != null || info.imp.AddToSkill
                    || info.imp.Restrictive != null || info.imp.SpecialEmb != null
                    || info.imp.Tool != null)
                {
                    // Every skill-related key list is resolved against the same skill catalogue
                    // and gathered into one list, so craftsmanship, added, add-to, restrictive,
                    // special and tool skills appear together in a single Skills section. Lists
                    // are appended in that order and a name already present is not added again.
                    var itempool = myData.Skills.ConvertAll(ss => (DataItem)ss);
                    if (info.CraftsmanshipKeys != null)
                    {
                        AddImpItems(itempool, info.CraftsmanshipKeys, objectImproved);
                    }
                    if (info.AddSkillsKeys != null)
                    {
                        AddImpItems(itempool, info.AddSkillsKeys, objectImproved);
                    }
                    if (info.AddToSkillsKeys != null)
                    {
                        AddImpItems(itempool, info.AddToSkillsKeys, objectImproved);
                    }
                    if (info.RestrictiveKeys != null)
                    {
                        AddImpItems(itempool, info.RestrictiveKeys, objectImproved);
                    }
                    if (info.SpecialEmbKeys != null)
                    {
                        AddImpItems(itempool, info.SpecialEmbKeys, objectImproved);
                    }
                    if (info.ToolKeys != null)
                    {
                        AddImpItems(itempool, info.ToolKeys, objectImproved);
                    }
                    // If none of the key lists named a known skill, the placeholder is shown
                    // instead of an empty list.
                    improvedString = objectImproved.Count > 0 ? String.Join(", ", objectImproved) : notchosen;
                    extraImproved.Add("(" + "[B]" + stdSkills + "[b]" + ": " + improvedString + ")");
                }

                // Characteristic
                if (info.imp.IncreaseCharacteristic)
                {
                    var itempool = myData.Characteristics.ConvertAll(ss => (DataItem)ss);
                    // The list is cleared because the skill section above may have filled it;
                    // otherwise skill names would repeat under Characteristic(s).
                    objectImproved.Clear();
                    if (info.CharacteristicKeys != null)
                    {
                        AddImpItems(itempool, info.CharacteristicKeys, objectImproved);
                    }
                    improvedString = objectImproved.Count > 0 ? String.Join(", ", objectImproved) : notchosen;
                    extraImproved.Add("(" + "[B]" + tr("ImpCharacteristic", "Characteristic(s)") + "[b]: " + improvedString + ")");
                }

                // Quirk
                if (info.imp.PositiveQuirk || info.imp.NegativeQuirk || info.imp.RandomNegativeQuirk
                    || info.imp.RandomPositiveQuirk)
                {
                    // Quirk, cybernetic, weapon, item and pilot sections each show the single
                    // chosen object's name, or the placeholder when it is null.
                    improvedString = info.Quirk != null ? info.Quirk.Name : notchosen;
                    extraImproved.Add("(" + "[B]" + tr("ImpTrait", "Trait") + "[b]: " + improvedString + ")");
                }

                // Add to Talent
                if (info.imp.AddToTalent)
                {
                    // Cleared for the same reason as before the characteristic lookup:
                    // objectImproved is shared by every list-based section.
                    objectImproved.Clear();
                    var itempool = myData.Talents.ConvertAll(ss => (DataItem)ss);
                    if (info.AddToTalentsKeys != null)
                    {
                        AddImpItems(itempool, info.AddToTalentsKeys, objectImproved);
                    }
                    improvedString = objectImproved.Count > 0 ? String.Join(", ", objectImproved) : notchosen;
                    extraImproved.Add("(" + "[B]" + stdTalents + "[b]" + ": " + improvedString + ")");
                }

                // Inbuilt Cybernetic
                if (info.imp.InbuiltCybernetic)
                {
                    improvedString = info.InbuiltCybernetic != null ? info.InbuiltCybernetic.Name : notchosen;
                    extraImproved.Add("(" + "[B]" + tr("ImpCybernetic", "Cybernetic") + "[b]: " + improvedString + ")");
                }

                // Inbuilt Weapon
                if (info.imp.InbuiltWeapon)
                {
                    improvedString = info.InbuildWeapon != null ? info.InbuildWeapon.Name : notchosen;
                    extraImproved.Add("(" + "[B]" + stdWeapon + "[b]: " + improvedString + ")");
                }

                // Inbuilt Item
                if (info.imp.InbuiltItem)
                {
                    improvedString = info.InbuiltItem != null ? info.InbuiltItem.Name : notchosen;
                    extraImproved.Add("(" + "[B]" + tr("ImpItem", "Item") + "[b]: " + improvedString + ")");
                }

                // Pilot
                if (info.imp.ChoosePilot)
                {
                    improvedString = info.SelectedCharacter != null ? info.SelectedCharacter.Description.CharName : notchosen;
                    extraImproved.Add("(" + "[B]" + tr("ImpPilot", "Pilot") + "[b]: " + improvedString + ")");
                }

                // Integral attachments
                if (info.imp.IntegralAttachment)
                {
                    objectImproved.Clear();
                    if (info.IntegralAttachments != null && info.IntegralAttachments.Count > 0)
                    {
                        // An integral attachment entry can carry an item attachment or a weapon
                        // upgrade. Attachment keys are resolved in the attachment catalogue and
                        // upgrade weapon keys in the weapon catalogue, and both sets of names end
                        // up in the one list under Attachments.
                        var attachkeys = info.IntegralAttachments.FindAll(xx => xx.Attachment != null)
                            .ConvertAll(xx => xx.Attachment.Key).ToList();
                        if (attachkeys.Count > 0)
                        {
                            var itempool = myData.ItemAttachments.ConvertAll(ss => (DataItem)ss);
                            AddImpItems(itempool, attachkeys, objectImproved);
                        }
                        var upgradekeys = info.IntegralAttachments.FindAll(xx => xx.WeaponUpgrade != null)
                            .ConvertAll(xx => xx.WeaponUpgrade.WeapKey).ToList();
                        if (upgradekeys.Count > 0)
                        {
                            var itempool = myData.Weapons.ConvertAll(ss => (DataItem)ss);
                            AddImpItems(itempool, upgradekeys, objectImproved);
                        }

                    }
                    improvedString = objectImproved.Count > 0 ? String.Join(", ", objectImproved) : notchosen;
                    extraImproved.Add("(" + "[B]" + stdAttach + "[b]: " + improvedString + ")");
                }

                // Environment
                if (info.imp.ChooseEnvironment)
                {
                    // The environment text is shown as stored; unlike the other sections there is
                    // no placeholder when it is empty.
                    extraImproved.Add("(" + "[B]" + tr("ImpEnvironment", "Environment") + "[b]: " + info.Environment + ")");
                }
            }


            // Sections are added after the template text, each in parentheses and separated by
            // commas, e.g. "text ([B]Skills[b]: A, B), ([B]Trait[b]: [I]Please Choose[i])".
            if (extraImproved.Count > 0)
            {
                desc += " " + String.Join(", ", extraImproved);
            }

            return desc;
        }

        /// <summary>
        /// Looks up each key in the pool and adds the item's name in key order, skipping keys that
        /// are not in the pool and names already in the list. Duplicates are checked by name, so
        /// two keys that share a display name give one entry.
        /// </summary>
        static private void AddImpItems(List<DataItem> items, List<string> keys, List<string> names)
        {
            foreach (string key in keys)
            {
                var item = items.Find(ss => ss.Key == key);
                if (item != null && !names.Exists(ss => ss == item.Name))
                {
                    names.Add(item.Name);
                }
            }
        }

        // Template summary
        public static string GetTemplateSummary(CraftTemplate ct, Skill tempSkill,
            int successes = 1, int silhouette = 1)
        {
            // Labels that end in ": " are built with their bold tokens already in place, so each
            // field line below is label, value and [BR].
            string stdTipe = "[B]" + tr("TempType", "Item Type") + "[b]: ";
            string stdCos = "[B]" + tr("TempCost", "Material Cost") + "[b]: ";
            string stdRare = "[B]" + tr("TempRare", "Rarity") + "[b]: ";
            string stdTim = "[B]" + tr("TempTime", "Crafting Time (Hours)") + "[b]: ";
            // CheckRequired(myChar) supplies the check text for this message and is called again
            // below to decide whether the right-aligned check line is written at all.
            string stdChe = tr("TempCheck", "{0} required to create this item.", ct.CheckRequired(myChar));
            string stdRan = "[B]" + tr("TempRank", "Skill Bonus") + "[b]: ";
            string stdPro = "[B]" + tr("TempProf", "Profile") + "[b]: ";
            string stdRes = "[B]" + tr("TempAddlRes", "Additional Resources") + "[b]: ";

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[H3]" + ct.Name + "[h3]");
            if (!String.IsNullOrEmpty(ct.CheckRequired(myChar)))
            {
                sb.Append("<div style='text-align: right;'>[S2]");
                sb.Append(stdChe);
                sb.Append("[s2]</div>[BR]");
            }
            // Cost and rarity lines appear only for a positive material cost, and rarity only when
            // it is non-zero or the material is restricted; the restricted flag adds a [RE] token
            // after the number.
            if (ct.MaterialCost > 0)
            {
                sb.AppendLine(stdCos + ct.MaterialCost.ToString("N0") + "[BR]");
                if (ct.MaterialRarity != 0 || ct.MaterialRestricted)
                {
                    sb.AppendLine(stdRare + ct.MaterialRarity.ToString()
                        + (ct.MaterialRestricted ? " [RE]" : "") + "[BR]");
                }
            }
            if (!String.IsNullOrEmpty(ct.AdditionalResources))
            {
                sb.AppendLine(stdRes + ct.AdditionalResources + "[BR]");
            }
            // Crafting time is the base hours, multiplied by silhouette when time is per
            // silhouette, less 2 hours for every success beyond the first. E.g. 8 hours per
            // silhouette at silhouette 3 with 4 successes gives 24 - 6 = 18. Ordinary templates
            // are held at 1 hour or more; custom vehicles skip that floor, and their time line is
            // left out when the result is 0 or less.
            int timehours = ct.TimePerSilhouette ? ct.TimeHours * silhouette : ct.TimeHours;
            timehours -= (successes - 1) * 2;
            if (!ct.IsCustomVehicle && timehours < 1) { timehours = 1; }
            if (timehours > 0)
            {
                sb.AppendLine(stdTim + timehours.ToString() + "[BR]");
            }
            if (ct.TemplateSkillRank > 0)
            {
                sb.AppendLine(stdRan + ct.TemplateSkillRank.ToString() + "[BR]");
            }

            ModdableItem modItem = null;
            Adversary droid = null;
            CraftDroidDirective directive = null;
            ItemAttachment attach = null;
            // The template type picks one profile source: armor, gear (gadgets and cybernetics),
            // weapons (melee/brawl and ranged) and vehicle frames give a moddable item; droids get
            // an adversary built by InitDroid; droid directives and vehicle engine/hull give their
            // own object types. Any other type leaves all four null and no profile section is
            // written.
            switch (ct.TempType)
            {
                case CraftTypeEnum.ctArmor:
                    modItem = ct.ArmorProfile;
                    break;
                case CraftTypeEnum.ctGadget:
                case CraftTypeEnum.ctCyber:
                    modItem = ct.GearProfile;
                    break;
                case CraftTypeEnum.ctMeleeBrawl:
                case CraftTypeEnum.ctRanged:
                    modItem = ct.WeaponProfile;
                    break;
                case CraftTypeEnum.ctDroid:
                    droid = ct.InitDroid(myData);
                    break;
                case CraftTypeEnum.ctDroidDirect:
                    directive = ct.DroidDirect;
                    break;
                case CraftTypeEnum.ctVehicleFrame:
                    modItem = ct.VehicleProfile;
                    break;
                case CraftTypeEnum.ctVehicleEngine:
                case CraftTypeEnum.ctVehicleHull:
                    attach = ct.VehicleAttachment;
                    break;
            }
            // An unnamed attachment profile takes the template's name; the assignment is made on
            // the object the template property returned.
            if (attach != null)
            {
                if (String.IsNullOrEmpty(attach.Name))
                {
                    attach.Name = ct.Name;
                }
                sb.AppendLine("[H4]" + stdPro + "[h4]");
                sb.AppendLine(GetAttachDesc(attach, false));
            }
            if (modItem != null)
            {
                if (String.IsNullOrEmpty(modItem.Name))
                {
                    modItem.Name = ct.Name;
                }
                // For a skill-bound template, each base mod's MiscDesc on the clone is formatted
                // with the chosen skill's name filling {0}.
                ModdableItem myItem = modItem.Clone();
                if (tempSkill != null)
                {
                    foreach (ItemDescInfo bmod in myItem.BaseMods)
                    {
                        if (!String.IsNullOrEmpty(bmod.MiscDesc))
                        {
                            bmod.MiscDesc = String.Format(bmod.MiscDesc, tempSkill.Name);
                        }
                    }
                }
                // The profile heading and qualities are written only when the quality text is
                // non-empty; addlHP of 0 means hard points are shown as the item's own value.
                string qual = GetItemQualities(myItem, 0);
                if (!String.IsNullOrEmpty(qual))
                {
                    sb.AppendLine("[H4]" + stdPro + "[h4]");
                    sb.AppendLine(GetItemQualities(myItem, 0));

                }
            }
            if (droid != null)
            {
                if (String.IsNullOrEmpty(droid.Name))
                {
                    droid.Name = ct.Name;
                }
                sb.AppendLine("[H4]" + stdPro + "[h4]");
                // Droids get a full adversary stat block with no PC tag, no description and no
                // name heading; the template name already heads the output as [H3].
                sb.AppendLine(GetAdversaryStatBlock(droid, false, false, false));
            }
            if (directive != null)
            {
                sb.AppendLine("[H4]" + stdPro + "[h4]");
                if (directive.MakeNemesis)
                {
                    sb.AppendLine("[I]" + tr("DirectiveNemesis", "Droid becomes a Nemesis") + "[i][BR]");
                }
                // Fixed directive skills are listed as "Name rank", unknown keys dropped. The same
                // list is cleared and reused for talent names further down.
                List<string> skills = new List<string>();
                if (directive.Skills != null && directive.Skills.Count > 0)
                {
                    foreach (var skill in directive.Skills)
                    {
                        var myskill = myData.Skills.FindByKey(skill.Key);
                        if (myskill != null)
                        {
                            skills.Add(myskill.Name + " " + skill.Rank.FinalRank.ToString());
                        }
                    }
                }
                // A skill choice either carries an explicit skill list, written as ranks in a
                // number of different skills from that list, or, with an empty list, only a skill
                // type, written with the type's display name.
                if (directive.SkillChoices != null)
                {
                    string sen = "";
                    if (directive.SkillChoices.SkillList.Count > 0)
                    {
                        List<string> chooseskill = new List<string>();
                        foreach (string skill in directive.SkillChoices.SkillList)
                        {
                            var myskill = myData.Skills.FindByKey(skill);
                            if (myskill != null)
                            {
                                chooseskill.Add(myskill.Name);
                            }
                        }
                        sen = tr("DirectiveSkill1", "{0} rank(s) in {1} different skill(s) from the following list: {2}");
                        skills.Add(String.Format(sen, directive.SkillChoiceRanks, directive.SkillChoices.SkillCount, String.Join(", ", chooseskill)));
                    }
                    else
                    {
                        sen = tr("DirectiveSkill2", "{0} rank(s) in {1} different {2} skill(s)");
                        skills.Add(String.Format(sen, directive.SkillChoiceRanks, directive.SkillChoices.SkillCount, 
                            directive.SkillChoices.TypeValue.DisplayName()));
                    }
                }
                // Two [BR] tokens separate the skill block from the talent block only when both
                // are present.
                if (skills.Count > 0)
                {
                    sb.AppendLine("[B]" + stdSkills + "[b]:[BR]");
                    sb.AppendLine(string.Join(", ", skills));
                    if (directive.Talents != null && directive.Talents.Count > 0)
                    {
                        sb.AppendLine("[BR][BR]");
                    }
                }
                if (directive.Talents != null && directive.Talents.Count > 0)
                {
                    sb.AppendLine("[B]" + stdTalents + "[b]:[BR]");
                    skills.Clear();
                    foreach (var talent in directive.Talents)
                    {
                        var mytalent = myData.Talents.FindByKey(talent.Key);
                        if (mytalent != null)
                        {
                            // Ranked talents show their rank count after the name; unranked ones
                            // show the name alone.
                            skills.Add(mytalent.Name + (mytalent.Ranked ? " " + talent.Ranks.ToString() : ""));
                        }
                    }
                    sb.AppendLine(String.Join(", ", skills));
                }

            }

            return sb.ToString();
        }

        // Scale description for weapon.
        public static string ScaleDesc(Weapon weap, bool forVehicle)
        {
            // Maps the weapon's scale to a note that depends on whether it is shown on a vehicle.
            // Personal scale is noted only when forVehicle is set and planetary scale only when it
            // is not; the two mixed scales are always noted. Then, for a vehicle, any weapon whose
            // Type is not "Vehicle" and got no note from the switch, including a planetary-scale
            // one, is marked as personal scale.
            string desc = "";
            switch (weap.Scale)
            {
                case WeaponScale.wsPersonal:
                    if (forVehicle) { desc = tr("ScalePersonal", "Uses personal scale"); }
                    break;
                case WeaponScale.wsPersonalDamage:
                    desc = tr("ScalePersonalDamage", "Uses personal damage and planetary range");
                    break;
                case WeaponScale.wsPersonalRange:
                    desc = tr("ScalePersonalRange", "Uses planetary damage and personal range");
                    break;
                case WeaponScale.wsPlanetary:
                    if (!forVehicle) { desc = tr("ScalePlanetary", "Uses planetary scale"); }
                    break;
            }
            if (String.IsNullOrEmpty(desc) && forVehicle && weap.Type != "Vehicle")
            {
                desc = tr("ScalePersonal", "Uses personal scale");
            }
            return desc;
        }

        // Very similar code to above in the interest of speed.
        public static string ScaleDescAdv(AdvWeapon weap, bool forVehicle)
        {
            // Same switch as ScaleDesc for adversary weapons, but with no fallback step
            // afterwards, so only the switch decides the note.
            string desc = "";
            switch (weap.Scale)
            {
                case WeaponScale.wsPersonal:
                    if (forVehicle) { desc = tr("ScalePersonal", "Uses personal scale"); }
                    break;
                case WeaponScale.wsPersonalDamage:
                    desc = tr("ScalePersonalDamage", "Uses personal damage and planetary range");
                    break;
                case WeaponScale.wsPersonalRange:
                    desc = tr("ScalePersonalRange", "Uses planetary damage and personal range");
                    break;
                case WeaponScale.wsPlanetary:
                    if (!forVehicle) { desc = tr("ScalePlanetary", "Uses planetary scale"); }
                    break;
            }
            return desc;
        }


        // Report Summary.
        public static string GetReportSummary(Report rep)
        {
            string stdTit = tr("RepTitle", "Report Title");
            string stdTy = tr("RepType", "Report Type");
            string stdGro = tr("RepGroup", "Grouping Type");
            string reps = tr("RepCollections", "Collections Used");
            string stdCol = tr("RepCollection", "Collection Used");
            string cols = tr("RepColumns", "Columns Included");
            string stdFil = tr("RepFilter", "Filter");

            // The report name heads the block; the rest is a two-column table whose value cells
            // end in a [BR] token.
            string desc = "[H4]" + rep.Name + "[h4]";
            desc += "<table>";
            if (!String.IsNullOrEmpty(rep.Title))
            {
                desc += "<tr><td>[B]" + stdTit + ":[b]</td><td>" + rep.Title + "[BR]</td></tr>";
            }
            desc += "<tr><td>[B]" + stdTy + ":[b]</td><td>" + rep.ReportType.DisplayName() + "[BR]</td></tr>";
            desc += "<tr><td>[B]" + stdGro + ":[b]</td><td>" + rep.GroupBy.DisplayName() + "[BR]</td></tr>";
            // One collection is shown inline; any other count, zero included, gets an unpadded
            // bulleted list, so no collections gives an empty list.
            if (rep.ReportCollections.Count == 1)
            {
                desc += "<tr><td valign='top'>[B]" + stdCol + ":[b]</td><td>"
                    + rep.ReportCollections[0].CollectionName + "[BR]</td></tr>";
            }
            else
            {
                desc += "<tr><td valign='top'>[B]" + reps + ":[b]&nbsp;&nbsp;</td>" +
                    "<td valign='top'><UL style='padding: 0px; margin: 0px'>";
                foreach (var repCol in rep.ReportCollections)
                {
                    desc += "<LI>" + repCol.CollectionName + "</LI>";
                }
                desc += "</UL></td></tr>";
            }
            if (!String.IsNullOrEmpty(rep.Filter))
            {
                desc += "<tr><td valign='top'>[B]" + stdFil + ":[b]</td><td>" + rep.Filter + "</td></tr>";
            }
            desc += "<tr><td valign='top'>[B]" + cols + ":[b]&nbsp;&nbsp;</td>" +
                "<td valign='top'><UL style='padding: 0px; margin: 0px'>";
            // Every column is listed as its property name followed by its display title in
            // parentheses, e.g. "Property (Title)".
            foreach (var rc in rep.Columns)
            {
                desc += "<LI>" + rc.Property + " (" + rc.Title + ")</LI>";
            }
            desc += "</UL></td></tr>";


            desc += "</table>";
            return desc;
        }

        // Base summary.
        public static string GetBaseSummary(CharBase cb)
        {
            string stdBType = tr("BasBaseType", "Base Type");
            string stdTOb = tr("BasTotOb", "Total Obligation");
            string stdIn = tr("BasIncome", "Monthly Income");
            string stdRar = tr("BasRarity", "Rarity Decrease for Items");
            string stdTUp = tr("BasUpgrades", "Base Upgrades");
            string stdCon = tr("BasConcealed", "Concealed");
            string stdNCn = tr("BasNotConcealed", "Not Concealed");

            // The heading uses the base's ToString; its description follows as a paragraph only
            // when it is not empty.
            string basesumm = "[H4]" + cb.ToString() + "[h4]";
            if (cb.Description.Length > 0)
            {
                basesumm += cb.Description + "[P]";
            }
            // Base type and focus are shown on one line as "type / focus".
            basesumm += "[B]" + stdBType + ":[b] " + cb.refBase.Name + " / " 
                + cb.refBaseFocus.Name + "[BR]";
            // Obligation, income and rarity-decrease lines are each left out when 0 or less.
            // Income goes through the shared credits label, e.g. 2500 becomes "2,500 Credits" with
            // the default text under an English culture.
            if (cb.TotalObligation > 0)
            {
                basesumm += "[B]" + stdTOb + ":[b] " + cb.TotalObligation.ToString() + "[BR]";
            }
            if (cb.TotalMonthlyIncome > 0)
            {
                basesumm += "[B]" + stdIn + ":[b] " + String.Format(stdCredit,
                    cb.TotalMonthlyIncome.ToString("N0")) + "[BR]";
            }
            if (cb.TotalRarityDecrease > 0)
            {
                basesumm += "[B]" + stdRar + ":[b] " + (cb.TotalRarityDecrease.ToString("N0")) + "[BR]";
            }

            CharBaseSumm bs = cb.BaseSummary;
            if (bs.Upgrades.Count > 0)
            {
                basesumm += "[B]" + stdTUp + "[b] [I](" 
                    + String.Format(stdTotal, bs.TotalUpgrades.ToString()) + ")[i][B]:[b]<UL>";
                foreach (var upg in bs.Upgrades)
                {
                    // Each upgrade reads "Name (count of max)", where a max of 0 is shown as "*";
                    // e.g. two of three allowed reads "(2 of 3)". The word "of" is fixed text, not
                    // passed through tr.
                    basesumm += "<LI>" + upg.refUpgrade.Name + " (" + upg.Count.ToString()
                        + " of " + (upg.MaxUpgrades == 0 ? "*" : upg.MaxUpgrades.ToString()) + ")";
                    if (upg.Options.Count > 0)
                    {
                        basesumm += "<UL>";
                        foreach (CharBaseUpgradeOption cop in upg.Options)
                        {
                            if (cop.refOption != null)
                            {
                                string optname = cop.refOption.Name;
                                // For civilian refit upgrades every option gets a concealed or
                                // not-concealed suffix. An option whose reference is missing is
                                // still listed by that status alone for civilian refits, while for
                                // other upgrades such an option is skipped.
                                if (upg.refUpgrade.CivilianRefit)
                                {
                                    if (cop.IsConcealed)
                                    {
                                        optname += " - " + stdCon;
                                    }
                                    else
                                    {
                                        optname += " - " + stdNCn;
                                    }
                                }
                                basesumm += "<LI>" + optname + "</LI>";
                            }
                            else if ( upg.refUpgrade.CivilianRefit)
                            {
                                if (cop.IsConcealed)
                                {
                                    basesumm += "<LI>" + stdCon + "</LI>";
                                }
                                else
                                {
                                    basesumm += "<LI>" + stdNCn + "</LI>";
                                }
                            }
                        }
                        basesumm += "</UL>";
                    }
                    basesumm += "</LI>";
                }
                basesumm += "</UL>";
            }


            return basesumm;
        }

        /// <summary>
        /// Describes one upgrade: its selected option (name underlined, description italic) and a
        /// concealment note. An upgrade with no option and not concealed gives an empty string. The
        /// BasConcealed key here has a different default from GetBaseSummary, so the translation
        /// decides the wording in both places.
        /// </summary>
        public static string GetBaseUpgradeSummary(CharBaseUpgrade cbu)
        {
            string stdSX = tr("BasSelOpt", "Selected Option");
            string stdCon = tr("BasConcealed", "This Upgrade is Concealed");

            string optdesc = "";
            if (cbu.refOption != null)
            {
                optdesc += "[P][B]" + stdSX + ":[b]<ul>" +
                        "<li>[U]" + cbu.refOption.Name + "[u] - [I]" + cbu.refOption.Description + "[i]</li></ul>";
            }
            if (cbu.IsConcealed)
            {
                optdesc += "[P][U]" + stdCon + "[u]";
            }
            return optdesc;
        }

        public static string GetBaseUpgradeSummary(CharBase cb)
        {
            // Compact one-line list of upgrades as "Name (count/max)" joined by commas, "*" for an
            // unlimited max. The last ", " is removed; when nothing was written the translated No
            // Upgrades text is returned instead.
            string basesumm = "";
            string stdNoUpg = tr("BasNoUpgrades", "No Upgrades");

            CharBaseSumm bs = cb.BaseSummary;
            foreach (var upg in bs.Upgrades)
            {
                basesumm += upg.refUpgrade.Name + " (" + upg.Count.ToString()
                    + "/" + (upg.MaxUpgrades == 0 ? "*" : upg.MaxUpgrades.ToString()) + "), ";
            }
            if (basesumm.Length > 2)
            {
                basesumm = basesumm.Substring(0, basesumm.Length - 2);
            }
            else
            {
                basesumm = stdNoUpg;
            }
            return basesumm;
        }

        // Vehicle summary
        public static string GetVehicleSummary(CharVehicle cv, bool noDetails = false, 
            bool skipCraftingMods = true)
        {
            // Labels carrying counts are formatted from the vehicle's values up front, even when
            // noDetails hides the block that uses them.
            string desc = "";
            string stdHull = tr("VehHull", "Hull Type");
            string stdHyp = tr("VehHyp", "Hyperdrive");
            string stdPrim = tr("VehPrim", "Primary Class {0}", cv.HyperdrivePrimary.ToString());
            string stdBack = tr("VehBack", "Backup Class {0}", cv.HyperdriveBackup.ToString());
            string stdMaxAlt = tr("VehMaxAlt", "Maximum Altitude");
            string stdStarfighters = tr("VehStarfighters", "Starfighters");
            string stdHangar = tr("VehHangar", "Hangar Bay");
            int hanger = cv.HangerBay;
            // The hangar line gives the bay's total silhouette and a largest craft silhouette two
            // below the vehicle's own, e.g. a silhouette 5 vehicle reports a maximum of 3.
            string stdTotMaxSil = tr("VehTotMaxSil", "Total Silhouette of {0}, Max Silhouette of {1}",
                hanger.ToString(), (cv.Attributes.Silhouette.FinalRank - 2).ToString());
            string stdNav = tr("VehNavi", "Navicomputer");
            string stdSens = tr("VehSensor", "Sensor Range");
            string stdComp = tr("VehComp", "Ship's Complement");
            string stdCrew = tr("VehCrew", "Crew");
            string stdEnc = tr("VehEnc", "Encumbrance Capacity");
            string stdPass = tr("VehPass", "Passenger Capacity");
            string stdConsum = tr("VehConsum", "Consumables");
            string stdMass = tr("VehMass", "Massive {0}", cv.Attributes.Massive.FinalRank.ToString());
            string stdMassDesc = "";
            // Massive rank N becomes N [ADVANTAGE] tokens placed in the critical-rating text, e.g.
            // rank 2 gives two tokens; at rank 0 the Massive line is not written.
            for (int i = 0; i < cv.Attributes.Massive.FinalRank; i++)
            {
                stdMassDesc += "[ADVANTAGE]";
            }
            stdMassDesc = tr("VehMassDesc", "Add {0} to enemy Critical Rating", stdMassDesc);
            string stdVal = tr("VehValue", "Total Value");
            string stdHP = tr("VehHP", "Customization Hard Points");
            string stdHPRem = tr("VehHPRem", "{0} Remaining", cv.RemainingHP);
            // Description
            if (!noDetails) // From the base summary / vehicle summary.
            {
                // The header names the type field Type for mounts and structures and Hull Type for
                // vehicles; categories follow only when the list is non-empty.
                if (cv.refVehicle.VehicleType != VehicleTypeEnum.vtVehicle)
                {
                    desc += "[B]" + stdType + ":[b] " + cv.refVehicle.Type + "[BR]";
                }
                else
                {
                    desc += "[B]" + stdHull + ":[b] " + cv.refVehicle.Type + "[BR]";
                }
                if (cv.refVehicle.CategoryList.Length > 0)
                {
                    desc += "[B]" + stdCategories + ":[b] " + cv.refVehicle.CategoryList + "[BR]";
                }
                // The backup hyperdrive class is only written after a primary class; a backup with
                // no primary is not shown.
                if (cv.HyperdrivePrimary > 0)
                {
                    desc += "[B]" + stdHyp + ":[b] " + stdPrim;
                    if (cv.HyperdriveBackup > 0)
                    {
                        desc += ", " + stdBack;
                    }
                    desc += "[BR]";
                }
                if (cv.MaxAltitude.Length > 0)
                {
                    desc += "[B]" + stdMaxAlt + ":[b] " + cv.MaxAltitude + "[BR]";
                }
                if (cv.refVehicle.StarFighters.Length > 0)
                {
                    desc += "[B]" + stdStarfighters + ":[b] " + cv.refVehicle.StarFighters + "[BR]";
                }
                if (hanger > 0)
                {
                    desc += "[B]" + stdHangar + ":[b] " + stdTotMaxSil + "[BR]";
                }
                // The navicomputer yes/no line appears for starships only, and the same flag
                // switches the crew label between Ship's Complement and Crew.
                if (cv.refVehicle.Starship)
                {
                    desc += "[B]" + stdNav + ":[b] " + (cv.refVehicle.NaviComputer ? stdYes : stdNo) + "[BR]";
                }
                desc += "[B]" + stdSens + ":[b] " + (cv.SensorRangeAFterAttachments).DisplayName() + "[BR]";
                if (cv.refVehicle.Crew.Length > 0)
                {
                    desc += "[B]" + (cv.refVehicle.Starship ? stdComp : stdCrew) + ":[b] "
                        + cv.refVehicle.Crew + "[BR]";
                }
                desc += "[B]" + stdEnc + ":[b] " + cv.Attributes.EncumbranceCapacity.FinalRank.ToString("N0") + "[BR]";
                // A negative passenger total is shown as the Based on encumbrance text instead of
                // a number.
                desc += "[B]" + stdPass + ":[b] " + (cv.TotalPassengers >= 0 ?
                    cv.TotalPassengers.ToString("N0") :
                    tr("PassEnc", "Based on encumbrance")) + "[BR]";
                if (cv.refVehicle.Consumables.Length > 0)
                {
                    desc += "[B]" + stdConsum + ":[b] " + cv.refVehicle.Consumables + "[BR]";
                }
                if (cv.Attributes.Massive.FinalRank > 0)
                {
                    desc += "[B]" + stdMass + ":[b] " + stdMassDesc + "[BR]";
                }
                desc += "[B]" + stdCost + ":[b] ";
                // Unique vehicles show Priceless and Unique in place of price and rarity.
                // Otherwise a Total Value line appears only when it differs from the list price,
                // and rarity only when above 0, with a [RESTRICTED] token for restricted vehicles.
                if (cv.refVehicle.UniqueItem)
                {
                    desc += stdPriceless + "[BR]";
                    desc += "[B]" + stdRarity + ":[b] " + stdUnique + "[BR]";
                }
                else
                {
                    desc += cv.refVehicle.Price.ToString("N0") + "[BR]";
                    if (cv.refVehicle.Price != cv.TotalValue)
                    {
                        desc += "[B]" + stdVal + ":[b] " + cv.TotalValue.ToString("N0") + "[BR]";
                    }
                    if (cv.refItem.Rarity > 0)
                    {
                        desc += "[B]" + stdRarity + ":[b] " + cv.refVehicle.Rarity.ToString()
                            + (cv.refVehicle.Restricted ? " [RESTRICTED]" : "") + "[BR]";
                    }
                }
                // Hard points show the total, plus "N Remaining" in parentheses when some are
                // used; e.g. total 4 with 1 left reads "4 (1 Remaining)".
                desc += "[B]" + stdHP + ":[b] " + cv.TotalHP.ToString();
                if (cv.TotalHP != cv.RemainingHP)
                {
                    desc += " (" + stdHPRem + ")";
                }
                desc += "[BR]";
            }
            // Base mods that share a key with one of the vehicle's talents are left out here,
            // since those keys are listed in the Talents section below; crafting-only mods are
            // also removed unless skipCraftingMods is false.
            var baseMods = cv.refVehicle.BaseMods.FindAll(bb => !cv.VehicleTalents.Exists(tt => tt.Key == bb.Key));
            if (skipCraftingMods)
            {
                baseMods = RemoveCraftingMods(baseMods);
            }
            if (baseMods.Count > 0)
            {
                string stdFea = "[B]" + tr("ItFeat", "Features") + ":[b]";
                stdFea += "<UL>";
                foreach (var mod in baseMods)
                {
                    stdFea += "<li>" + GetItemDesc(mod) + "</li>";
                }
                stdFea += "</UL>";
                desc += stdFea; 
            }
            if (cv.VehicleTalents.Count > 0)
            {
                desc += "[B]" + stdTalents + ":[b][BR]<UL>";
                foreach (CharTalent ct in cv.VehicleTalents)
                {
                    desc += "<LI>[B]" + ct.refTalent.Name;
                    if (ct.refTalent.Ranked)
                    {
                        desc += " " + ct.Ranks.ToString();
                    }
                    desc += "[b]: ";
                    desc += GetCharTalentDescription(ct) + "</LI>";
                }
                desc += "</UL>";
            }
            if (cv.WeaponGroups.Count > 0)
            {
                desc += "[B]" + stdWeapons + ":[b][BR]";
                foreach (var cvg in cv.WeaponGroups)
                {
                    // A group of one shows the matching entry from the vehicle's current weapons,
                    // so that instance's own data is used; larger groups show the group's base
                    // weapon. Each line starts with the count, e.g. "(2) ".
                    if (cvg.Count == 1)
                    {
                        desc += "(" + cvg.Count.ToString("N0") + ") " + GetVehicleWeapon(cv.CurrentWeapons.Find(cc => cc.Equals(cvg.BaseWeapon))) + "[BR]";
                    }
                    else
                    {
                        desc += "(" + cvg.Count.ToString("N0") + ") " + GetVehicleWeapon(cvg.BaseWeapon) + "[BR]";
                    }
                }
            }
            if (cv.PurchasedAttachments.Count > 0)
            {
                desc += "[B]" + stdAttach + ":[b][BR]";
                desc += GetItemAttachmentDesc(cv, true, false, skipCraftingMods, null) + "[BR]";
            }

            // The last four characters are removed, which drops a closing [BR] token when the text
            // ends with one. An empty summary is first padded to four spaces so the cut leaves an
            // empty string.
            if (desc.Length == 0) { desc = "    "; }
            return desc.Substring(0, desc.Length - 4);
        }

        /// <summary>
        /// Works on a ToList copy, so the caller's list is left as it was, and removes mods whose
        /// key names a descriptor marked ForCrafting. Mods without a key, or whose key is not in
        /// the descriptor catalogue, are kept.
        /// </summary>
        static private List<ItemDescInfo> RemoveCraftingMods(List<ItemDescInfo> modList)
        {
            var thelist = modList.ToList();
            thelist.RemoveAll(mod =>
            {
                bool retval = false;
                if (!String.IsNullOrEmpty(mod.Key))
                {
                    var item = myData.ItemDescriptors.Find(ii => ii.Key == mod.Key);
                    if (item != null && item.ForCrafting)
                    {
                        retval = true;
                    }
                }
                return retval;
            });
            return thelist;
        }

        // Vehicle Weapon desc
        public static string GetVehicleWeapon(CharVehicleWeapon cvw)
        {
            // Builds one line: underlined name, an optional scale note, then in parentheses the
            // fire arc, damage, critical, range, qualities and features, each field followed by ";
            // " or two spaces.
            string arc = tr("VehFireArc", "Fire Arc");
            string forward = tr("VehForward", "Forward");
            string aft = tr("VehAft", "Aft");
            string port = tr("VehPort", "Port");
            string star = tr("VehStarboard", "Starboard");
            // Name and Scale
            string desc = "[U]" + cvw.DescName + "[u]";
            string scale = ScaleDesc(cvw.Weap, true);
            if (!String.IsNullOrEmpty(scale))
            {
                desc += " - " + scale;
            }
            desc += " ([B]" + arc + "[b]: ";
            // Firing arcs
            if (cvw.Properties.FiringArcs.Forward && cvw.Properties.FiringArcs.Aft
                && cvw.Properties.FiringArcs.Port && cvw.Properties.FiringArcs.Starboard)
            {
                // All four arcs collapse to the All label and none to "--"; otherwise the arcs are
                // listed in forward, aft, port, starboard order, e.g. "Forward, Aft".
                desc += stdAll + "; ";
            }
            else if (!cvw.Properties.FiringArcs.Forward && !cvw.Properties.FiringArcs.Aft
                && !cvw.Properties.FiringArcs.Port && !cvw.Properties.FiringArcs.Starboard)
            {
                desc += "--; ";
            }
            else
            {
                string farc = "";
                if (cvw.Properties.FiringArcs.Forward) { farc += forward + ", "; }
                if (cvw.Properties.FiringArcs.Aft) { farc += aft + ", "; }
                if (cvw.Properties.FiringArcs.Port) { farc += port + ", "; }
                if (cvw.Properties.FiringArcs.Starboard) { farc += star + ", "; }
                if (farc.Length > 0)
                {
                    desc += farc.Substring(0, farc.Length - 2) + "; ";
                }
            }
            // Damage
            desc += "[B]" + stdDamage + "[b]: ";
            // Zero damage shows "--"; the damage is the vehicle weapon entry's own value, not the
            // catalogue weapon's.
            if (cvw.Damage == 0)
            {
                desc += "--; ";
            }
            else
            {
                desc += cvw.Damage.ToString() + "; ";
            }
            // Crit
            desc += "[B]" + stdCritical + "[b]: ";
            if (cvw.Weap.Crit == 0)
            {
                desc += "--; ";
            }
            else
            {
                // The critical rating is drawn as that many [ADVANTAGE] tokens, e.g. 3 gives three
                // tokens; 0 shows "--".
                for (int i = 0; i < cvw.Weap.Crit; i++)
                {
                    desc += "[ADVANTAGE]";
                }
                desc += "; ";
            }
            // Range
            desc += "[B]" + stdRange + "[b]: " + (cvw.Weap.RangeValue == WeaponRange.wrNoRange ? "--" : cvw.Weap.RangeValue.DisplayName()) + "; ";
            // Qualities
            string qual = GetWeaponQualities(cvw);
            if (qual.Length > 0)
            {
                desc += "[B]" + stdQualities + "[b]: " + qual + "  ";
            }
            // In case they have some base mods.
            string feat = GetItemFeatureDesc(cvw.Weap);
            if (feat.Length > 0)
            {
                desc += feat + "  ";
            }

            // Every field is followed by exactly two characters ("; " or two spaces), so cutting
            // the last two and adding ")" closes the parentheses right after the final field.
            return desc.Substring(0, desc.Length - 2) + ")";
        }

        // Vehicle weapon from Vehicle model
        public static string GetVehicleWeapon(VehicleWeapon vw)
        {
            // Builds a temporary CharVehicleWeapon from the catalogue weapon named by the vehicle
            // weapon's key, cloning both and merging the weapon's own qualities into the cloned
            // properties, then formats it with the overload above. An unknown key gives an empty
            // string.
            var wep = myData.Weapons.FindByKey(vw.WeapKey);
            if (wep != null)
            {
                CharVehicleWeapon cvw = new CharVehicleWeapon();
                cvw.Weap = wep.Clone();
                cvw.Properties = vw.Properties.Clone();
                cvw.Properties.Qualities = cvw.Properties.CombineQualities(wep.Qualities);
                cvw.origVehicleWeapon = vw;
                return GetVehicleWeapon(cvw);
            }
            return "";
        }

        // Position desc
        public static string GetRosterPositionSummary(EncRosterPosition rpos, CharData data)
        {
            // Heading, the position's description, then its maneuvers and actions as separate
            // paragraphs; each is skipped when it comes back empty.
            string desc = "[H4]" + rpos.ToString() + "[h4]";
            if (rpos.refVehPos.Description.Length > 0)
            {
                desc += rpos.refVehPos.Description + "[P]";
            }
            string actbrief = GetVehPosActions(rpos, VehicleActionType.vaManeuver, data);
            if (actbrief.Length > 0)
            {
                desc += actbrief + "[P]";
            }
            actbrief = GetVehPosActions(rpos, VehicleActionType.vaAction, data);
            if (actbrief.Length > 0)
            {
                desc += actbrief + "[P]";
            }

            // Maybe information about weapon.
            if (rpos.Weapon != null)
            {
                // Weapon indexes are stored from 0 and shown from 1, e.g. index 0 reads "#1".
                desc += "[B]" + stdWeapon + ":[b] #" + 
                    (rpos.VehWeaponIndex + 1).ToString() + " " + GetVehicleWeapon(rpos.Weapon) + "[P]";
            }
            return desc;
        }

        // Positions for roster
        public static string GetRosterPositions(EncRoster ros, CharData data, bool bw = false)
        {
            // Output is wrapped in [TBW]...[tbw] when bw is set, otherwise [T]...[t]. When every
            // position is a weapon position the method returns an empty string, with no wrapper.
            string desc = bw ? "[TBW]" : "[T]";
            if (ros.Positions.Exists(pp => !pp.refVehPos.ForWeapon))
            {
                string stdPos = tr("PosPositions", "Positions");
                desc += "[B]" + stdPos + ":[b][BR]";
                // Separate loop this time.
                string brief = "";
                foreach (EncRosterPosition rpos in ros.Positions)
                {
                    if (!rpos.refVehPos.ForWeapon)
                    {
                        // Each crew line reads "[U]position - group N[u] - actions", where N is
                        // the member's number counted from 1, added only when EncGroupAdvIndex is
                        // 0 or more.
                        brief += "[U]" + rpos.ToString() + " - " + rpos.refEncGroup.FullName;
                        if (rpos.EncGroupAdvIndex >= 0)
                        {
                            brief += " " + (rpos.EncGroupAdvIndex + 1).ToString();
                        }
                        brief += "[u] - ";
                        string actbrief = "";
                        // Passing the roster lets GetVehPosActions drop the pilot skill that does
                        // not fit the vehicle's starship flag.
                        string maneuvers = GetVehPosActions(rpos, VehicleActionType.vaManeuver, data, ros);
                        if (maneuvers.Length > 0)
                        {
                            actbrief += maneuvers + ", ";
                        }
                        maneuvers = GetVehPosActions(rpos, VehicleActionType.vaAction, data, ros);
                        if (maneuvers.Length > 0)
                        {
                            actbrief += maneuvers + ", ";
                        }
                        if (actbrief.Length > 0)
                        {
                            // Cuts the final ", " that joins maneuvers and actions; a position
                            // with neither leaves its name line with no closing [BR].
                            brief += actbrief.Substring(0, actbrief.Length - 2) + "[BR]";
                        }
                    }
                }
                if (brief.Length > 0)
                {
                    desc += brief;
                }
                return desc + (bw ? "[tbw]" : "[t]");
            }
            return "";
        }

        // Positions for roster
        public static string GetRosterWeapon(EncRoster ros, CharData data, 
            CharVehicleWeaponGroup cvgroup, bool showTitle = true, bool bw = false)
        {
            // Lists the crew positions manning one weapon group; a position matches when its
            // weapon Equals the group's base weapon. With no match the result is an empty string.
            string stdSks = tr("RosWeaponSyss", "Weapon Systems");
            var poslist = ros.Positions.FindAll(pp => pp.Weapon != null 
                && pp.Weapon.Equals(cvgroup.BaseWeapon));
            if (poslist.Count > 0)
            {
                string desc = bw ? "[TBW]" : "[T]";
                if (showTitle)
                {
                    desc += "[BR][B]" + stdSks + ":[b][BR]";
                }
                // This is for determining the weapon that shows.
                CharVehicleWeapon curweapon = cvgroup.Count == 1
                    ? ros.refCharVeh.CurrentWeapons.Find(cc => cc.Equals(cvgroup.BaseWeapon))
                    : cvgroup.BaseWeapon;
                // As in GetVehicleSummary, a group of one shows the vehicle's own weapon entry and
                // larger groups show the base weapon.
                desc += GetVehicleWeapon(curweapon) + "[BR]";
                // use table.
                string table = "";
                table += "<table border='0' width='100%'>";

                // cnt drives a two-column layout: an even cnt opens a row with a 4% spacer, an odd
                // cnt closes it, and each cell has a 2% number badge and a 46% body. With three
                // gunners, cells 1 and 2 share a row; cell 3 opens a new row, is widened to 88% as
                // the last cell on an even count, and the </tr> after the loop closes it.
                int cnt = 0;
                foreach (EncRosterPosition rpos in poslist)
                {
                    string row = "";

                    // Information about actual character.
                    var skill = data.Skills.FindByKey(rpos.Weapon.Weap.SkillKey);
                    if (skill != null)
                    {
                        // Ranks come from the adversary assigned to the position's encounter
                        // group; when that adversary lacks the skill its rank stays 0 and the pool
                        // is the characteristic alone.
                        int skillRank = 0;
                        int addlPoints = 0;
                        int abilityRank = 0;
                        var enroleskill = rpos.refEncGroup.refAdv.Skills.FindByKey(rpos.Weapon.Weap.SkillKey);
                        if (enroleskill != null)
                        {
                            skillRank = enroleskill.Rank.FinalRank;
                        }
                        abilityRank = rpos.refEncGroup.refAdv.Characteristics.FindByKey(skill.CharKey).Rank.FinalRank;
                        // Gunnery gets extra upgrades from vehicle attachments carrying the UPGUNN
                        // descriptor, passed to GetSkillDice as upVal, so each one upgrades or
                        // adds a die.
                        if (skill.Key == "GUNN")
                        {
                            addlPoints = ros.refCharVeh.GetDescCountFromAttachments("UPGUNN");
                        }

                        // Just a space
                        if (cnt % 2 == 0)
                        {
                            row += "<tr><td width='4%'/>";
                        }
                        // bw switches the number badge from light grey with black text to dark red
                        // with white text.
                        if (bw)
                        {
                            row += "<td width='2%' style='color: black; background-color: #f1f1f3;'><center>[B]" +
                                (cnt + 1).ToString() + "[b]</center></td>";
                        }
                        else
                        {
                            row +=
                                "<td width='2%' style='color: white; background-color: #761213;'><center>[B]" +
                                (cnt + 1).ToString() + "[b]</center></td>";
                        }
                        string width = "46";
                        if (cnt % 2 == 0 && poslist.Count == cnt + 1)
                        {
                            width = "88";
                        }
                        row += "<td width='" + width + "%'>";
                        row += "&nbsp;" + rpos.refEncGroup.FullName;
                        if (rpos.EncGroupAdvIndex >= 0)
                        {
                            row += " " + (rpos.EncGroupAdvIndex + 1).ToString();
                        }
                        // The dice text lists the pool, then net difficulty upgrades and added
                        // difficulty, boosts, setbacks, force and advantages.
                        row += " - " + skill.Name + " (" +
                            GetSkillDice(abilityRank, skillRank, enroleskill, addlPoints) +
                            GetUpDownDifficultyDice(enroleskill) +
                            GetIncDecDifficultyDice(enroleskill) +
                            GetBoostDice(enroleskill) +
                            GetSetbackDice(enroleskill) +
                            GetForceDice(enroleskill) +
                            GetAdvantageDice(enroleskill) + ")";
                        string maneuvers = GetVehPosActions(rpos, VehicleActionType.vaAction, data, ros);
                        if (maneuvers.Length > 0)
                        {
                            row += ", " + maneuvers;
                        }
                        // In multi-weapon groups each gunner's row looks up that position's own
                        // weapon by VehWeaponIndex to report its additional damage, e.g. "+2 for
                        // this weapon".
                        if (cvgroup.Count > 1)
                        {
                            curweapon = ros.refCharVeh.CurrentWeapons[rpos.VehWeaponIndex];
                            if (curweapon.AddlDam > 0)
                            {
                                row += ", [B]" + tr("RosAddlDam", "Additional Damage") + "[b]: "
                                    + tr("RosAddl", "+{0} for this weapon", curweapon.AddlDam.ToString());
                            }
                        }
                        row += "</td>";
                        if (cnt % 2 == 1)
                        {
                            row += "</tr>";
                        }

                    }
                    if (row.Length > 0)
                    {
                        table += row;
                    }
                    // cnt advances for each position, whether or not a row was written for it.
                    cnt++;
                }
                // An odd final count means the last row was opened but not closed inside the loop.
                if (cnt % 2 == 1)
                {
                    table += "</tr>";
                }

                desc += table + "</table>";
                return desc + (bw ? "[tbw]" : "[t]");
            }
            return "";
        }

        // Action information for roster position.
        static string GetVehPosActions(EncRosterPosition rpos, VehicleActionType action,
            CharData data, EncRoster ros = null)
        {
            // Returns "Maneuvers: ..." or "Actions: ..." for one action type, the header being the
            // type's display name plus "s". Each action is its italic name, then " - " and its
            // skills with dice when known, followed by ", ", which is removed once at the end.
            string desc = "";
            var acts = rpos.AvailableActions.FindAll(aa => aa.ActionTypeValue == action);
            if (acts.Count == 0)
            {
                return desc;
            }
            desc += "[B]" + action.DisplayName() + "s[b]: ";
            bool foundOne = false;
            foreach (VehAction act in acts)
            {
                // The generic COMBAT action is not listed for weapon positions; if it was the only
                // action, foundOne stays false and an empty string is returned even though the
                // header was built.
                if (act.Key == "COMBAT" && rpos.refVehPos.ForWeapon)
                {
                    continue;
                }
                foundOne = true;
                desc += "[I]" + act.Name + "[i]";
                if (act.Skills.Count > 0)
                {
                    string desc2 = "";
                    foreach (string skk in act.Skills)
                    {
                        var skill = data.Skills.FindByKey(skk);
                        // With a roster, planetary piloting is dropped for starships and space
                        // piloting for other vehicles, so only the piloting skill fitting the
                        // vehicle remains.
                        if (ros != null)
                        {
                            // No candidate
                            if (skill.Key == "PILOTPL" && ros.refCharVeh.refVehicle.Starship)
                            {
                                skill = null;
                            }
                            else if (skill.Key == "PILOTSP" && !ros.refCharVeh.refVehicle.Starship)
                            {
                                skill = null;
                            }
                        }
                        if (skill != null)
                        {
                            int skillRank = 0;
                            int abilityRank = 0;
                            // Without an encounter group there is no adversary to read ranks from,
                            // so only the skill name is listed.
                            if (rpos.refEncGroup != null)
                            {
                                var enroleskill = rpos.refEncGroup.refAdv.Skills.FindByKey(skk);
                                if (enroleskill != null)
                                {
                                    skillRank = enroleskill.Rank.FinalRank;
                                }
                                abilityRank = rpos.refEncGroup.refAdv.Characteristics.FindByKey(skill.CharKey).Rank.FinalRank;
                                desc2 += skill.Name + " (" +
                                    GetSkillDice(abilityRank, skillRank, enroleskill) +
                                    GetBoostDice(enroleskill) +
                                    GetSetbackDice(enroleskill) +
                                    GetForceDice(enroleskill) +
                                    GetAdvantageDice(enroleskill) + "), ";
                            }
                            else
                            {
                                desc2 += skill.Name + ", ";
                            }
                        }
                    }
                    if (desc2.Length > 0)
                    {
                        desc += " - " + desc2.Substring(0, desc2.Length - 2) + ", ";
                    }
                }
                else
                {
                    desc += ", ";
                }
            }
            if (foundOne)
            {
                return desc.Substring(0, desc.Length - 2);
            }
            return "";
        }

        /// <summary>
        /// Lists PERC, COOL, VIGIL and DISC even at rank 0, plus any other skill with ranks or die
        /// modifiers, in the order of the character's skill list. Each entry reads "Name rank
        /// (dice)", the rank left out at 0; entries are comma-joined and the last ", " removed.
        /// </summary>
        public static string GetCharacterSkillSummary(Character ch)
        {
            // Character's skills.
            var skills = ch.Skills.FindAll(cs => cs.Key == "PERC" || cs.Key == "COOL"
                || cs.Key == "VIGIL" || cs.Key == "DISC" || cs.Rank.FinalRank > 0
                || cs.HasDieModifiers);

            string summ = "";
            foreach (CharSkill csk in skills)
            {
                Skill theskill = csk.refSkill;

                summ += theskill.Name;
                if (csk.Rank.FinalRank > 0)
                {
                    summ += " " + csk.Rank.FinalRank.ToString();
                }
                // The characteristic is looked up by the skill's own CharKey, so a skill bound to
                // another characteristic is rated from that one.
                int abilityRank = ch.Characteristics.FindByKey(csk.CharKey).Rank.FinalRank;
                summ += " (" +
                    GetSkillDice(abilityRank, csk.Rank.FinalRank, csk) +
                    GetBoostDice(csk) +
                    GetSetbackDice(csk) +
                    GetForceDice(csk) +
                    GetAdvantageDice(csk) +
                    GetThreatDice(csk) +
                    GetSuccessDice(csk) +
                     "), ";
            }
            if (summ.Length > 0)
            {
                summ = summ.Substring(0, summ.Length - 2);
            }
            return summ;
        }

        // This is for inquisitors
        public static string GetInquisitorPackageSummary(InquisitorPackage pack)
        {
            // "xxx receives the following skills: ..."
            string pre = "[H4]" + pack.Name + "[h4]" + Environment.NewLine;
            // Each pool uses the package's stored characteristic rank and skill rank rather than
            // any character's. Unknown skill keys are skipped; with no known skill the sentence
            // stops after its label text.
            pre += tr("InqPack", "{0} receives the following skills: ", pack.Name);
            string summ = "";
            foreach (InquisitorSkill isk in pack.InquisitorSkills)
            {
                Skill theskill = myData.Skills.FindByKey(isk.SkillKey);
                if (theskill != null)
                {
                    summ += theskill.Name + " (" + GetSkillDice(isk.CharRank, isk.Rank) + "), ";
                }
            }
            if (summ.Length > 0)
            {
                summ = summ.Substring(0, summ.Length - 2);
                pre += summ;
            }
            return pre;
        }

        public static int AdversarySummSections
        {
            // Matches the ten section indices, 0 to 9, that GetAdversarySummary accepts in its
            // start parameter.
            get { return 10; }
        }

        // Vehicle Stat Block
        public static string GetVehicleStatBlock(CharVehicle cveh, 
            bool showDesc = true, bool showName = false)
        {
            string trauma = "";
            string strain = "";
            string soakarmor = "";

            // The armor, trauma and strain labels depend on the vehicle type: vehicles use Armor,
            // Hull Trauma and System Strain; mounts Soak, Wound and Strain; structures Armor,
            // Trauma and Strain. Any other type leaves these three labels empty.
            switch (cveh.refVehicle.VehicleType)
            {
                case VehicleTypeEnum.vtVehicle:
                    soakarmor = stdArmor;
                    strain = stdSysStrain;
                    trauma = stdHullTrauma;
                    break;
                case VehicleTypeEnum.vtRidingMount:
                    soakarmor = stdSoak;
                    strain = stdStrain;
                    trauma = stdWound;
                    break;
                case VehicleTypeEnum.vtStructure:
                    soakarmor = stdArmor;
                    strain = stdStrain;
                    trauma = stdTrauma;
                    break;
            }

            string desc = "";
            // With showName the block begins with the vehicle's catalogue description and its
            // custom name in quotes, then a paragraph break.
            if (showName)
            {
                desc = cveh.refVehicle.Description;
                if (!String.IsNullOrEmpty(cveh.Name))
                {
                    desc += " - \"" + cveh.Name + "\"";
                }
                desc += "[P]";
            }

            // Handling 0 shows "--", positive values get a plus sign and negative values keep
            // their own minus sign, e.g. 2 reads "+2" and -1 reads "-1".
            string hand = cveh.Attributes.Handling.FinalRank.ToString();
            if (cveh.Attributes.Handling.FinalRank == 0)
            {
                hand = "--";
            }
            else if (cveh.Attributes.Handling.FinalRank > 0)
            {
                hand = "+" + hand;
            }

            desc += "<table border='0' width='100%'>";
            desc += "<tr><td>[B]" + stdSilhouette + "[b]</td><td>" 
                + cveh.Attributes.Silhouette.FinalRank.ToString() 
                + "</td><td>[B]" + soakarmor + "[b]</td><td>" + cveh.Attributes.Armor.FinalRank.ToString() 
                + "</td></tr>";
            desc += "<tr><td>[B]" + stdSpeed + "[b]</td><td>"
                + cveh.Attributes.Speed.FinalRank.ToString()
                + "</td><td>[B]" + trauma + "[b]</td><td>" + cveh.Attributes.HullTrauma.FinalRank.ToString()
                + "</td></tr>";
            desc += "<tr><td>[B]" + stdHandling + "[b]</td><td>"
                + hand
                + "</td><td>[B]" + strain + "[b]</td><td>" + cveh.Attributes.SystemStrain.FinalRank.ToString()
                + "</td></tr>";
            desc += "</table>";
            desc += "<hr noshade/>";
            // Vehicles below silhouette 5 show only forward and aft defense; silhouette 5 and
            // above add port and starboard. Mounts and structures show ranged and melee defense
            // instead.
            if (cveh.refVehicle.VehicleType == VehicleTypeEnum.vtVehicle)
            {
                if (cveh.Attributes.Silhouette.FinalRank < 5)
                {
                    desc += "<table border='0' width='100%'>";
                    desc += "<tr><td>[B]" + stdForeDef + "[b]</td><td>[B]"
                        + stdAftDef + "[b]</td></tr>";
                    desc += "<tr><td>" + cveh.Attributes.DefFore.FinalRank.ToString()
                        + "</td><td>" + cveh.Attributes.DefAft.FinalRank.ToString()
                        + "</td></tr>";
                    desc += "</table>";
                }
                else
                {
                    desc += "<table border='0' width='100%'>";
                    desc += "<tr><td>[B]" + stdForeDef + "[b]</td><td>[B]"
                        + stdAftDef + "[b]</td><td>[B]"
                        + stdPortDef + "[b]</td><td>[B]"
                        + stdStarDef + "[b]</td></tr>";
                    desc += "<tr><td>" + cveh.Attributes.DefFore.FinalRank.ToString()
                        + "</td><td>" + cveh.Attributes.DefAft.FinalRank.ToString()
                        + "</td><td>" + cveh.Attributes.DefPort.FinalRank.ToString()
                        + "</td><td>" + cveh.Attributes.DefStarboard.FinalRank.ToString()
                        + "</td></tr>";
                    desc += "</table>";
                }
            }
            else
            {
                desc += "<table border='0' width='100%'>";
                desc += "<tr><td>[B]" + stdRangedDef + "[b]</td><td>[B]"
                    + stdMeleeDef + "[b]</td></tr>";
                desc += "<tr><td>" + cveh.Attributes.DefRanged.FinalRank.ToString() 
                    + "</td><td>" + cveh.Attributes.DefMelee.FinalRank.ToString() 
                    + "</td></tr>";
                desc += "</table>";
            }
            desc += "<hr noshade/>";
            // The summary part is always built with details shown and crafting mods skipped.
            if (showDesc)
            {
                desc += GetVehicleSummary(cveh, false, true);
            }
            return desc;
        }

        public static string GetRewardDescription(CharReward crew)
        {
            // An unknown reward gives an empty string. A titled reward first shows its title label
            // and the entered text, or a request to enter a description when the text is empty.
            string brief = "";
            Reward reward = crew.refReward;
            if (reward != null)
            {
                if (reward.RewardTitle != RewardTitleEnum.rteNone)
                {
                    brief += "[B]" + reward.RewardTitleText + "[b]: ";
                    if (String.IsNullOrEmpty(crew.TitleText))
                    {
                        brief += tr("RewardNone", "(Please enter description)");
                    }
                    else
                    {
                        brief += crew.TitleText;
                    }
                    brief += "[BR]";
                }

                // Each selected option opens its own <UL>. It is looked up through its choice key
                // and then its option key; an option not found leaves that list empty.
                foreach (CharOption cop in crew.SelectedOptions)
                {
                    brief += "<UL>";
                    OptionChoice ch = reward.OptionChoices.Find(
                        oo => oo.Key == cop.ChoiceKey);
                    if (ch != null)
                    {
                        Option opt = ch.Options.Find(oo => oo.Key == cop.OptionKey);
                        if (opt != null)
                        {
                            brief += "<LI>[I]" + opt.Name;
                            // The XP cost appears in parentheses only when above 0. The [I] token
                            // opened before the name is closed only when a description follows.
                            if (opt.StartingAttributes.Experience > 0)
                            {
                                brief += " (" + tr("RewardXPCost", "XP Cost: {0}", opt.StartingAttributes.Experience) + ")";
                            }

                            if (!String.IsNullOrEmpty(opt.Description))
                            {
                                brief += "[i][BR]" +
                                    opt.Description;
                            }

                            // Modifier data
                            brief += "<UL>";
                            // Modifier data is grouped into sub-lists for talents, a selected
                            // craft improvement, skills and dice-pool modifiers, each skipped when
                            // empty.
                            if (opt.TalentModifiers.Count > 0)
                            {
                                brief += "<LI>[B]" + tr("RewardTalentTitle", "Talents:") + "[b]<UL>";
                                foreach (var tm in opt.TalentModifiers)
                                {
                                    Talent ot = myData.Talents.FindByKey(tm.Key);
                                    if (ot != null)
                                    {
                                        if (ot.Ranked)
                                        {
                                            brief += "<LI>" + tr("RewardTalentRanked", "Add {0} ranks of the {1} talent", tm.RankAdd, ot.Name) + "</LI>";
                                        }
                                        else
                                        {
                                            brief += "<LI>" + tr("RewardTalentUnranked", "Add the {0} talent", ot.Name) + "</LI>";
                                        }
                                    }
                                }
                                brief += "</UL></LI>";
                            }
                            if (opt.SelectCraftImprovement)
                            {
                                // The craft improvement is found by the key stored on the
                                // character's option, so the text names what was picked; its type
                                // is shown through the enum's description text.
                                var ci = myData.CraftImprovements.Find(cc => cc.Key == cop.SelectedCraftImprovementKey);
                                if (ci != null)
                                {
                                    brief += "<LI>[B]" + tr("RewardCraftTitle", "Craft Improvement:") + "[b]<UL>";
                                    string cltype = MySettings.GetEnumDescription<CraftTypeEnum>(ci.TempType, false);
                                    brief += "<LI>" + String.Format("{0} - {1}", cltype, ci.Name) + "</LI>";
                                    brief += "</UL>";
                                }
                            }
                            if (opt.SkillModifiers.Count > 0)
                            {
                                brief += "<LI>[B]" + tr("RewardSkillTitle", "Skills:") + "[b]<UL>";
                                foreach (var sm in opt.SkillModifiers)
                                {
                                    // A skill modifier names either one skill by key or a whole
                                    // skill type. The wording depends on whether it adds ranks,
                                    // grants career status, or both; a modifier that does neither
                                    // adds no line.
                                    if (sm.Key.Length > 0)
                                    {
                                        var myskill = myData.Skills.Find(elem => elem.Key == sm.Key);
                                        if (myskill != null)
                                        {
                                            if (sm.RankAdd > 0 && sm.isCareer)
                                            {
                                                brief += "<LI>" + tr("RewardSkillRankAndCareer", "Add {0} ranks to the {1} skill and make it a career skill", sm.RankAdd, myskill.Name) + "</LI>";
                                            }
                                            else if (sm.RankAdd > 0)
                                            {
                                                brief += "<LI>" + tr("RewardSkillRank", "Add {0} ranks to the {1} skill", sm.RankAdd, myskill.Name) + "</LI>";
                                            }
                                            else if (sm.isCareer)
                                            {
                                                brief += "<LI>" + tr("RewardSkillCareer", "Make the {0} skill a career skill", myskill.Name) + "</LI>";
                                            }
                                        }
                                    }
                                    // Type
                                    else if (sm.SkillType.Length > 0)
                                    {
                                        if (sm.RankAdd > 0 && sm.isCareer)
                                        {
                                            brief += "<LI>" + tr("RewardSkillRankAndCareerType", "Add {0} ranks to all {1} skills and make them career skills", sm.RankAdd, sm.SkillType) + "</LI>";
                                        }
                                        else if (sm.RankAdd > 0)
                                        {
                                            brief += "<LI>" + tr("RewardSkillRankType", "Add {0} ranks to all {1} skills", sm.RankAdd, sm.SkillType) + "</LI>";
                                        }
                                        else if (sm.isCareer)
                                        {
                                            brief += "<LI>" + tr("RewardSkillCareerType", "Make {0} skills career skills", sm.SkillType) + "</LI>";
                                        }
                                    }
                                }
                                brief += "</UL></LI>";
                            }
                            if (opt.DieModifiers.Count > 0)
                            {
                                brief += "<LI>[B]" + tr("RewardDieTitle", "Dice Pool Modifiers:") + "[b]<UL>";
                                foreach (var dm in opt.DieModifiers)
                                {
                                    string desc2 = "";
                                    // The subject is chosen in this order: a characteristic (all
                                    // its skills), a single skill, then a skill type. An unknown
                                    // characteristic or skill leaves the subject empty while the
                                    // dice still print.
                                    if (dm.SkillChar.Length > 0)
                                    {
                                        var mychar = myData.Characteristics.FindByKey(dm.SkillChar);
                                        if (mychar != null)
                                        {
                                            desc2 += tr("RewardsDieSkillChar", "all {0} skills", mychar.Name);
                                        }
                                    }
                                    else if (dm.SkillKey.Length > 0)
                                    {
                                        var myskill = myData.Skills.FindByKey(dm.SkillKey);
                                        if (myskill != null)
                                        {
                                            desc2 += tr("RewardsDieSkill", "the {0} skill", myskill.Name);
                                        }
                                    }
                                    else if (dm.SkillType.Length > 0)
                                    {
                                        desc2 += tr("RewardsDieSkillType", "all {0} skills", dm.SkillType);
                                    }
                                    string desc3 = "";
                                    // Each positive count becomes that many copies of its token
                                    // through Enumerable.Repeat, in a fixed order, e.g. BoostCount
                                    // 2 adds "[BO][BO]".
                                    if (dm.AddSetbackCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[SE]", dm.AddSetbackCount));
                                    }
                                    if (dm.AdvantageCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[AD]", dm.AdvantageCount));
                                    }
                                    if (dm.BoostCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[BO]", dm.BoostCount));
                                    }
                                    if (dm.CancelThreatCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[CT]", dm.CancelThreatCount));
                                    }
                                    if (dm.DecreaseDifficultyCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[RD]", dm.DecreaseDifficultyCount));
                                    }
                                    if (dm.DowngradeDifficultyCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[DD]", dm.DowngradeDifficultyCount));
                                    }
                                    if (dm.ForceCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[FO]", dm.ForceCount));
                                    }
                                    if (dm.IncreaseDifficultyCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[ID]", dm.IncreaseDifficultyCount));
                                    }
                                    if (dm.SetbackCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[RS]", dm.SetbackCount));
                                    }
                                    if (dm.SuccessCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[SU]", dm.SuccessCount));
                                    }
                                    if (dm.ThreatCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[TH]", dm.ThreatCount));
                                    }
                                    if (dm.UpgradeDifficultyCount > 0)
                                    {
                                        desc3 += String.Concat(Enumerable.Repeat("[UD]", dm.UpgradeDifficultyCount));
                                    }

                                    brief += "<LI>" + tr("RewardDie", "Modify dice pool with {0} for {1}", desc3, desc2) + "</LI>";

                                }
                                brief += "</UL></LI>";

                            }
                            brief += "</UL></LI>";
                        }
                    }
                    brief += "</UL>";
                }
            }

            return brief;
        }

        public static string GetAdversaryStatBlock(Adversary adv, bool showPC, bool showDesc = false, bool showName = true)
        {
            string natstrain = tr("AdvStrainNone", "None (Suffers wound instead)");
            // The type text for the Type row comes from the enum combo-box list, while the heading
            // uses DisplayName, so the two can read differently.
            var advTypes = MySettings.GetEnumComboBox<Adversary.AdversaryType>(false);
            var arType = advTypes.Find(ff => ff.Value == adv.Type).Display;

            // Recalculates the adversary as if it had just been loaded before any total is read,
            // so the numbers below come from a fresh calculation; the call acts on the adversary
            // that was passed in.
            adv.Recalc(Character.ChangeEnum.CharLoaded);

            string desc = "";
            if (showName)
            {
                // The heading shows name and type in double brackets, with "-PC" only when the
                // adversary is a PC and showPC is set; & on two bools gives the same result as &&
                // here.
                desc = "[H4]" + adv.Name +
                    " [[" + adv.Type.DisplayName() + (adv.IsPC & showPC ? "-PC" : "") + "]][h4]";
            }
            
            // Stat block
            desc += "<table border='0' width='100%'>";
            desc += "<tr><td>[B]" + stdName + "[b]</td><td>" + adv.Name + "</td></tr>";
            desc += "<tr><td>[B]" + stdType + "[b]</td><td>" + arType + "</td></tr>";
            // Power level is the adversary's used experience.
            desc += "<tr><td>[B]" + stdPowerLevel + "[b]</td><td>" + adv.Experience.UsedExperience.ToString()
                + "</td></tr>";
            desc += "</table>";
            desc += "<hr noshade/>";
            desc += "<table border='0' width='100%'><tr>";
            // Characteristics are laid out three per row in a fixed order, BR, AG, INT then CUN,
            // WIL, PR, followed by soak and both defenses; each of these six keys is dereferenced,
            // so the adversary must have all of them.
            desc += "<td>[B]" + adv.Characteristics.FindByKey("BR").refChar.Name
                + "[b]</td><td>"
                + adv.Characteristics.FindByKey("BR").Rank.FinalRank.ToString()
                + "</td>";
            desc += "<td>[B]" + adv.Characteristics.FindByKey("AG").refChar.Name
                + "[b]</td><td>"
                + adv.Characteristics.FindByKey("AG").Rank.FinalRank.ToString()
                + "</td>";
            desc += "<td>[B]" + adv.Characteristics.FindByKey("INT").refChar.Name
                + "[b]</td><td>"
                + adv.Characteristics.FindByKey("INT").Rank.FinalRank.ToString()
                + "</td>";
            desc += "</tr><tr>";
            desc += "<td>[B]" + adv.Characteristics.FindByKey("CUN").refChar.Name
                + "[b]</td><td>"
                + adv.Characteristics.FindByKey("CUN").Rank.FinalRank.ToString()
                + "</td>";
            desc += "<td>[B]" + adv.Characteristics.FindByKey("WIL").refChar.Name
                + "[b]</td><td>"
                + adv.Characteristics.FindByKey("WIL").Rank.FinalRank.ToString()
                + "</td>";
            desc += "<td>[B]" + adv.Characteristics.FindByKey("PR").refChar.Name
                + "[b]</td><td>"
                + adv.Characteristics.FindByKey("PR").Rank.FinalRank.ToString()
                + "</td>";
            desc += "</tr><tr>";
            desc += "<td>[B]" + stdSoak
                + "[b]</td><td>"
                + adv.Attributes.SoakValue.FinalRank.ToString()
                + "</td>";
            desc += "<td>[B]" + stdMeleeDef
                + "[b]</td><td>"
                + adv.Attributes.DefenseMelee.FinalRank.ToString()
                + "</td>";
            desc += "<td>[B]" + stdRangedDef
                + "[b]</td><td>"
                + adv.Attributes.DefenseRanged.FinalRank.ToString()
                + "</td>";
            desc += "</tr>";
            desc += "<tr><td>[B]" + stdWound
                + "[b]</td><td colspan = '5'>"
                + adv.Attributes.WoundThreshold.FinalRank.ToString()
                + "</td></tr>";
            // Only nemeses show a strain threshold; every other type shows the translated note
            // that wounds are suffered instead.
            if (adv.Type == Adversary.AdversaryType.Nemesis)
            {
                desc += "<tr><td>[B]" + stdStrain
                    + "[b]</td><td colspan = '5'>"
                    + adv.Attributes.StrainThreshold.FinalRank.ToString()
                    + "</td></tr>";
            }
            else
            {
                desc += "<tr><td>[B]" + stdStrain
                    + "[b]</td><td colspan = '5'>"
                    + natstrain
                    + "</td></tr>";
            }

            desc += "</table>";
            desc += "<hr noshade/>";

            // The full summary (start -1) follows, with the description only when showDesc is set.
            desc += "[P]" + GetAdversarySummary(adv, -1, showDesc);

            desc += "[P]" + "[B]" + stdLastUpdate + "[b] " + MyGlobals.FormattedDateTime(adv.LastChanged);

            return desc;
        }

        /// <summary>
        /// start selects one section: 0 description, 1 skills, 2 and 3 the first and second halves
        /// of the talents, 4 abilities, 5 and 6 the halves of the force abilities, 7 weapons, 8
        /// armor, 9 gear. -1 renders all of them and any other value renders nothing. Section
        /// headers appear only with the first half or with -1.
        /// </summary>
        public static string GetAdversarySummary(Adversary adv, int start = -1, bool showDesc = false)
        {
            string desc = "";
            List<string> bw = new List<string>();

            var alltalents = adv == null ? null : adv.AllTalents;


            // The description, plus a mount note for mounts, is written only when showDesc is set
            // and start is 0 or -1.
            if ((!String.IsNullOrEmpty(adv.Description) || adv.IsMount) && (start == 0 || start == -1)
                && showDesc)
            {
                desc += adv.Description + "[BR][BR]";
                if (adv.IsMount)
                {
                    desc += "[I]" + tr("IsMount", "This is a riding beast or other mount") + "[i][P]";
                }
            }

            if (adv.Skills.Count > 0)
            {
                if (start == 1 || start == -1)
                {
                    desc += "[B]" + stdSkills + ":[b][BR]";
                    bw.Clear();
                    // Skills are sorted by catalogue name, and each shows its rank when above 0
                    // and the full dice string with difficulty, threat and force pip modifiers.
                    foreach (CharSkill csk in adv.Skills.OrderBy(ss =>
                            myData.Skills.FindByKey(ss.Key).Name))
                    {
                        Skill theskill = myData.Skills.FindByKey(csk.Key);
                        string sc = theskill.Name;
                        if (csk.Rank.FinalRank > 0)
                        {
                            sc += " " + csk.Rank.FinalRank.ToString();
                        }
                        int abilityRank = adv.Characteristics.FindByKey(csk.CharKey).Rank.FinalRank;
                        sc += " (" +
                            GetSkillDice(abilityRank, csk.Rank.FinalRank, csk) +
                            GetUpDownDifficultyDice(csk) +
                            GetIncDecDifficultyDice(csk) +
                            GetBoostDice(csk) +
                            GetSetbackDice(csk) +
                            GetSuccessDice(csk) +
                            GetAdvantageDice(csk) +
                            GetThreatDice(csk) +
                            GetForceDice(csk) +
                            GetForcePip(csk) +
                            GetForcePipLight(csk) +
                            GetForcePipDark(csk) +
                             ")";
                        bw.Add(sc);
                    }
                    desc += string.Join(", ", bw) + "[BR][BR]";
                }
            }
            if (adv.AllTalents.Count > 0)
            {
                if (start == 2 || start == 3 || start == -1)
                {
                    if (start == 2 || start == -1)
                    {
                        desc += "[B]" + stdTalents + ":[b][BR]";
                    }
                    bw.Clear();
                    bool doit = false;
                    int top = 0;
                    int bottom = 0;
                    // The split uses mid = count / 2 on the name-sorted list: start 2 shows 0 to
                    // mid-1, start 3 shows mid to count-1. With 5 talents mid is 2, so start 2
                    // shows two and start 3 shows three. A single talent gives mid 0 and is shown
                    // only by start 2 or -1.
                    int mid = adv.AllTalents.Count / 2;
                    if (mid == 0)
                    {
                        if (adv.AllTalents.Count == 0)
                        {
                            doit = false;
                        }
                        else if (start == 2 || start == -1)
                        {
                            top = 0;
                            bottom = 0;
                            doit = true;
                        }
                        else
                        {
                            doit = false;
                        }
                    }
                    else if (start == -1)
                    {
                        top = 0;
                        bottom = adv.AllTalents.Count - 1;
                        doit = true;
                    }
                    else
                    {
                        top = start == 2 ? 0 : mid;
                        bottom = start == 2 ? mid - 1 : adv.AllTalents.Count - 1;
                        doit = true;
                    }
                    if (doit)
                    {
                        var myTalents = adv.AllTalents.OrderBy(cc => cc.refTalent.Name).ToList();
                        for (int i = top; i <= bottom; i++)
                        {
                            CharTalent ct = myTalents[i];
                            string newct = "[U]" + ct.refTalent.Name;
                            if (ct.refTalent.Ranked)
                            {
                                newct += " " + ct.Ranks.ToString();
                            }
                            newct += "[u] - " + GetCharTalentDescription(ct, adv);
                            bw.Add(newct);
                        }
                        // Talents are joined by [BR]; the second half and the full list add one
                        // more [BR] before the next section.
                        desc += string.Join("[BR]", bw) + "[BR]";
                        if (start == 3 || start == -1)
                        {
                            desc += "[BR]";
                        }
                    }
                }
            }
            // The abilities section also appears for a silhouette other than 1, listing it first
            // even when there are no other abilities.
            if (adv.Abilities.Count > 0 || adv.Silhouette != 1)
            {
                if (start == 4 || start == -1)
                {
                    desc += "[B]" + stdAbils + ":[b][BR]";
                    bw.Clear();
                    if (adv.Silhouette != 1)
                    {
                        bw.Add("[U]" + stdSilhouette + "[u] - " + adv.Silhouette.ToString());
                    }
                    foreach (AdvAbility aa in adv.Abilities)
                    {
                        bw.Add("[U]" + aa.Name + "[u]" + (aa.Description.Length > 0 ? " - " : "")
                            + aa.Description);
                    }
                    desc += string.Join("[BR]", bw) + "[BR][BR]";
                }
            }
            if (adv.AllForceAbilities.Count > 0 || adv.Attributes.ForceRating.FinalRank > 0)
            {
                if (start == 5 || start == 6 || start == -1)
                {
                    if (start == 5 || start == -1)
                    {
                        desc += "[B]" + stdForce + ":[b][BR]";
                    }
                    bw.Clear();
                    // The force rating line belongs to the first half, so start 6 leaves it out.
                    if (adv.Attributes.ForceRating.FinalRank > 0)
                    {
                        if (start == 5 || start == -1)
                        {
                            bw.Add("[U]" + String.Format(stdFR, adv.Attributes.ForceRating.FinalRank.ToString())
                                + "[u][BR]");
                        }
                    }
                    bool doit = false;
                    int top = 0;
                    int bottom = 0;
                    // Force abilities use the same half split as talents, but in their stored
                    // order rather than sorted by name.
                    int mid = adv.AllForceAbilities.Count / 2;
                    if (mid == 0)
                    {
                        if (adv.AllForceAbilities.Count == 0)
                        {
                            doit = false;
                        }
                        else if (start == 5 || start == -1)
                        {
                            top = 0;
                            bottom = 0;
                            doit = true;
                        }
                        else
                        {
                            doit = false;
                        }
                    }
                    else if (start == -1)
                    {
                        top = 0;
                        bottom = adv.AllForceAbilities.Count - 1;
                        doit = true;
                    }
                    else
                    {
                        top = start == 5 ? 0 : mid;
                        bottom = start == 5 ? mid - 1 : adv.AllForceAbilities.Count - 1;
                        doit = true;
                    }
                    if (doit)
                    {
                        for (int ri = top; ri <= bottom; ri++)
                        {
                            CharForceAbility cfab = adv.AllForceAbilities[ri];
                            string fordesc = "[U]" + cfab.refAbility.Name;
                            // An upgrade count is shown only above 1. The power name comes from
                            // the first force power whose ability rows contain this ability's key.
                            if (cfab.Upgrades > 1)
                            {
                                fordesc += " " + cfab.Upgrades.ToString();
                            }
                            ForcePower fpow = myData.ForcePowers.Find(pp => pp.AbilityRows.Find(aa => aa.Abilities.Find(
                                ab => ab == cfab.Key)!= null) != null);
                            if (fpow != null)
                            {
                                fordesc += " (" + fpow.Name + ")";
                            }
                            fordesc += "[u] - " + cfab.refAbility.Description;
                            bw.Add(fordesc);
                        }
                    }
                    desc += string.Join("[BR]", bw);
                    // With no force abilities, the rating entry, which already ends in [BR], gets
                    // two more breaks for start 5 and one for -1. When abilities were listed one
                    // break follows, and the second half adds another.
                    if (adv.AllForceAbilities.Count == 0 && start == 5)
                    {
                        desc += "[BR][BR]";
                    }
                    else if (adv.AllForceAbilities.Count == 0 && start == -1)
                    {
                        desc += "[BR]";
                    }
                    else if (doit)
                    {
                        desc += "[BR]";
                        if (start == 6)
                        {
                            desc += "[BR]";
                        }
                    }
                }
            }

            var myweap = adv.AllEquipment.FindAll(tt => tt is CharWeapon);
            if (myweap.Count > 0 || adv.SpecialWeapons.Count > 0)
            {
                if (start == 7 || start == -1)
                {
                    desc += "[B]" + stdWeapons + ":[b][BR]";
                    bw.Clear();
                    foreach (CharWeapon cweap in myweap)
                    {
                        string desc2 = "[U]" + cweap.Name + "[u]";
                        string scaleDesc = ScaleDesc(cweap.refWeap, false);
                        if (!String.IsNullOrEmpty(scaleDesc))
                        {
                            desc2 += " (" + scaleDesc + ")";
                        }
                        if (cweap.Count > 1)
                        {
                            desc2 += " (" + cweap.Count.ToString() + ")";
                        }
                        desc2 += " - ";
                        // The skill used is the one after attachments. When the adversary lacks
                        // it, it is added at rank 0 and recalculated so the dice include its
                        // modifiers, then removed again once the line is written.
                        Skill weapSkill = myData.Skills.FindByKey(cweap.SkillAfterAttachments);
                        var advSkill = adv.Skills.FindByKey(weapSkill.Key);
                        int skillRank = 0;
                        string abilityKey = weapSkill.CharKey;
                        bool fake = false;
                        if (advSkill == null)
                        {
                            fake = true;
                            adv.AddSkill(weapSkill, 0, true);
                            adv.CalcSkill();
                            advSkill = adv.Skills.FindByKey(weapSkill.Key);
                        }
                        if (advSkill != null)
                        {
                            skillRank = advSkill.Rank.FinalRank;
                            abilityKey = advSkill.CharKey;
                        }
                        var characteristic = adv.Characteristics.FindByKey(abilityKey);
                        string sc = GetSkillDice(characteristic.Rank.FinalRank, skillRank, advSkill);
                        // Weapon descriptors add to the pool: accurate and boost-add give boosts,
                        // inaccurate and setback-add give setbacks, superior and advantage-add
                        // give advantages, inferior and threat-add give threats, plus difficulty
                        // and force pip descriptors. Force dice are always passed as 0 here.
                        sc += GetSpecialDice(advSkill,
                            cweap.GetItemDescriptorCount("ACCURATE") + cweap.GetItemDescriptorCount("BOOSTADD"),
                            cweap.GetItemDescriptorCount("INACCURATE") + cweap.GetItemDescriptorCount("SETBACKADD"),
                            cweap.GetItemDescriptorCount("SETBACKSUB"),
                            cweap.GetItemDescriptorCount("SUCCADD"),
                            cweap.GetItemDescriptorCount("SUPERIOR") + cweap.GetItemDescriptorCount("ADVADD"),
                            cweap.GetItemDescriptorCount("INFERIOR") + cweap.GetItemDescriptorCount("THRADD"),
                            0,
                            cweap.GetItemDescriptorCount("THRCANCEL"),
                            cweap.GetItemDescriptorCount("UPGRADEDIFF"),
                            cweap.GetItemDescriptorCount("DOWNGRADEDIFF"),
                            cweap.GetItemDescriptorCount("ADDDIFF"),
                            cweap.GetItemDescriptorCount("REMDIFF"),
                            cweap.GetItemDescriptorCount("DFPADD"),
                            cweap.GetItemDescriptorCount("LFPADD"),
                            cweap.GetItemDescriptorCount("FPADD")
                            );
                        desc2 += "[B]" + stdSkill + ":[b] " + weapSkill.Name + " (" + sc + ") ";
                        desc2 += "[B]" + stdRange + ":[b] " + cweap.refWeap.Range + ", ";

                        // A MECH weapon with a positive DamageAdd shows its base damage followed
                        // by the signed modifier, e.g. 2 and 3 read "2+3". Other melee weapons
                        // with zero damage use Brawn plus DamageAdd, e.g. Brawn 3 with +1 gives 4.
                        // Attachment and talent bonuses are added to the number in every case.
                        int dam = 0;
                        if (cweap.SkillAfterAttachments == "MECH" && cweap.refWeap.DamageAdd > 0)
                        {
                            dam = cweap.refWeap.Damage;
                        }
                        else if (!cweap.refWeap.NoMelee)
                        {
                            dam = cweap.refWeap.Damage > 0 ? cweap.refWeap.Damage :
                                adv.Characteristics.FindByKey("BR").Rank.FinalRank + cweap.refWeap.DamageAdd;
                        }
                        else
                        {
                            dam = cweap.refWeap.Damage;
                        }
                        dam += cweap.DamageFromAttachments + adv.DamageFromTalents(cweap);
                        string damstr = dam.ToString();
                        if (cweap.SkillAfterAttachments == "MECH" && cweap.refWeap.DamageAdd > 0)
                        {
                            // "+#;-#;0" writes positive values with a plus sign, negatives with a
                            // minus and zero as "0".
                            damstr += cweap.refWeap.DamageAdd.ToString("+#;-#;0");
                        }
                        desc2 += "[B]" + stdDamage + ":[b] " + (damstr.Length > 0 ? damstr : "--") + ", ";

                        string crit = "";
                        // The critical rating after attachments and the adversary's Talents list
                        // is drawn as [ADVANTAGE] tokens; 0 shows "--".
                        for (int i = 0; i < cweap.CritAfterAttachments(adv.Talents); i++)
                        {
                            crit += "[ADVANTAGE]";
                        }
                        if (crit.Length == 0) { crit = "--"; }
                        desc2 += "[B]" + stdCritical + ":[b] " + crit ;
                        string wepfea = GetAllWeaponDesc(cweap, null);
                        if (!String.IsNullOrEmpty(wepfea))
                        {
                            desc2 += ", " + wepfea;
                        }
                        bw.Add(desc2);
                        if (fake)
                        {
                            adv.RemoveSkill(weapSkill, true);
                        }
                    }
                    foreach (var awep in adv.SpecialWeapons)
                    {
                        bw.Add(GetAdvWeaponDisplay(awep, adv));
                    }
                    desc += string.Join("[BR]", bw) + "[BR][BR]";
                }
            }
            var myarm = adv.AllEquipment.FindAll(tt => tt is CharArmor);
            if (myarm.Count > 0 || adv.SpecialArmor.Count > 0)
            {
                if (start == 8 || start == -1)
                {
                    desc += "[B]" + stdArmor + ":[b][BR]";
                    bw.Clear();
                    foreach (CharArmor carm in myarm)
                    {
                        var mysk = new List<string>();
                        // Soak and defense totals take all of the adversary's talents; only
                        // positive totals are listed, attachments follow, and armor with nothing
                        // to list is left out.
                        int soa = carm.SoakTotal(adv.AllTalents);
                        int mel = carm.MeleeDefTotal(adv.AllTalents);
                        int ran = carm.RangedDefTotal(adv.AllTalents);
                        if (soa > 0)
                        {
                            mysk.Add("[B]" + stdSoak + ":[b] " + soa.ToString());
                        }
                        if (mel > 0)
                        {
                            mysk.Add("[B]" + stdMeleeDef + ":[b] " + mel.ToString());
                        }
                        if (ran > 0)
                        {
                            mysk.Add("[B]" + stdRangedDef + ":[b] " + ran.ToString());
                        }
                        string attach = GetItemAttachmentDesc(carm, false, false, true, alltalents);
                        if (!String.IsNullOrEmpty(attach))
                        {
                            mysk.Add(attach);
                        }
                        if (mysk.Count > 0)
                        {
                            bw.Add("[U]" + carm.Name + "[u] - " +
                                string.Join(", ", mysk));
                        }
                    }
                    foreach (var aarm in adv.SpecialArmor)
                    {
                        string arm = GetAdvArmorDisplay(aarm, adv);
                        if (!String.IsNullOrEmpty(arm))
                        {
                            bw.Add(arm);
                        }
                    }
                    desc += string.Join("[BR]", bw) + "[BR][BR]";
                }
            }
            var mygear = adv.AllEquipment.FindAll(tt => tt is CharGear);
            // A count above 1 comes before the name and gear features follow in parentheses. Gear
            // entries are joined by commas, while weapons and armor are joined by [BR].
            if (mygear.Count > 0 || adv.Items.Count > 0)
            {
                if (start == 9 || start == -1)
                {
                    desc += "[B]" + stdGear + ":[b][BR]";
                    bw.Clear();
                    foreach (CharGear cg in mygear)
                    {
                        string desc2 = "";
                        if (cg.Count > 1)
                        {
                            desc2 += cg.Count.ToString() + " ";
                        }
                        desc2 += cg.Name;

                        string mods = GetGearQualitiesDesc(cg);
                        if (mods.Length > 0)
                        {
                            desc2 += " (" + mods + ")";
                        }
                        bw.Add(desc2);

                    }
                    foreach (var agear in adv.Items)
                    {
                        string desc2 = agear.Name;

                        string mods = GetGearQualitiesDesc(agear);
                        if (mods.Length > 0)
                        {
                            desc2 += " (" + mods + ")";
                        }
                        bw.Add(desc2);
                    }
                    desc += string.Join(", ", bw) + "[BR][BR]";
                }
            }
            // The full summary has eight characters cut from its end, which removes a closing
            // [BR][BR]; a single section keeps its trailing breaks.
            if (desc.Length > 0 && start == -1)
            {
                desc = desc.Substring(0, desc.Length - 8);
            }
            return desc;
        }

        public static string GetAdvArmorDisplay(AdvArmor aarm, Adversary adv = null)
        {
            // Lists only positive soak and defense; armor with neither gives an empty string,
            // which GetAdversarySummary then leaves out.
            var exinfo = new List<string>();
            string desc = "[U]" + aarm.Name + "[u] - ";
            if (aarm.Soak > 0)
            {
                exinfo.Add("[B]" + stdSoak + ":[b] " + aarm.Soak.ToString());
            }
            if (aarm.Defense > 0)
            {
                exinfo.Add("[B]" + stdDef + ":[b] " + aarm.Defense.ToString());
            }
            if (exinfo.Count > 0)
            {
                return "[U]" + aarm.Name + "[u] - " +
                   string.Join(", ", exinfo);
            }
            return "";
        }

        public static string GetAdvWeaponDisplay(AdvWeapon awep, Adversary adv = null)
        {
            string desc2 = "[U]" + awep.Name + "[u]";
            // Without an adversary the skill appears by name alone and melee damage falls back to
            // DamageAdd. With one, the pool uses the adversary's ranks, or the characteristic
            // alone when the skill is missing.
            string scaleDesc = ScaleDescAdv(awep, false);
            if (!String.IsNullOrEmpty(scaleDesc))
            {
                desc2 += " (" + scaleDesc + ")";
            }
            desc2 += " - ";
            Skill weapSkill = myData.Skills.FindByKey(awep.SkillKey);
            if (adv != null)
            {
                var advSkill = adv.Skills.FindByKey(weapSkill.Key);
                int skillRank = 0;
                int abilityRank = 0;
                if (advSkill != null)
                {
                    skillRank = advSkill.Rank.FinalRank;
                }
                CharCharacteristic characteristic = null;
                if (advSkill == null)
                {
                    characteristic = adv.Characteristics.FindByKey(weapSkill.CharKey);
                }
                else
                {
                    characteristic = adv.Characteristics.FindByKey(advSkill.CharKey);
                }
                string sc = GetSkillDice(characteristic.Rank.FinalRank, skillRank, advSkill);
                // Only the descriptor counts given here feed the extra dice; force dice,
                // difficulty downgrades, added difficulty and removed difficulty are passed as 0.
                sc += GetSpecialDice(advSkill,
                    awep.GetItemDescCount("ACCURATE") + awep.GetItemDescCount("BOOSTADD"),
                    awep.GetItemDescCount("SETBACKADD"),
                    awep.GetItemDescCount("SETBACKSUB"),
                    awep.GetItemDescCount("SUCCADD"),
                    awep.GetItemDescCount("SUPERIOR") + awep.GetItemDescCount("ADVADD"),
                    awep.GetItemDescCount("INFERIOR") + awep.GetItemDescCount("THRADD"),
                    0,
                    awep.GetItemDescCount("THRCANCEL"),
                    awep.GetItemDescCount("UPGRADEDIFF"),
                    0,
                    0,
                    0,
                    awep.GetItemDescCount("DFPADD"),
                    awep.GetItemDescCount("LFPADD"),
                    awep.GetItemDescCount("FPADD")
                    );
                desc2 += "[B]" + stdSkill + ":[b] " + weapSkill.Name + " (" + sc + "), ";

            }
            else
            {
                desc2 += "[B]" + stdSkill + ":[b] " + weapSkill.Name + ", ";
            }
            desc2 += "[B]" + stdRange + ":[b] " + awep.Range + ", ";

            int dam = 0;
            if (awep.SkillKey == "MECH" && awep.DamageAdd > 0)
            {
                dam = awep.Damage;
            }
            else if (!awep.NoMelee)
            {
                dam = awep.Damage > 0 ? awep.Damage :
                    adv == null ? awep.DamageAdd : adv.Characteristics.FindByKey("BR").Rank.FinalRank + awep.DamageAdd;
            }
            else
            {
                dam = awep.Damage;
            }
            if (adv != null)
            {
                dam += adv.DamageFromTalents(awep);
            }
            string damstr = dam.ToString();
            if (awep.SkillKey == "MECH" && awep.DamageAdd > 0)
            {
                damstr += awep.DamageAdd.ToString("+#;-#;0");
            }
            desc2 += "[B]" + stdDamage + ":[b] " + (damstr.Length > 0 ? damstr : "--") + ", ";
            string crit = "";
            for (int i = 0; i < awep.Crit; i++)
            {
                crit += "[ADVANTAGE]";
            }
            if (crit.Length == 0) { crit = "--"; }
            desc2 += "[B]" + stdCritical + ":[b] " + crit;
            string wepfea = GetWeaponQualitiesDesc(awep);
            if (!String.IsNullOrEmpty(wepfea))
            {
                desc2 += ", " + wepfea;
            }
            return desc2;
        }

        public static string GetSkillBlock(CharSkill csk)
        {
            // Gives the dice only, with no name, rated from myChar's characteristic for the skill;
            // myChar must be set.
            int abilityRank = myChar.Characteristics.FindByKey(csk.CharKey).Rank.FinalRank;
            string mydice = 
                GetSkillDice(abilityRank, csk.Rank.FinalRank, csk) +
                GetUpDownDifficultyDice(csk) +
                GetIncDecDifficultyDice(csk) +
                GetBoostDice(csk) +
                GetSetbackDice(csk) +
                GetSuccessDice(csk) +
                GetAdvantageDice(csk) +
                GetThreatDice(csk) +
                GetForceDice(csk) +
                GetForcePip(csk) +
                GetForcePipLight(csk) +
                GetForcePipDark(csk);
            return mydice;
        }

        public static string GetAdversarySkills(Adversary adv)
        {
            string bw = "";
            // Same per-skill text as the skills section of GetAdversarySummary, without the
            // header; entries are comma-joined and the last ", " removed.
            if (adv.Skills.Count > 0)
            {
                string ex = "";
                foreach (CharSkill csk in adv.Skills.OrderBy(ss => myData.Skills.FindByKey(ss.Key).Name))
                {
                    Skill theskill = myData.Skills.FindByKey(csk.Key);
                    ex += theskill.Name;
                    if (csk.Rank.FinalRank > 0)
                    {
                        ex += " " + csk.Rank.FinalRank.ToString();
                    }
                    int abilityRank = adv.Characteristics.FindByKey(csk.CharKey).Rank.FinalRank;
                    ex += " (" +
                        GetSkillDice(abilityRank, csk.Rank.FinalRank, csk) +
                        GetUpDownDifficultyDice(csk) +
                        GetIncDecDifficultyDice(csk) +
                        GetBoostDice(csk) +
                        GetSetbackDice(csk) +
                        GetSuccessDice(csk) +
                        GetAdvantageDice(csk) +
                        GetThreatDice(csk) +
                        GetForceDice(csk) +
                        GetForcePip(csk) +
                        GetForcePipLight(csk) +
                        GetForcePipDark(csk) +
                         "), ";
                }
                if (ex.Length > 0)
                {
                    ex = ex.Substring(0, ex.Length - 2);
                    bw += ex;
                }
            }
            return bw;
        }

        // Return a string of the skill total dice.
        public static string GetSkillDice(int charVal, int rankVal, CharSkill csk = null, int upVal = 0)
        {
            // First calculate
            int theHigh = charVal > rankVal ? charVal : rankVal;
            // The pool has as many dice as the higher of characteristic and skill rank, and as
            // many of those upgraded as the lower. Each upgrade (upVal, then the skill's
            // UpgradeAbilityCount) upgrades an ability die while one remains, otherwise adds a new
            // die. E.g. characteristic 3, rank 2: 2 proficiency + 1 ability; one upgrade makes 3
            // proficiency; a second adds a fourth die, giving 3 proficiency + 1 ability.
            int theLow = charVal > rankVal ? rankVal : charVal;
            for (int outer = 0; outer < upVal; outer++)
            {
                if (theHigh > theLow)
                {
                    theLow++;
                }
                else
                {
                    theHigh++;
                }
            }
            if (csk != null)
            {
                for (int outer = 0; outer < csk.UpgradeAbilityCount; outer++)
                {
                    if (theHigh > theLow)
                    {
                        theLow++;
                    }
                    else
                    {
                        theHigh++;
                    }
                }
            }

            // Create array and clear
            int[] arr = new int[theHigh];
            Array.Clear(arr, 0, theHigh);

            // Second mark em'
            for (int i = 0; i < theLow; i++)
            {
                arr[i] = 1;
            }

            // Third flesh em out
            string res = "";
            for (int i = 0; i < theHigh; i++)
            {
                if (arr[i] == 0)
                {
                    res += "[ABILITY]";
                }
                else
                {
                    res += "[PROFICIENCY]";
                }
            }
            return res;
        }

        // Dice pool functions.
        public static string GetBoostDice(CharSkill csk, int addl = 0)
        {
            // A null skill gives an empty string; otherwise BoostCount plus addl boost tokens,
            // none when the sum is 0 or less.
            string desc = "";
            if (csk == null) { return desc; }
            for (int i = 0; i < csk.BoostCount + addl; i++)
            {
                desc += "[BOOST]";
            }
            return desc;
        }
        public static string GetSetbackDice(CharSkill csk, int addlSet = 0, int addlRemSet = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            // Removed and added setbacks are netted: 3 removed and 1 added give two [REMSETBACK],
            // 1 removed and 3 added give two [SETBACK], equal counts give nothing.
            int usetRemSet = csk.SetbackCount + addlRemSet;
            int usettSet = csk.AddSetbackCount + addlSet;
            if (usetRemSet > usettSet)
            {
                for (int i = 0; i < usetRemSet - usettSet; i++)
                {
                    desc += "[REMSETBACK]";
                }
            }
            else
            {
                for (int i = 0; i < usettSet - usetRemSet; i++)
                {
                    desc += "[SETBACK]";
                }
            }
            return desc;
        }
        public static string GetForceDice(CharSkill csk, int addl = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            for (int i = 0; i < csk.ForceCount + addl; i++)
            {
                desc += "[FORCE]";
            }
            return desc;
        }
        /// <summary>
        /// The three pip helpers write the skill's plain, light and dark pip counts plus addl as
        /// [FP], [LI] and [DA] tokens; null gives an empty string.
        /// </summary>
        public static string GetForcePip(CharSkill csk, int addl = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            for (int i = 0; i < csk.ForcePip + addl; i++)
            {
                desc += "[FP]";
            }
            return desc;
        }
        public static string GetForcePipLight(CharSkill csk, int addl = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            for (int i = 0; i < csk.ForcePipLight + addl; i++)
            {
                desc += "[LI]";
            }
            return desc;
        }
        public static string GetForcePipDark(CharSkill csk, int addl = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            for (int i = 0; i < csk.ForcePipDark + addl; i++)
            {
                desc += "[DA]";
            }
            return desc;
        }
        public static string GetAdvantageDice(CharSkill csk, int addl = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            for (int i = 0; i < csk.AdvantageCount + addl; i++)
            {
                desc += "[ADVANTAGE]";
            }
            return desc;
        }
        /// <summary>
        /// Difficulty upgrades and downgrades are netted the same way, e.g. 2 up and 1 down give
        /// one [UPDIFFICULTY].
        /// </summary>
        public static string GetUpDownDifficultyDice(CharSkill csk, int addlUpSet = 0, int addlDownRemSet = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            int usetUpdif = csk.UpgradeDifficultyCount + addlUpSet;
            int usettDowndif = csk.DowngradeDifficultyCount + addlDownRemSet;
            if (usetUpdif > usettDowndif)
            {
                for (int i = 0; i < usetUpdif - usettDowndif; i++)
                {
                    desc += "[UPDIFFICULTY]";
                }
            }
            else
            {
                for (int i = 0; i < usettDowndif - usetUpdif; i++)
                {
                    desc += "[DOWNDIFFICULTY]";
                }
            }
            return desc;
        }
        /// <summary>
        /// Added and removed difficulty are netted, e.g. 1 added and 3 removed give two
        /// [REMDIFFICULTY].
        /// </summary>
        public static string GetIncDecDifficultyDice(CharSkill csk, int addlIncSet = 0, int addlDecRemSet = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            int usetInc = csk.IncreaseDifficultyCount + addlIncSet;
            int usetDec = csk.DecreaseDifficultyCount + addlDecRemSet;
            if (usetInc > usetDec)
            {
                for (int i = 0; i < usetInc - usetDec; i++)
                {
                    desc += "[ADDDIFFICULTY]";
                }
            }
            else
            {
                for (int i = 0; i < usetDec - usetInc; i++)
                {
                    desc += "[REMDIFFICULTY]";
                }
            }
            return desc;
        }
        /// <summary>
        /// Threat cancellations win when they outnumber threats, giving [CANTHREAT] tokens for the
        /// surplus; otherwise the surplus threats are written.
        /// </summary>
        public static string GetThreatDice(CharSkill csk, int addlThreat = 0, int addlCancelThreat = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            int usetCanThr = csk.CancelThreatCount + addlCancelThreat;
            int usetThr = csk.ThreatCount + addlThreat;
            if (usetCanThr > usetThr)
            {
                for (int i = 0; i < usetCanThr - usetThr; i++)
                {
                    desc += "[CANTHREAT]";
                }
            }
            else
            {
                for (int i = 0; i < usetThr - usetCanThr; i++)
                {
                    desc += "[THREAT]";
                }
            }
            return desc;
        }
        public static string GetSuccessDice(CharSkill csk, int addl = 0)
        {
            string desc = "";
            if (csk == null) { return desc; }
            for (int i = 0; i < csk.SuccessCount + addl; i++)
            {
                desc += "[SUCCESS]";
            }
            return desc;
        }

        // Special dice.
        public static string GetSpecialDice(CharSkill csk,  int boostAddl = 0, int setAddl = 0,
            int remSetAddl = 0, int succAddl = 0, int advAddl = 0, int thrAddl = 0, int forceAddl = 0,
            int thrCancelAddl = 0, int upDifAddl = 0, int downDiffAddl = 0, int incDiffAddl = 0,
            int decDiffAddl = 0, int darkFPAddl = 0, int lightFPAddl = 0, int FPAddl = 0)
        {
            // Combines the skill's modifiers with extra counts from an item into one token string,
            // in this order: net difficulty upgrades, net added difficulty, boosts, net setbacks,
            // net threats, advantages, successes, force dice, then force pips. A null skill is
            // replaced by a new CharSkill so the extra counts still apply on their own.
            string desc = "";
            if (csk == null)
            {
                csk = new CharSkill();
            }
            int usetUpdif = csk.UpgradeDifficultyCount + upDifAddl;
            int usettDowndif = csk.DowngradeDifficultyCount + downDiffAddl;
            if (usetUpdif > usettDowndif)
            {
                for (int i = 0; i < usetUpdif - usettDowndif; i++)
                {
                    desc += "[UPDIFFICULTY]";
                }
            }
            else
            {
                for (int i = 0; i < usettDowndif - usetUpdif; i++)
                {
                    desc += "[DOWNDIFFICULTY]";
                }
            }
            int usetInc = csk.IncreaseDifficultyCount + incDiffAddl;
            int usetDec = csk.DecreaseDifficultyCount + decDiffAddl;
            if (usetInc > usetDec)
            {
                for (int i = 0; i < usetInc - usetDec; i++)
                {
                    desc += "[ADDDIFFICULTY]";
                }
            }
            else
            {
                for (int i = 0; i < usetDec - usetInc; i++)
                {
                    desc += "[REMDIFFICULTY]";
                }
            }
            for (int i = 0; i < csk.BoostCount + boostAddl; i++)
            {
                desc += "[BOOST]";
            }
            int usetRemSet = csk.SetbackCount + remSetAddl;
            int usettSet = csk.AddSetbackCount + setAddl;
            if (usetRemSet > usettSet)
            {
                for (int i = 0; i < usetRemSet - usettSet; i++)
                {
                    desc += "[REMSETBACK]";
                }
            }
            else
            {
                for (int i = 0; i < usettSet - usetRemSet; i++)
                {
                    desc += "[SETBACK]";
                }
            }
            int usetThr = csk.ThreatCount + thrAddl;
            int usetCanThr = csk.CancelThreatCount + thrCancelAddl;
            if (usetCanThr > usetThr)
            {
                for (int i = 0; i < usetCanThr - usetThr; i++)
                {
                    desc += "[CANTHREAT]";
                }
            }
            else
            {
                for (int i = 0; i < usetThr - usetCanThr; i++)
                {
                    desc += "[THREAT]";
                }
            }
            for (int i = 0; i < csk.AdvantageCount + advAddl; i++)
            {
                desc += "[ADVANTAGE]";
            }
            for (int i = 0; i < csk.SuccessCount + succAddl; i++)
            {
                desc += "[SUCCESS]";
            }
            for (int i = 0; i < csk.ForceCount + forceAddl; i++)
            {
                desc += "[FORCE]";
            }
            // Force pips are written only when the pool has force dice. Each pip loop counts
            // the skill's own pips of that kind plus its own extra.
            if (csk.ForceCount + forceAddl > 0)
            {
                for (int i = 0; i < csk.ForcePip + FPAddl; i++)
                {
                    desc += "[FP]";
                }
                for (int i = 0; i < csk.ForcePipLight + lightFPAddl; i++)
                {
                    desc += "[LI]";
                }
                for (int i = 0; i < csk.ForcePipDark + darkFPAddl; i++)
                {
                    desc += "[DA]";
                }
            }

            return desc;
        }

        public static string GetCharTalentDescription(CharTalent ctal, Adversary adv = null)
        {
            // The talents to combine come from the adversary when one is given, from this talent
            // alone when there is no current character, or from myChar.GetActualTalents otherwise;
            // the choices below are gathered from all of them.
            string desc = ctal.refTalent.Description;
            List<CharTalent> talents = null;
            if (adv != null)
            {
                talents = adv.AllTalents;
            }
            else if (myChar == null)
            {
                talents = new List<CharTalent>();
                talents.Add(ctal);
            }
            else
            {
                talents = myChar.GetActualTalents(ctal);
            }

            if (ctal.refTalent.HasCharacteristicChoice)
            {
                string stdBonChar = "";
                int bonusChars = 0;
                // Characteristic bonuses are summed by key across those talents, e.g. two talents
                // each granting +1 to one key show that characteristic as +2. Positive totals get
                // a plus sign, and the label is singular for exactly one entry.
                Dictionary<string, int> dbc = new Dictionary<string, int>();
                foreach (CharTalent ct in talents)
                {
                    foreach (BonusChar bc in ct.BonusChars)
                    {
                        if (dbc.ContainsKey(bc.CharKey))
                        {
                            dbc[bc.CharKey] += bc.Bonus;
                        }
                        else
                        {
                            dbc.Add(bc.CharKey, bc.Bonus);
                        }
                    }
                }
                List<string> cc = new List<string>();
                foreach (string key in dbc.Keys)
                {
                    int value = dbc[key];
                    var chear = myData.Characteristics.FindByKey(key);
                    if (chear != null)
                    {
                        cc.Add(chear.Name + " " + (value > 0 ? "+" : "") + value.ToString());
                    }
                }
                if (cc.Count > 0)
                {
                    string bic = cc.Count != 1 ? tr("ChBonusChars", "Bonus Characteristics") :
                        tr("ChBonusChar", "Bonus Characteristic");
                    desc += " [B]" + bic + ":[b] " + String.Join(", ", cc);
                }
            }

            if (ctal.refTalent.HasCareerChoice || ctal.refTalent.HasCareerSkills)
            {
                var bw = new List<string>();
                // Career skill names, and below them selected skill names, are gathered from every
                // talent and kept once each by name.
                foreach (CharTalent ct in talents)
                {
                    foreach (string skl in ct.NewCareerSkills)
                    {
                        Skill theskill = myData.Skills.FindByKey(skl);
                        if (!bw.Contains(theskill.Name))
                        {
                            bw.Add(theskill.Name);
                        }
                    }
                }
                if (bw.Count > 0)
                {
                    string stdCarChar = bw.Count != 1 ? tr("ChBonusCars", "Bonus Career Skills") :
                        tr("ChBonusCar", "Bonus Career Skill");
                    desc += " [B]" + stdCarChar + ":[b] "+ String.Join(", ", bw.ToArray());
                }
            }

            if (ctal.refTalent.HasSkillChoice)
            {
                var bw = new List<string>();
                foreach (CharTalent ct in talents)
                {
                    foreach (string skl in ct.SelectedSkills)
                    {
                        Skill theskill = myData.Skills.FindByKey(skl);
                        if (!bw.Contains(theskill.Name))
                        {
                            bw.Add(theskill.Name);
                        }
                    }
                }
                if (bw.Count > 0)
                {
                    string stdSelect = bw.Count != 1 ? tr("ChSelSkills", "Selected Skills") :
                        tr("ChSelSkill", "Selected Skill");
                    desc += " [B]" + stdSelect + ":[b] " + String.Join(", ", bw.ToArray());
                }
            }

            // Item and signature vehicle choices need the current character and are skipped for
            // adversaries.
            if (ctal.refTalent.HasItemChoice && myChar != null && !String.IsNullOrEmpty(ctal.SelectedItemKey))
            {
                var citem = myChar.AllEquipment.Find(ii => ii.Key == ctal.SelectedItemKey);
                if (citem != null)
                {
                    desc += " [B]" + tr("ChSelItems", "Selected Item") + ":[b] " +
                        citem.Name;
                }
            }

            if (ctal.refTalent.Rigger.ChooseVehicle && myChar != null)
            {
                var ridingVeh = myChar.Rigger.SigVehicle;
                if (ridingVeh != null)
                {
                    desc += " [B]" + tr("ChSigVeh", "Signature Vehicle") + ":[b] " +
                        ridingVeh.ToString();
                }

            }


            // For a talent granting additional hard points, items with extra hard points are
            // listed from the current character, or else from the adversary.
            if (ctal.refTalent.AddlHP > 0)
            {
                var bw = new List<string>();
                if (myChar != null)
                {
                    foreach (CharModdableItem cmi in myChar.AllEquipment)
                    {
                        if (cmi.AddlHP > 0)
                        {
                            bw.Add(cmi.Name);
                        }
                    }
                }
                else if (adv != null)
                {
                    foreach (CharModdableItem cmi in adv.AllEquipment)
                    {
                        if (cmi.AddlHP > 0)
                        {
                            bw.Add(cmi.Name);
                        }
                    }
                }
                if (bw.Count > 0)
                {
                    string stdTink = bw.Count != 1 ? tr("ChTinkItems", "Tinkered Items") :
                        tr("ChTinkItem", "Tinkered Item");
                    desc += " [B]" + stdTink + ":[b] " + String.Join(", ", bw.ToArray());
                }
            }

            return desc;
        }

        public static string GetAttachDesc(ItemAttachment ia, bool skipCraftingMods = true)
        {
            // Each detail line starts with [BR], and the one at the very start is removed at the
            // end, so the text begins with its first field.
            string desc = "";
            string add = "";
            desc = "";
            if (ia.Encumbrance > 0)
            {
                desc += "[BR][B]" + stdEncum + ":[b] " + ia.Encumbrance.ToString();
            }
            if (ia.Rarity != 0)
            {
                desc += "[BR][B]" + stdRarity + ":[b] " + ia.Rarity.ToString()
                    + (ia.Restricted ? " [RESTRICTED]" : "");
            }
            if (ia.Price != 0)
            {
                desc += "[BR][B]" + tr("VehPrice", "Price") + ":[b] " + ia.Price.ToString("N0");
                // Price multiplier notes apply only to vehicle attachments; silhouette takes
                // precedence over passengers, which take precedence over weapon category.
                if (ia.Type == "Vehicle")
                {
                    if (ia.PriceSizeMult)
                    {
                        desc += " " + tr("VehXSil", "( x Silhouette)");
                    }
                    else if (ia.PricePassMult)
                    {
                        desc += " " + tr("VehXPass", "( x Passengers)");
                    }
                    else if (!String.IsNullOrEmpty(ia.PriceWeponCatMult))
                    {
                        desc += " " + tr("VehXCat", "( x No. of {0} Weapons)", ia.PriceWeponCatMult);
                    }
                }
            }
            if (ia.HP > 0)
            {
                add = "[BR][B]" + tr("VehHPReq", "Hard Points Required") + ":[b] " + ia.HP.ToString();
                desc += add;
            }
            // Base and optional modifications are each written as a bulleted list only when they
            // produce text; crafting-only mods are removed first unless skipCraftingMods is false,
            // and optional mods are rendered with forOptional set.
            add = "[BR][B]" + tr("VehBaseMod", "Base Modifications") + ":[b]<ul>";
                var mods = ia.BaseMods.ToList();
                if (skipCraftingMods)
                {
                    mods = RemoveCraftingMods(mods);
                }
                string desc2 = GetModDesc(mods, ia);
                if (desc2.Length > 0)
                {
                    desc += add + desc2 + "</ul>";
                }
            add = "[B]" + tr("VehOpMod", "Optional Modifications") + ":[b]<ul>";
                mods = ia.AddedMods.ToList();
                if (skipCraftingMods)
                {
                    mods = RemoveCraftingMods(mods);
                }
                desc2 = GetModDesc(mods, ia, true);
            if (desc2.Length > 0)
                {
                desc += add + desc2 + "</ul>";
            }

            if (desc.StartsWith("[BR]"))
            {
                desc = desc.Substring(4);
            }

            return desc; 
        }

        public static string GetModDesc(List<ItemDescInfo> modList, 
            ItemAttachment ia = null, bool forOptional = false, bool asList = true)
        {
            // asList gives bare <li> items and leaves the enclosing list tag to the caller;
            // otherwise the descriptions are joined with commas.
            string desc = "";
            if (asList)
            {
                foreach (ItemDescInfo imod in modList)
                {
                    desc += "<li>" + GetItemDesc(imod, false, null, false, null, ia, forOptional) + "</li>";
                }
            }
            else
            {
                List<string> bw = new List<string>();
                foreach (ItemDescInfo imod in modList)
                {
                    bw.Add(GetItemDesc(imod, false, null, false, null, ia, forOptional));
                }
                desc += string.Join(", ", bw);
            }
            return desc;
        }

        public static string GetItemDesc(ItemDescInfo idi, bool ignoreCount = false, 
            CharModdableItem citem = null, bool ignoreSymbols = false, CharItemAttachment cia = null,
            ItemAttachment ia = null, bool forOptional = false)
        {
            string desc = "";
            // When a defense zone is set and the key ends with the zone name, that suffix is cut
            // from the key. This changes the ItemDescInfo that was passed in, so later uses of it
            // see the shorter key.
            if (idi.DefZoneValue != DefenseZones.None && idi.Key.EndsWith(idi.DefZone))
            {
                idi.Key = idi.Key.Substring(0, idi.Key.Length - idi.DefZone.Length);
            }

            // Key can describe more than one item.
            var item = myData.GetDescriptor(idi);

            string countDesc = "";
            // A count prefix (absolute value plus a space) is used only for non-boolean
            // descriptors with a non-zero count; otherwise ignoreCount is forced on, which selects
            // singular wording below. E.g. a count of -2 prints "2 " and the plural text.
            if (!item.IsBoolean && !ignoreCount && idi.Count != 0)
            {
                countDesc = Math.Abs(idi.Count).ToString() + " ";
            }
            else
            {
                ignoreCount = true;
            }
            if (idi.Key.Length > 0)
            {
                // The kind checks below are separate ifs, so a descriptor matching several kinds
                // adds several phrases; the general branch at the end applies only when it matches
                // none of them.
                if (item.IsCharacteristic)   // Characteristic
                {
                    var mychar = myData.Characteristics.FindByKey(item.Key);
                    desc +=
                        idi.Count == 1 | ignoreCount ? tr("ItChar", "{0}Characteristic ({1}) Mod", countDesc, mychar.Name) :
                        tr("ItChars", "{0} Characteristic ({1}) Mods", countDesc, mychar.Name);
                }
                if (item.IsQuality)       // Quality
                {
                    // Replace and set qualities read as one mod whose quality text is filled with
                    // the count, raised to 1 when 0 or less; a weapon-damage multiplier replaces
                    // that value with a phrase giving the fraction in words.
                    if (idi.QualReplace || idi.QualSet)
                    {
                        string qdesc = String.Format(item.QualDesc, idi.Count <= 0 ? 1 : idi.Count);
                        if (idi.WeaponCountDamageMult > 0)
                        {
                            string newdamdesc = tr("ItQualDamMult", "[Weapon Damage times {0}]",
                                MyGlobals.FractionToWords(idi.WeaponCountDamageMult));
                            qdesc = String.Format(item.QualDesc, newdamdesc);
                        }
                        if (idi.QualReplace)
                        {
                            desc += tr("ItQualReplace", "{0}Replace Quality ({1}) Mod", "1 ", qdesc);
                        }
                        else
                        {
                            desc += tr("ItQualSet", "{0}Grant Quality ({1}) Mod", "1 ", qdesc);
                        }
                    }
                    else
                    {
                        // Ordinary qualities fill their text with only the sign, -1 or 1, while
                        // the count itself goes into the prefix.
                        string qdesc = String.Format(item.QualDesc, idi.Count < 0 ? -1 : 1);
                        if (idi.WeaponCountDamageMult > 0)
                        {
                            string newdamdesc = tr("ItQualDamMult", "[Weapon Damage times {0}]",
                                MyGlobals.FractionToWords(idi.WeaponCountDamageMult));
                            qdesc = String.Format(item.QualDesc, newdamdesc);
                        }
                        desc +=
                            idi.Count == 1 | ignoreCount ? tr("ItQual", "{0}Quality ({1}) Mod", countDesc, qdesc) :
                            tr("ItQuals", "{0}Quality ({1}) Mods", countDesc, qdesc);
                    }
                }
                if (item.IsBase)  // Base
                {
                    string bdesc = String.Format(item.QualDesc, idi.Count);
                    desc += tr("ItBase", "{0} Mod", bdesc);
                }
                if (item.IsSkill)         // Skill
                {
                    Skill myskill = myData.Skills.FindByKey(item.Key);
                    string extra = "";
                    if (idi.SkillIsCareer)
                    {
                        extra = " " + tr("ItSKillCar", "as Career Skill");
                    }

                    if (idi.SkillIsRanked)
                    {
                        desc +=
                            idi.Count == 1 | ignoreCount ? tr("ItSkillR", "{0}Skill ({1}{2}, Must have at least 1 rank) Mod",
                            countDesc, myskill.Name, extra) :
                            tr("ItSkillsR", "{0}Skill ({1}{2}, Must have at least 1 rank) Mods", countDesc, myskill.Name, extra);
                    }
                    else
                    {
                        desc +=
                            idi.Count == 1 | ignoreCount ? tr("ItSkill", "{0}Skill ({1}{2}) Mod",
                            countDesc, myskill.Name, extra) :
                            tr("ItSkills", "{0}Skill ({1}{2}) Mods", countDesc, myskill.Name, extra);
                    }
                }
                if (item.IsTalent)        // Talent
                {
                    Talent mytalent = myData.Talents.FindByKey(item.Key);
                    // Unranked talents drop the count and use singular wording.
                    if (!mytalent.Ranked)
                    {
                        countDesc = "";
                        ignoreCount = true;
                    }
                    desc +=
                        idi.Count == 1 | ignoreCount ? tr("ItTal", "{0}Innate Talent ({1}) Mod", countDesc, mytalent.Name) :
                        tr("ItTals", "{0}Innate Talent ({1}) Mods", countDesc, mytalent.Name);
                }
                if (item.IsForceAbility)        // Force Ability
                {   
                    desc +=
                        idi.Count == 1 | ignoreCount ? 
                        tr("ItFab", "{0}Innate Force Ability ({1}) Mod", countDesc, item.Name) :
                        tr("ItFabs", "{0}Innate Force Ability ({1}) Mods", countDesc, item.Name);
                }
                // Active-quality choices show the chosen quality's name through the descriptor's
                // text, or the generic mod wording when the chosen key is not in the catalogue;
                // ignoreSymbols switches to a plain "count name" form with an s for plurals.
                if (item.ChooseActiveQuality)    // Quality choice
                {
                    var ik = myData.ItemDescriptors.FindByKey(idi.ActiveQualityKey);
                    if (ik != null)
                    {
                        if (ignoreSymbols)
                        {
                            desc += String.Format("{0}{1}{2}", countDesc, item.Name, idi.Count == 1 | ignoreCount ? "" : "s");
                        }
                        else
                        {
                            desc += String.Format(item.QualDesc, countDesc, ik.Name) +
                                " Mod";
                        }
                    }
                    else
                    {
                        if (ignoreSymbols)
                        {
                            desc += String.Format("{0}{1}{2}", countDesc, item.Name, idi.Count == 1 | ignoreCount ? "" : "s");
                        }
                        else
                        {
                            desc +=
                                idi.Count == 1 | ignoreCount ? tr("ItActQual", "{0}{1} Mod", countDesc, item.ModDesc) :
                                tr("ItActQuals", "{0}{1} Mods", countDesc, item.ModDesc);
                        }
                    }
                }
                if (!item.IsCharacteristic && !item.IsQuality && !item.IsSkill
                    && !item.IsTalent && !item.IsForceAbility && !item.IsBase && !item.ChooseActiveQuality) // General
                {
                    if (ignoreSymbols)
                    {
                        desc += String.Format("{0}{1}{2}", countDesc, item.Name, idi.Count == 1 | ignoreCount ? "" : "s");
                    }
                    else if (item.QualDesc.Contains("{0}") && !forOptional)
                    {
                        // A general descriptor whose text has a {0} slot carries its count inside
                        // the text, so it is shown as a single mod, e.g. text "Q{0}" with count 2
                        // gives "1 Q2 Mod" with the default wording.
                        string qdesc = String.Format(item.QualDesc, idi.Count);
                        string newCnt = 1.ToString() + " ";
                        desc += tr("ItActQual", "{0}{1} Mod", newCnt, qdesc);
                    }
                    else
                    {
                        desc +=
                            idi.Count == 1 | ignoreCount ? tr("ItActQual", "{0}{1} Mod", countDesc, item.ModDesc) :
                            tr("ItActQuals", "{0}{1} Mods", countDesc, item.ModDesc);
                    }
                }
            }
            else  
            {
                // Keyless mods show their free text; with a count other than 1 and counts in use,
                // the text gets the count prefix and plural wording.
                if (ignoreCount || idi.Count == 1)
                {
                    desc += String.Format("{0}", idi.MiscDesc);
                }
                else
                {
                    desc +=
                        idi.Count == 1 | ignoreCount ? tr("ItActQual", "{0}{1} Mod", countDesc, idi.MiscDesc) :
                        tr("ItActQuals", "{0}{1} Mods", countDesc, idi.MiscDesc);
                }
            }

            // Add for weapon if in display mode.
            if (idi.WeaponModifierIndex >= 0)
            {
                // A weapon-modifier mod names the weapon it applies to: the attachment's unarmed
                // name, or the translated Unarmed default when that is blank. When there is no
                // attachment or the index is outside its list, the weapon is named by number from
                // 1, e.g. index 0 gives "#1".
                if (ia == null && cia != null)
                {
                    ia = cia.refAttach;
                }
                if (ia != null && idi.WeaponModifierIndex < ia.WeaponModifiers.Count)
                {
                    string uwb = "";
                    WeaponModifier uwm = ia.WeaponModifiers[idi.WeaponModifierIndex];
                    if (uwm.UnarmedName.Length > 0)
                    {
                        uwb = uwm.UnarmedName;
                    }
                    else
                    {
                        uwb = MySettings.CurrentTranslate.Translate("Character", "DefUnarmed", "Unarmed");
                    }
                    desc += " " + tr("ItWM", "for {0}", uwb);
                }
                else
                {
                    desc += " " + tr("ItWMUnknown", "for Innate Weapon #{0}", idi.WeaponModifierIndex + 1);
                }
            }

            if (item.ChooseDefZone || item.ChooseVehicleWeapon || item.ChooseExistingVehicleWeapon
                || item.ChooseItemsForStorage)
            {
                // Extra selections are gathered as " (...), " pieces, and the last ", " is removed
                // before they are added to the text.
                string stdWS = "";
                if (item.ChooseDefZone && idi.DefZoneValue != DefenseZones.None)
                {
                    stdWS += " ([B]" + tr("ItZone", "Zone") + ":[b] " + 
                        idi.DefZone + "), ";
                }
                if (item.ChooseExistingVehicleWeapon && idi.SelectedVehicleWeaponIndex >= 0)
                {
                    // The selected weapon is read from citem as a vehicle and shown as its slot
                    // number from 1 and its name; an index past the vehicle's weapons adds
                    // nothing.
                    var veh = citem as CharVehicle;
                    string vehstuff = "";
                    if (idi.SelectedVehicleWeaponIndex < veh.CurrentWeapons.Count)
                    {
                        var cvw = veh.CurrentWeapons[idi.SelectedVehicleWeaponIndex];
                        vehstuff += "#" + (idi.SelectedVehicleWeaponIndex + 1).ToString() + " " + cvw.DescName;
                    }
                    if (vehstuff.Length > 0)
                    {
                        stdWS += " ([B]" + tr("ItSelWeap", "Selected Weapon") + "[b]: " + vehstuff +"), ";
                    }
                }
                // Stored items are found in the current character's equipment by key, with a count
                // shown only when it is not 1; the label is singular for exactly one item.
                if (item.ChooseItemsForStorage && idi.StorageItems.Count > 0 && myChar != null)
                {
                    List<string> storageitems = new List<string>();
                    foreach (StorageItem si in idi.StorageItems)
                    {
                        var itemsToStore = myChar.AllEquipment.Find(ee => ee.Key == si.CharItemKey);
                        if (itemsToStore != null)
                        {
                            string ec = "";
                            if (si.Count == 1)
                            {
                                ec = itemsToStore.Name;
                            }
                            else
                            {
                                ec = itemsToStore.Name + " (" + si.Count.ToString() + ")";
                            }
                            storageitems.Add(ec);
                        }
                    }
                    if (storageitems.Count > 0)
                    {
                        if (storageitems.Count == 1)
                        {
                            stdWS += " ([B]" + tr("ItStoreItem", "Selected Item") + "[b]:" +
                                storageitems[0] + "), ";
                        }
                        else
                        {
                            stdWS += " ([B]" + tr("ItStoreItems", "Selected Items") + "[b]:" +
                                String.Join(", ", storageitems) + "), ";
                        }
                    }
                }

                if (cia != null)
                {
                    // Weapon upgrades come from the character's attachment instance; their names
                    // are comma-joined and the label is singular for exactly one upgrade.
                    var wepups = cia.GetVehicleWeaponUpgrade(idi);
                    if (item.ChooseVehicleWeapon && wepups.Count > 0)
                    {
                        string wepnames = "";
                        foreach (var vup in wepups)
                        {
                            var wep = myData.Weapons.Find(ww => ww.Key == vup.WeapKey);
                            if (wep != null)
                            {
                                wepnames += wep.Name + ", ";
                            }
                        }
                        if (wepnames.Length > 0)
                        {
                            stdWS += " ([B]" + (wepups.Count != 1 ? stdWeapons : stdWeapon);
                            stdWS += ":[b] " + wepnames.Substring(0, wepnames.Length - 2) + "), ";
                        }
                    }
                }
                if (stdWS.Length > 0)
                {
                    desc += stdWS.Substring(0, stdWS.Length - 2);
                }
            }

            return desc;
            
        }

        // Description for specialization.
        public static string GetSpecializationDesc(Specialization spec)
        {
            // Two paragraphs: the specialization's career skills, and every career whose list
            // includes this specialization; each is left out when empty.
            string desc = "";

            // Career Skills
            string skills = "";
            foreach (string skl in spec.CareerSkills)
            {
                Skill theskill = myData.Skills.FindByKey(skl);
                if (theskill != null)
                {
                    skills += theskill.Name + ", ";
                }
            }
            if (skills.Length > 0)
            {
                desc += "[P][B]" + tr("SpCarSkills", "Career Skills") + ":[b][BR]"
                    + skills.Substring(0, skills.Length - 2);
            }

            // Specialization For
            skills = "";
            foreach (Career car in myData.Careers)
            {
                if (car.Specializations.Exists(ss => ss == spec.Key))
                {
                    skills += car.Name + ", ";
                }
            }
            if (skills.Length > 0)
            {
                desc += "[P][B]" + tr("SpCarSpecFor", "Career Specialization For") + ":[b][BR]"
                    + skills.Substring(0, skills.Length - 2);
            }

            return desc;
        }

        public static string GetSpeciesAbilitiesDesc(Species basesp, SubSpecies ssp = null)
        {
            // A sub-species is named only in the first list item; every figure below is read from
            // the base species either way.
            Species sp = null;

            string desc = "<dl style='padding-left: 10px; padding-top: -10px;'>";
            if (ssp != null)
            {
                desc += "<li><b>" + tr("SpeSubSpecies", "Sub-Species") + ":</b> " + ssp.Name + "</li>";
                sp = basesp;
            }
            else
            {
                sp = basesp;
            }
            // Defense, soak and force rating items are left out when 0; wound threshold, strain
            // threshold and starting XP are always listed.
            if (sp.StartingAttrs.DefenseMelee != 0)
            {
                desc += "<li><b>" + stdMeleeDef + ":</b> " + sp.StartingAttrs.DefenseMelee.ToString() + "</li>";
            }
            if (sp.StartingAttrs.DefenseRanged != 0)
            {
                desc += "<li><b>" + stdRangedDef + ":</b> " + sp.StartingAttrs.DefenseRanged.ToString() + "</li>";
            }
            if (sp.StartingAttrs.SoakValue != 0)
            {
                desc += "<li><b>" + tr("SpeSoakVal", "Soak Value") + ":</b> " + sp.StartingAttrs.SoakValue.ToString() + "</li>";
            }
            if (sp.StartingAttrs.ForceRating != 0)
            {
                desc += "<li><b>" + stdFR + ":</b> " + sp.StartingAttrs.ForceRating.ToString() + "</li>";
            }
            // The " + Brawn", " + Willpower" and " XP" suffixes are fixed English text outside tr.
            desc += "<li><b>" + tr("SpeWoundThresh", "Wound Threshold") + ":</b> " + sp.StartingAttrs.WoundThreshold.ToString() + " + Brawn</li>";
            desc += "<li><b>" + tr("SpeStrainThresh", "Strain Threshold") + ":</b> " + sp.StartingAttrs.StrainThreshold.ToString() + " + Willpower</li>";
            desc += "<li><b>" + tr("SpeStartXP", "Starting Experience") + ":</b> " + sp.StartingAttrs.Experience.ToString() + " XP</li>";
            if (sp.SkillModifiers.Count > 0)
            {
                string skills = "<li><b>" + stdSkills + ":</b> ";
                foreach (SkillModifier skm in sp.SkillModifiers)
                {
                    // A skill modifier names one skill or a whole type; its rank shows as "+N"
                    // when ranks are added, else the starting rank, e.g. RankAdd 1 gives "+1".
                    if (skm.Key.Length > 0)
                    {
                        Skill skl = myData.Skills.FindByKey(skm.Key);
                        if (skl != null)
                        {
                            skills += skl.Name;
                            if (skm.isCareer)
                            {
                                skills += " (" + tr("SpeAsCar", "as Career Skill") + ")";
                            }
                            string rank = "";
                            if (skm.RankAdd > 0)
                            {
                                rank += "+" + skm.RankAdd.ToString();
                            }
                            else if (skm.RankStart > 0)
                            {
                                rank += skm.RankStart.ToString();
                            }
                            if (rank.Length > 0)
                            {
                                skills += " " + rank;
                            }
                            skills += ", ";
                        }
                    }
                    else if (skm.SkillType.Length > 0)
                    {
                        skills += tr("SpeAllSk", "All {0} Skills", skm.SkillType);
                        if (skm.isCareer)
                        {
                            skills += " " + tr("SpeAsCars", "as Career Skills");
                        }
                        string rank = "";
                        if (skm.RankAdd > 0)
                        {
                            rank += "+" + skm.RankAdd.ToString();
                        }
                        else if (skm.RankStart > 0)
                        {
                            rank += skm.RankStart.ToString();
                        }
                        if (rank.Length > 0)
                        {
                            skills += " " + tr("SpeRank", "(rank {0})", rank);
                        }
                        skills += ", ";
                    }
                }
                desc += skills.Substring(0, skills.Length - 2) + "</li>";
            }
            if (sp.TalentModifiers.Count > 0)
            {
                string tals = "<li><b>" + stdTalents + ":</b> ";
                foreach (TalentModifier tmo in sp.TalentModifiers)
                {
                    // Ranked talents show start plus added ranks, e.g. start 1 and add 1 show 2;
                    // unknown talent keys are skipped.
                    Talent ttt = myData.Talents.FindByKey(tmo.Key);
                    if (ttt != null)
                    {
                        tals += ttt.Name;
                        if (ttt.Ranked)
                        {
                            tals += " " + (tmo.RankStart + tmo.RankAdd).ToString();
                        }
                        tals += ", ";
                    }
                }
                desc += tals.Substring(0, tals.Length - 2) + "</li>";
            }
            if (sp.OptionChoices.Count > 0)
            {
                var ocs = "";
                foreach (OptionChoice och in sp.OptionChoices)
                {
                    // Only choices with exactly one option are shown, as fixed special abilities;
                    // choices offering several options are left out.
                    if (och.Options.Count == 1)
                    {
                        Option opt = och.Options[0];
                        ocs += "<li><u>" + opt.Name + "</u> - " + opt.Description + "</li>";
                    }
                }
                if (ocs.Length > 0)
                {
                    desc += "<li>[B]" + tr("SpeSpecAbil", "Special Abilities") + ":[b]<ul style='margin-top: 0em'>" + ocs + "</ul></li>";
                }
            }
            if (sp.CyberneticsAdjust != 0)
            {
                // The adjustment is printed with an explicit sign through "+#;-#", e.g. 1 gives
                // "+1" and -1 gives "-1".
                desc += "<li>[B]" + tr("SpeCyber", "Cybernetics") + ":[b] " + tr("SpecCyberMax", "Maximum Cybernetics adjusted by {0}", sp.CyberneticsAdjust.ToString("+#;-#")) + ".</li>";
            }
            return desc + "</dl>";
        }

        // Description for encounter
        public static string GetEncInfoDesc(Encounter enc)
        {
            // Name heading, notes, adversary groups, rosters and the last update time, the group
            // and roster lists each only when non-empty.
            string desc = "[H4]" + enc.Name + "[h4]";
            if (enc.Notes.Length > 0)
            {
                desc += enc.Notes + "[P]";
            }
            if (enc.EncGroups.Count > 0)
            {
                desc += "[B]" + tr("EncAdvers", "Adversaries") + ":[b]<ul>";
                foreach (EncGroup cc in enc.EncGroups)
                {
                    string add = "[U]" + GetEncGroupName(cc) + "[u]";
                    if (cc.refAdv.Type != Adversary.AdversaryType.Nemesis)
                    {
                        // Nemeses are shown without a count; every other adversary type shows how
                        // many are in the group.
                        add += " (" + tr("EncCount", "Count: {0}", cc.Count) + ")";
                    }
                    desc += "<li>" + add + "</li>";
                }
                desc += "</ul>";
            }
            if (enc.Rosters.Count > 0)
            {
                desc += "[B]" + tr("EncRosts", "Rosters") + ":[b]<ul>";
                foreach (EncRoster cc in enc.Rosters)
                {
                    string add = cc.refCharVeh.ToString();
                    // Roster text is built in order: vehicle name, a Minion tag, an alternate name
                    // in parentheses in front, then all of it underlined. Minion rosters with a
                    // group show that group and its count; the others show their number of
                    // positions.
                    if (cc.IsMinion)
                    {
                        add += " [" + tr("EncMinion", "Minion") + "]";
                    }
                    if (cc.AltName.Length > 0)
                    {
                        add = "(" + cc.AltName + ") " + add;
                    }
                    add = "[U]" + add + "[u]";
                    if (cc.IsMinion && cc.refMinEncGroup != null)
                    {
                        add += " (" + tr("EncGroup", "Group") + ": [I]" + GetEncGroupName(cc.refMinEncGroup) +
                        "[i], " + tr("EncCount", "Count: {0}", cc.refMinEncGroup.Count) + ")";
                    }
                    else
                    {
                        add += " (" + tr("EncPos", "Positions") + ": " + cc.Positions.Count.ToString() + ")";
                    }
                    desc += "<li>" + add + "</li>";
                }
                desc += "</ul>";
            }
            desc += "[B]" + stdLastUpdate + "[b] " + MyGlobals.FormattedDateTime(enc.LastChanged);

            return desc;
        }

        /// <summary>
        /// Uses the enum's ToString for the type, not the DisplayName used in stat-block headings,
        /// and appends "-PC" for player characters.
        /// </summary>
        static string GetEncGroupName(EncGroup grp)
        {
            string desc = grp.FullName + " [[" + grp.refAdv.Type.ToString() +
                (grp.refAdv.IsPC ? "-PC" : "") + "]]";
            return desc;
        }

        // Description for group.
        public static string GetGroupInfoDesc(Group gr)
        {
            // A group with no characters produces an empty string, even when it has bases.
            if (gr.Chars.Count == 0)
            {
                return "";
            }
            string desc = "[H4]" + gr.Name + "[h4]";
            desc += "[U]" + tr("GrMemb", "Members") + ":[u]<ul>";
            foreach (CharacterDisplay cc in gr.Chars)
            {
                desc += GetCharacterInfo(cc);
            }
            desc += "</ul>";
            if (gr.Bases.Count > 0)
            {
                desc += "[U]" + tr("GrBases", "Bases") + ":[u]<UL>";
                foreach (CharBase cb in gr.Bases)
                {
                    // Each base shows its name and, when it has upgrades, their total.
                    CharBaseSumm sm = cb.BaseSummary;
                    desc += "<li>[B]" + sm.refCharBase.ToString() + "[b]";
                    if (sm.Upgrades.Count > 0)
                    {
                        desc += " (" + tr("GrUpgrades", "Upgrades: {0}", sm.TotalUpgrades.ToString()) + ")";
                    }
                    desc += "</li>";
                }
                desc += "</UL>";
            }
            desc += "[B]" + stdLastUpdate + ":[b] " + MyGlobals.FormattedDateTime(gr.LastChanged);
            return desc;
        }

        public static string GetCharacterInfo(Character ch)
        {
            // One <li> line: bold name, player in square brackets when set, species,
            // career/starting specialization and total XP.
            string desc = "<li>";
            desc += "<b>" + ch.Description.CharName + "</b>";
            if (ch.Description.PlayerName.Length > 0)
            {
                desc += " [" + ch.Description.PlayerName + "]";
            }
            desc += " - " + ch.Species.ToString();
            desc += " " + ch.Career.refCareer.Name + "/" + ch.Career.refStartingSpec.Name;
            desc += " " + tr("ChTotalXP", "Total XP: {0}", ch.Experience.ExperienceRanks.FinalRank.ToString());
            return desc + "</li>";
        }

        // Character info for the groups page
        public static string GetCharacterInfo(CharacterDisplay ch)
        {
            // Same line as the Character overload, read from a CharacterDisplay's stored strings;
            // here the player name is checked for null as well as empty.
            string desc = "<li>";
            desc += "<b>" + ch.Name + "</b>";
            if (!String.IsNullOrEmpty(ch.PlayerName))
            {
                desc += " [" + ch.PlayerName + "]";
            }
            desc += " - " + ch.Species;
            desc += " " + ch.Career + "/" + ch.StartingSpec;
            desc += " " + tr("ChTotalXP", "Total XP: {0}", ch.TotalXP.ToString());
            return desc + "</li>";
        }

        // Weapon qualities, but for character
        public static string GetWeaponQualities(CharWeapon cwep, bool skipAttach = false, Character ch = null)
        {
            // All qualities are merged through UpdateList first so repeated keys add up. A
            // character with cortosis holding a BRAWL weapon also gets CORTOSIS and PIERCE, the
            // latter with a count equal to the character's force rating.
            var thelist = new List<ItemDescInfo>();
            foreach (ItemDescInfo idi in cwep.AllQualities(ch))
            {
                DescriptionProcessing.UpdateList(thelist, idi);
            }
            if (ch != null && ch.HasCortosis && cwep.refWeap.SkillKey == "BRAWL")
            {
                ItemDescInfo corki = new ItemDescInfo();
                corki.Key = "CORTOSIS";
                DescriptionProcessing.UpdateList(thelist, corki);
                ItemDescInfo pierce = new ItemDescInfo();
                pierce.Key = "PIERCE";
                pierce.Count = ch.Attributes.ForceRating.FinalRank;
                DescriptionProcessing.UpdateList(thelist, pierce);
            }

            string desc = "";
            foreach (var idi in thelist)
            {
                // Only keyed entries with a count of 0 or more that are qualities are written,
                // with the absolute count in the text, so a net negative quality does not appear.
                if (idi.Key.Length > 0 && idi.Count >= 0)
                {
                    ItemDescriptor item = myData.ItemDescriptors.FindByKey(idi.Key);
                    if (item.IsQuality)
                    {
                        desc += String.Format(item.QualDesc, 
                            idi.Count != 0 ? Math.Abs(idi.Count).ToString() : "0") + ", ";
                    }
                }
            }

            if (desc.Length > 0)
            {
                desc = desc.Substring(0, desc.Length - 2);
            }
            return desc;
        }

        // Qualities for adversary weapons
        public static string GetWeaponQualities(AdvWeapon awep)
        {
            var thelist = new List<ItemDescInfo>();
            foreach (ItemDescInfo idi in awep.Descriptors)
            {
                DescriptionProcessing.UpdateList(thelist, idi);
            }
            string desc = "";
            foreach (var idi in thelist)
            {
                if (idi.Key.Length > 0)
                {
                    ItemDescriptor item = myData.ItemDescriptors.FindByKey(idi.Key);
                    if (item.IsQuality)
                    {
                        // Boolean qualities always show; counted qualities only with a positive
                        // count; non-quality descriptors are written whatever their count.
                        if (item.IsBoolean || (!item.IsBoolean && idi.Count > 0))
                        {
                            desc += String.Format(item.QualDesc, idi.Count) + ", ";
                        }
                    }
                    if (!item.IsQuality)
                    {
                        desc += String.Format(item.QualDesc, idi.Count) + ", "; 
                    }
                }
            }

            if (desc.Length > 0)
            {
                desc = desc.Substring(0, desc.Length - 2);
            }
            return desc;
        }

        // Vehicle weapon features
        public static string GetVehicleWeaponDesc(CharVehicleWeapon cvw)
        {
            // Scale note in parentheses, then qualities, then features, joined by a space and
            // trimmed so an empty part leaves no space at either end.
            string  scaleDesc = ScaleDesc(cvw.Weap, true);
            string desc = GetWeaponQualities(cvw);
            if (!String.IsNullOrEmpty(scaleDesc))
            {
                desc = "(" + scaleDesc + ") " + desc;
            }
            string other = GetItemFeatureDesc(cvw.Weap);
            return (desc + " " + other).Trim();
        }

        // Weapon qualities, but for vehicle
        public static string GetWeaponQualities(CharVehicleWeapon cvw)
        {
            // Same rules as the adversary-weapon version, applied to the vehicle weapon's combined
            // properties.
            var thelist = new List<ItemDescInfo>();
            foreach (ItemDescInfo idi in cvw.Properties.Qualities)
            {
                DescriptionProcessing.UpdateList(thelist, idi);
            }
            string desc = "";
            foreach (var idi in thelist)
            {
                if (idi.Key.Length > 0)
                {
                    ItemDescriptor item = myData.ItemDescriptors.FindByKey(idi.Key);
                    if (item.IsQuality)
                    {
                        if (item.IsBoolean || (!item.IsBoolean && idi.Count > 0))
                        {
                            desc += String.Format(item.QualDesc, idi.Count) + ", ";
                        }
                    }
                    if (!item.IsQuality)
                    {
                        desc += String.Format(item.QualDesc, idi.Count) + ", "; 
                    }
                }
            }
            if (desc.Length > 0)
            {
                desc = desc.Substring(0, desc.Length - 2);
            }
            return desc;
        }

        // Qualities for groups.
        public static List<ItemDescInfo> GetWeaponQualities(CharWeapon cwep,
            bool activeOnly = false, bool skipAttach = false)
        {
            // Returns the merged descriptors rather than text. Base weapon descriptors are kept
            // when the catalogue knows them; attachment descriptors must also be qualities.
            // activeOnly keeps only active qualities, and the result is sorted by key.
            var thelist = new List<ItemDescInfo>();
            foreach (ItemDescInfo idi in cwep.refWeap.Qualities)
            {
                var item = myData.GetDescriptor(idi);
                if (item != null)
                {
                    if (!activeOnly || (activeOnly && item.IsActiveQuality))
                    {
                        DescriptionProcessing.UpdateList(thelist, idi, true);
                    }
                }
            }

            if (!skipAttach)
            {
                foreach (ItemDescInfo idi in cwep.ItemDescriptorsFromAttachments)
                {
                    var item = myData.GetDescriptor(idi);
                    if (item != null && item.IsQuality)
                    {
                        if (!activeOnly || (activeOnly && item.IsActiveQuality))
                        {
                            DescriptionProcessing.UpdateList(thelist, idi, true);
                        }
                    }
                }
            }
            return thelist.OrderBy(ii => ii.Key).ToList();
        }

        // Get overall idi
        public static ItemDescInfo GetIdiFromList(List<ItemDescInfo> thelist, ItemDescInfo compIdi,
            bool useID = false, bool checkOnly = false)
        {
            // Finds the list entry that compIdi should merge into. With useID and an ID present,
            // an ID match is taken first. Otherwise a keyed descriptor that lets the user choose a
            // defense zone never matches and null is returned, unless checkOnly is set or there is
            // no catalogue.
            ItemDescInfo retval = null;
            if (!String.IsNullOrEmpty(compIdi.ID) & useID)
            {
                retval = thelist.Find(ii => ii.ID == compIdi.ID);
            }
            if (retval == null && !String.IsNullOrEmpty(compIdi.Key) 
                && !checkOnly && myData != null)
            {
                // quit if choosing zone
                var item = myData.ItemDescriptors.FindByKey(compIdi.Key);

                if (item.ChooseDefZone)
                {
                    return null;
                }
            }
            if (retval == null && compIdi.Key.Length > 0)
            {
                if (retval == null)
                {
                    // A keyed match must agree on key, zone, career and ranked flags, active
                    // quality, selected vehicle weapon, damage multiplier and weapon-modifier
                    // index; entries differing in any of these stay separate.
                    retval = thelist.Find(ii => ii.Key == compIdi.Key
                        && ii.DefZoneValue == compIdi.DefZoneValue
                        && ii.SkillIsCareer == compIdi.SkillIsCareer
                        && ii.SkillIsRanked == compIdi.SkillIsRanked
                        && ii.ActiveQualityKey == compIdi.ActiveQualityKey
                        && ii.SelectedVehicleWeaponIndex == compIdi.SelectedVehicleWeaponIndex
                        && ii.WeaponCountDamageMult == compIdi.WeaponCountDamageMult
                        && ii.WeaponModifierIndex == compIdi.WeaponModifierIndex);
                }
            }
            else if (retval == null)
            {
                // Keyless entries match on their free text with all whitespace removed, so "A B"
                // and "AB" are treated as the same entry.
                retval = thelist.Find(ii => RemoveWhitespace(ii.MiscDesc) 
                    == RemoveWhitespace(compIdi.MiscDesc));
            }
            return retval;
        }

        // Create/get ID
        public static ItemDescInfo CreateIdi(ItemDescInfo idi, bool useID = false)
        {
            // Clones the descriptor; with useID, a missing ID is first generated on the original,
            // so the original and the clone share one ID afterwards.
            ItemDescInfo retval = idi.Clone();
            if (useID)
            {
                if (String.IsNullOrEmpty(idi.ID))
                {
                    idi.ID = Guid.NewGuid().ToString();
                }
                retval.ID = idi.ID;
            }
            return retval;
        }


        // Update an idi list
        public static void UpdateList(List<ItemDescInfo> myList, ItemDescInfo idi,
            bool isBaseMod = true, bool useID = false)
        { 
            ItemDescInfo fidi = null;
            ItemDescriptor item = null;
            // Merges idi into myList. With isBaseMod the count is used as it is; otherwise it
            // becomes a single step, -1 for a negative count and 1 for zero or positive.
            fidi = GetIdiFromList(myList, idi, useID);
            if (fidi != null && !String.IsNullOrEmpty(idi.Key) && myData != null)
            {
                item = myData.ItemDescriptors.FindByKey(idi.Key);
            }
            if (fidi == null)
            {
                // A new entry is a clone carrying that count; with useID the original gets a GUID
                // if it has none, and the clone takes the same one.
                ItemDescInfo newidi = idi.Clone();
                if (useID)
                {
                    if (String.IsNullOrEmpty(idi.ID))
                    {
                        idi.ID = Guid.NewGuid().ToString();
                    }
                    newidi.ID = idi.ID;
                }
                newidi.Key = idi.Key;
                newidi.Count = isBaseMod ? idi.Count : idi.Count < 0 ? -1 : 1;
                myList.Add(newidi);
            }
            else
            {
                if (item != null)
                {
                    // For an existing entry, a set quality keeps the larger count, a replacing
                    // quality overwrites it and anything else adds. E.g. an entry at 2 merged with
                    // count 1: set stays 2, replace becomes 1, plain becomes 3.
                    if (item.IsQuality && idi.QualSet)
                    {
                        int newCount = isBaseMod ? idi.Count : idi.Count < 0 ? -1 : 1;
                        if (fidi.Count < newCount)
                        {
                            fidi.Count = newCount;
                        }
                    }
                    else if (item.IsQuality && idi.QualReplace)
                    {
                        fidi.Count = isBaseMod ? idi.Count : idi.Count < 0 ? -1 : 1;
                    }
                    else
                    {
                        fidi.Count += isBaseMod ? idi.Count : idi.Count < 0 ? -1 : 1;
                    }
                }
                else
                {
                    fidi.Count += isBaseMod ? idi.Count : idi.Count < 0 ? -1 : 1;
                }
                // Storage items merge by character item key, adding counts for keys already
                // present and cloning new ones into the entry.
                foreach (var si in idi.StorageItems)
                {
                    StorageItem fsi = fidi.StorageItems.Find(ss => ss.CharItemKey == si.CharItemKey);
                    if (fsi == null)
                    {
                        fidi.StorageItems.Add(si.Clone());
                    }
                    else
                    {
                        fsi.Count += si.Count;
                    }
                }
            }
        }

        private static string RemoveWhitespace(string input)
        {
            // Drops every character that Char.IsWhiteSpace accepts, including tabs and line
            // breaks.
            return new string(input.ToCharArray()
                .Where(c => !Char.IsWhiteSpace(c))
                .ToArray());
        }

   
        // Weapon Info for addition to items
        public static string GetWeaponInfo(Weapon wep)
        {
            // Catalogue-level facts as a bulleted list: critical tokens, skill, encumbrance, hard
            // points, rarity with a restricted token, and qualities filled with their raw counts,
            // negatives included.
            string desc = "<ul>";
            string quals = "";
            var qual = wep.Qualities;
            if (wep.Crit > 0)
            {
                desc += "<li>[B]" + stdCritical + ":[b] ";
                for (int i = 1; i <= wep.Crit; i++)
                {
                    desc += "[ADVANTAGE]";
                }
                desc += "</li>";
            }
            if (wep.SkillKey.Length > 0)
            {
                var skill = myData.Skills.FindByKey(wep.SkillKey);
                desc += "<li>[B]" + stdSkill + ":[b] " + skill.Name + "</li>";
            }
            desc += "<li>[B]" + stdEncum + ":[b] " + wep.Encumbrance.ToString() + "</li>";
            desc += "<li>[B]" + stdHP + ":[b] " + wep.HP.ToString() + "</li>";
            desc += "<li>[B]" + stdRarity + ":[b] " + wep.Rarity.ToString()
                    + (wep.Restricted ? " [RESTRICTED]" : "") + "</li>";
            foreach (var item in qual)
            {
                ItemDescriptor quali = myData.ItemDescriptors.FindByKey(item.Key);
                quals += String.Format(quali.QualDesc, item.Count) + ", ";
            }
            if (quals.Length > 0)
            {
                quals = quals.Substring(0, quals.Length - 2);
                desc += "<li>[B]" + stdQualities + ":[b] " + quals + "</li>";
            }
            desc += "</ul>";
            return desc;
        }

        // Armor qualities.
        public static string GetArmorQualities(Armor arm)
        {
            // Encumbrance, hard points and rarity only; soak and defense are not part of this
            // list.
            string desc = "<ul>";
            desc += "<li>[B]" + stdEncum + ":[b] " + arm.Encumbrance.ToString() + "</li>";
            desc += "<li>[B]" + stdHP + ":[b] " + arm.HP.ToString() + "</li>";
            desc += "<li>[B]" + stdRarity + ":[b] " + arm.Rarity.ToString()
                    + (arm.Restricted ? " [RESTRICTED]" : "") + "</li>";
            desc += "</ul>";
            return desc;
        }

        // Item qualities, but not just for the item, but done for the character
        public static string GetItemQualities(CharModdableItem citem, Character testChar = null,
            bool skipBasics = false, Adversary adv = null)
        {
            // Vehicles are handed to GetVehicleSummary with skipBasics as noDetails. For other
            // items the list starts with encumbrance, hard points, price and rarity, type and
            // categories, all skipped when skipBasics is set.
            string desc = "<ul style='padding-left: -20px; padding-top: -10px;'>";
            string quals = "";
            // myTalents comes only from testChar, while charTalents falls back to the adversary's
            // talents; encumbrance and critical use charTalents, armor totals and base mods use
            // myTalents.
            var myTalents = testChar == null ? null : testChar.Talents;
            List<CharTalent> charTalents = null;
            if (testChar != null)
            {
                charTalents = testChar.Talents;
            }
            else if (adv != null)
            {
                charTalents = adv.Talents;
            }
            if (citem is CharVehicle)
            {
                return DescriptionProcessing.GetVehicleSummary(citem as CharVehicle, skipBasics);
            }
            if (!skipBasics)
            {
                int enc = citem.RealEncumbrance(charTalents);
                if (enc > 0)
                {
                    desc += "<li>[B]" + stdEncum + ":[b] " + enc.ToString() + "</li>";
                }
                if (citem.TotalHP > 0)
                {
                    desc += "<li>[B]" + stdHP + ":[b] " + citem.TotalHP.ToString() + "</li>";
                }
                if (citem.refItem.UniqueItem)
                {
                    desc += "<li>[B]" + stdPrice + ":[b] " + stdPriceless + "</li>";
                    desc += "<li>[B]" + stdRarity + ":[b] " + stdUnique + "</li>";
                }
                else
                {
                    // Price and rarity appear only for non-unique items, price when its total is
                    // positive and rarity when 0 or more.
                    if (citem.TotalCost(testChar) > 0)
                    {
                        desc += "<li>[B]" + stdPrice + ":[b] " + citem.TotalCost(testChar).ToString("N0") + "</li>";
                    }
                    if (citem.refItem.Rarity >= 0)
                    {
                        desc += "<li>[B]" + stdRarity + ":[b] " + citem.refItem.Rarity.ToString()
                            + (citem.refItem.Restricted ? " [RESTRICTED]" : "") + "</li>";
                    }
                }
                if (!String.IsNullOrEmpty(citem.refItem.Type))
                {
                    desc += "<li>[B]" + stdType + ":[b] " + citem.refItem.Type + "</li>";
                }
                List<string> gearCat = citem.AllCategories(testChar);
                if (gearCat.Count > 0)
                {
                    desc += "<li>[B]" + stdCategories + ":[b] " + String.Join(", ", gearCat.OrderBy(c => c)) + "</li>";
                }
            }
            if (citem is CharWeapon)
            {
                Weapon wep = (Weapon)citem.refItem;
                CharWeapon cwep = citem as CharWeapon;
                if (!skipBasics)
                {
                    string scaleDesc = ScaleDesc(wep, false);
                    if (!String.IsNullOrEmpty(scaleDesc))
                    {
                        desc += "<li>[B]" + stdScale + ":[b] " + scaleDesc + "</li>";
                    }
                    // A zero-damage melee weapon takes myChar's Brawn, without DamageAdd, and
                    // keeps 0 when there is no current character. Attachment and talent bonuses
                    // are then added, and damage is listed only when positive; DamageAdd gets its
                    // own Damage Mod line.
                    int dam = 0;
                    if (cwep.SkillAfterAttachments == "MECH" && cwep.refWeap.DamageAdd > 0)
                    {
                        dam = wep.Damage;
                    }
                    else if (!wep.NoMelee)
                    {
                        dam = wep.Damage > 0 || myChar == null ? wep.Damage :
                                    myChar.Characteristics.FindByKey("BR").Rank.FinalRank;
                    }
                    else
                    {
                        dam = wep.Damage;
                    }
                    dam += cwep.DamageFromAttachments;
                    if (testChar != null)
                    {
                        dam += testChar.DamageFromTalents(cwep);
                    }
                    else if (adv != null)
                    {
                        dam += adv.DamageFromTalents(cwep);
                    }
                    if (dam > 0)
                    {
                        desc += "<li>[B]" + stdDamage + ":[b] " + dam.ToString() + "</li>";
                    }
                    if (wep.DamageAdd != 0)
                    {
                        desc += "<li>[B]" + tr("ItDamMod", "Damage Mod") + ":[b] " + wep.DamageAdd.ToString("+#;-#") + "</li>";
                    }
                    if (cwep.RangeValueAFterAttachments != WeaponRange.wrNoRange)
                    {
                        desc += "<li>[B]" + stdRange + ":[b] " + cwep.RangeAfterAttachments + "</li>";
                    }
                    // The critical rating after attachments and talents is drawn as [ADVANTAGE]
                    // tokens, and left out at 0.
                    int betterCrit = cwep.CritAfterAttachments(charTalents);
                    if (betterCrit > 0)
                    {
                        desc += "<li>[B]" + stdCritical + ":[b] ";
                        for (int i = 1; i <= betterCrit; i++)
                        {
                            desc += "[ADVANTAGE]";
                        }
                        desc += "</li>";
                    }
                    if (cwep.SkillAfterAttachments.Length > 0)
                    {
                        Skill skl = myData.Skills.FindByKey(cwep.SkillAfterAttachments);
                        desc += "<li>[B]" + stdSkill + ":[b] " + skl.Name + "</li>";
                    }
                    if (wep.Hands != WeaponHands.whUnknown)
                    {
                        desc += "<li>[B]" + stdHands + ":[b] " + wep.Hands.DisplayName() + "</li>";
                    }
                }
                quals = GetWeaponQualitiesDesc(cwep, testChar);
                if (quals.Length > 0)
                {
                    desc += "<li>" + quals + "</li>";
                }
            }
            if (citem is CharArmor)
            {
                CharArmor carm = citem as CharArmor;
                Armor arm = carm.refArm;
                if (!skipBasics)
                {
                    // Armor shows soak and both defenses totaled with myTalents, each only when
                    // positive.
                    int su = carm.SoakTotal(myTalents);
                    int md = carm.MeleeDefTotal(myTalents);
                    int rd = carm.RangedDefTotal(myTalents);
                    if (su > 0)
                    {
                        desc += "<li>[B]" + stdSoak + ":[b] " + su.ToString() + "</li>";
                    }
                    if (md > 0)
                    {
                        desc += "<li>[B]" + stdMeleeDef + ":[b] " + md.ToString() + "</li>";
                    }
                    if (rd > 0)
                    {
                        desc += "<li>[B]" + stdRangedDef + ":[b] " + rd.ToString() + "</li>";
                    }
                }
            }
            desc += "</ul>";

            // Base mods, including those added by talents, follow the list as Features, then
            // attachments as a nested list; the whole result is trimmed.
            var imods = citem.AllBaseMods(myTalents);
            if (imods.Count > 0)
            {
                string stdFea = "[B]" + tr("ItFeat", "Features") + ":[b]";
                stdFea += "<UL>";
                foreach (var mod in imods)
                {
                    stdFea += "<li>" + GetItemDesc(mod) + "</li>";
                }
                stdFea += "</UL>";
                desc += stdFea;
            }

            if (citem.PurchasedAttachments.Count > 0)
            {
                desc += "[B]" + tr("ItAttach", "Attachments") + ":[b]";
                desc += GetItemAttachmentDesc(citem, true, true, true, myTalents);
            }

            return desc.Trim();
        }

        // Item qualities, but not just for the item
        public static string GetItemQualities(ModdableItem item, 
            int addlHP = 0, bool skipBasics = false)
        {
            // Catalogue-level version: lines are built as <li> entries and wrapped in one list
            // only when something was written, so an item with nothing to show gives an empty
            // string. addlHP is added to the item's own hard points.
            string desc = "";
            string quals = "";
            if (!skipBasics)
            {
                if (item.Encumbrance > 0)
                {
                    desc += "<li>[B]" + stdEncum + ":[b] " + item.Encumbrance.ToString() + "</li>";
                }
                if (item.HP > 0)
                {
                    desc += "<li>[B]" + stdHP + ":[b] " +
                        (item.HP + addlHP).ToString() + "</li>";
                }
                if (item.UniqueItem)
                {
                    desc += "<li>[B]" + stdPrice + ":[b] " + stdPriceless + "</li>";
                    desc += "<li>[B]" + stdRarity + ":[b] " + stdUnique + "</li>";
                }
                else
                {
                    if (item.Price > 0)
                    {
                        desc += "<li>[B]" + stdPrice + ":[b] " + item.Price.ToString("N0") + "</li>";
                    }
                    if (item.Rarity >= 0)
                    {
                        desc += "<li>[B]" + stdRarity + ":[b] " + item.Rarity.ToString()
                            + (item.Restricted ? " [RESTRICTED]" : "") + "</li>";
                    }
                }
                if (!String.IsNullOrEmpty(item.Type))
                {
                    desc += "<li>[B]" + stdType + ":[b] " + item.Type + "</li>";
                }
                if (item.Categories.Count > 0)
                {
                    desc += "<li>[B]" + stdCategories + ":[b] " + String.Join(", ", item.Categories.OrderBy(c => c)) + "</li>";
                }
            }
            if (item is Weapon)
            {
                Weapon wep = (Weapon)item;
                if (!skipBasics)
                {
                    string scaleDesc = ScaleDesc(wep, false);
                    if (!String.IsNullOrEmpty(scaleDesc))
                    {
                        desc += "<li>[B]" + stdScale + ":[b] " + scaleDesc + "</li>";
                    }
                    int dam = 0;
                    // Damage starts from the catalogue value; a zero-damage melee weapon that is
                    // not a vehicle weapon and has no DamageAdd takes myChar's Brawn instead, and
                    // MECH weapons with a positive DamageAdd keep their base damage.
                    if (wep.SkillKey == "MECH" && wep.DamageAdd > 0)
                    {
                        dam = wep.Damage;
                    }
                    else if (wep.DamageAdd == 0 && !wep.NoMelee && wep.Type != "Vehicle")
                    {
                        dam = wep.Damage > 0 || myChar == null ? wep.Damage :
                                    myChar.Characteristics.FindByKey("BR").Rank.FinalRank;
                    }
                    else
                    {
                        dam = wep.Damage;
                    }
                    var idis = wep.BaseMods.ToList();
                    idis.AddRange(wep.Qualities);
                    // Base mods and qualities adjust damage: DAMADD adds and DAMSUB subtracts its
                    // count, SUPERIOR adds 1 and INFERIOR subtracts 1. E.g. damage 6 with DAMADD 2
                    // and SUPERIOR gives 9.
                    foreach (var idi in idis)
                    {
                        if (idi.Key == "DAMADD") { dam += idi.Count; }
                        if (idi.Key == "DAMSUB") { dam -= idi.Count; }
                        if (idi.Key == "SUPERIOR") { dam++; }
                        if (idi.Key == "INFERIOR") { dam--; }
                    }

                    if (dam > 0)
                    {
                        desc += "<li>[B]" + stdDamage + ":[b] " + dam.ToString() + "</li>";
                    }
                    if (wep.DamageAdd != 0)
                    {
                        desc += "<li>[B]" + tr("ItDamMod", "Damage Mod") + ":[b] " + wep.DamageAdd.ToString("+#;-#") + "</li>";
                    }
                    if (wep.RangeValue != WeaponRange.wrNoRange)
                    {
                        desc += "<li>[B]" + stdRange + ":[b] " + wep.RangeValue.DisplayName() + "</li>";
                    }
                    if (wep.Crit > 0)
                    {
                        desc += "<li>[B]" + stdCritical + ":[b] ";
                        for (int i = 1; i <= wep.Crit; i++)
                        {
                            desc += "[ADVANTAGE]";
                        }
                        desc += "</li>";
                    }
                    if (wep.SkillKey.Length > 0)
                    {
                        Skill skl = myData.Skills.FindByKey(wep.SkillKey);
                        desc += "<li>[B]" + stdSkill + ":[b] " + skl.Name + "</li>";
                    }
                    if (wep.Hands != WeaponHands.whUnknown)
                    {
                        desc += "<li>[B]" + stdHands + ":[b] " + wep.Hands.DisplayName() + "</li>";
                    }
                }
                quals = "";
                // Qualities print their absolute count, or 0 when the count is 0, through each
                // descriptor's text; keys missing from the catalogue are skipped.
                foreach (var iq in wep.Qualities)
                {
                    ItemDescriptor iqual = myData.ItemDescriptors.FindByKey(iq.Key);
                    if (iqual != null)
                    {
                        quals += String.Format(iqual.QualDesc,
                            iq.Count != 0 ? Math.Abs(iq.Count).ToString() : "0") + ", ";
                    }
                }
                if (quals.Length > 0)
                {
                    quals = quals.Substring(0, quals.Length - 2);
                    desc += "<li>[B]" + stdQualities + ":[b] " + quals + "</li>";
                }
            }
            if (item is Armor)
            {
                Armor arm = (Armor)item;
                if (!skipBasics)
                {
                    // Armor starts from soak and one defense value for both melee and ranged.
                    // SOAKADD and SOAKSUB change soak, RANGEDEFADD and MELEEDEFADD one defense
                    // each, and SUPERIOR and INFERIOR are only noted as present.
                    int su = arm.Soak;
                    int md = arm.Defense;
                    int rd = arm.Defense;
                    bool sup = false;
                    bool inf = false;
                    foreach (var idi in arm.BaseMods)
                    {
                        if (idi.Key == "SUPERIOR" && !sup)
                        {
                            sup = true;
                        }
                        if (idi.Key == "INFERIOR" && !inf)
                        {
                            inf = true;
                        }
                        else if (idi.Key == "SOAKADD") { su += idi.Count; }
                        else if (idi.Key == "SOAKSUB") { su -= idi.Count; }
                        else if (idi.Key == "RANGEDEFADD") { rd += idi.Count; }
                        else if (idi.Key == "MELEEDEFADD") { md += idi.Count; }
                    }
                    // Superior and inferior cancel out when both are present. Superior alone adds
                    // 1 soak; inferior alone lowers both defenses when the armor has any defense,
                    // else 1 soak when soak is positive. E.g. soak 1, defense 1 with INFERIOR
                    // gives soak 1, defense 0.
                    if (!(inf && sup))
                    {
                        if (sup) { su++; }
                        if (inf)
                        {
                            if (arm.Defense > 0) 
                            { 
                                md--; 
                                rd--; 
                            }
                            else if (su > 0)
                            {
                                su--;
                            }
                        }
                    }
                    // Soak never shows below 0, and equal melee and ranged defenses collapse into
                    // one Defense line.
                    if (su < 0) { su = 0; }
                    desc += "<li>[B]" + stdSoak + ":[b] " + su.ToString() + "</li>";
                    if (md == rd)
                    {
                        desc += "<li>[B]" + stdDef + ":[b] " + md.ToString() + "</li>";
                    }
                    else
                    {
                        desc += "<li>[B]" + stdMeleeDef + ":[b] " + md.ToString() + "</li>";
                        desc += "<li>[B]" + stdRangedDef + ":[b] " + rd.ToString() + "</li>";
                    }
                }

            }
            if (item.BaseMods.Count > 0)
            {
                desc += "<li>[B]" + tr("ItFeat", "Features") + ":[b]<ul>";
                foreach (ItemDescInfo imod in item.BaseMods)
                {
                    desc += "<li>" + GetItemDesc(imod) + "</li>";
                }
                desc += "</ul></li>";
            }
            // Built-in attachments are listed by name from the catalogue; keys not found are
            // skipped.
            if (item.BuiltInAttachments.Count > 0 && myData != null)
            {
                desc += "<li>[B]" + tr("ItBuiltIn", "Built-In Attachments") + ":[b]<ul>";
                foreach (var key in item.BuiltInAttachments)
                {
                    // Find itemattachment and show name.
                    var attach = myData.ItemAttachments.Find(ii => ii.Key == key);
                    if (attach != null)
                    {
                        desc += "<li>" + attach.Name + "</li>";
                    }
                }
                desc += "</ul></li>";
            }
            if (!String.IsNullOrEmpty(desc))
            {
                desc = "<ul style='padding-left: -20px; padding-top: -10px;'>" + desc + "</ul>";
            }
            return desc;
        }

        public static string GetVehicleAttachmentDesc(CharItemAttachment cia, CharVehicle cveh = null,
            bool skipCraftingMods = true)
        {
            string desc = "";
            // One comma-separated line for an attachment instance: each mod's text, with the
            // vehicle passed for weapon-slot lookups, then innate skills with their dice.
            // Crafting-only mods are left out by default, but innate skills are read from the full
            // mod list.
            List<ItemDescInfo> allmods = skipCraftingMods ? RemoveCraftingMods(cia.AllMods) :
                cia.AllMods.ToList();
            if (allmods.Count > 0)
            {
                foreach (ItemDescInfo imod in allmods)
                {
                    desc += GetItemDesc(imod, false, cveh, false, cia) + ", ";
                }
                List<ItemDescInfo> innmods = CheckForInnateSkills(cia.AllMods);
                if (innmods.Count > 0)
                {
                    List<InnateSkill> skillslist = new List<InnateSkill>();
                    GetInnateSkills(skillslist, innmods);
                    string innerdesc = "";
                    foreach (InnateSkill innsk in skillslist)
                    {
                        var skill = myData.Skills.FindByKey(innsk.SkillKey);
                        if (skill != null)
                        {
                            innerdesc += skill.Name + " " + innsk.SkillRank.ToString() + " (" + GetSkillDice(innsk.AbilityRank, innsk.SkillRank) + "), ";
                        }
                    }
                    if (innerdesc.Length > 0)
                    {
                        desc += "[B]" + tr("ItInnateSk", "Innate Skills") + ":[b] " +
                            innerdesc.Substring(0, innerdesc.Length - 2) + ", ";
                    }
                }
                return desc.Substring(0, desc.Length - 2);
            }
            return "";
        }

        // Description for the entire item, for display.
        public static string GetItemAttachmentDesc(CharModdableItem citem, 
            bool forVehicle = false, bool asList = false, bool skipCraftingMods = true,
            List<CharTalent> talents = null)
        {
            // Non-vehicle items start with their features text. Each purchased attachment is
            // named, underlined for vehicles and italic otherwise, with its mods and innate skills
            // in parentheses, as a list or comma-separated. Notes come last.
            string ersatzDesc = "";
            if (!forVehicle)
            {
                ersatzDesc = GetItemFeatureDesc(citem, talents);
            }

            if (ersatzDesc.Length > 0)
            {
                ersatzDesc += ", ";
            }
            List<ItemDescInfo> idis = new List<ItemDescInfo>();
            string thedesc = "";
            if (asList && citem.PurchasedAttachments.Count > 0)
            {
                thedesc += "<UL>";
            }
            foreach (CharItemAttachment cia in citem.PurchasedAttachments)
            {
                if (asList)
                {
                    thedesc += "<LI>";
                }

                // The attachment is looked up in the catalogue first and then through the
                // instance's own reference; if neither exists the whole description is given up as
                // an empty string.
                ItemAttachment iatt = myData.ItemAttachments.FindByKey(cia.AttachKey);
                if (iatt == null)
                {
                    iatt = cia.refAttach;
                }
                if (iatt == null)
                {
                    return "";
                }


                if (forVehicle)
                {
                    thedesc += "[U]" + iatt.Name + "[u]";
                    
                }
                else
                {
                    thedesc += "[I]" + iatt.Name + "[i]";
                }
                List<ItemDescInfo> allmods = skipCraftingMods ? RemoveCraftingMods(cia.AllMods) :
                    cia.AllMods.ToList();
                if (allmods.Count > 0)
                {
                    idis.Clear();
                    thedesc += " (";
                    foreach (ItemDescInfo imod in allmods)
                    {
                        thedesc += GetItemDesc(imod, false, citem, false, cia) + ", ";
                    }
                    List<ItemDescInfo> innmods = CheckForInnateSkills(cia.AllMods);
                    if (innmods.Count > 0)
                    {
                        List <InnateSkill> skillslist = new List<InnateSkill>();
                        GetInnateSkills(skillslist, innmods);
                        string innerdesc = "";
                        foreach (InnateSkill innsk in skillslist)
                        {
                            var skill = myData.Skills.FindByKey(innsk.SkillKey);
                            if (skill != null)
                            {
                                innerdesc += skill.Name + " " + innsk.SkillRank.ToString() + " ("
                                    + GetSkillDice(innsk.AbilityRank, innsk.SkillRank) + "), ";
                            }
                        }
                        if (innerdesc.Length > 0)
                        {
                            thedesc += "[B]" + tr("ItInnateSk", "Innate Skills") + ":[b] " +
                                innerdesc.Substring(0, innerdesc.Length - 2) + ", ";
                        }
                    }
                    // Replaces the last ", " of the mod list with the closing parenthesis.
                    thedesc = thedesc.Substring(0, thedesc.Length - 2) + ")";
                }
                if (asList)
                {
                    thedesc += "</LI>";
                }
                else
                {
                    thedesc += ", ";
                }
            }
            if (asList && citem.PurchasedAttachments.Count > 0)
            {
                thedesc += "</UL>";
            }
            if (thedesc.Length > 0)
            {
                if (forVehicle)
                {
                    ersatzDesc += thedesc;
                }
                else
                {
                    ersatzDesc += "[B]" + stdAttach + ":[b] " + thedesc;
                }
            }

            thedesc = GetItemNotes(citem);
            if (thedesc.Length > 0)
            {
                // When text comes before the notes, its trailing two characters are replaced by a
                // single space, so the notes follow straight on.
                if (ersatzDesc.Length == 0)
                {
                    ersatzDesc = thedesc;
                }
                else
                {
                    ersatzDesc = ersatzDesc.Substring(0, ersatzDesc.Length - 2)
                        + " " + thedesc;
                }
            }
            // A trailing ", " left by the comma form is removed.
            if (ersatzDesc.Length > 0 && ersatzDesc.EndsWith(", "))
            {
                return ersatzDesc.Substring(0, ersatzDesc.Length - 2);
            }
            return ersatzDesc;
        }

        static List<ItemDescInfo> CheckForInnateSkills(List<ItemDescInfo> checkList)
        {
            // Keeps the mods that carry at least one innate skill.
            return checkList.FindAll(mm => mm.InnateSkills != null && mm.InnateSkills.Count > 0);
        }


        static void GetInnateSkills(List<InnateSkill> skillList, List<ItemDescInfo> modList)
        {
            foreach (ItemDescInfo idi in modList)
            {
                if (idi.InnateSkills != null)
                {
                    foreach (InnateSkill isk in idi.InnateSkills)
                    {
                        // Merges innate skills by key: the first entry for a key copies its skill
                        // and ability ranks as they are; each later entry adds its ranks times the
                        // mod's count, with count 0 treated as 1. E.g. ranks 1 and then ranks 1
                        // from a count-2 mod give 3.
                        InnateSkill actual = skillList.Find(ss => ss.SkillKey == isk.SkillKey);
                        if (actual != null)
                        {
                            int count = idi.Count == 0 ? 1 : idi.Count;
                            actual.SkillRank += isk.SkillRank * count;
                            actual.AbilityRank += isk.AbilityRank * count;
                        }
                        else
                        {
                            actual = new InnateSkill();
                            actual.SkillKey = isk.SkillKey;
                            actual.SkillRank = isk.SkillRank;
                            actual.AbilityRank = isk.AbilityRank;
                            skillList.Add(actual);
                        }
                    }
                }
            }
        }

        // Weapon qualities for character.
        public static string GetWeaponQualitiesDesc(CharWeapon cweap, Character ch = null)
        {
            // Wraps the character-weapon quality text in a bold Qualities label, or returns an
            // empty string when there is none.
            var desc = GetWeaponQualities(cweap, false, ch);
            if (desc.Length > 0)
            {
                return "[B]" + stdQualities + ":[b] " + desc;
            }
            return "";
        }

        // weapon qualities for advweapon
        public static string GetWeaponQualitiesDesc(AdvWeapon awep)
        {
            var desc = GetWeaponQualities(awep);
            if (desc.Length > 0)
            {
                return "[B]" + stdQualities + ":[b] " + desc;
            }
            return "";
        }

        // GetGearQualities
        public static string GetGearQualitiesDesc(CharGear cgear)
        {
            // Gear features come from the catalogue gear's base mods only, each through
            // GetItemDesc, joined by commas.
            string featuredesc = "";
            foreach (ItemDescInfo idi in cgear.refGear.BaseMods)
            {
                featuredesc += GetItemDesc(idi) + ", ";
            }
            if (featuredesc.Length > 0)
            {
                return "[B]" + tr("ItGearFeat", "Gear Features") + ":[b] " + featuredesc.Substring(0, featuredesc.Length - 2);
            }
            return "";
        }
        public static string GetGearQualitiesDesc(AdvItem item)
        {
            string featuredesc = "";
            foreach (ItemDescInfo idi in item.ItemDescriptors)
            {
                featuredesc += GetItemDesc(idi) + ", ";
            }
            if (featuredesc.Length > 0)
            {
                return "[B]" + tr("ItGearFeat", "Gear Features") + ":[b] " + featuredesc.Substring(0, featuredesc.Length - 2);
            }
            return "";
        }
        public static string GetGearQualitiesDesc(CharArmor carmor)
        {
            string featuredesc = "";
            foreach (ItemDescInfo idi in carmor.refArm.BaseMods)
            {
                featuredesc += GetItemDesc(idi) + ", ";
            }
            if (featuredesc.Length > 0)
            {
                return "[B]" + tr("ItArmFeat", "Armor Features") + "s:[b] " + featuredesc.Substring(0, featuredesc.Length - 2);
            }
            return "";
        }

        public static string GetGearQualitiesDesc(CharModdableItem citem)
        {
            // Dispatches to the gear or armor overload by runtime type; weapons and other items
            // give an empty string.
            if (citem is CharGear)
            {
                return GetGearQualitiesDesc((CharGear)citem);
            }
            if (citem is CharArmor)
            {
                return GetGearQualitiesDesc((CharArmor)citem);
            }
            return "";
        }

        // Item features
        public static string GetItemFeatureDesc(CharModdableItem citem, 
            List<CharTalent> talents = null)
        {
            string featuredesc = "";
            // Features include base mods added by the given talents; when myChar has cortosis,
            // equipped armor also lists a CORTOSIS feature.
            foreach (ItemDescInfo idi in citem.AllBaseMods(talents))
            {
                featuredesc += GetItemDesc(idi) + ", ";
            }
            if (myChar != null && myChar.HasCortosis && citem.Equipped && citem is CharArmor)
            {
                ItemDescInfo corki = new ItemDescInfo();
                corki.Key = "CORTOSIS";
                featuredesc += GetItemDesc(corki) + ", ";
            }
            if (featuredesc.Length > 0)
            {
                return "[B]" + tr("ItFeat", "Features") + ":[b] " + featuredesc.Substring(0, featuredesc.Length - 2);
            }
            return "";
        }

        // Item features
        public static string GetItemFeatureDesc(ModdableItem item)
        {
            // Catalogue-level features from the item's base mods only.
            string featuredesc = "";
            foreach (ItemDescInfo idi in item.BaseMods)
            {
                featuredesc += GetItemDesc(idi) + ", ";
            }
            if (featuredesc.Length > 0)
            {
                return "[B]" + tr("ItFeat", "Features") + ":[b] " + featuredesc.Substring(0, featuredesc.Length - 2);
            }
            return "";
        }

        // Handedness description for weapon.
        public static string GetHandedDesc(Weapon wep)
        {
            // Unknown handedness and vehicle weapons give an empty string.
            string handstr = wep.Hands == WeaponHands.whUnknown ? "" : wep.Hands.DisplayName();
            if (String.IsNullOrEmpty(handstr) || wep.Type == "Vehicle")
            {
                return "";
            }
            return "[B]" + stdHands + "[b]: " + handstr;
        }

        // Scale description for weapon.
        public static string GetScaleDesc(Weapon wep)
        {
            // Vehicle-type weapons get the vehicle scale wording, others the non-vehicle wording,
            // and no label when ScaleDesc returns nothing.
            string scalestr = ScaleDesc(wep, wep.Type == "Vehicle");
            if (String.IsNullOrEmpty(scalestr))
            {
                return "";
            }
            return "[B]" + stdScale + "[b]: " + scalestr;
        }

        // Get All Weapon info for Display.
        public static string GetAllWeaponDesc(CharWeapon cweap, Character ch = null)
        {
            // Scale, hands, qualities and attachments, each only when non-empty, joined by single
            // spaces.
            List<CharTalent> charTalents = ch == null ? null : ch.Talents;
            string scale = GetScaleDesc(cweap.refWeap);
            string hand = GetHandedDesc(cweap.refWeap);
            string qual = GetWeaponQualitiesDesc(cweap, ch);
            string attach = GetItemAttachmentDesc(cweap, false, false, true, charTalents);
            List<string> bw = new List<string>();
            if (!String.IsNullOrEmpty(scale))
            {
                bw.Add(scale);
            }
            if (!String.IsNullOrEmpty(hand))
            {
                bw.Add(hand);
            }
            if (!String.IsNullOrEmpty(qual))
            {
                bw.Add(qual);
            }
            if (!String.IsNullOrEmpty(attach))
            {
                bw.Add(attach);
            }
            return (String.Join(" ", bw)).Trim();
        }

        // Notes for an item.
        public static string GetItemNotes(CharModdableItem item)
        {
            // Empty notes give an empty string, which GetItemAttachmentDesc checks before adding
            // the notes.
            if (item.Notes.Length > 0)
            {
                return "[B]" + tr("ItNotes", "Notes") + ":[b] " + item.Notes;
            }
            return "";
        }
    }
}
