/*
 * Drives the shared WinForms dialogs on the sample data. Each test opens a form through its entry
 * method and uses TestEnv.Answer to act on the form that appears: pressing buttons, calling
 * private handlers by name and reading private fields. It then asserts on what the entry method
 * returns or on the objects the form changed. ReportRows, PageCount and PrintedPages reach into
 * the print forms' private layout state to list, count or compare what would be printed.
 * RunExample runs the character dialogs program on a copy of the sample character and reloads what
 * it saved. The crafting tests set the static DescriptionProcessing.myChar before opening a form.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>The shared dialogs, each through its own entry method on the sample data.</summary>
    public class DialogTests
    {
        [Fact]
        public void ChooseSkillReturnsThePicksUpToTheLimit()
        {
            CharData data = TestEnv.Load();
            var choice = new SkillChoice { SkillCount = 1, SkillList = { "PILOTSP", "PILOTPL", "MECH" } };
            using (var frm = new frmChooseSkill())
            {
                // The answer runs while the dialog is shown, and ChooseSkill returns the picks
                // once btnChoose closes it.
                List<string> picked = TestEnv.Answer<frmChooseSkill, List<string>>(() => frm.ChooseSkill(data, null, choice), f =>
                {
                    // Rows are in name order: Engineering, Surface Piloting, Void Piloting. The
                    // second click goes over the limit of one and is refused.
                    TestEnv.Call(f, "dvgNonCareer_CellClick", null, new DataGridViewCellEventArgs(0, 2));
                    TestEnv.Call(f, "dvgNonCareer_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                    f.Press("btnChoose");
                });
                // Only the first click is kept: row 2, Void Piloting, which has the key PILOTSP.
                Assert.Equal(new[] { "PILOTSP" }, picked);
            }
        }

        /// <summary>
        /// The skill choice allows one pick and the career choice allows three. With forceSkill
        /// set, the limit of one must still apply.
        /// </summary>
        [Fact]
        public void ChosenSkillModeKeepsItsOwnLimit()
        {
            CharData data = TestEnv.Load();
            var choice = new SkillChoice { SkillCount = 1, SkillList = { "PILOTSP", "PILOTPL", "MECH" } };
            var career = new ChooseCareerSkills { SkillCount = 3 };
            using (var frm = new frmChooseSkill())
            {
                // The career choice of three is not the one asked for, so the second click is refused.
                List<string> picked = TestEnv.Answer<frmChooseSkill, List<string>>(() => frm.ChooseSkill(data, null, choice, career, forceSkill: true), f =>
                {
                    TestEnv.Call(f, "dvgNonCareer_CellClick", null, new DataGridViewCellEventArgs(0, 2));
                    TestEnv.Call(f, "dvgNonCareer_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                    f.Press("btnChoose");
                });
                Assert.Equal(new[] { "PILOTSP" }, picked);
            }
        }

        [Fact]
        public void ChooseSkillCharOpensWithNoSkillToOffer()
        {
            // A new character has no skill that this dialog can offer, and cancelling must make
            // ChooseSkillChar return false.
            CharData data = TestEnv.Load();
            var ch = new Character(data);
            ch.NewCharacter();
            using (var frm = new frmChooseSkillChar())
                Assert.False(TestEnv.Answer<frmChooseSkillChar, bool>(() => frm.ChooseSkillChar(ch, data, null), f => f.Press("btnCancel")));
        }

        [Fact]
        public void SplitStackGivesTheNewStackItsOwnKey()
        {
            CharData data = TestEnv.Load();
            var kit = new CharGear { ItemKey = "MEDKIT", refItem = data.Gear.FindByKey("MEDKIT"), Count = 2 };
            var items = new List<CharModdableItem> { kit };
            // A stack of two splits without asking.
            using (var frm = new frmSplitStack())
                frm.SplitStack(kit, items, null);
            // Two distinct keys show that the split added a second item with a key of its own.
            Assert.Equal(2, items.Select(i => i.Key).Distinct().Count());
        }

        /// <summary>The rows frmPrintReport lays out for a report, table by table.</summary>
        static List<string> ReportRows(CharData data, string filter)
        {
            // A report over the Weapons collection only, sorted by Price from high to low, with
            // the given filter text.
            var rep = new Report { myData = data, Filter = filter, ReportCollections = { new ReportCollection { CollectionName = "Weapons" } },
                Columns = { new ReportColumn { Property = "Price", SortOrder = ReportColumnSortEnum.rcsDescending } } };
            rep.Relink();
            // PageInfo is a private nested type, created by reflection from the report. Its
            // ReportTables hold Items lists in print order.
            var info = System.Activator.CreateInstance(typeof(frmPrintReport).GetNestedType("PageInfo", System.Reflection.BindingFlags.NonPublic), rep);
            var tables = (System.Collections.IEnumerable)info.GetType().GetField("ReportTables").GetValue(info);
            // The Items of every table are flattened into one list of keys, so the result reflects
            // both the table order and the sort.
            return tables.Cast<object>().SelectMany(t => (List<DataItem>)t.GetType().GetField("Items").GetValue(t)).Select(i => i.Key).ToList();
        }

        [Fact]
        public void PrintReportFiltersAndSortsItsItems()
        {
            CharData data = TestEnv.Load();
            // Trace: three weapons cost more than 100 and are listed highest price first. KNUCKLES
            // is left out and returns only when the filter fails to apply.
            Assert.Equal(new[] { "AUTOCANNON", "COILPISTOL", "SHOCKBATON" }, ReportRows(data, "Price GreaterThan 100"));
            // A filter that does not parse lists every item.
            Assert.Equal(new[] { "AUTOCANNON", "COILPISTOL", "SHOCKBATON", "KNUCKLES" }, ReportRows(data, "Price GreaterThan ("));
            // Nor does one that names what the items don't have.
            Assert.Equal(4, ReportRows(data, "Mass GreaterThan 1").Count);
        }

        [Fact]
        public void SellingEquipmentPaysThePriceChosen()
        {
            CharData data = TestEnv.Load();
            var kit = new CharGear { ItemKey = "MEDKIT", refItem = data.Gear.FindByKey("MEDKIT"), Count = 3 };
            var items = new List<CharModdableItem> { kit };
            int credits = 1000;
            using (var host = new Form())
            {
                var equip = new EditEquipment();
                // The control reads the purse through AvailableCredits and reports each new total
                // through CreditsUpdated, so the local credits variable follows every sale.
                equip.AvailableCredits += (object s, ref int c) => c = credits;
                equip.CreditsUpdated += (s, c) => credits = c;
                host.Controls.Add(equip);
                host.Show();
                equip.Initialize(data, items);
                // rad3 selects the price option used in the expected sum below, and the quantity
                // of 2 sells two of the three kits.
                TestEnv.Answer<frmSellItem>(() => equip.Press("btnSell"), f =>
                {
                    f.Get<RadioButton>("rad3").Checked = true;
                    f.Get<NumericUpDown>("nupQuantity").Value = 2;
                    f.Press("btnSell");
                });
            }
            // 75% of 150 is 112.5, which rounds to the even 112; two are sold and one is kept.
            Assert.Equal(1000 + 2 * 112, credits);
            // The sale also lowers the stack itself, from 3 to 1.
            Assert.Equal(1, kit.Count);
        }

        /// <summary>
        /// The skill choice on TMPVEST is set only after the form has opened, so the form meets it
        /// only at Finish.
        /// </summary>
        [Fact]
        public void CraftingAnItemGivesTheTemplatesItem()
        {
            CharData data = TestEnv.Load();
            var crafter = new Character(data);
            crafter.NewCharacter();
            // The crafter's schematics set the checks, read as the program's current character.
            DescriptionProcessing.myChar = crafter;
            using (var frm = new frmCraftItem())
            {
                var items = TestEnv.Answer<frmCraftItem, List<CharModdableItem>>(() => frm.CreateItem(data, crafter), f =>
                {
                    // A template skill not chosen yet is asked for at Finish (after the summary
                    // question), and the dialog stays open.
                    data.CraftTemplates.Find(t => t.Key == "TMPVEST").TemplateSkill = new SkillChoice { SkillCount = 1, SkillList = { "MECH" } };
                    TestEnv.Reply(() => f.Press("btnFinish"), DialogResult.No, 2);
                    // The private click handler opens frmChooseSkill. Row 0 is MECH, the only
                    // skill offered.
                    TestEnv.Answer<frmChooseSkill>(() => TestEnv.Call(f, "btnTempChooseSkill_Click", null, System.EventArgs.Empty), s =>
                    {
                        TestEnv.Call(s, "dvgNonCareer_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                        s.Press("btnChoose");
                    });
                    // No summary sheet is printed.
                    TestEnv.Reply(() => f.Press("btnFinish"), DialogResult.No);
                });
                Assert.Equal("Crafted Vest", items.Single().Name);
            }
            // Crafting also records a schematic for the template used, on the crafter.
            Assert.Contains(crafter.Schematics, s => s.TemplateKey == "TMPVEST");
        }

        [Fact]
        public void VehicleAssemblyStepListsNoTemplateWhereNoneFitsTheSilhouette()
        {
            CharData data = TestEnv.Load();
            var crafter = new Character(data);
            crafter.NewCharacter();
            DescriptionProcessing.myChar = crafter;
            // The sample assembly template covers silhouettes 0 to 3.
            data.CraftTemplates.Find(t => t.Key == "TMPSPEEDER").VehicleProfile.Silhouette = 5;
            // Starts at -1, so a 0 at the end shows the grid was actually read.
            int rows = -1;
            using (var frm = new frmCraftItem())
            {
                TestEnv.Answer<frmCraftItem, List<CharVehicle>>(() => frm.CreateVehicle(data, crafter), f =>
                {
                    f.Get<ComboBox>("cmbItemType").SelectedValue = CraftTypeEnum.ctVehicleAssembly;
                    // Read inside the answer, while the form is still open.
                    rows = f.Get<DataGridView>("dvgItemTemplates").Rows.Count;
                    // The close is confirmed by answering Yes.
                    TestEnv.Reply(() => f.Close(), DialogResult.Yes);
                });
            }
            // With the frame at silhouette 5, no assembly template fits, so the grid has no rows.
            Assert.Equal(0, rows);
        }

        [Fact]
        public void VehicleAssemblyStepAsksForTheAssemblysSkill()
        {
            CharData data = TestEnv.Load();
            var crafter = new Character(data);
            crafter.NewCharacter();
            DescriptionProcessing.myChar = crafter;
            CraftTemplate frame = data.CraftTemplates.Find(t => t.Key == "TMPSPEEDER");
            // The assembly template asks for PILOTSP, and the frame asks for MECH.
            data.CraftTemplates.Find(t => t.Key == "TMPASSEMBLY").TemplateSkill = new SkillChoice { SkillCount = 1, SkillList = { "PILOTSP" } };
            List<string> offered = null;
            using (var frm = new frmCraftItem())
            {
                TestEnv.Answer<frmCraftItem, List<CharVehicle>>(() => frm.CreateVehicle(data, crafter), f =>
                {
                    // The frame asks for a skill too, not chosen yet.
                    frame.TemplateSkill = new SkillChoice { SkillCount = 1, SkillList = { "MECH" } };
                    TestEnv.Answer<frmChooseSkill>(() => f.Get<ComboBox>("cmbItemType").SelectedValue = CraftTypeEnum.ctVehicleAssembly, s =>
                    {
                        // SkillChoice is the dialog's private field that holds the choice it was
                        // opened with.
                        offered = TestEnv.Field<SkillChoice>(s, "SkillChoice").SkillList;
                        TestEnv.Call(s, "dvgNonCareer_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                        s.Press("btnChoose");
                    });
                    TestEnv.Reply(() => f.Close(), DialogResult.Yes);
                });
            }
            // Switching to vehicle assembly must offer the assembly's skill, not the skill of the
            // frame.
            Assert.Equal(new[] { "PILOTSP" }, offered);
        }

        [Fact]
        public void CraftedVehicleLosesTheDefenseItsImprovementTakes()
        {
            // The defense losses are gathered as descriptors, which the sample data does not hold.
            CharData data = TestEnv.Load();
            data.ItemDescriptors.AddRange(new[] { new ItemDescriptor { Key = "MELEEDEFSUB" }, new ItemDescriptor { Key = "RANGEDEFSUB" } });
            var veh = new Vehicle { DefMelee = 2, DefRanged = 2 };
            using (var frm = new frmCraftItem())
            {
                // currImps is the form's private list of chosen improvements. It gets one
                // improvement at count 1 that takes one point from each defense, and AddToVehicle
                // applies it to veh.
                TestEnv.Field<List<ImprovementInfo>>(frm, "currImps").Add(new ImprovementInfo(new CraftImprovement { MDefChange = -1, RDefChange = -1 }, 1));
                TestEnv.Call(frm, "AddToVehicle", veh);
            }
            // Trace: both defenses drop from 2 to 1.
            Assert.Equal(new[] { 1, 1 }, new[] { veh.DefMelee, veh.DefRanged });
        }

        [Fact]
        public void CraftingPaysWithTriumphOnceTheLightIsSpent()
        {
            using (var frm = new frmCraftItem())
            {
                // The form has two Light to spend. The improvement costs one Light per unit, or
                // one Triumph in its place, and is taken three times.
                TestEnv.Field<SymbolCosts>(frm, "_SymbolsAvailable").Light = 2;
                TestEnv.SetField(frm, "currType", CraftTypeEnum.ctRanged);
                var imp = new CraftImprovement { TempType = CraftTypeEnum.ctRanged, CostAdvThr = 1, CostLightDark = 1, CostTriDes = 1 };
                TestEnv.Field<List<ImprovementInfo>>(frm, "currImps").Add(new ImprovementInfo(imp, 3));
                // UsedSymbols is a private instance property, so it is read by reflection.
                var used = (SymbolCosts)typeof(frmCraftItem).GetProperty("UsedSymbols", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
                // Two units take the two Light, the third a Triumph.
                Assert.Equal(new[] { 2, 1 }, new[] { used.Light, used.Triumph });
            }
        }

        /// <summary>The pages a print form lays out, as its print method sets it up.</summary>
        static int PageCount(PrintForm frm, params object[] fields)
        {
            // The fields arrive as name and value pairs, so callers pass an even number of
            // arguments. They are set before SetAllEvents wires up the form.
            for (int i = 0; i < fields.Length; i += 2)
                TestEnv.SetField(frm, (string)fields[i], fields[i + 1]);
            TestEnv.Call(frm, "SetAllEvents");
            frm.Show();
            // GeneratePages can return null entries, and those are not counted as pages.
            int n = frm.GeneratePages().Count(p => p != null);
            frm.Close();
            return n;
        }

        [Fact]
        public void PrintFormsLayOutPagesForEncountersGroupsAndTrees()
        {
            CharData data = TestEnv.Load(true);
            GMToolsTests.Seed(data);
            var groups = new GroupListLoader(data);
            groups.Reload();
            var advs = new AdvListLoader(data, groups);
            advs.Reload();
            var enc = new Encounter(data, advs) { Name = "Ambush" };
            // The encounter holds one group, built from the first adversary listed.
            enc.AddGroup(advs.FindByKey(advs.DisplayList[0].Key), false, false);
            var parms = new SelectCharParams();
            // A shown encounter must lay out at least one page.
            Assert.True(PageCount(new frmPrintEnc(), "enc", enc, "parms", parms) > 0);
            // Notes with no group still get their page.
            Assert.Equal(1, PageCount(new frmPrintEnc(), "enc", new Encounter(data, advs) { Name = "Briefing", Notes = "Meet at the docks." }, "parms", parms));

            var gr = new Group(data) { Name = "Crew" };
            gr.AddOrReplaceChar(groups.AllChars.DisplayList[0]);
            Assert.True(PageCount(new frmPrintGroup(), "gr", gr, "grLoad", groups, "parms", parms) > 0);
            TestEnv.StopWatching(advs);

            // A career tree printout of two specializations.
            var trees = new PrintTreeData(data) { car = data.Careers.FindByKey("MACHINIST"), SpecTrees = { "GEARWRIGHT", "TRAIL" } };
            // Trace: two trees give exactly two pages.
            Assert.Equal(2, PageCount(new frmPrintTrees(), "treeData", trees));
        }

        /// <summary>The pages one run of doc draws, kept as the preview keeps them, each as PNG bytes.</summary>
        static List<byte[]> PrintedPages(PrintDocument doc)
        {
            // PreviewPrintController keeps each page as an image instead of sending it to a
            // printer.
            var keep = new PreviewPrintController();
            doc.PrintController = keep;
            doc.Print();
            // Each page image is turned into PNG bytes so that two runs can be compared by value.
            return keep.GetPreviewPageInfo().Select(p =>
            {
                var png = new System.IO.MemoryStream();
                p.Image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                return png.ToArray();
            }).ToList();
        }

        [Fact]
        public void PrintAfterTheReportPreviewPrintsItsRowsAgain()
        {
            // Mono lays pages out only for an installed printer; without one there is nothing to print.
            if (PrinterSettings.InstalledPrinters.Count == 0)
                return;
            var rep = new Report { myData = TestEnv.Load(), ReportCollections = { new ReportCollection { CollectionName = "Weapons" } },
                Columns = { new ReportColumn { Property = "Price" } } };
            rep.Relink();
            using (var frm = new frmPrintReport())
            {
                TestEnv.SetField(frm, "rep", rep);
                frm.Show();
                var doc = TestEnv.Field<PrintDocument>(frm, "myDoc");
                // The form's private page handler is attached to the document directly.
                doc.PrintPage += (s, e) => TestEnv.Call(frm, "myDoc_PrintPage", s, e);
                // Two runs must print the same pages byte for byte, so the first run must not
                // leave the report at its last row.
                Assert.Equal(PrintedPages(doc), PrintedPages(doc));
            }
        }

        [Fact]
        public void ReportRowTallerThanAPageDoesNotStopTheReport()
        {
            CharData data = TestEnv.Load();
            // A name that wraps past the foot of an empty page.
            data.Weapons.FindByKey("KNUCKLES").Name = string.Join(" ", Enumerable.Repeat("Spiked", 20000));
            // The report prints only the Name column, so the oversized name sets the height of its
            // row.
            var rep = new Report { myData = data, ReportCollections = { new ReportCollection { CollectionName = "Weapons" } },
                Columns = { new ReportColumn { Property = "Name" } } };
            rep.Relink();
            using (var frm = new frmPrintReport())
            {
                TestEnv.SetField(frm, "rep", rep);
                frm.Show();
                var info = System.Activator.CreateInstance(typeof(frmPrintReport).GetNestedType("PageInfo", System.Reflection.BindingFlags.NonPublic), rep);
                var finished = info.GetType().GetField("Finished");
                // GenerateReportSheet is called at most ten times. The report must reach Finished
                // within those calls rather than keep retrying a row that never fits.
                for (int sheets = 0; sheets < 10 && !(bool)finished.GetValue(info); sheets++)
                    TestEnv.Call(frm, "GenerateReportSheet", info);
                Assert.True((bool)finished.GetValue(info));
            }
        }

        [Fact]
        public void ForcePowerBoxesShowTheirOwnCosts()
        {
            // One ability row with two abilities, whose costs are 5 and 10.
            var pwr = new ForcePower { AbilityRows = { new AbilityRow { Abilities = { "KINESISRANGE", "EMPATHYDEPTH" }, Costs = { 5, 10 } } } };
            using (var tree = new CharCtlSpecTree())
            {
                tree.Initialize(null, pwr, false, TestEnv.Load(), true, 1000);
                // Each box's Info must show the cost at its own position in Costs.
                Assert.Equal(new[] { "5 XP", "10 XP" }, TestEnv.Field<System.Collections.IList>(tree, "boxes").Cast<object>().Select(b => b.GetType().GetField("Info").GetValue(b)));
            }
        }

        /// <summary>A sample character file, as shipped beside the library.</summary>
        static readonly string Sample = Path.Combine(Path.GetDirectoryName(typeof(CharData).Assembly.Location), "SampleCharacters", "Sample_Kael.xml");

        [Fact]
        public void PrintLaysOutTheCharactersPages()
        {
            CharData data = TestEnv.Load(true);
            using (var frm = new frmPrintCharacter())
            {
                // The sample file is loaded through a list loader and set as the form's private
                // character.
                TestEnv.SetField(frm, "ch", new CharListLoader(data).Load(Sample));
                frm.Show();
                Assert.True(frm.GeneratePages().Count(p => p != null) > 0);
            }
        }

        /// <summary>
        /// Runs the character dialogs example with job on a copy of the sample character, answering
        /// the form of type T it opens; gives the character as it saved it.
        /// </summary>
        static Character RunExample<T>(string job, System.Action<T> answer) where T : Form
        {
            // The program saves to a copy in a new folder, and the reload below reads what it
            // wrote there.
            CharData data = TestEnv.Load(true);
            string file = Path.Combine(TestEnv.NewFolder(), "Kael.xml");
            File.Copy(Sample, file);
            // The file path and the job name are the program's two arguments, and the answer acts
            // on the form the job opens.
            TestEnv.Answer<T>(() => CharDialogs.Program.Main(new[] { file, job }), answer);
            return new CharListLoader(data).Load(file);
        }

        [Fact]
        public void RewardChosenIsOnTheSavedCharacter()
        {
            Character ch = RunExample<Form>("rewards", f =>
            {
                // The rewards control is the first control on the form.
                var rewards = (ctlRewards)f.Controls[0];
                var grid = rewards.Get<DataGridView>("dvgReward");
                rewards.Press("btnRewardNew");
                // The new row starts as the first reward; another is picked from its list, then
                // one of its options.
                var cb = (ComboBox)grid.EditingControl;
                // The new row starts as the first reward, so its editing combo box is switched to
                // Local Renown.
                cb.SelectedIndex = cb.FindStringExact("Local Renown");
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
                // event is raised by reflection.
                TestEnv.Call(cb, "OnSelectionChangeCommitted", System.EventArgs.Empty);
                Assert.True(rewards.Get<Panel>("panRewardOptions").Visible);
                rewards.Get<ComboBox>("cmbRewardOptions").SelectedIndex = 1;
                // A Rank-titled reward whose option takes a craft improvement: the one picked
                // stays when the panel is built again, as the generator does.
                CharData data = TestEnv.Field<CharData>(rewards, "AllData");
                Character chr = TestEnv.Field<Character>(rewards, "ch");
                data.Rewards.Add(new Reward { Key = "MARK", Name = "Mark", RewardTitle = RewardTitleEnum.rteMakersMark, OptionChoices = { new OptionChoice { Key = "MARKIMP",
                    Options = { new Option { Key = "MARKANY", SelectCraftImprovement = true } } } } });
                rewards.Initailize(data, chr);
                rewards.Press("btnRewardNew");
                cb = (ComboBox)grid.EditingControl;
                cb.SelectedIndex = cb.FindStringExact("Mark");
                TestEnv.Call(cb, "OnSelectionChangeCommitted", System.EventArgs.Empty);
                // Index 1 of the craft improvement list is expected to be IMPLIGHT, and the
                // assertion below checks it after the second Initailize.
                rewards.Get<ComboBox>("cmbMakersMark").SelectedIndex = 1;
                rewards.Initailize(data, chr);
                Assert.Equal("IMPLIGHT", chr.Rewards.Single(r => r.RewardKey == "MARK").SelectedOptions.Single().SelectedCraftImprovementKey);
                f.Close();
            });
            // The saved character holds a single reward: Local Renown, with option RENOWNMECH.
            Assert.Equal("RENOWN", ch.Rewards.Single().RewardKey);
            Assert.Equal("RENOWNMECH", ch.Rewards.Single().SelectedOptions.Single().OptionKey);
        }

        [Fact]
        public void TwoWeaponSetsAreKept()
        {
            Character ch = RunExample<frmTwoWeaponSets>("weapons", f =>
            {
                // btnBaseNew opens frmTwoWeapons, which is accepted as it opens.
                TestEnv.Answer<frmTwoWeapons>(() => f.Press("btnBaseNew"), t => t.Press("btnWeapOK"));
                f.Press("btnWeapOK");
            });
            // The new set pairs the coil pistol with UNARMED as its second weapon.
            Assert.Equal("UNARMED", ch.Weapons.Single(w => w.ItemKey == "COILPISTOL").TwoWeaponSets.Single().SecondKey);
        }

        [Fact]
        public void CraftedFortificationIsOnTheCharacter()
        {
            // The summary question at Finish is answered No.
            Character ch = RunExample<frmCraftItem>("fortification", f =>
                TestEnv.Reply(() => f.Press("btnFinish"), DialogResult.No));
            // The crafted fortification is saved as one of the character's vehicles.
            Assert.Equal("Crafted Bunker", ch.Vehicles.Single().refVehicle.Name);
        }
    }
}
