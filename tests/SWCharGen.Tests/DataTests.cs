/*
 * Runs the data library against the sample data. Each test loads that data through TestEnv.Load,
 * works on collections, merges, saves, reflection lookups or characters, and asserts on the
 * results. Some tests write custom data, character files or a cache list, and a later load in the
 * same test reads that data back. Two tests change shared process state, the AllowGMGrants setting
 * and the working directory, and put it back in finally blocks. NewCharacter is the one helper; it
 * builds a fresh, named character on a given data set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>
    /// The data library as the programs use it, on the sample data (TestEnv).
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// Builds a character bound to data and lets NewCharacter give it its starting state. The
        /// name is set afterwards and is the value that list displays and later assertions match.
        /// </summary>
        static Character NewCharacter(CharData data, string name)
        {
            Character ch = new Character(data);
            ch.NewCharacter();
            ch.Description.CharName = name;
            return ch;
        }

        /// <summary>
        /// Checks one item of each kind by key, so a loader that breaks for any one collection
        /// fails here.
        /// </summary>
        [Fact]
        public void SampleDataLoadsAndItemsAreFoundByKey()
        {
            CharData data = TestEnv.Load();
            Assert.Equal("INT", data.Skills.FindByKey("MECH").CharKey);
            Assert.Equal(TalentActivationEnum.taManeuver, data.Talents.FindByKey("PATCHJOB").ActivationValue);
            Assert.Equal(WeaponRange.wrMedium, data.Weapons.FindByKey("COILPISTOL").RangeValue);
            Assert.Equal(5, data.Specializations.FindByKey("TRAIL").TalentRows.Count);
            Assert.Equal("Deep Vessari", data.Species.FindByKey("VESSARI").SubSpeciesList[0].Key);
            Assert.NotNull(data.Obligations.FindByKey("BASE"));
            Assert.NotNull(data.Vehicles.FindByKey("COURIER"));
            // Descriptors derived from talents and qualities exist only in a merged load.
            Assert.True(data.ItemDescriptors.FindByKey("NERVES").IsTalent);
            Assert.NotNull(data.ItemDescriptors.FindByKey("SUBQUALDISORIENT"));
            // The expected string fixes both the specialization names and the order in which they
            // are joined.
            Assert.Equal("Gearwright, Trailblazer, Deck Warden", data.FindSpecListForTalent("PATCHJOB"));
            var bad = new List<string>();
            // ValidateData collects its complaints into bad, and those complaints become the
            // failure message when it returns false.
            Assert.True(data.ValidateData(bad), string.Join("; ", bad));
        }

        /// <summary>
        /// GetPropInfosFromType gives nested entries a dotted name and no Parent. The chain built
        /// by GetValueFromBaseItem therefore has a single link, and the whole path
        /// "Source.SourceName.Length" is read from the weapon in one GetPropertyValue call.
        /// </summary>
        [Fact]
        public void PropertyThreeLevelsDeepIsNamedByItsPathAndReadFromTheItem()
        {
            CharData data = TestEnv.Load();
            List<PropInfo> props = PropInfo.GetPropInfosFromType(typeof(Weapon));
            PropInfo info = props.Find(pp => pp.PropName == "Source.SourceName.Length");
            Assert.Equal("Weapon", info.BaseTypeName);
            // The expected value is the length of the source name that the sample data gives the
            // coil pistol.
            Assert.Equal("Sample Data".Length, info.GetValueFromBaseItem(data.Weapons.FindByKey("COILPISTOL")));
            // The same names under another path are kept too.
            Assert.Contains(PropInfo.GetPropInfosFromType(typeof(Specialization)), pp => pp.PropName == "Requirements.Requirement.Career");
        }

        /// <summary>
        /// Builds a custom-only data set that holds edited copies of three core items and saves it.
        /// A fresh default load is then expected to show the edited values instead of the core
        /// ones.
        /// </summary>
        [Fact]
        public void CustomChangesAreSavedAndReplaceCoreItemsUntilRemoved()
        {
            CharData core = TestEnv.Load();
            CharData custom = new CharData(CharData.LoadBehavior.LoadCustom);
            Talent nerves = (Talent)core.Talents.FindByKey("NERVES").Clone();
            nerves.Description = "Changed";
            nerves.Custom = DataItem.CustomType.Custom;
            // The species copy gets no Custom mark, yet its wound threshold still has to show in
            // the merged load.
            Species human = (Species)core.Species.FindByKey("HUMAN").Clone();
            human.StartingAttrs.WoundThreshold = 12;
            Vehicle skiff = (Vehicle)core.Vehicles.FindByKey("SKIFF").Clone();
            skiff.Silhouette = 0;
            skiff.Custom = DataItem.CustomType.Custom;
            custom.Talents.Add(nerves);
            custom.Species.Add(human);
            custom.Vehicles.Add(skiff);
            custom.Save();

            // The parameterless constructor is expected to give the merged load, so the saved
            // custom values appear here.
            CharData merged = new CharData();
            Assert.Equal("Changed", merged.Talents.FindByKey("NERVES").Description);
            Assert.Equal(12, merged.Species.FindByKey("HUMAN").StartingAttrs.WoundThreshold);
            Assert.Equal(0, merged.Vehicles.FindByKey("SKIFF").Silhouette);

            // Saving a folder collection drops the files of the items it no longer holds.
            custom.Species.RemoveByKey("HUMAN");
            custom.Save();
            // With the custom human gone from the saved folder, the core wound threshold of 10 is
            // read again.
            Assert.Equal(10, new CharData().Species.FindByKey("HUMAN").StartingAttrs.WoundThreshold);
        }

        /// <summary>
        /// A custom set named "Extra" holds one new skill. After it is saved, a default load must
        /// carry that skill and record "Extra" as its DataSet.
        /// </summary>
        [Fact]
        public void NamedDataSetsAreMergedAndMarked()
        {
            // Called only for its setup; the data it returns is not used.
            TestEnv.Load();
            CharData set = new CharData(CharData.LoadBehavior.LoadCustom, "Extra");
            set.Skills.Add(new Skill { Key = "SWIM", Name = "Swimming", CharKey = "BR" });
            set.Save();

            Skill swim = new CharData().Skills.FindByKey("SWIM");
            Assert.Equal("Extra", swim.DataSet);
        }

        /// <summary>
        /// Merge trace: A is marked Removed and is dropped. B is marked DescOnly. C is marked
        /// Custom and is replaced whole. D is unknown to core and is added.
        /// </summary>
        [Fact]
        public void MergeRemovesRenamesReplacesAndAdds()
        {
            DataCollection<Skill> core = new DataCollection<Skill>
            {
                new Skill { Key = "A", Name = "a" },
                new Skill { Key = "B", Name = "b", CharKey = "BR" },
                new Skill { Key = "C", Name = "c", CharKey = "BR" },
            };
            core.Merge(new[]
            {
                new Skill { Key = "A", Custom = DataItem.CustomType.Removed },
                new Skill { Key = "B", Name = "b2", Description = "d2", CharKey = "PR", Custom = DataItem.CustomType.DescOnly },
                new Skill { Key = "C", Name = "c2", CharKey = "PR", Custom = DataItem.CustomType.Custom },
                new Skill { Key = "D", Name = "d" },
            });

            Assert.Null(core.FindByKey("A"));
            Skill b = core.FindByKey("B");
            // DescOnly takes the new name and description but keeps the core CharKey "BR", which
            // "PR" did not replace.
            Assert.Equal(new[] { "b2", "d2", "BR" }, new[] { b.Name, b.Description, b.CharKey });
            // A full Custom replacement does change CharKey, from "BR" to "PR".
            Assert.Equal("PR", core.FindByKey("C").CharKey);
            Assert.NotNull(core.FindByKey("D"));
        }

        /// <summary>
        /// A CustomItem motivation that sets only a name is merged over the core BOND. It takes the
        /// new name, and its empty SpecificMotivations list must not wipe out the two core keys.
        /// </summary>
        [Fact]
        public void CustomMotivationWithoutSpecificsKeepsTheCoreOnes()
        {
            CharData data = TestEnv.Load();
            CharData custom = new CharData(CharData.LoadBehavior.LoadCustom);
            custom.Motivations.Add(new Motivation { Key = "BOND", Name = "Ties", Custom = DataItem.CustomType.CustomItem });
            data.Merge(custom);

            Motivation bond = data.Motivations.FindByKey("BOND");
            Assert.Equal("Ties", bond.Name);
            Assert.Equal(new[] { "BONDKIN", "BONDCREW" }, bond.SpecificMotivations);
        }

        /// <summary>
        /// CompleteSpecies combines the base species with its first sub-species. The asserted
        /// numbers are those of the combined result.
        /// </summary>
        [Fact]
        public void SubSpeciesOverridesOnlyTheValuesItSets()
        {
            Species sp = TestEnv.Load().Species.FindByKey("VESSARI");
            Species full = sp.CompleteSpecies(sp.SubSpeciesList[0]);

            Assert.Equal(11, full.StartingAttrs.WoundThreshold);
            Assert.Equal(100, full.StartingAttrs.Experience);
            Assert.Equal(3, full.StartingChars.Cunning);
            // The combined species must hold exactly one skill modifier.
            Assert.Single(full.SkillModifiers);
        }

        /// <summary>
        /// Saves a new character with credits and GM grants set, then loads it into a character
        /// bound to the same data. The test checks the saved fields and the career, species and
        /// skill ranks that are resolved against that data.
        /// </summary>
        [Fact]
        public void CharacterIsSavedAndLoadedBack()
        {
            CharData data = TestEnv.Load();
            Character ch = NewCharacter(data, "Tess");
            ch.Credits = 750;
            // GM grants are stored while the setting that allows them is off (as it starts).
            ch.Grants.UseGrants = true;
            ch.Grants.FreeFR = true;
            ch.Grants.FreeFRCount = 2;
            ch.Grants.MaxDefense = 5;
            // The file goes into the data folder; the last assertion below checks that a save into
            // a missing folder throws.
            string file = Path.Combine(MySettings.DataFolderPath, "tess.xml");
            ch.Save(file);

            Character back = new Character { myData = data }.Load(file);
            // The grant values are compared with the setting on. The finally block turns it back
            // off, which is the state the other tests start from.
            MySettings.AllowGMGrants = true;
            try
            {
                Assert.Equal(new[] { 2, 5 }, new[] { back.Grants.FreeFRCount, back.Grants.MaxDefense });
            }
            finally
            {
                MySettings.AllowGMGrants = false;
            }
            Assert.Equal("Tess", back.Description.CharName);
            Assert.Equal(750, back.Credits);
            // The career and species keys must match the ones NewCharacter picked, found again by
            // key when the character is loaded.
            Assert.Equal("MACHINIST", back.Career.refCareer.Key);
            Assert.Equal("HUMAN", back.Species.refSpecies.Key);
            // The first upbringing option of the species grants a rank in Awareness (PERC).
            Assert.Equal(1, back.Skills.FindByKey("PERC").Rank.FinalRank);
            // A save that cannot be written tells the caller.
            Assert.Throws<DirectoryNotFoundException>(() => ch.Save(Path.Combine(MySettings.DataFolderPath, "NoSuchFolder", "tess.xml")));
        }

        /// <summary>
        /// Two characters are added through one list loader. A second loader is then expected to
        /// list the first one and rebuild it from the stored copy, including its starting
        /// specialization.
        /// </summary>
        [Fact]
        public void CacheListStoresCharactersAndReadsThemBack()
        {
            CharData data = TestEnv.Load(true);
            Character ch = NewCharacter(data, "Cached");
            CharListLoader list = new CharListLoader(data);
            list.Reload();
            list.Add(ch);
            list.Add(NewCharacter(data, "Kept"));

            // A new list holds nothing in memory, so the item comes from the database.
            CharListLoader again = new CharListLoader(data);
            again.Reload();
            Assert.Contains(again.DisplayList, dd => dd.Key == ch.Key && dd.Name == "Cached");
            Character found = again.FindByKey(ch.Key);
            // Both loaders stop watching before the file is deleted, so the deletion happens while
            // no list is open.
            TestEnv.StopWatching(list);
            TestEnv.StopWatching(again);
            Assert.Equal("Cached", found.Description.CharName);
            Assert.Equal("Gearwright", found.Career.refStartingSpec.Name);

            // A file deleted while no list is open is gone from the list loaded next, while the
            // others stay.
            File.Delete(Path.Combine("Characters", ch.FileName));
            CharListLoader after = new CharListLoader(data);
            after.Reload();
            TestEnv.StopWatching(after);
            Assert.DoesNotContain(after.DisplayList, dd => dd.Key == ch.Key);
            Assert.Contains(after.DisplayList, dd => dd.Name == "Kept");
        }

        [Fact]
        public void StackableGearBoughtAgainJoinsItsStack()
        {
            CharData data = TestEnv.Load();
            Character ch = NewCharacter(data, "Tess");
            ch.PurchaseGear(data.Gear.FindByKey("MEDKIT"), true);
            ch.PurchaseGear(data.Gear.FindByKey("MEDKIT"), true);
            // Buying the same stackable item a second time must raise the Count of the single
            // entry to 2 rather than add a second entry.
            Assert.Equal(2, Assert.Single(ch.Gear).Count);
        }

        /// <summary>
        /// Every OUTRIDER specialization is given a minimum Force rating of 1 in the loaded data.
        /// UpdateCareer must still set the career even though none of those specializations can be
        /// picked.
        /// </summary>
        [Fact]
        public void CareerWhoseSpecializationsAllNeedTheForceIsTaken()
        {
            CharData data = TestEnv.Load();
            Character ch = NewCharacter(data, "Tess");
            Career outrider = data.Careers.FindByKey("OUTRIDER");
            // None of its specializations is open to a character without the Force.
            foreach (string key in outrider.Specializations)
                data.Specializations.FindByKey(key).Attributes.Requirement.MinForceRating = 1;
            ch.UpdateCareer(outrider);
            Assert.Equal("OUTRIDER", ch.Career.CareerKey);
        }

        [Fact]
        public void BaseModsMoveCritByTheirCount()
        {
            TestEnv.Load();
            Weapon weap = new Weapon { Crit = 4 };
            weap.BaseMods.Add(new ItemDescInfo { Key = "CRITSUB", Count = 2 });
            // Trace: a crit of 4 with a CRITSUB mod of Count 2 ends at 2, so each unit of Count
            // moves crit by one.
            Assert.Equal(2, new CharWeapon { refItem = weap }.CritAfterAttachments());
        }

        [Fact]
        public void ForceDiceWithoutPipsShowNoPips()
        {
            TestEnv.Load();
            // Two force dice with no pips must render as two [FORCE] tokens and nothing else.
            Assert.Equal("[FORCE][FORCE]", DescriptionProcessing.GetSpecialDice(new CharSkill { ForceCount = 2 }));
        }

        [Fact]
        public void VehicleActionKeepsToItsSpeedRange()
        {
            TestEnv.Load();
            // SpeedHigh 2 is the top of the action's range, so a vehicle at speed 4 falls outside
            // it.
            Assert.False(new VehAction { SpeedHigh = 2 }.Allowed(new Vehicle { Speed = 4 }));
        }

        /// <summary>
        /// A relative DataFolderPath must resolve under the program's base directory and not under
        /// the current working directory.
        /// </summary>
        [Fact]
        public void RelativeDataFolderIsUnderTheProgramFolder()
        {
            string cwd = Directory.GetCurrentDirectory();
            string expected = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PortableData");
            // SetCurrentDirectory below throws if the folder is missing, so DataFolder() has to
            // create it.
            MySettings.DataFolderPath = "PortableData";
            try
            {
                // The programs change into the data folder, then name folders below it.
                Directory.SetCurrentDirectory(MyGlobals.DataFolder());
                Assert.Equal(Path.Combine(expected, "Adversaries"), MyGlobals.DataFolder("Adversaries"));
            }
            finally
            {
                // The old working directory is restored before the folder is removed with
                // everything in it.
                Directory.SetCurrentDirectory(cwd);
                Directory.Delete(expected, true);
            }
        }
    }
}
