using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;

namespace SWCharGen
{
    /// <summary>
    /// Defines a collection of star wars character generation elements, such as skills, species, careers, and specializations.
    ///
    /// For the most part, there are not separate classes for research then character creation.  Some classes have a
    /// CharacterProperties member that should be set to null for research.
    /// </summary>
    [Serializable()]
    public partial class CharData
    {
        /// <summary>
        /// Describes how the data should be load
        /// </summary>
        public enum LoadBehavior
        {
            /// <summary>
            /// Load only the base (core) data
            /// </summary>
            LoadBase,
            /// <summary>
            /// Load only the custom data
            /// </summary>
            LoadCustom,
            /// <summary>
            /// Load core and curren custom data
            /// </summary>
            LoadMerge,
            /// <summary>
            /// Load core and all custom data
            /// </summary>
            LoadAllCustom
        };

        /// <summary>
        /// Holds the load mode passed to the constructor; it is only set there and never changes
        /// afterwards, so WhatData reflects how this instance was built and not any later Merge or
        /// MergeOne calls.
        /// </summary>
        private LoadBehavior _WhatData;

        /// <summary>
        /// Describes what data was loaded
        /// </summary>
        public LoadBehavior WhatData
        {
            get { return _WhatData; }
        }

        /// <summary>
        /// Filled once by CreateSpecTalentLookup, keyed by talent key. A talent that appears in no
        /// specialization still gets an entry holding an empty list.
        /// </summary>
        private Dictionary<string, List<Specialization>> _specTalentLookup = new Dictionary<string, List<Specialization>>();
        /// <summary>
        /// Parallel to the lookup above, with the same keys, holding a ready-made display string
        /// such as "Spec A, Spec B (2)" where the number counts repeats of the talent within one
        /// specialization.
        /// </summary>
        private Dictionary<string, string> _specTalentListLookup = new Dictionary<string, string>();

        /// <summary>
        /// The current source filter
        /// </summary>
        public List<string> SourceFilter = new List<string>();

        /// <summary>
        /// Default constructor. Loads the core data merged with the current custom data.
        /// </summary>
        public CharData()
            : this(LoadBehavior.LoadMerge, "", false)
        {
            // The lookup is built only by this parameterless constructor, so an instance made
            // through the three-argument constructor has empty lookups and FindSpecsForTalent
            // returns empty results. Because Dictionary.Add throws on a repeated key, this relies
            // on Talents holding unique keys after the merge.
            CreateSpecTalentLookup();
        }

        /// <summary>
        /// Merges in a custom data set with this data.  Merging data means adding or replaced unique items in each collection.
        /// If an equivalent (by key) item already exists in one of the collections in this data, it is replaced by the
        /// custom entry.  Otherwise, the custom entry is added to this collection.
        /// </summary>
        /// <param name="customData">The custom data set to merge</param>
        public void Merge(CharData customData)
        {
            // Each collection merges independently by key; order matters only where a Check call
            // adjusts the incoming items before their own Merge.
            Skills.Merge(customData.Skills);
            Species.Merge(customData.Species);
            Characteristics.Merge(customData.Characteristics);
            Careers.Merge(customData.Careers);
            Classes.Merge(customData.Classes);
            Hooks.Merge(customData.Hooks);
            Attitudes.Merge(customData.Attitudes);
            Obligations.Merge(customData.Obligations);
            Duties.Merge(customData.Duties);
            Specializations.Merge(customData.Specializations);
            ForcePowers.Merge(customData.ForcePowers);
            Talents.Merge(customData.Talents);
            ForceAbilities.Merge(customData.ForceAbilities);
            // Must run before Motivations.Merge, because it downgrades incoming added or custom
            // motivations with no specific motivations to DescOnly, so the merge keeps the
            // existing specifics instead of replacing them with an empty list.
            CheckMotivations(customData.Motivations);
            Motivations.Merge(customData.Motivations);
            SpecificMotivations.Merge(customData.SpecificMotivations);
            Weapons.Merge(customData.Weapons);
            Armor.Merge(customData.Armor);
            Gear.Merge(customData.Gear);
            ItemAttachments.Merge(customData.ItemAttachments);
            ItemDescriptors.Merge(customData.ItemDescriptors);
            Vehicles.Merge(customData.Vehicles);
            VehActions.Merge(customData.VehActions);
            VehPositions.Merge(customData.VehPositions);
            SigAbilities.Merge(customData.SigAbilities);
            SigAbilityNodes.Merge(customData.SigAbilityNodes);
            // Must run before Moralities.Merge, because the check compares each incoming entry
            // with the entry currently held under the same key; after the merge that entry would
            // already be the incoming one.
            CheckMoralities(customData.Moralities);
            Moralities.Merge(customData.Moralities);
            BaseOfOperations.Merge(customData.BaseOfOperations);
            BaseUpgrades.Merge(customData.BaseUpgrades);
            BaseFoci.Merge(customData.BaseFoci);
            CraftTemplates.Merge(customData.CraftTemplates);
            CraftImprovements.Merge(customData.CraftImprovements);
            CraftDroidTraits.Merge(customData.CraftDroidTraits);
            Rewards.Merge(customData.Rewards);
        }

