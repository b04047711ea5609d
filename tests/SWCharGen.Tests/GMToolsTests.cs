/*
 * Drives the GM tools' main window through its tabs and dialogs by pressing named buttons and
 * filling named controls, then checks grids, loaders and stored files. Most tests load the shared
 * data folder and, where they need them, seed an adversary named Thug and a character named Tess
 * through the same loaders the tools read. WithMain opens the main window around each job and
 * stops its lists watching the folder afterwards. Tests that check what was stored open the window
 * twice, so the second window reads what the first one saved. Nested dialogs are handled by
 * TestEnv.Answer calls wrapped one inside another, and message boxes by TestEnv.Reply.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>The GM tools' tabs, driven through the main window on the sample data.</summary>
    public class GMToolsTests
    {
        /// <summary>
        /// Runs job on the main window, opened on the shared data folder. Once it is closed its
        /// item lists stop watching the folder, as at program exit.
        /// </summary>
        static void WithMain(System.Action<frmSWGMToolMain> job)
        {
            // Tests that seed data call Load(true) themselves first, and WithMain calls it again;
            // the later tests rely on the seeded Thug and Tess still being listed after this call.
            TestEnv.Load(true);
            using (var main = new frmSWGMToolMain())
            {
                try
                {
                    // The window is shown before the job runs, so the job works on a displayed
                    // window, as a user would.
                    main.Show();
                    job(main);
                    // Close is reached only when the job returns normally; if an assertion throws,
                    // the using block still disposes the window and the finally block still runs.
                    main.Close();
                }
                finally
                {
                    // This runs whether the job passes or fails, so a failing test does not leave
                    // this window's lists following the shared folder into later tests.
                    TestEnv.StopWatching(main);
                }
            }
        }

        /// <summary>
        /// Reads one column of a named grid under parent, in the grid's row order; a cell whose
        /// value is not a string gives null. Tests that compare the result with a whole array
        /// therefore depend on that order, e.g. {"Ambush"} after the encounter import.
        /// </summary>
        static string[] Column(Control parent, string grid, int cell)
        {
            return parent.Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell].Value as string).ToArray();
        }

        /// <summary>An adversary and a character stored where the GM tools read them.</summary>
        internal static void Seed(CharData data)
        {
            // Thug is stored first; the encounter tests find it in dvgAvailAdv by a name that
            // starts with Thug.
            StoreAdversary(data, "Thug");
            var ch = new Character(data);
            // The character is initialised by NewCharacter before its name is set; Tess is the
            // name WithNewGroup looks for in column 1 of dvgCharacters.
            ch.NewCharacter();
            ch.Description.CharName = "Tess";
            var chars = new CharListLoader(data);
            // Reloaded before Add, so the loader holds the characters already in the folder when
            // Tess joins them.
            chars.Reload();
            chars.Add(ch);
            // This loader exists only to store Tess, so it stops watching the folder before any
            // window opens on it.
            TestEnv.StopWatching(chars);
        }

        /// <summary>A new adversary stored where the GM tools read it.</summary>
        static Adversary StoreAdversary(CharData data, string name)
        {
            var adv = new Adversary(data);
            // NewAdversary runs before the name is set, as with the character in Seed.
            adv.NewAdversary();
            adv.Name = name;
            // The groups' characters are loaded first, as the GM tools do: the adversary list
            // keeps the cached adversaries made from them only for the characters it knows of.
            var groups = new GroupListLoader(data);
            groups.Reload();
            var advs = new AdvListLoader(data, groups);
            advs.Reload();
            advs.Add(adv);
            // The seeding loaders stop watching the folder here, the same way Seed does for
            // characters.
            TestEnv.StopWatching(advs);
            // Returned so the caller can reach the stored adversary's FileName, as the deletion
            // test does.
            return adv;
        }

        [Fact]
        public void AdversaryAddedIsListed()
        {
            // The pane is reached by its control name inside the main window, so no tab needs to
            // be pressed first.
            WithMain(main =>
            {
                var pane = main.Get<EditAdversaries>("editAdversaries1");
                TestEnv.Answer<frmAddAdversary>(() => pane.Press("btnAdvNew"), f =>
                {
                    // An adversary needs a name: Add without one is refused.
                    TestEnv.Reply(() => f.Press("btnAdd"), DialogResult.OK);
                    // The refused Add leaves the dialog open, so the name can be filled in and Add
                    // pressed again in the same dialog.
                    f.Get<TextBox>("txtName").Text = "Dock Boss";
                    f.Press("btnAdd");
                });
                // Column 0 of dvgAdversaries holds adversary names.
                Assert.Contains("Dock Boss", Column(pane, "dvgAdversaries", 0));
            });
        }

        [Fact]
        public void AdversaryDeletedWhileClosedIsGoneFromTheList()
        {
            // This Load comes before Seed and the deletion, so the file is stored and removed
            // before WithMain builds its window.
            CharData data = TestEnv.Load(true);
            Seed(data);
            // Sorted first, it is the row the list selects and looks up.
            Adversary adv = StoreAdversary(data, "Aaa Deserter");
            // Only the file is removed, behind the loaders' back, while no window is open; the
            // list built by the next window must cope with its absence.
            System.IO.File.Delete(System.IO.Path.Combine("Adversaries", adv.FileName));
            WithMain(main =>
            {
                var pane = main.Get<EditAdversaries>("editAdversaries1");
                // The list built when the window opens leaves out the adversary whose file is
                // gone.
                Assert.DoesNotContain("Aaa Deserter", Column(pane, "dvgAdversaries", 0));
                TestEnv.Answer<frmAddAdversary>(() => pane.Press("btnAdvNew"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Aaa Recruit";
                    f.Press("btnAdd");
                });
                // The new adversary also sorts before Thug and takes the row the deleted one would
                // have held, so adding it must not trip over the missing entry.
                Assert.Contains("Aaa Recruit", Column(pane, "dvgAdversaries", 0));
            });
        }

        [Fact]
        public void EncounterExportedAndImportedAgainHoldsItsAdversaries()
        {
            Seed(TestEnv.Load(true));
            // The export goes to a fresh folder from NewFolder, outside the shared data folder, so
            // only the import can bring the encounter back.
            string file = System.IO.Path.Combine(TestEnv.NewFolder(), "ambush.xml");
            WithMain(main =>
            {
                // The encounters tab is opened before btnEncNew is pressed.
                main.Press("btnMainEncounters");
                TestEnv.Answer<frmAddEncounter>(() => main.Press("btnEncNew"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Ambush";
                    f.Press("btnMainAdversaries");
                    // Ticking the row alone adds nothing; btnGroupAdd then moves the selected
                    // adversary into the encounter.
                    f.Get<DataGridView>("dvgAvailAdv").Rows.Cast<DataGridViewRow>().First(r => ((string)r.Cells[0].Value).StartsWith("Thug")).Selected = true;
                    f.Press("btnGroupAdd");
                    // btnAdd closes the dialog and stores the new encounter in the main list.
                    f.Press("btnAdd");
                });
                // ChooseFile answers the file dialog that export opens with the path built above.
                TestEnv.ChooseFile(() => main.Press("btnEncExport"), file);
                // The Yes reply confirms the removal, and the assertion below proves the list is
                // empty before anything is imported.
                TestEnv.Reply(() => main.Press("btnEncRemove"), DialogResult.Yes);
                Assert.Empty(Column(main, "dvgEnc", 0));

                // A file that is no encounter is refused with a warning.
                string bad = System.IO.Path.Combine(TestEnv.Root, "bad.xml");
                // The file is well-formed XML but has no encounter in it.
                System.IO.File.WriteAllText(bad, "<Nothing/>");
                // The text that Reply hands back from the message box raised by the failed import
                // is compared with the expected warning.
                Assert.Equal("Error loading encounter", TestEnv.Reply(() => TestEnv.ChooseFile(() => main.Press("btnEncImport"), bad), DialogResult.OK));
                // The refused import adds no row.
                Assert.Empty(Column(main, "dvgEnc", 0));

                TestEnv.ChooseFile(() => main.Press("btnEncImport"), file);
                // The exported file brings back one encounter under its stored name.
                Assert.Equal(new[] { "Ambush" }, Column(main, "dvgEnc", 0));
                // Selecting the row fills webEnc with that encounter's description; finding Thug
                // there shows the adversaries came back with it.
                main.Get<DataGridView>("dvgEnc").Rows[0].Selected = true;
                Assert.Contains("Thug", main.Get<SWCharGenWebBrowser>("webEnc").DisplayText);
            });
        }

        [Fact]
        public void GroupMadeWithABaseIsStoredAndLoadsAgain()
        {
            // The sample characters, copied where the GM tools read them, as the README says.
            string[] names = { "Brannock Tull", "Kael Varro", "Ysolde Marr" };
            // CreateDirectory also returns an existing folder, and File.Copy is told to overwrite,
            // so a second run on the same shared folder does not fail.
            string chars = Directory.CreateDirectory(Path.Combine(TestEnv.Shared, "Characters")).FullName;
            // SampleCharacters is read from beside the assembly that holds CharData.
            foreach (string file in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(CharData).Assembly.Location), "SampleCharacters")))
                File.Copy(file, Path.Combine(chars, Path.GetFileName(file)), true);
            WithMain(main =>
            {
                main.Press("btnMainGroups");
                TestEnv.Answer<frmAddGroup>(() => main.Press("btnGroupNew"), g =>
                {
                    g.Get<TextBox>("txtName").Text = "Crew";
                    // 10,000 is the purse the purchases below are paid from.
                    g.Get<NumericUpDown>("nudCredits").Value = 10000;
                    // btnStock in the port dialog is what gives the group the portrait checked
                    // later.
                    TestEnv.Answer<frmChoosePort>(() => g.Press("btnSelectPort"), c => c.Press("btnStock"));
                    g.Press("btnMainCharacters");
                    foreach (DataGridViewRow r in g.Get<DataGridView>("dvgCharacters").Rows)
                        r.Cells[0].Value = names.Contains((string)r.Cells[1].Value);
                    // btnCharAdd moves the ticked characters into the group.
                    g.Press("btnCharAdd");
                    g.Press("btnMainBase");
                    var bases = g.Get<EditBases>("editBases1");
                    // A new base is bought, then opened for editing, where an upgrade is bought.
                    TestEnv.Answer<frmEditBase>(() => TestEnv.Answer<frmCreateBase>(() => bases.Press("btnNew"), c =>
                    {
                        c.Get<TextBox>("txtName").Text = "Home";
                        // The purchase opens frmSellItem, whose btnSell confirms the price; the
                        // Yes reply answers the message box that follows.
                        TestEnv.Reply(() => TestEnv.Answer<frmSellItem>(() => c.Press("btnPurchase"), s => s.Press("btnSell")), DialogResult.Yes);
                    }), e =>
                    {
                        e.Press("btnMainUpgrade");
                        TestEnv.Answer<frmAddBaseUpgrade>(() => e.Press("btnUpNew"), u =>
                        {
                            // The upgrade is found by its name in column 0, not by its position.
                            u.Get<DataGridView>("dvgUpgrade").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Hydroponic Garden").Selected = true;
                            TestEnv.Reply(() => TestEnv.Answer<frmSellItem>(() => u.Press("btnPurchase"), s => s.Press("btnSell")), DialogResult.Yes);
                        });
                        // btnAdd in the edit dialog keeps the base with its upgrade.
                        e.Press("btnAdd");
                    });
                    // btnAdd in the group dialog stores the group with its characters and base.
                    g.Press("btnAdd");
                });
            });
            // A second window reads the group back from what the first window stored.
            WithMain(main =>
            {
                var grid = main.Get<DataGridView>("dvgGroup");
                Assert.Equal(new[] { "Crew" }, Column(main, "dvgGroup", 0));
                // Each row's Tag holds the group's key, which the main window's private GrLoad
                // loader looks up.
                Group grp = TestEnv.Field<GroupListLoader>(main, "GrLoad").FindByKey(grid.Rows[0].Tag as string);
                // The stored members are sorted before the comparison because their order may
                // differ; the names array is already in alphabetical order.
                Assert.Equal(names, grp.Chars.Select(c => c.Name).OrderBy(n => n));
                Assert.NotNull(grp.Portrait);
                // 10,000 less the outpost's 5,000 and the garden's 1,500, at base cost.
                Assert.Equal(3500, grp.Credits);
                // The income is checked on the only base the group has; Single also fails if a
                // second base was stored.
                Assert.Equal(200, grp.Bases.Single().TotalMonthlyIncome);
            });
        }

        [Fact]
        public void VehicleAddedIsStoredAndListedAgain()
        {
            WithMain(main =>
            {
                main.Press("btnMainVehicles");
                TestEnv.Answer<frmCreateVehicle>(() => main.Get<Control>("vehEditVehicle").Press("btnNew"), f =>
                {
                    // The filter hides rows whose model does not match, so the first visible row
                    // is the skiff.
                    f.Get<TextBox>("txtFilterModel").Text = "skiff";
                    f.Get<DataGridView>("dvgVehicles").Rows.Cast<DataGridViewRow>().First(r => r.Visible).Selected = true;
                    // The Yes reply confirms the purchase of the chosen vehicle.
                    TestEnv.Reply(() => f.Press("btnAdd"), DialogResult.Yes);
                });
            });
            // The second window lists the stored vehicle by the name in column 1 of the vehicle
            // pane's grid.
            WithMain(main => Assert.Equal(new[] { "Cargo Skiff" }, Column(main.Get<Control>("vehEditVehicle"), "dvgVehicles", 1)));
        }

        [Fact]
        public void ReportEditedIsStoredWithItsFilter()
        {
            WithMain(main =>
            {
                // The reports tab is opened before the report pane's btnCharNew is pressed.
                main.Press("btnMainReports");
                TestEnv.Answer<frmEditReport>(() => main.Get<Control>("editReports1").Press("btnCharNew"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Cheap Weapons";
                    var cols = f.Get<CheckedListBox>("chkCollections");
                    // The Weapons collection is found by name among the CollectionInfo items and
                    // ticked at its index.
                    cols.SetItemChecked(cols.Items.Cast<CollectionInfo>().ToList().FindIndex(c => c.Name == "Weapons"), true);
                    // A filter that does not parse is refused.
                    f.Get<TextBox>("txtFilter").Text = "Price LessThan (";
                    // Answering the refusal with OK leaves the dialog open for a filter that
                    // parses.
                    TestEnv.Reply(() => f.Press("btnOK"), DialogResult.OK);
                    f.Get<TextBox>("txtFilter").Text = "Price LessThan 500";
                    // btnOK stores the report with the collection and filter just set.
                    f.Press("btnOK");
                });
            });
            WithMain(main =>
            {
                var reports = main.Get<Control>("editReports1");
                Assert.Equal(new[] { "Cheap Weapons" }, Column(reports, "dvgReports", 0));
                // Listed again with no row selected, it is still listed once.
                reports.Get<DataGridView>("dvgReports").ClearSelection();
                // The private handler is invoked by name with a null sender and empty arguments,
                // as if the collection choice had changed, which lists the reports again.
                TestEnv.Call(reports, "cmbCollections_SelectedIndexChanged", null, System.EventArgs.Empty);
                Assert.Equal(new[] { "Cheap Weapons" }, Column(reports, "dvgReports", 0));
                // The row's Tag holds the report's key, looked up through the main window's
                // private RepLoad loader.
                Report rep = TestEnv.Field<ReportLoader>(main, "RepLoad").FindByKey(reports.Get<DataGridView>("dvgReports").Rows[0].Tag as string);
                Assert.Equal("Price LessThan 500", rep.Filter);
            });
        }

        [Fact]
        public void ReportRemovedStaysRemoved()
        {
            CharData data = TestEnv.Load(true);
            // Sorted first, it is the row the list selects.
            var rep = new Report { Name = "Aaa Old Report", myData = data };
            var kept = new Report { Name = "Aab Kept Report", myData = data };
            var reps = new ReportLoader(data);
            reps.Reload();
            reps.Add(rep);
            reps.Add(kept);
            // The seeding loader stops watching before the window opens on the same folder.
            TestEnv.StopWatching(reps);
            WithMain(main =>
            {
                main.Press("btnMainReports");
                var pane = main.Get<Control>("editReports1");
                // The first row, Aaa Old Report, is the one removed here.
                TestEnv.Reply(() => pane.Press("btnCharRemove"), DialogResult.Yes);
                // A copy removed takes its own file, not the original's.
                TestEnv.Reply(() => pane.Press("btnCharCopy"), DialogResult.No);
                // The copy is selected by name so that the next removal takes it and not the
                // original.
                pane.Get<DataGridView>("dvgReports").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Copy of Aab Kept Report").Selected = true;
                TestEnv.Reply(() => pane.Press("btnCharRemove"), DialogResult.Yes);
            });
            // After the window has closed, the disk shows the removed report's file gone while the
            // kept report's file survives the removal of its copy.
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine("Reports", rep.FileName)));
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine("Reports", kept.FileName)));
            // A third window shows that neither removal comes back once the reports are read
            // again.
            WithMain(main =>
            {
                string[] names = Column(main.Get<Control>("editReports1"), "dvgReports", 0);
                Assert.DoesNotContain("Aaa Old Report", names);
                Assert.DoesNotContain("Copy of Aab Kept Report", names);
                Assert.Contains("Aab Kept Report", names);
            });
        }

        [Fact]
        public void TalentTreesOfACareerAreListedAndPrinted()
        {
            WithMain(main =>
            {
                main.Press("btnMainTrees");
                var careers = main.Get<ComboBox>("cmbTreeCareer");
                // The career is picked by its key among the Career items in the combo, and its
                // index is selected.
                careers.SelectedIndex = careers.Items.Cast<Career>().ToList().FindIndex(c => c.Key == "MACHINIST");
                // Column 1 of dvgTreeSpec lists the career's trees, in the order checked here.
                Assert.Equal(new[] { "Deck Warden", "Gearwright" }, Column(main, "dvgTreeSpec", 1));
                // Print waits for a ticked tree.
                Assert.False(main.Get<Control>("btnTreePrint").Enabled);
                // The private click handler is called for column 0 of row 0, which ticks the first
                // tree.
                TestEnv.Call(main, "dvgTreeSpec_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                Assert.True(main.Get<Control>("btnTreePrint").Enabled);
                // With no printer installed, printing says so instead of showing the preview.
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                    Assert.Equal("Print", TestEnv.Reply(() => main.Press("btnTreePrint"), DialogResult.OK));
                else
                    TestEnv.Answer<CoolPrintPreviewDialog>(() => main.Press("btnTreePrint"), dlg => dlg.Close());
            });
        }

        [Fact]
        public void MinionRosterOnASinglePilotVehicleHoldsThePilotSeat()
        {
            Seed(TestEnv.Load(true));
            WithMain(main =>
            {
                main.Press("btnMainEncounters");
                TestEnv.Answer<frmAddEncounter>(() => main.Press("btnEncNew"), f =>
                {
                    f.Press("btnMainAdversaries");
                    f.Get<DataGridView>("dvgAvailAdv").Rows.Cast<DataGridViewRow>().First(r => ((string)r.Cells[0].Value).StartsWith("Thug")).Selected = true;
                    f.Press("btnGroupAdd");
                    f.Press("btnMainVehicles");
                    TestEnv.Answer<frmCreateVehicle>(() => f.Get<Control>("vehEdit").Press("btnNew"), v =>
                    {
                        // The filter leaves the single-pilot vehicle as the first visible row.
                        v.Get<TextBox>("txtFilterModel").Text = "hornet";
                        v.Get<DataGridView>("dvgVehicles").Rows.Cast<DataGridViewRow>().First(r => r.Visible).Selected = true;
                        TestEnv.Reply(() => v.Press("btnAdd"), DialogResult.Yes);
                    });
                    f.Press("btnMainRoster");
                    // The roster's Minion box hands the whole vehicle to the minion group.
                    TestEnv.Answer<frmSelectRosMinion>(() => TestEnv.Call(f.Get<EditRoster>("rosterEdit"), "dvgVehicles_CellClick", null, new DataGridViewCellEventArgs(1, 0)), m => m.Press("btnOK"));
                    // The dialog's private encounter is read directly; Single also checks that
                    // exactly one roster was made.
                    Assert.Contains("PILOT", TestEnv.Field<Encounter>(f, "enc").Rosters.Single().Positions.Select(p => p.VehPosKey));
                    // Cancel leaves nothing stored, so the shared folder keeps no encounter from
                    // this test.
                    f.Press("btnCancel");
                });
            });
        }

        [Fact]
        public void DragToTheBottomOfAOneGroupListStaysOnItsRow()
        {
            Seed(TestEnv.Load(true));
            WithMain(main =>
            {
                main.Press("btnMainEncounters");
                TestEnv.Answer<frmAddEncounter>(() => main.Press("btnEncNew"), f =>
                {
                    f.Press("btnMainAdversaries");
                    f.Get<DataGridView>("dvgAvailAdv").Rows.Cast<DataGridViewRow>().First(r => ((string)r.Cells[0].Value).StartsWith("Thug")).Selected = true;
                    f.Press("btnGroupAdd");
                    var grid = f.Get<DataGridView>("dvgCurrAdv");
                    // Drag coordinates are screen coordinates, so the grid's top is mapped to the
                    // screen; e.g. a top at 300 and a height of 150 give 445, five pixels above
                    // the grid's bottom edge.
                    int bottom = grid.Parent.PointToScreen(grid.Location).Y + grid.Height - 5;
                    // A move drag with no data is reported over the point near the bottom of the
                    // one-group list.
                    TestEnv.Call(f, "dvgCurrAdv_DragOver", grid, new DragEventArgs(null, 0, 0, bottom, DragDropEffects.Move, DragDropEffects.Move));
                    // A tick of any scrolling the drag started.
                    var timer = TestEnv.Field<Timer>(f, "scrolltim");
                    // The timer field is read only if the drag set one; one tick runs any scroll
                    // step it would take.
                    if (timer != null)
                        TestEnv.Call(f, "scrolltim_Tick", timer, System.EventArgs.Empty);
                    // With one group there is nothing below to scroll to, so the first displayed
                    // row must still be row 0.
                    Assert.Equal(0, grid.FirstDisplayedScrollingRowIndex);
                    f.Press("btnCancel");
                });
            });
        }

        /// <summary>Runs job in a new group's dialog that has Tess as its member.</summary>
        static void WithNewGroup(frmSWGMToolMain main, System.Action<frmAddGroup> job)
        {
            // The groups tab is opened before btnGroupNew is pressed.
            main.Press("btnMainGroups");
            TestEnv.Answer<frmAddGroup>(() => main.Press("btnGroupNew"), g =>
            {
                g.Press("btnMainCharacters");
                // Tess, stored by Seed, is found by name in column 1 and added as the only member.
                g.Get<DataGridView>("dvgCharacters").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Tess").Selected = true;
                g.Press("btnCharAdd");
                // The job runs with the group dialog still open; every caller ends it by pressing
                // btnAdd or btnCancel.
                job(g);
            });
        }

        [Fact]
        public void CancelledTransferLeavesTheGroupsItems()
        {
            CharData data = TestEnv.Load(true);
            Seed(data);
            WithMain(main => WithNewGroup(main, g =>
            {
                // The group's equipment list is kept so it can be checked after the transfer
                // dialog closes.
                var items = TestEnv.Field<Group>(g, "MyGroup").AllEquipment;
                // Three medkits are put straight into the group's list; the dialog has not been
                // told of them.
                items.Add(new CharGear { ItemKey = "MEDKIT", refItem = data.Gear.FindByKey("MEDKIT"), Count = 3 });
                g.Press("btnMainInventory");
                TestEnv.Answer<frmTransferEquipment>(() => g.Get<EditEquipment>("equipEdit").Press("btnTransfer"), t =>
                {
                    t.Press("btnEquipGear");
                    // The medkit stack is the first row on the destination side.
                    t.Get<DataGridView>("dvgDest").Rows[0].Selected = true;
                    // The whole stack goes to Tess, then the transfer is cancelled.
                    TestEnv.Answer<frmGetQuantity>(() => t.Press("btnMoveToSource"), q => q.Press("btnOK"));
                    // The enabled transfer button shows a move is pending when the dialog is
                    // cancelled.
                    Assert.True(t.Get<Control>("btnTrans").Enabled);
                    t.Press("btnCancel");
                });
                // After the cancel, the group still holds the whole stack of 3.
                Assert.Equal(3, items.Single().Count);
                g.Press("btnCancel");
            }));
        }

        [Fact]
        public void UpgradeBoughtAfterABaseTransferIsStoredWithTheGroup()
        {
            CharData data = TestEnv.Load(true);
            Seed(data);
            WithMain(main =>
            {
                WithNewGroup(main, g =>
                {
                    g.Get<TextBox>("txtName").Text = "Haulers";
                    g.Get<NumericUpDown>("nudCredits").Value = 10000;
                    // The medkits are added straight to the group's list, as in the cancelled
                    // transfer test.
                    TestEnv.Field<Group>(g, "MyGroup").AllEquipment.Add(new CharGear { ItemKey = "MEDKIT", refItem = data.Gear.FindByKey("MEDKIT"), Count = 3 });
                    g.Press("btnMainBase");
                    var bases = g.Get<EditBases>("editBases1");
                    TestEnv.Answer<frmEditBase>(() => TestEnv.Answer<frmCreateBase>(() => bases.Press("btnNew"), c =>
                    {
                        c.Get<TextBox>("txtName").Text = "Depot";
                        TestEnv.Reply(() => TestEnv.Answer<frmSellItem>(() => c.Press("btnPurchase"), s => s.Press("btnSell")), DialogResult.Yes);
                    }), e =>
                    {
                        // The group's medkits go to the base, which stores the group.
                        e.Press("btnMainEquip");
                        // The transfer is run from the base's equipment tab, and Yes answers the
                        // message box the transfer raises.
                        TestEnv.Reply(() => TestEnv.Answer<frmTransferEquipment>(() => e.Get<EditEquipment>("equipEdit").Press("btnTransfer"), t =>
                        {
                            t.Press("btnEquipGear");
                            // On this side the medkits are the first source row, moved to the base
                            // by btnMoveToDest.
                            t.Get<DataGridView>("dvgSource").Rows[0].Selected = true;
                            TestEnv.Answer<frmGetQuantity>(() => t.Press("btnMoveToDest"), q => q.Press("btnOK"));
                            // btnTrans commits the move, unlike the cancelled transfer test.
                            t.Press("btnTrans");
                        }), DialogResult.Yes);
                        e.Press("btnMainUpgrade");
                        TestEnv.Answer<frmAddBaseUpgrade>(() => e.Press("btnUpNew"), u =>
                        {
                            u.Get<DataGridView>("dvgUpgrade").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Hydroponic Garden").Selected = true;
                            TestEnv.Reply(() => TestEnv.Answer<frmSellItem>(() => u.Press("btnPurchase"), s => s.Press("btnSell")), DialogResult.Yes);
                        });
                        e.Press("btnAdd");
                    });
                    g.Press("btnAdd");
                });
                var grid = main.Get<DataGridView>("dvgGroup");
                // After btnAdd the new group is the selected row, whose Tag holds its key.
                Group grp = TestEnv.Field<GroupListLoader>(main, "GrLoad").FindByKey(grid.SelectedRows[0].Tag as string);
                // The same credits as in the stored-group test show that the upgrade was still
                // paid for and kept after the transfer.
                Assert.Equal(3500, grp.Credits);
                Assert.Equal(200, grp.Bases.Single().TotalMonthlyIncome);
                // Other tests count the groups of the shared folder.
                TestEnv.Reply(() => main.Press("btnGroupRemove"), DialogResult.Yes);
            });
        }

        [Fact]
        public void CareerSkillChosenForABaseStaysWhenAnUpgradeIsBought()
        {
            Seed(TestEnv.Load(true));
            WithMain(main => WithNewGroup(main, g =>
            {
                g.Get<NumericUpDown>("nudCredits").Value = 10000;
                g.Press("btnMainBase");
                TestEnv.Answer<frmEditBase>(() => TestEnv.Answer<frmCreateBase>(() => g.Get<EditBases>("editBases1").Press("btnNew"), c =>
                {
                    c.Get<TextBox>("txtName").Text = "Library";
                    // Archive, whose career skill is Old Lore.
                    c.Get<ComboBox>("cmbFocus").SelectedIndex = 0;
                    TestEnv.Reply(() => TestEnv.Answer<frmSellItem>(() => c.Press("btnPurchase"), s => s.Press("btnSell")), DialogResult.Yes);
                }), e =>
                {
                    // buy picks an upgrade by name in frmAddBaseUpgrade and confirms its purchase,
                    // as in the tests above.
                    System.Action<string> buy = name => TestEnv.Answer<frmAddBaseUpgrade>(() => e.Press("btnUpNew"), u =>
                    {
                        u.Get<DataGridView>("dvgUpgrade").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Selected = true;
                        TestEnv.Reply(() => TestEnv.Answer<frmSellItem>(() => u.Press("btnPurchase"), s => s.Press("btnSell")), DialogResult.Yes);
                    });
                    e.Press("btnMainUpgrade");
                    // The workbench adds Engineering, which is then chosen.
                    buy("Workbench");
                    var careers = e.Get<ComboBox>("cmbCareer");
                    // The career skill is chosen by key once the workbench has made it available.
                    careers.SelectedValue = "MECH";
                    buy("Hydroponic Garden");
                    // The base's private field is read directly to see that buying the garden did
                    // not reset the chosen skill.
                    Assert.Equal("MECH", TestEnv.Field<CharBase>(e, "myBase").CareerSkillKey);
                    // Both dialogs are cancelled, so nothing from this test is stored.
                    e.Press("btnCancel");
                });
                g.Press("btnCancel");
            }));
        }

        [Fact]
        public void RebelBaseAddedForAnAoRGroupIsOfferedAsThatType()
        {
            Seed(TestEnv.Load(true));
            WithMain(main => WithNewGroup(main, g =>
            {
                g.Press("btnMainResources");
                // The campaign type is set before the base choice, so the resources tab treats the
                // group as this campaign.
                g.Get<ComboBox>("cmbCampType").SelectedValue = Group.CampaignType.AoR;
                g.Get<RadioButton>("radResAoRBase").Checked = true;
                string type = null;
                // btnResVal opens frmCreateBase, and Yes answers the message box that the press
                // raises.
                TestEnv.Reply(() => TestEnv.Answer<frmCreateBase>(() => g.Press("btnResVal"), c =>
                {
                    // The offered type is read before the dialog is cancelled.
                    type = c.Get<ComboBox>("cmbType").Text;
                    c.Press("btnCancel");
                }), DialogResult.Yes);
                Assert.Equal("Hidden Resistance Base", type);
                g.Press("btnCancel");
            }));
        }

        [Fact]
        public void ActiveQualityChosenForAnAttachmentIsNamedOnTheWeapon()
        {
            CharData data = TestEnv.Load(true);
            Seed(data);
            WithMain(main => WithNewGroup(main, g =>
            {
                var group = TestEnv.Field<Group>(g, "MyGroup");
                // The credits are set on the group object so the attachment can be paid for.
                group.Credits = 1000;
                // The baton is added straight to the group's equipment list.
                group.AllEquipment.Add(new CharWeapon { ItemKey = "SHOCKBATON", refItem = data.Weapons.FindByKey("SHOCKBATON"), Count = 1 });
                // The private UpdateInventory is called so that the dialog shows the baton it was
                // not told of.
                TestEnv.Call(g, "UpdateInventory");
                g.Press("btnMainInventory");
                var pane = g.Get<EditEquipment>("equipEdit");
                // The innermost Answer handles the attachment chooser that btnAttach opens, then
                // comes the sale, then the quality choice.
                TestEnv.Answer<frmGetActiveQuality>(() => TestEnv.Answer<frmSellItem>(() => TestEnv.Answer<frmChooseAttachment>(() => pane.Press("btnAttach"),
                    a => a.Press("btnChoose")), s => s.Press("btnSell")), q =>
                {
                    // The quality is chosen by key.
                    q.Get<ComboBox>("cmbActiveQuality").SelectedValue = "DISORIENT";
                    q.Press("btnOK");
                });
                // The weapon's description names the attachment with the chosen quality.
                Assert.Contains("Tuned Power Cell[i] (1 Dazing +1 Mod)", pane.Get<SWCharGenWebBrowser>("webDesc").DisplayText);
                g.Press("btnCancel");
            }));
        }

        [Fact]
        public void GroupWithAStarshipKeepsItWhenUpdated()
        {
            Seed(TestEnv.Load(true));
            WithMain(main =>
            {
                WithNewGroup(main, g =>
                {
                    g.Get<TextBox>("txtName").Text = "Flyers";
                    g.Press("btnMainResources");
                    // The ship is chosen by key in the resources tab.
                    g.Get<ComboBox>("cmbResEotEShip").SelectedValue = "YT1300";
                    g.Press("btnAdd");
                });
                // Loaded again in the dialog and updated unchanged.
                TestEnv.Answer<frmAddGroup>(() => main.Press("btnGroupModify"), g => g.Press("btnAdd"));
                var grid = main.Get<DataGridView>("dvgGroup");
                // The ship key survives being loaded and stored again unchanged.
                Assert.Equal("YT1300", TestEnv.Field<GroupListLoader>(main, "GrLoad").FindByKey(grid.SelectedRows[0].Tag as string).ResShipEotEKey);
                // A holocron, chosen for the third campaign, is kept the same way.
                TestEnv.Answer<frmAddGroup>(() => main.Press("btnGroupModify"), g =>
                {
                    g.Press("btnMainResources");
                    // The campaign is switched first so that the holocron choice applies.
                    g.Get<ComboBox>("cmbCampType").SelectedValue = Group.CampaignType.FaD;
                    g.Get<RadioButton>("radResFaDHolo").Checked = true;
                    g.Get<ComboBox>("cmbResFaDHolo").SelectedValue = "WHISPERCUBE";
                    g.Press("btnAdd");
                });
                // A second unchanged update follows, as with the ship.
                TestEnv.Answer<frmAddGroup>(() => main.Press("btnGroupModify"), g => g.Press("btnAdd"));
                Assert.Equal("WHISPERCUBE", TestEnv.Field<GroupListLoader>(main, "GrLoad").FindByKey(grid.SelectedRows[0].Tag as string).ResHoloKey);
                // Other tests count the groups of the shared folder.
                TestEnv.Reply(() => main.Press("btnGroupRemove"), DialogResult.Yes);
            });
        }

        [Fact]
        public void NemesisStrainRaisedInTheDialogIsStored()
        {
            WithMain(main =>
            {
                var pane = main.Get<EditAdversaries>("editAdversaries1");
                TestEnv.Answer<frmAddAdversary>(() => pane.Press("btnAdvNew"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Warlord";
                    // The type is set as an enum value on the combo's selected item.
                    f.Get<ComboBox>("cmbType").SelectedItem = Adversary.AdversaryType.Nemesis;
                    f.Press("btnMainAttrib");
                    // Pressed once, so one rank of strain threshold is bought.
                    f.Press("btnAttribStrainAdd");
                    f.Press("btnAdd");
                });
                // The adversary is found by name through the main window's private AdvLoad loader.
                Adversary adv = TestEnv.Field<AdvListLoader>(main, "AdvLoad").Find(a => a.Name == "Warlord");
                Assert.Equal(1, adv.Attributes.StrainThreshold.PurchasedRanks);
            });
        }
    }
}
