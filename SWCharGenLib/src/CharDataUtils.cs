/*
 * Builds a CharData by picking a source folder from the LoadBehavior, creating every collection
 * from an XML file or folder under it, and adding descriptors derived from talents, skills,
 * characteristics and force abilities when core data is read. For merge loads it then builds
 * nested custom-only CharData instances, translates skills and characteristics, and merges each
 * set in by key. Plain data sets are merged first, in directory order, and language sets last. The
 * rest works on the loaded collections: a talent-to-specialization lookup, removal by runtime
 * type, saving, an XML round-trip clone, and cross-reference checks that gather messages. All
 * relative paths, including those read later by DataSets, depend on the working directory the
 * constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Text.RegularExpressions;

namespace SWCharGen
{
    public partial class CharData
    {
        /// <summary>
        /// Constructor. Sets up internal skill and species libraries.
        /// Takes an optional parameter which defines if only the base (core) data is loaded or if any existing
        /// customizations are also included. Defaults to loading all customized data.
        /// </summary>
        public CharData(LoadBehavior how, string customSet = "", bool noTrans = false)
        {
            string src = "";
            _WhatData = how;

            // Every relative path below, including DataCustom and the collection paths, resolves
            // against this process-wide working directory, so it must be set first; each nested
            // CharData built below sets it again.
            Directory.SetCurrentDirectory(MyGlobals.DataFolder());
            // Core data comes from a Data folder beside the executing assembly, an absolute path
            // that does not depend on the working directory.
            if (how == LoadBehavior.LoadBase || how == LoadBehavior.LoadMerge)
            {
                // data is always loaded from the base directory
                src = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Data");
            }
            else
            {
                // With no set name, or for LoadAllCustom, the whole DataCustom folder is the
                // source. A name such as "Foo" becomes DataCustom\DataSet_Foo, while a name that
                // already contains DataSet_ is used exactly as given.
                if (customSet.Length == 0 || how == LoadBehavior.LoadAllCustom)
                {
                    // all data is loaded
                    src = "DataCustom";
                }
                else
                {
                    if (customSet.IndexOf("DataSet_") < 0)
                    {
                        src = @"DataCustom\DataSet_" + customSet;
                    }
                    else
                    {
                        src = customSet;
                    }
                }
            }
            // The first argument is empty exactly where the path names a folder rather than an
            // .xml file: Species, Careers, Specializations, Force Powers, Vehicles and
            // SigAbilities.
            Skills = new DataCollection<Skill>("Skills", src + @"\Skills.xml");
            Species = new DataCollection<Species>("", src + @"\Species");
            Characteristics = new DataCollection<Characteristic>("Characteristics", src + @"\Characteristics.xml");
            Careers = new DataCollection<Career>("", src + @"\Careers");
            Classes = new DataCollection<Class>("Classes", src + @"\Classes.xml");
            Hooks = new DataCollection<Hook>("Hooks", src + @"\Hooks.xml");
            Attitudes = new DataCollection<Attitude>("Attitudes", src + @"\Attitudes.xml");
            Obligations = new DataCollection<Obligation>("Obligations", src + @"\Obligations.xml");
            Duties = new DataCollection<Duty>("Duties", src + @"\Duty.xml");
            Specializations = new DataCollection<Specialization>("", src + @"\Specializations");
            ForcePowers = new DataCollection<ForcePower>("", src + @"\Force Powers");
            Talents = new DataCollection<Talent>("Talents", src + @"\Talents.xml");
            ForceAbilities = new DataCollection<ForceAbility>("ForceAbilities", src + @"\Force Abilities.xml");
            Motivations = new DataCollection<Motivation>("Motivations", src + @"\Motivations.xml");
            SpecificMotivations = new SpecificMotivations("SpecificMotivations", src + @"\SpecificMotivations.xml");
            Weapons = new DataCollection<Weapon>("Weapons", src + @"\Weapons.xml");
            Armor = new DataCollection<Armor>("Armors", src + @"\Armor.xml");
            Gear = new DataCollection<Gear>("Gears", src + @"\Gear.xml");
            ItemAttachments = new DataCollection<ItemAttachment>("ItemAttachments", src + @"\ItemAttachments.xml");
            ItemDescriptors = new DataCollection<ItemDescriptor>("ItemDescriptors", src + @"\ItemDescriptors.xml");
            Vehicles = new DataCollection<Vehicle>("", src + @"\Vehicles");
            VehActions = new DataCollection<VehAction>("VehActions", src + @"\VehActions.xml");
            VehPositions = new DataCollection<VehPosition>("VehPositions", src + @"\VehPositions.xml");
            SigAbilityNodes = new DataCollection<SigAbilityNode>("SigAbilityNodes", src + @"\SigAbilityNodes.xml");
            SigAbilities = new DataCollection<SigAbility>("", src + @"\SigAbilities");
            CoreSources = new DataCollection<CoreSource>("CoreSources", src + @"\CoreSources.xml");
            Moralities = new DataCollection<Morality>("Moralities", src + @"\Moralities.xml");
            BaseOfOperations = new DataCollection<BaseOfOperation>("BaseOfOperations", src + @"\BaseOfOperations.xml");
            BaseUpgrades = new DataCollection<BaseUpgrade>("BaseUpgrades", src + @"\BaseUpgrades.xml");
            BaseFoci = new DataCollection<BaseFocus>("BaseFoci", src + @"\BaseFoci.xml");
            CraftTemplates = new DataCollection<CraftTemplate>("CraftTemplates", src + @"\CraftTemplates.xml");
            CraftImprovements = new DataCollection<CraftImprovement>("CraftImprovements", src + @"\CraftImprovements.xml");
            CraftDroidTraits = new DataCollection<CraftDroidTrait>("CraftDroidTraits", src + @"\CraftDroidTraits.xml");
            Rewards = new DataCollection<Reward>("Rewards", src + @"\Rewards.xml");

            // Derived descriptors are added only for loads that include core data, so a
            // custom-only load keeps just the descriptors in its own XML.
            if (how == LoadBehavior.LoadBase || how == LoadBehavior.LoadMerge)
            {
                // add descriptors for derived items
                AddDescriptors();
            }

            // Nested loads use LoadCustom, which never enters this block, so the recursion stops
            // after one level. Any exception inside the try is swallowed, and whatever was merged
            // before the failure is kept.
            if (how == LoadBehavior.LoadMerge || how == LoadBehavior.LoadAllCustom)
            {
                // load custom data set from default directory if that custom data exists
                try
                {
                    // The order matters here. Descriptors are translated before
                    // AddDerivedDescriptors builds REMQUAL and SUBQUAL names from them. Skills and
                    // characteristics are translated into defCustom before Merge, so the
                    // translated copies replace the core items by key.
                    if (how == LoadBehavior.LoadMerge)
                    {
                        // LoadCustom with no set name reads the whole DataCustom folder as the
                        // default custom set.
                        CharData defCustom = new CharData(LoadBehavior.LoadCustom); // load the default custom data
                        TranslateItemDescriptors();
                        TranslateCharacteristics(defCustom);
                        TranslateSkills(defCustom);
                        AddDerivedDescriptors();
                        Merge(defCustom);
                    }

                    TranslateClass cTran = MySettings.CurrentTranslate;

                    // Holds bare set names, not paths. The constructor adds the
                    // DataCustom\DataSet_ prefix when each one is loaded.
                    List<string> langDirList = new List<string>(); // list of to-be-loaded directories containing language translations

                    // After the first exact language match, compatible-only sets gathered earlier
                    // are dropped and no more are accepted, while exact matches keep accumulating.
                    // For example, the order compatible A, exact B, compatible C, exact D leaves
                    // the list as [B, D].
                    bool found = false;
                    // GetDirectories yields paths such as DataCustom\DataSet_Foo. Sets are merged
                    // in the order it returns them, and a later set replaces earlier items that
                    // have the same key.
                    foreach (string dir in Directory.GetDirectories(@"DataCustom", "DataSet_*"))
                    {
                        // The lookbehind takes everything after a DataSet_ that starts at a word
                        // boundary, so DataCustom\DataSet_Foo gives "Foo".
                        Match mat = Regex.Match(dir, @"(?m)(?<=\bDataSet_).*$");
                        if (mat.Success)
                        {
                            string lc = mat.Value;
                            // Non-language sets are merged at once. Language sets are only
                            // recorded and merged after the loop, so their text wins over every
                            // plain set.
                            if (!TranslateClass.IsLanguageFile(lc))
                            {
                                CharData custom = new CharData(LoadBehavior.LoadCustom, lc); // load custom sets
                                // The translate helpers copy every missing core item into the
                                // custom set, and Merge then replaces the core items with those
                                // copies. The Count guard keeps a set that has no characteristics
                                // or skills from receiving such copies.
                                if (custom.Characteristics.Count > 0)
                                {
                                    TranslateCharacteristics(custom);  // if there is a characteristics lists, handle translation
                                }
                                if (custom.Skills.Count > 0)
                                {
                                    TranslateSkills(custom);
                                }
                                Merge(custom);
                            }
                            else
                            {
                                string lang = TranslateClass.LangFromFile(lc);

                                if (cTran.IsExactLanguageFile(lc))
                                {
                                    if (!found)
                                    {
                                        langDirList.Clear();
                                    }
                                    found = true;
                                    langDirList.Add(lc);
                                }
                                else if (!found && cTran.IsCompatibleLanguageFile(lc))
                                {
                                    langDirList.Add(lc);
                                }
                            }
                        }
                    }

                    // Chosen language sets are merged last, in the order they were collected, so
                    // within the list a later set overrides an earlier one for the same key.
                    if (langDirList.Count > 0)
                    {

                        foreach (string dir in langDirList)
                        {
                            // dir is the bare set name taken from the regex, not the directory
                            // path.
                            CharData lcustom = new CharData(LoadBehavior.LoadCustom, dir); // load language translation sets
                            if (lcustom.Characteristics.Count > 0)
                            {
                                TranslateCharacteristics(lcustom);  // if there is a characteristics lists, handle translation
                            }
                            if (lcustom.Skills.Count > 0)
                            {
                                TranslateSkills(lcustom);
                            }
                            Merge(lcustom);
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// For each talent, this records the specializations that list its key in any talent row,
        /// plus a display string that names each one. A name carries a count when the talent
        /// appears more than once: a talent found in two rows of a specialization named Ace shows
        /// as "Ace (2)". The entries are joined with ", ".
        /// </summary>
        private void CreateSpecTalentLookup()
        {
            foreach (Talent tal in Talents)
            {
                List<Specialization> specs = Specializations.FindAll(ss => ss.TalentRows.Exists(rr => rr.Talents.Exists(tt => tt == tal.Key)));
                // Dictionary.Add throws on a repeated key, so this must run only once per
                // instance, and talent keys must be unique.
                _specTalentLookup.Add(tal.Key, specs);

                List<string> talList = new List<string>();
                foreach (Specialization spec in specs)
                {
                    int count = 0;
                    foreach (TalentRow row in spec.TalentRows)
                    {
                        count += row.Talents.FindAll(tt => tt == tal.Key).Count;
                    }
                    // specs holds only specializations that contain the talent, so count here is
                    // at least 1.
                    if (count == 1)
                    {
                        talList.Add(spec.Name);
                    }
                    else
                    {
                        talList.Add(string.Format("{0} ({1})", spec.Name, count.ToString()));
                    }
                }
                _specTalentListLookup.Add(tal.Key, string.Join(", ", talList));
            }
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so changes made by a caller alter later
        /// lookups. An unknown key gets a fresh empty list.
        /// </summary>
        public List<Specialization> FindSpecsForTalent(string talentKey)
        {
            if (_specTalentLookup.ContainsKey(talentKey))
            {
                return _specTalentLookup[talentKey];
            }
            else
            {
                return new List<Specialization>();
            }
        }

        /// <summary>
        /// Returns the joined display string built by CreateSpecTalentLookup, or an empty string
        /// for a talent that has no entry.
        /// </summary>
        public string FindSpecListForTalent(string talentKey)
        {
            if (_specTalentListLookup.ContainsKey(talentKey))
            {
                return _specTalentListLookup[talentKey];
            }
            else
            {
                return @"";
            }
        }

        /// <summary>
        /// Removes the named object from the collection.
        /// Does nothing if the item doesn't exist.
        /// </summary>
        /// <param name="item">item to remove</param>
        public void Remove(DataItem item)
        {
            // Dispatch is by runtime type, and the first matching is test wins. A subclass of a
            // listed type is removed from the collection of the first base tested. Types with no
            // branch, such as ItemDescriptor and CoreSource, fall through, and nothing is removed.
            if (item is Skill)
            {
                Skills.RemoveByKey(item.Key);
            }
            else if (item is Species)
            {
                Species.RemoveByKey(item.Key);
            }
            else if (item is Characteristic)
            {
                Characteristics.RemoveByKey(item.Key);
            }
            else if (item is Career)
            {
                Careers.RemoveByKey(item.Key);
            }
            else if (item is Class)
            {
                Classes.RemoveByKey(item.Key);
            }
            else if (item is Hook)
            {
                Hooks.RemoveByKey(item.Key);
            }
            else if (item is Attitude)
            {
                Attitudes.RemoveByKey(item.Key);
            }
            else if (item is Obligation)
            {
                Obligations.RemoveByKey(item.Key);
            }
            else if (item is Duty)
            {
                Duties.RemoveByKey(item.Key);
            }
            else if (item is Specialization)
            {
                Specializations.RemoveByKey(item.Key);
            }
            else if (item is ForcePower)
            {
                ForcePowers.RemoveByKey(item.Key);
            }
            else if (item is ForceAbility)
            {
                ForceAbilities.RemoveByKey(item.Key);
            }
            else if (item is Talent)
            {
                Talents.RemoveByKey(item.Key);
            }
            else if (item is Motivation)
            {
                Motivations.RemoveByKey(item.Key);
            }
            else if (item is SpecificMotivation)
            {
                SpecificMotivations.RemoveByKey(item.Key);
            }
            else if (item is Weapon)
            {
                Weapons.RemoveByKey(item.Key);
            }
            else if (item is Armor)
            {
                Armor.RemoveByKey(item.Key);
            }
            else if (item is Gear)
            {
                Gear.RemoveByKey(item.Key);
            }
            else if (item is ItemAttachment)
            {
                ItemAttachments.RemoveByKey(item.Key);
            }
            else if (item is Vehicle)
            {
                Vehicles.RemoveByKey(item.Key);
            }
            else if (item is VehAction)
            {
                VehActions.RemoveByKey(item.Key);
            }
            else if (item is VehPosition)
            {
                VehPositions.RemoveByKey(item.Key);
            }
            else if (item is SigAbilityNode)
            {
                SigAbilityNodes.RemoveByKey(item.Key);
            }
            else if (item is SigAbility)
            {
                SigAbilities.RemoveByKey(item.Key);
            }
            else if (item is Morality)
            {
                Moralities.RemoveByKey(item.Key);
            }
            else if (item is BaseOfOperation)
            {
                BaseOfOperations.RemoveByKey(item.Key);
            }
            else if (item is BaseUpgrade)
            {
                BaseUpgrades.RemoveByKey(item.Key);
            }
            else if (item is BaseFocus)
            {
                BaseFoci.RemoveByKey(item.Key);
            }
            else if (item is CraftTemplate)
            {
                CraftTemplates.RemoveByKey(item.Key);
            }
            else if (item is CraftImprovement)
            {
                CraftImprovements.RemoveByKey(item.Key);
            }
            else if (item is CraftDroidTrait)
            {
                CraftDroidTraits.RemoveByKey(item.Key);
            }
            else if (item is Reward)
            {
                Rewards.RemoveByKey(item.Key);
            }
        }

        /// <summary>
        /// Saves the data to an XML file
        /// </summary>
        public void Save(bool force = true)
        {
            // Every collection saves itself with the same force flag. ItemDescriptors and
            // CoreSources are not among the collections saved here.
            Skills.Save(force);
            Species.Save(force);
            Characteristics.Save(force);
            Careers.Save(force);
            Classes.Save(force);
            Hooks.Save(force);
            Attitudes.Save(force);
            Obligations.Save(force);
            Duties.Save(force);
            Specializations.Save(force);
            ForcePowers.Save(force);
            Talents.Save(force);
            ForceAbilities.Save(force);
            Motivations.Save(force);
            SpecificMotivations.Save(force);
            Weapons.Save(force);
            Armor.Save(force);
            Gear.Save(force);
            ItemAttachments.Save(force);
            Vehicles.Save(force);
            VehActions.Save(force);
            VehPositions.Save(force);
            SigAbilityNodes.Save(force);
            SigAbilities.Save(force);
            Moralities.Save(force);
            BaseOfOperations.Save(force);
            BaseUpgrades.Save(force);
            BaseFoci.Save(force);
            CraftTemplates.Save(force);
            CraftImprovements.Save(force);
            CraftDroidTraits.Save(force);
            Rewards.Save(force);
        }

        /// <summary>
        /// Creates a new object that is a deep copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public CharData Clone()
        {
            // Serializing to XML and reading it back copies only the public read/write state that
            // XmlSerializer handles. The private lookup dictionaries and _WhatData, which is
            // exposed only through a getter, are not carried over.
            StringWriter writer = new StringWriter();
            XmlSerializer theSerializer = new XmlSerializer(this.GetType());
            theSerializer.Serialize(writer, this);

            StringReader reader = new StringReader(writer.ToString());
            XmlTextReader reader2 = new XmlTextReader(reader);
            reader2.Normalization = false; // don't normalize spaces and new lines
            // XmlSerializer creates the result through the public parameterless constructor, so
            // this step runs a full default load from disk before the serialized values are
            // applied.
            CharData result = (CharData)theSerializer.Deserialize(reader2);
            writer.Close();
            reader.Close();
            return result;
        }

        /// <summary>
        /// Examines the interanl data to see that there are no missing cross references, that is references
        /// to a skill that doesn't exist or a species that doesn't exist, etc.
        /// </summary>
        /// <returns></returns>
        public bool ValidateData(List<string> badReferences)
        {
            // All collections are checked even after a failure, so badReferences collects every
            // broken reference and not only the first one.
            bool good = true;

            foreach (Species spec in Species)
            {
                if (!ValidateSpecies(spec, badReferences)) good = false;
                // Sub-species are checked with the same rules, and their messages use a
                // sub-species label.
                foreach (Species subspec in spec.SubSpeciesList)
                {
                    if (!ValidateSpecies(subspec, badReferences)) good = false;
                }
            }
            foreach (Specialization spec in Specializations)
            {
                if (!ValidateSpecialization(spec, badReferences)) good = false;
            }
            foreach (Career spec in Careers)
            {
                if (!ValidateCareer(spec, badReferences)) good = false;
            }
            foreach (SigAbility spec in SigAbilities)
            {
                if (!ValidateSigAbilities(spec, badReferences)) good = false;
            }
            foreach (Weapon spec in Weapons)
            {
                if (!ValidateWeapons(spec, badReferences)) good = false;
            }
            foreach (VehPosition spec in VehPositions)
            {
                if (!ValidateVehiclePosition(spec, badReferences)) good = false;
            }
            foreach (ItemAttachment spec in ItemAttachments)
            {
                if (!ValidateAttachment(spec, badReferences)) good = false;
            }
            foreach (Morality spec in Moralities)
            {
                if (!ValidateMorality(spec, badReferences)) good = false;
            }
            foreach (Motivation spec in Motivations)
            {
                if (!ValidateMotivations(spec, badReferences)) good = false;
            }
            foreach (Reward spec in Rewards)
            {
                if (!ValidateRewards(spec, badReferences)) good = false;
            }

            return good;
        }

        /// <summary>
        /// An attachment mod key may name an item descriptor, a talent, a skill or a
        /// characteristic, and it is valid if any of the four holds it. Empty keys are skipped.
        /// </summary>
        public bool ValidateAttachment(ItemAttachment at, List<string> badReferences)
        {
            bool good = true;
            foreach (ItemDescInfo idi in at.BaseMods)
            {
                if (idi.Key.Length > 0)
                {
                    bool found = false;
                    if (ItemDescriptors.Exists(ii => ii.Key == idi.Key)) found = true;
                    if (Talents.Exists(tt => tt.Key == idi.Key)) found = true;
                    if (Skills.Exists(ss => ss.Key == idi.Key)) found = true;
                    if (Characteristics.Exists(cc => cc.Key == idi.Key)) found = true;

                    if (!found)
                    {
                        good = false;
                        // The last format argument is the item's data set in parentheses, or an
                        // empty string when the item has none. This suffix is used in every
                        // message below.
                        badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidAttach1", "Attachment {0}, Base Mod {1}",
                            at.Name, idi.Key,
                            ((at.DataSet.Length > 0) ? " (" + at.DataSet + ")" : "")));
                    }
                }
            }
            // Added mods follow the same rules as base mods and produce a separate message key.
            foreach (ItemDescInfo idi in at.AddedMods)
            {
                if (idi.Key.Length > 0)
                {
                    bool found = false;
                    if (ItemDescriptors.Exists(ii => ii.Key == idi.Key)) found = true;
                    if (Talents.Exists(tt => tt.Key == idi.Key)) found = true;
                    if (Skills.Exists(ss => ss.Key == idi.Key)) found = true;
                    if (Characteristics.Exists(cc => cc.Key == idi.Key)) found = true;

                    if (!found)
                    {
                        good = false;
                        badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidAttach2", "Attachment {0}, Added Mod {1}",
                            at.Name, idi.Key,
                            ((at.DataSet.Length > 0) ? " (" + at.DataSet + ")" : "")));
                    }
                }
            }
            return good;
        }

        private bool ValidateVehiclePosition(VehPosition pos, List<string> badReferences)
        {
            bool good = true;
            // Each action key named by a vehicle position must exist in VehActions.
            foreach (string act in pos.Actions)
            {
                if (!VehActions.Exists(aa => aa.Key == act))
                {
                    good = false;
                    badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidPos", "Position {0}, Action {1}",
                        pos.Name, act,
                        ((pos.DataSet.Length > 0) ? " (" + pos.DataSet + ")" : "")));
                }
            }
            return good;
        }

        private bool ValidateVehicle(Vehicle veh, List<string> badReferences)
        {
            bool good = true;
            // Each vehicle weapon's WeapKey must match a loaded weapon key.
            foreach (VehicleWeapon vwep in veh.VehicleWeapons)
            {
                if (!Weapons.Exists(ww => ww.Key == vwep.WeapKey))
                {
                    good = false;
                    badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidVeh", "Vehicle {0}, Weapon {1}",
                        veh.Name, vwep.WeapKey,
                        ((veh.DataSet.Length > 0) ? " (" + veh.DataSet + ")" : "")));
                }
            }
            return good;
        }


        private bool ValidateSpecies(Species sp, List<string> badReferences)
        {
            bool good = true;
            string desc = "";
            // Picks the translated label so that one message format serves both species and
            // sub-species.
            if (sp is SubSpecies)
            {
                desc = MySettings.CurrentTranslate.Translate("CharData", "ValidSubType", "Sub-Species");
            }
            else
            {
                desc = MySettings.CurrentTranslate.Translate("CharData", "ValidSpeciesType", "Species");
            }
            // Species-level skill modifiers with an empty key are skipped, while talent modifiers
            // and option-choice modifiers below are checked whatever their key.
            foreach (SkillModifier sm in sp.SkillModifiers)
            {
                if (sm.Key.Length > 0 && !Skills.Exists(ss => ss.Key == sm.Key))
                {
                    good = false;
                    badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidSpecies1", "{0} {1}, Skill {2}",
                        desc, sp.Name, sm.Key,
                        ((sp.DataSet.Length > 0) ? " (" + sp.DataSet + ")" : "")));

                }
            }
            foreach (TalentModifier tm in sp.TalentModifiers)
            {
                if (!Talents.Exists(tt => tt.Key == tm.Key))
                {
                    good = false;
                    badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidSpecies2", "{0} {1}, Talent {2}",
                        desc, sp.Name, tm.Key,
                        ((sp.DataSet.Length > 0) ? " (" + sp.DataSet + ")" : "")));

                }
            }
            // Each skill and talent modifier inside every option of every option choice must name
            // a loaded skill or talent, and the message includes the choice name.
            foreach (OptionChoice oc in sp.OptionChoices)
            {
                foreach (Option op in oc.Options)
                {
                    foreach (SkillModifier sm in op.SkillModifiers)
                    {
                        if (!Skills.Exists(ss => ss.Key == sm.Key))
                        {
                            good = false;
                            badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidSpecies3", "{0} {1}, Option Choice {2}, Skill {3}",
                                desc, sp.Name, oc.Name, sm.Key,
                                ((sp.DataSet.Length > 0) ? " (" + sp.DataSet + ")" : "")));
                        }
                    }
                    foreach (TalentModifier tm in op.TalentModifiers)
                    {
                        if (!Talents.Exists(ss => ss.Key == tm.Key))
                        {
                            good = false;
                            badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidSpecies4", "{0} {1}, Option Choice {2}, Talent {3}",
                                desc, sp.Name, oc.Name, tm.Key,
                                ((sp.DataSet.Length > 0) ? " (" + sp.DataSet + ")" : "")));
                        }
                    }
                }
            }
            return good;
        }

        private bool ValidateSpecialization(Specialization spec, List<string> badReferences)
        {
            bool good = true;

            // Career skills are bare skill keys. Each talent key in each talent row must also
            // exist in Talents.
            foreach (string key in spec.CareerSkills)
            {
                if (!Skills.Exists(ss => ss.Key == key))
                {
                    good = false;
                    badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidSpec1", "Specialization {0}, Career Skill {1}",
                        spec.Name, key,
                        ((spec.DataSet.Length > 0) ? " (" + spec.DataSet + ")" : "")));
                }
            }
            foreach (TalentRow row in spec.TalentRows)
            {
                foreach (string talkey in row.Talents)
                {
                    if (!Talents.Exists(tt => tt.Key == talkey))
                    {
                        good = false;
                        badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidSpec2", "Specialization {0}, Talent {1}",
                            spec.Name, talkey,
                             ((spec.DataSet.Length > 0) ? " (" + spec.DataSet + ")" : "")));
                    }
                }
            }


            return good;
        }

        private bool ValidateCareer(Career car, List<string> badReferences)
        {
            bool good = true;

            // A career is checked twice: its career skills against Skills, and its specialization
            // keys against Specializations.
            foreach (string key in car.CareerSkills)
            {
                if (!Skills.Exists(ss => ss.Key == key))
                {
                    good = false;
                    badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidCar1", "Career {0}, Career Skill {1}",
                        car.Name, key,
                         ((car.DataSet.Length > 0) ? " (" + car.DataSet + ")" : "")));
                }
            }
            foreach (string key in car.Specializations)
            {
                if (!Specializations.Exists(ss => ss.Key == key))
                {
                    good = false;
                    badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidCar2", "Career {0}, Specialization {1}",
                        car.Name, key,
                         ((car.DataSet.Length > 0) ? " (" + car.DataSet + ")" : "")));
                }
            }
            return good;
        }

        private bool ValidateForcePowers(ForcePower fp, List<string> badReferences)
        {
            bool good = true;

            // Each ability key in each ability row must be a loaded force ability.
            foreach (AbilityRow row in fp.AbilityRows)
            {
                foreach (string key in row.Abilities)
                {
                    if (!ForceAbilities.Exists(ff => ff.Key == key))
                    {
                        good = false;
                        badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidFP", "Force Power {0}, Ability {1}",
                            fp.Name, key,
                             ((fp.DataSet.Length > 0) ? " (" + fp.DataSet + ")" : "")));
                    }
                }
            }
            return good;
        }

        private bool ValidateSigAbilities(SigAbility sa, List<string> badReferences)
        {
            bool good = true;

            // Signature ability rows hold SigAbilityNode keys, not force ability keys.
            foreach (AbilityRow row in sa.AbilityRows)
            {
                foreach (string key in row.Abilities)
                {
                    if (!SigAbilityNodes.Exists(ff => ff.Key == key))
                    {
                        good = false;
                        badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidSig", "Signature Ability {0}, Ability Node {1}",
                            sa.Name, key,
                            ((sa.DataSet.Length > 0) ? " (" + sa.DataSet + ")" : "")));
                    }
                }
            }
            return good;
        }


        private bool ValidateWeapons(Weapon wep, List<string> badReferences)
        {
            bool good = true;

            // A weapon has a single skill key, and it must exist in Skills.
            if (!Skills.Exists(ss => ss.Key == wep.SkillKey))
            {
                good = false;
                badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidWeap", "Weapon {0}, Weapon Skill {1}",
                    wep.Name, wep.SkillKey,
                    ((wep.DataSet.Length > 0) ? " (" + wep.DataSet + ")" : "")));
            }
            return good;
        }

        private bool ValidateRewards(Reward rew, List<string> badReferences)
        {
            bool good = true;

            // Rewards use the same option-choice structure as species and are checked the same
            // way.
            foreach (OptionChoice oc in rew.OptionChoices)
            {
                foreach (Option op in oc.Options)
                {
                    foreach (SkillModifier sm in op.SkillModifiers)
                    {
                        if (!Skills.Exists(ss => ss.Key == sm.Key))
                        {
                            good = false;
                            badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidRewardSkill", "Reward {0}, Option Choice {1}, Skill {2}",
                                rew.Name, oc.Name, sm.Key,
                                ((rew.DataSet.Length > 0) ? " (" + rew.DataSet + ")" : "")));
                        }
                    }
                    foreach (TalentModifier tm in op.TalentModifiers)
                    {
                        if (!Talents.Exists(ss => ss.Key == tm.Key))
                        {
                            good = false;
                            badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidRewardTalent", "Reward {0}, Option Choice {1}, Talent {2}",
                                rew.Name, oc.Name, tm.Key,
                                ((rew.DataSet.Length > 0) ? " (" + rew.DataSet + ")" : "")));
                        }
                    }
                }
            }
            return good;
        }

        private bool ValidateMorality(Morality mor, List<string> badReferences)
        {
            bool good = true;

            // Only Weakness entries are checked. Their WeakKey must name a morality that is itself
            // of type Weakness, and other types always pass.
            if (mor.Type == Morality.MoralityType.Weakness)
            {
                if (!Moralities.Exists(mm => mm.Key == mor.WeakKey && mm.Type == Morality.MoralityType.Weakness))
                {
                    good = false;
                    badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidMor", "Morality {0}, Weakness {1}",
                        mor.Name, mor.WeakKey,
                        ((mor.DataSet.Length > 0) ? " (" + mor.DataSet + ")" : "")));
                }
            }
            return good;
        }


        private bool ValidateMotivations(Motivation mot, List<string> badReferences)
        {
            bool good = true;

            // Motivations list specific motivation keys, which must exist in SpecificMotivations.
            foreach (string key in mot.SpecificMotivations)
            {
                if (!SpecificMotivations.Exists(ss => ss.Key == key))
                {
                    good = false;
                    badReferences.Add(MySettings.CurrentTranslate.Translate("CharData", "ValidMot", "Motivation {0}, Specific Motivation {1}",
                        mot.Name, key,
                        ((mot.DataSet.Length > 0) ? " (" + mot.DataSet + ")" : "")));
                }
            }
            return good;
        }

        /// <summary>
        /// Returns the bare names of all DataSet_ folders, both plain sets and language sets, in
        /// the order GetDirectories gives them.
        /// </summary>
        public List<string> DataSets
        {
            get
            {
                List<string> result = new List<string>();
                // Depends on the current directory set by a constructor, because the path is
                // relative.
                // A new data folder has no custom data yet.
                Directory.CreateDirectory("DataCustom");
                foreach (string dir in Directory.GetDirectories(@"DataCustom", "DataSet_*"))
                {
                    Match mat = Regex.Match(dir, @"(?m)(?<=\bDataSet_).*$");
                    if (mat.Success)
                    {
                        result.Add(mat.Value);
                    }
                }
                return result;
            }
        }

        private void AddDerivedDescriptors()
        {
            // The first pass makes a boolean "remove" descriptor for every quality: a quality with
            // key Q yields REMQUALQ with the same Type.
            List<ItemDescriptor> qual = ItemDescriptors.FindAll(ii => ii.IsQuality);

            foreach (ItemDescriptor q in qual)
            {
                ItemDescriptor id = new ItemDescriptor();
                id.Key = "REMQUAL" + q.Key;
                id.Type = q.Type;
                id.Name = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemNameRemoveQual", "Removes the {0} Mod", q.Name);
                id.ModDesc = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemDescRemoveQual", "Removes the {0} Quality", q.ModDesc);
                id.QualDesc = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemQualDescRemoveQual", "Removes the {0} Quality", q.QualDesc);
                id.IsBoolean = true;
                // The quality's own text may carry a {0} value placeholder. A removal has no
                // value, so any {0} left over is stripped.
                id.ModDesc = id.ModDesc.Replace("{0}", "");
                id.QualDesc = id.QualDesc.Replace("{0}", "");

                ItemDescriptors.Add(id);
            }

            // This query runs after the REMQUAL items are added. Those items are boolean, so it
            // never picks them up, and it selects only the qualities that carry an amount: a
            // non-boolean quality Q yields SUBQUALQ.
            qual = ItemDescriptors.FindAll(ii => ii.IsQuality && !ii.IsBoolean);

            foreach (ItemDescriptor q in qual)
            {
                ItemDescriptor id = new ItemDescriptor();
                id.Key = "SUBQUAL" + q.Key;
                id.Type = q.Type;
                id.Name = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemNameDecreaseQual", "Decrease the {0} by 1 Mod", q.Name);
                id.ModDesc = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemDescDecreaseQual", "Decrease the {0} by 1", q.Name);
                // The literal "{0}" is passed as the second argument, so the resulting quality
                // text still contains a {0} placeholder for the amount.
                id.QualDesc = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemQualDescDecreaseQual", "Decrease the {0} by {1}", q.Name,"{0}");
                id.IsBoolean = false;
                
                ItemDescriptors.Add(id);
            }
        }

        /// <summary>
        /// Each talent, skill, characteristic and force ability gets a descriptor with the same key
        /// unless one already exists. Descriptors loaded from XML therefore keep their definitions,
        /// and because talents are processed first, a skill that shares a talent's key gets no
        /// descriptor of its own.
        /// </summary>
        private void AddDescriptors()
        {
            foreach (Talent tal in Talents)
            {
                if (!ItemDescriptors.Exists(ii => ii.Key == tal.Key))
                {
                    ItemDescriptor id = new ItemDescriptor();

                    id.Key = tal.Key;
                    id.Name = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemDescTalent", "{0} Talent", tal.Name);
                    id.IsTalent = true;
                    // A talent without ranks becomes a boolean descriptor, present or absent,
                    // rather than one that carries a count.
                    if (!tal.Ranked)
                    {
                        id.IsBoolean = true;
                    }

                    ItemDescriptors.Add(id);
                }
            }
            foreach (Skill sk in Skills)
            {
                if (!ItemDescriptors.Exists(ii => ii.Key == sk.Key))
                {
                    ItemDescriptor id = new ItemDescriptor();

                    id.Key = sk.Key;
                    id.Name = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemDescSkill", "{0} Skill", sk.Name);
                    id.IsSkill = true;

                    ItemDescriptors.Add(id);
                }
            }
            foreach (Characteristic ch in Characteristics)
            {
                if (!ItemDescriptors.Exists(ii => ii.Key == ch.Key))
                {
                    ItemDescriptor id = new ItemDescriptor();

                    id.Key = ch.Key;
                    id.Name = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemDescChar", "{0} Characteristic", ch.Name);
                    id.IsCharacteristic = true;

                    ItemDescriptors.Add(id);
                }
            }
            foreach (ForceAbility ab in ForceAbilities)
            {
                if (!ItemDescriptors.Exists(ii => ii.Key == ab.Key))
                {
                    ItemDescriptor id = new ItemDescriptor();

                    id.Key = ab.Key;
                    string name = ab.Name;
                    // Ability names are prefixed with their power unless the key ends in BASIC:
                    // power "P" and ability "N" give the name "P: N" before the Force Ability
                    // format is applied.
                    if (!string.IsNullOrEmpty(ab.Power) && !ab.Key.EndsWith("BASIC"))
                    {
                        name = ab.Power + ": " + name;
                    }
                    id.Name = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ItemDescForceAb", "{0} Force Ability", name);
                    id.IsForceAbility = true;

                    ItemDescriptors.Add(id);
                }
            }
        }

        private void TranslateItemDescriptors()
        {
            // Each text field is looked up under a key such as "Name." plus the item key, and the
            // current text is the fallback when no translation exists.
            foreach (ItemDescriptor item in ItemDescriptors)
            {
                item.Name = MySettings.CurrentTranslate.Translate("ItemDescriptors", "Name." + item.Key, item.Name);
                item.Description = MySettings.CurrentTranslate.Translate("ItemDescriptors", "Description." + item.Key, item.Description);
                item.ModDesc = MySettings.CurrentTranslate.Translate("ItemDescriptors", "ModDesc." + item.Key, item.ModDesc);
                item.QualDesc = MySettings.CurrentTranslate.Translate("ItemDescriptors", "QualDesc." + item.Key, item.QualDesc);
            }
        }

        /// <summary>
        /// For each core skill, this ensures that the custom set holds a copy, cloning the core
        /// skill when it is missing. The copy is translated when its name and description still
        /// equal the core text, or when UseTranslationForData forces it, so text edited in a custom
        /// set is kept. Merge later puts these copies in place of the core skills.
        /// </summary>
        private void TranslateSkills(CharData custom)
        {
            foreach (Skill skill in Skills)
            {
                Skill cskill = custom.Skills.FindByKey(skill.Key);
                if (cskill == null)
                {
                    // copy over to new DataSet
                    cskill = (Skill)skill.Clone();
                    custom.Skills.Add(cskill);
                }
                if (cskill != null)
                {
                    if ((cskill.Name == skill.Name && cskill.Description == skill.Description) ||
                        MySettings.UseTranslationForData)
                    {
                        // translate
                        cskill.Name = MySettings.CurrentTranslate.Translate("Skills", "Name." + cskill.Key, cskill.Name);
                        cskill.Description = MySettings.CurrentTranslate.Translate("Skills", "Description." + cskill.Key, cskill.Description);
                    }
                }
            }
        }

        /// <summary>
        /// Works like TranslateSkills for characteristics, except that the abbreviation is
        /// translated on the core characteristic rather than on the custom copy.
        /// </summary>
        private void TranslateCharacteristics(CharData custom)
        {
            foreach (Characteristic chr in Characteristics)
            {
                Characteristic cchr = custom.Characteristics.FindByKey(chr.Key);
                if (cchr == null)
                {
                    // copy over to new DataSet
                    cchr = (Characteristic)chr.Clone();
                    custom.Characteristics.Add(cchr);
                }
                if (cchr != null)
                {
                    if ((cchr.Name == chr.Name && cchr.Description == chr.Description) ||
                        MySettings.UseTranslationForData)
                    {
                        // translate
                        cchr.Name = MySettings.CurrentTranslate.Translate("Characteristics", "Name." + cchr.Key, cchr.Name);
                        cchr.Description = MySettings.CurrentTranslate.Translate("Characteristics", "Description." + cchr.Key, cchr.Description);
                        chr.Abbrev = MySettings.CurrentTranslate.Translate("Characteristics", "Abbrev." + chr.Key, chr.Abbrev);
                    }
                }
            }
        }
    }
}