        /// <summary>
        /// An incoming motivation that is marked AddedItem or CustomItem but lists no specific
        /// motivations is treated as a description-only override. Other custom types are left
        /// unchanged.
        /// </summary>
        private void CheckMotivations(DataCollection<Motivation> mots)
        {
            foreach (Motivation mot1 in mots)
            {
                if (mot1.Custom == DataItem.CustomType.AddedItem || mot1.Custom == DataItem.CustomType.CustomItem)
                {
                    if (mot1.SpecificMotivations.Count == 0) mot1.Custom = DataItem.CustomType.DescOnly;
                }
            }
        }

        /// <summary>
        /// An incoming morality becomes DescOnly only when it is AddedItem or CustomItem, an
        /// existing entry with the same key has at least one pair, and the incoming entry has null
        /// or empty Pairs. A key that is not found leaves the item unchanged.
        /// </summary>
        private void CheckMoralities(DataCollection<Morality> mors)
        {
            foreach (Morality mor1 in mors)
            {
                if (mor1.Custom == DataItem.CustomType.AddedItem || mor1.Custom == DataItem.CustomType.CustomItem)
                {
                    Morality mor = Moralities.FindByKey(mor1.Key);
                    if (mor != null)
                    {
                        if (mor.Pairs != null && mor.Pairs.Count > 0)
                        {
                            if (mor1.Pairs == null || mor1.Pairs.Count == 0) mor1.Custom = DataItem.CustomType.DescOnly;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges a single collection with the data
        /// </summary>
        /// <param name="custList">The collection of data to merge</param>
        /// <param name="reload">If true, the collection is first loaded from the original/core data</param>
        public void MergeOne(IEnumerable<DataItem> custList, bool reload = false)
        {
            IEnumerable<DataItem> newList = null;
            // The target collection is chosen by the simple name of the first generic argument of
            // custList's runtime type, or of its base type for a collection class such as
            // SpecificMotivations, so that argument must be the item class. An unlisted name is
            // silently ignored.
            Type listClass = custList.GetType().IsGenericType ? custList.GetType() : custList.GetType().BaseType;
            string listType = listClass.GetGenericArguments()[0].Name;

            // These names must stay in step with the item class names. Renaming a class without
            // updating this chain makes MergeOne a silent no-op for that type.
            if (listType == "Skill") { newList = Skills; }
            else if (listType == "Species") { newList = Species; }
            else if (listType == "Characteristic") { newList = Characteristics; }
            else if (listType == "Career") { newList = Careers; }
            else if (listType == "Class") { newList = Classes; }
            else if (listType == "Hook") { newList = Hooks; }
            else if (listType == "Attitude") { newList = Attitudes; }
            else if (listType == "Obligation") { newList = Obligations; }
            else if (listType == "Duty") { newList = Duties; }
            else if (listType == "Specialization") { newList = Specializations; }
            else if (listType == "ForcePower") { newList = ForcePowers; }
            else if (listType == "Talent") { newList = Talents; }
            else if (listType == "ForceAbility") { newList = ForceAbilities; }
            else if (listType == "Motivation") { newList = Motivations; }
            else if (listType == "SpecificMotivation") { newList = SpecificMotivations; }
            else if (listType == "Weapon") { newList = Weapons; }
            else if (listType == "Armor") { newList = Armor; }
            else if (listType == "Gear") { newList = Gear; }
            else if (listType == "ItemAttachment") { newList = ItemAttachments; }
            else if (listType == "ItemDescriptor") { newList = ItemDescriptors; }
            else if (listType == "Vehicle") { newList = Vehicles; }
            else if (listType == "VehAction") { newList = VehActions; }
            else if (listType == "VehPosition") { newList = VehPositions; }
            else if (listType == "SigAbility") { newList = SigAbilities; }
            else if (listType == "SigAbilityNode") { newList = SigAbilityNodes; }
            else if (listType == "Morality") { newList = Moralities; }
            else if (listType == "BaseOfOperation") { newList = BaseOfOperations; }
            else if (listType == "BaseUpgrade") { newList = BaseUpgrades; }
            else if (listType == "BaseFocus") { newList = BaseFoci; }
            else if (listType == "CraftTemplate") { newList = CraftTemplates; }
            else if (listType == "CraftImprovement") { newList = CraftImprovements; }
            else if (listType == "CraftDroidTrait") { newList = CraftDroidTraits; }
            else if (listType == "Reward") { newList = Rewards; }

            // Reload and Merge are resolved by reflection on the runtime collection type. If
            // either method is missing, GetMethod returns null and Invoke throws
            // NullReferenceException.
            if (newList != null)
            {
                if (reload)
                {
                    // When reload is true, the collection reloads before the merge, so earlier
                    // merges into that one collection are discarded while every other collection
                    // keeps its merged state.
                    MethodInfo info = newList.GetType().GetMethod("Reload");
                    info.Invoke(newList, null);
                }

                MethodInfo info2 = newList.GetType().GetMethod("Merge");
                info2.Invoke(newList, new object[] { custList });
            }
        }

        /// <summary>
        /// Returns a list of all <see cref="DataCollection"/> instances in this data object
        /// </summary>
        public CollectionInfoList Collections
        {
            get
            {
                // Built fresh on each call. The list holds the collections this instance has at
                // the time of the call, so a collection replaced later through its setter is not
                // reflected in an earlier result.
                CollectionInfoList allCols = new CollectionInfoList();

                allCols.Add(new CollectionInfo(Skills, typeof(Skill)));
                allCols.Add(new CollectionInfo(Species, typeof(Species)));
                allCols.Add(new CollectionInfo(Characteristics, typeof(Characteristic)));
                allCols.Add(new CollectionInfo(Careers, typeof(Career)));
                allCols.Add(new CollectionInfo(Classes, typeof(Class)));
                allCols.Add(new CollectionInfo(Hooks, typeof(Hook)));
                allCols.Add(new CollectionInfo(Attitudes, typeof(Attitude)));
                allCols.Add(new CollectionInfo(Obligations, typeof(Obligation)));
                allCols.Add(new CollectionInfo(Duties, typeof(Duty)));
                allCols.Add(new CollectionInfo(Specializations, typeof(Specialization)));
                allCols.Add(new CollectionInfo(ForcePowers, typeof(ForcePower)));
                allCols.Add(new CollectionInfo(Talents, typeof(Talent)));
                allCols.Add(new CollectionInfo(ForceAbilities, typeof(ForceAbility)));
                allCols.Add(new CollectionInfo(Motivations, typeof(Motivation)));
                allCols.Add(new CollectionInfo(SpecificMotivations, typeof(SpecificMotivation)));
                allCols.Add(new CollectionInfo(Weapons, typeof(Weapon)));
                allCols.Add(new CollectionInfo(Armor, typeof(Armor)));
                allCols.Add(new CollectionInfo(Gear, typeof(Gear)));
                allCols.Add(new CollectionInfo(ItemAttachments, typeof(ItemAttachment)));
                allCols.Add(new CollectionInfo(ItemDescriptors, typeof(ItemDescriptor)));
                allCols.Add(new CollectionInfo(Vehicles, typeof(Vehicle)));
                allCols.Add(new CollectionInfo(VehActions, typeof(VehAction)));
                allCols.Add(new CollectionInfo(VehPositions, typeof(VehPosition)));
                allCols.Add(new CollectionInfo(SigAbilities, typeof(SigAbility)));
                allCols.Add(new CollectionInfo(SigAbilityNodes, typeof(SigAbilityNode)));
                allCols.Add(new CollectionInfo(Moralities, typeof(Morality)));
                allCols.Add(new CollectionInfo(BaseOfOperations, typeof(BaseOfOperation)));
                allCols.Add(new CollectionInfo(BaseUpgrades, typeof(BaseUpgrade)));
                allCols.Add(new CollectionInfo(BaseFoci, typeof(BaseFocus)));
                allCols.Add(new CollectionInfo(CraftTemplates, typeof(CraftTemplate)));
                allCols.Add(new CollectionInfo(CraftImprovements, typeof(CraftImprovement)));
                allCols.Add(new CollectionInfo(CraftDroidTraits, typeof(CraftDroidTrait)));
                // CoreSources is left out here, and also from Sources, SetSourceFilter, Merge and
                // Save.
                allCols.Add(new CollectionInfo(Rewards, typeof(Reward)));

                return allCols;
            }
        }

        /// <summary>
        /// Returns a list of all text sources referenced by this data object
        /// </summary>
        public List<string> Sources
        {
            get
            {
                // Source names keep first-seen order, following the collection order below and
                // then each collection's item order; repeats are dropped.
                List<string> sources = new List<string>();

                GetSources(Skills, sources);
                GetSources(Species, sources);
                GetSources(Characteristics, sources);
                GetSources(Careers, sources);
                GetSources(Classes, sources);
                GetSources(Hooks, sources);
                GetSources(Attitudes, sources);
                GetSources(Obligations, sources);
                GetSources(Duties, sources);
                GetSources(Specializations, sources);
                GetSources(ForcePowers, sources);
                GetSources(Talents, sources);
                GetSources(ForceAbilities, sources);
                GetSources(Motivations, sources);
                GetSources(SpecificMotivations, sources);
                GetSources(Weapons, sources);
                GetSources(Armor, sources);
                GetSources(Gear, sources);
                GetSources(ItemAttachments, sources);
                GetSources(ItemDescriptors, sources);
                GetSources(Vehicles, sources);
                GetSources(VehActions, sources);
                GetSources(VehPositions, sources);
                GetSources(SigAbilities, sources);
                GetSources(SigAbilityNodes, sources);
                GetSources(Moralities, sources);
                GetSources(BaseOfOperations, sources);
                GetSources(BaseUpgrades, sources);
                GetSources(BaseFoci, sources);
                GetSources(CraftTemplates, sources);
                GetSources(CraftImprovements, sources);
                GetSources(CraftDroidTraits, sources);
                GetSources(Rewards, sources);

                return sources;
            }
        }

        private void GetSources(IEnumerable<DataItem> data, List<string> sourceList)
        {
            foreach (DataItem item in data)
            {
                foreach (Source src in item.AllSources)
                {
                    // List.Contains makes this quadratic in the number of distinct sources. That
                    // is acceptable only while the source list stays small.
                    if (!sourceList.Contains(src.SourceName)) sourceList.Add(src.SourceName);
                }
            }
        }


        /// <summary>
        /// Sets the source filter for all collections.
        /// </summary>
        /// <param name="filter"></param>
        public void SetSourceFilter(List<string> filter)
        {
            // The same list instance is shared with every collection without copying, so a caller
            // that mutates the list later changes the filter seen by every collection.
            SourceFilter = filter;

            Skills.SourceFilter = filter;
            Species.SourceFilter = filter;
            Characteristics.SourceFilter = filter;
            Careers.SourceFilter = filter;
            Classes.SourceFilter = filter;
            Hooks.SourceFilter = filter;
            Attitudes.SourceFilter = filter;
            Obligations.SourceFilter = filter;
            Duties.SourceFilter = filter;
            Specializations.SourceFilter = filter;
            ForcePowers.SourceFilter = filter;
            Talents.SourceFilter = filter;
            ForceAbilities.SourceFilter = filter;
            Motivations.SourceFilter = filter;
            SpecificMotivations.SourceFilter = filter;
            Weapons.SourceFilter = filter;
            Armor.SourceFilter = filter;
            Gear.SourceFilter = filter;
            ItemAttachments.SourceFilter = filter;
            ItemDescriptors.SourceFilter = filter;
            Vehicles.SourceFilter = filter;
            VehActions.SourceFilter = filter;
            VehPositions.SourceFilter = filter;
            SigAbilities.SourceFilter = filter;
            SigAbilityNodes.SourceFilter = filter;
            Moralities.SourceFilter = filter;
            BaseOfOperations.SourceFilter = filter;
            BaseUpgrades.SourceFilter = filter;
            BaseFoci.SourceFilter = filter;
            CraftTemplates.SourceFilter = filter;
            CraftImprovements.SourceFilter = filter;
            CraftDroidTraits.SourceFilter = filter;
            Rewards.SourceFilter = filter;
        }

        /// <summary>
        /// Collection of all skills
        /// </summary>
        public DataCollection<Skill> Skills { get; set; }

        /// <summary>
        /// Collection of all species
        /// </summary>
        public DataCollection<Species> Species { get; set; }

        /// <summary>
        /// Collection of all characteristics
        /// </summary>
        public DataCollection<Characteristic> Characteristics { get; set; }

        /// <summary>
        /// Collection of all careers
        /// </summary>
        public DataCollection<Career> Careers { get; set; }

        /// <summary>
        /// Collection of all classes
        /// </summary>
        public DataCollection<Class> Classes { get; set; }

        /// <summary>
        /// Collection of all Hooks
        /// </summary>
        public DataCollection<Hook> Hooks { get; set; }

        /// <summary>
        /// Collection of all attitudes
        /// </summary>
        public DataCollection<Attitude> Attitudes { get; set; }

        /// <summary>
        /// Collection of all obligations
        /// </summary>
        public DataCollection<Obligation> Obligations { get; set; }

        /// <summary>
        /// Collection of all duties
        /// </summary>
        public DataCollection<Duty> Duties { get; set; }

        /// <summary>
        /// Collection of all specializations
        /// </summary>
        public DataCollection<Specialization> Specializations { get; set; }

        /// <summary>
        /// Collection of all force powers
        /// </summary>
        public DataCollection<ForcePower> ForcePowers { get; set; }

        /// <summary>
        /// Collection of all force abilities
        /// </summary>
        public DataCollection<ForceAbility> ForceAbilities { get; set; }

        /// <summary>
        /// Collection of all talents
        /// </summary>
        public DataCollection<Talent> Talents { get; set; }

        /// <summary>
        /// Collection of all motivation
        /// </summary>
        public DataCollection<Motivation> Motivations { get; set; }

        /// <summary>
        /// Collection of all motivation specifics
        /// </summary>
        public SpecificMotivations SpecificMotivations { get; set; }

        /// <summary>
        /// Collection of all weapons
        /// </summary>
        public DataCollection<Weapon> Weapons { get; set; }

        /// <summary>
        /// Collection of all armor
        /// </summary>
        public DataCollection<Armor> Armor { get; set; }

        /// <summary>
        /// Collection of all gear
        /// </summary>
        public DataCollection<Gear> Gear { get; set; }

        /// <summary>
        /// Collection of all item attachments
        /// </summary>
        public DataCollection<ItemAttachment> ItemAttachments { get; set; }

        /// <summary>
        /// Collection of all item Descriptors
        /// </summary>
        public DataCollection<ItemDescriptor> ItemDescriptors { get; set; }

        /// <summary>
        /// Collection of all vehicles
        /// </summary>
        public DataCollection<Vehicle> Vehicles { get; set; }

        /// <summary>
        /// Collection of all vehicle actions
        /// </summary>
        public DataCollection<VehAction> VehActions { get; set; }

        /// <summary>
        /// Collection of all vehicle positions
        /// </summary>
        public DataCollection<VehPosition> VehPositions { get; set; }

        /// <summary>
        /// Collection of all signature abilities
        /// </summary>
        public DataCollection<SigAbility> SigAbilities { get; set; }

        /// <summary>
        /// Collection of all signature ability nodes
        /// </summary>
        public DataCollection<SigAbilityNode> SigAbilityNodes { get; set; }

        /// <summary>
        /// Collection of all Core Sources
        /// </summary>
        public DataCollection<CoreSource> CoreSources { get; set; }

        /// <summary>
        /// Collection of all morality pairs/weaknesses
        /// </summary>
        public DataCollection<Morality> Moralities { get; set; }

        /// <summary>
        /// Collection of all Bases
        /// </summary>
        public DataCollection<BaseOfOperation> BaseOfOperations { get; set; }

        /// <summary>
        /// Collection of all Base Upgrades
        /// </summary>
        public DataCollection<BaseUpgrade> BaseUpgrades { get; set; }

        /// <summary>
        /// Collection of all Base Foci
        /// </summary>
        public DataCollection<BaseFocus> BaseFoci { get; set; }

        /// <summary>
        /// Collection of all Craft Templates
        /// </summary>
        public DataCollection<CraftTemplate> CraftTemplates { get; set; }

        /// <summary>
        /// Collection of all craft improvements
        /// </summary>
        public DataCollection<CraftImprovement> CraftImprovements { get; set; }

        /// <summary>
        /// Collection of all droid traits
        /// </summary>
        public DataCollection<CraftDroidTrait> CraftDroidTraits { get; set; }

        /// <summary>
        /// Collection of all Rewards
        /// </summary>
        public DataCollection<Reward> Rewards { get; set; }
    }
}
