/*
 * Drives the data editor's main window and its dialogs by pressing buttons and setting controls,
 * then checks the result on the window or by loading the data again with a new CharData. Every
 * test starts with TestEnv.Load. Presses that open a dialog, message box or file picker are
 * wrapped in TestEnv.Answer, Reply or ChooseFile, and these wrappers can be nested in the order
 * the windows appear. Custom builds paths under the DataCustom folder, where saved custom items
 * are checked for as files. WithEditor gives each session its own window, so a second session sees
 * only what the first one saved.
 */
extern alias Editor;
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Editor::SWCharGen;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>
    /// The data editor, driven through its main window on the sample core data and a new
    /// user data folder, where the custom data goes.
    /// </summary>
    public class EditorTests
    {
        /// <summary>
        /// Joins the given parts under DataCustom in MySettings.DataFolderPath. For example,
        /// Custom("Species", "USERSPECIES1.xml") names the file USERSPECIES1.xml in the Species
        /// folder there. With no parts it names DataCustom itself, which the backup test deletes
        /// whole.
        /// </summary>
        static string Custom(params string[] path)
        {
            return Path.Combine(new[] { MySettings.DataFolderPath, "DataCustom" }.Concat(path).ToArray());
        }

        /// <summary>Runs job on the editor's main window, opened on the current data folder.</summary>
        static void WithEditor(Action<frmSWDataEditMain> job)
        {
            // The using block disposes the window even when job throws, although Close is then
            // skipped.
            using (var main = new frmSWDataEditMain())
            {
                // Show raises the form's Load event before job touches any control.
                main.Show();
                job(main);
                main.Close();
            }
        }

        /// <summary>
        /// Reads the itKey cell of every row in the dvgItems grid, which is the list of keys the
        /// current table shows. A cell holding anything other than a string makes the cast throw.
        /// </summary>
        static string[] Keys(Control main)
        {
            return main.Get<DataGridView>("dvgItems").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["itKey"].Value).ToArray();
        }

        static void Select(Control main, string key)
        {
            // ClearSelection runs first so the chosen row is the only one selected when Modify or
            // Remove acts on the selection. First throws when no row has the key, and the test
            // fails there.
            var grid = main.Get<DataGridView>("dvgItems");
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["itKey"].Value == key).Selected = true;
        }

        /// <summary>
        /// Nests three dialogs: the option dialog closes first, then the choice dialog, then the
        /// species dialog. Each one is confirmed with its own Add button.
        /// </summary>
        [Fact]
        public void SpeciesAddedWithAChoiceIsSavedInItsFolderAndLoadsAgain()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainSpecies");
                TestEnv.Answer<frmAddSpecies>(() => main.Press("btnAdd"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Glimmerkin";
                    TestEnv.Answer<frmAddOptionChoice>(() => f.Press("btnOCNew"), c =>
                    {
                        c.Get<TextBox>("txtName").Text = "Heritage";
                        TestEnv.Answer<frmAddOption>(() => c.Press("btnOpNew"), o =>
                        {
                            o.Get<TextBox>("txtName").Text = "Keen Eyes";
                            o.Press("btnAdd");
                        });
                        c.Press("btnAdd");
                    });
                    f.Press("btnAdd");
                });
                // The grid already shows the generated key before saving; the file only appears
                // after btnSave.
                Assert.Contains("USERSPECIES1", Keys(main));
                main.Press("btnSave");
            });
            Assert.True(File.Exists(Custom("Species", "USERSPECIES1.xml")));
            // The editor is closed by now, so this CharData reads the saved files from disk.
            Species sp = new CharData().Species.FindByKey("USERSPECIES1");
            Assert.Equal("Glimmerkin", sp.Name);
            // The choice and its option get keys made from the species key.
            Assert.Equal("USERSPECIES1CH1OP1", sp.OptionChoices.Single().Options.Single().Key);
        }

        /// <summary>
        /// Changing a core item stores a custom copy with the new price. Removing that copy brings
        /// back the core value of 450 found in the sample data.
        /// </summary>
        [Fact]
        public void WeaponEditedLoadsWithTheChangeAndRemovingTheChangeBringsBackTheCore()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainWeapons");
                Select(main, "COILPISTOL");
                TestEnv.Answer<frmAddWeapon>(() => main.Press("btnModify"), f =>
                {
                    f.Get<NumericUpDown>("nudPrice").Value = 999;
                    f.Press("btnAdd");
                });
                main.Press("btnSave");
            });
            Assert.Equal(999, new CharData().Weapons.FindByKey("COILPISTOL").Price);
            WithEditor(main =>
            {
                main.Press("btnMainWeapons");
                Select(main, "COILPISTOL");
                // Reply answers the removal confirmation with Yes.
                TestEnv.Reply(() => main.Press("btnRemove"), DialogResult.Yes);
                main.Press("btnSave");
            });
            Assert.Equal(450, new CharData().Weapons.FindByKey("COILPISTOL").Price);
        }

        /// <summary>
        /// A new data set named Homebrew is made, and the armor added after it lands in the
        /// DataSet_Homebrew folder. The set is then exported to a ZIP archive, removed, and
        /// imported from that archive.
        /// </summary>
        [Fact]
        public void DataSetMadeExportedRemovedAndImportedHoldsItsArmor()
        {
            TestEnv.Load();
            string zip = Path.Combine(TestEnv.NewFolder(), "set.zip");
            WithEditor(main =>
            {
                // The value typed here names the data set and its folder, DataSet_Homebrew.
                TestEnv.Answer<frmGetValue>(() => main.Press("btnDSNew"), f =>
                {
                    f.Get<TextBox>("txtValue").Text = "Homebrew";
                    f.Press("btnOK");
                });
                main.Press("btnMainArmor");
                TestEnv.Answer<frmAddArmor>(() => main.Press("btnAdd"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Reed Mail";
                    f.Press("btnAdd");
                });
                main.Press("btnSave");
                Assert.True(File.Exists(Custom("DataSet_Homebrew", "Armor.xml")));
                // No program opens ZIP archives here: the archive is written, opening it fails.
                try { TestEnv.ChooseFile(() => main.Press("btnDSExport"), zip); }
                catch (System.ComponentModel.Win32Exception) { }
                // Removing the data set deletes its whole folder, so the import below is the only
                // way the armor can come back.
                TestEnv.Reply(() => main.Press("btnDSRemove"), DialogResult.Yes);
                Assert.False(Directory.Exists(Custom("DataSet_Homebrew")));
                // The file picker gets the archive and the message box is answered with OK. The
                // text Reply returns must report a successful extraction.
                Assert.Equal("Extraction Succeeded", TestEnv.Reply(() => TestEnv.ChooseFile(() => main.Press("btnDSImport"), zip), DialogResult.OK));
            });
            Armor armor = new CharData().Armor.FindByKey("USERARMOR1");
            Assert.Equal("Reed Mail", armor.Name);
            // The imported armor still belongs to the Homebrew data set, not only to the custom
            // data.
            Assert.Equal("Homebrew", armor.DataSet);
        }

        /// <summary>
        /// Backs up the custom data, deletes the DataCustom folder while the editor is still open,
        /// and restores it from the backup archive.
        /// </summary>
        [Fact]
        public void BackupRestoredBringsBackTheCustomData()
        {
            TestEnv.Load();
            string zip = Path.Combine(TestEnv.NewFolder(), "backup.zip");
            WithEditor(main =>
            {
                main.Press("btnMainGear");
                TestEnv.Answer<frmAddGear>(() => main.Press("btnAdd"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Rope";
                    f.Press("btnAdd");
                });
                main.Press("btnSave");
                // For a backup, the backup dialog comes first, then the file picker and then the
                // closing message box.
                TestEnv.Reply(() => TestEnv.ChooseFile(() => TestEnv.Answer<frmBackupRestore>(() => main.Press("btnBackup"), f => f.Press("btnOK")), zip), DialogResult.OK);
                // Deleting the folder directly means only the restore below can bring back
                // USERGEAR1.
                Directory.Delete(Custom(), true);
                // For a restore, the order is reversed: the file picker comes first, then the
                // backup dialog, then the message box.
                TestEnv.Reply(() => TestEnv.Answer<frmBackupRestore>(() => TestEnv.ChooseFile(() => main.Press("btnRestore"), zip), f => f.Press("btnOK")), DialogResult.OK);
                // The open window shows the restored item without being reopened.
                Assert.Contains("USERGEAR1", Keys(main));
            });
            Assert.Equal("Rope", new CharData().Gear.FindByKey("USERGEAR1").Name);
        }

        /// <summary>
        /// Choosing the new translation changes MySettings.LocaleID, which persists beyond this
        /// test. The finally block therefore puts the old locale back and clears the current
        /// translation whether or not the asserts pass.
        /// </summary>
        [Fact]
        public void NewTranslationIsSavedAndChosen()
        {
            TestEnv.Load();
            int locale = MySettings.LocaleID;
            var german = CultureInfo.GetCultureInfo("de-DE");
            try
            {
                WithEditor(main => TestEnv.Answer<frmLanguage>(() => main.Press("btnLanguage"), f =>
                {
                    TestEnv.Answer<frmChooseLang>(() => f.Press("btnNew"), c =>
                    {
                        // The combo box holds CultureInfo objects, so it is given the de-DE
                        // culture itself.
                        c.Get<ComboBox>("cmbLanguages").SelectedItem = german;
                        c.Press("btnChoose");
                    });
                    // The new translation lists the phrases of the shipped English file.
                    TestEnv.Answer<frmTranslations>(() => f.Press("btnEdit"), t =>
                    {
                        var rows = t.Get<DataGridView>("dvgTrans").Rows.Cast<DataGridViewRow>().ToList();
                        // One row per phrase, so the count must match the base translation's
                        // phrase count.
                        Assert.Equal(TranslateClass.BaseTrans.Phrases.Count, rows.Count);
                        // Cell 0 holds the form name, cell 1 the control name, and cell 3 the
                        // translated text. The row for the main window's Reset button gets the
                        // German text.
                        rows.First(r => (string)r.Cells[0].Value == "frmSWDataEditMain" && (string)r.Cells[1].Value == "btnReset").Cells[3].Value = "Zurücksetzen";
                        t.Press("btnSave");
                        t.Press("btnOK");
                    });
                    f.Press("btnOK");
                }));
                // The translation is saved as Lang-de-DE.xml in the Languages folder of the data
                // folder.
                Assert.True(File.Exists(Path.Combine(MySettings.DataFolderPath, "Languages", "Lang-de-DE.xml")));
                Assert.Equal(german.LCID, MySettings.LocaleID);
                // A fresh main window picks up the new translation, so its Reset button shows the
                // German label.
                WithEditor(main => Assert.Equal("Zurücksetzen", main.Get<Control>("btnReset").Text));
            }
            finally
            {
                MySettings.LocaleID = locale;
                MySettings.ClearCurrentTranslate();
            }
        }

        /// <summary>
        /// Converts core data into custom data by choosing the Weapons table and ticking the row
        /// for KNUCKLES. Only the row's description is transferred.
        /// </summary>
        [Fact]
        public void ConvertTransfersTheDescriptionsTicked()
        {
            TestEnv.Load();
            WithEditor(main => TestEnv.Answer<frmConvert>(() => main.Press("btnConvert"), f =>
            {
                var tables = f.Get<ComboBox>("cmbTables");
                tables.SelectedIndex = tables.FindStringExact("Weapons");
                var grid = f.Get<DataGridView>("dvgItems");
                // Cell 1 of each row holds the item key.
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "KNUCKLES").Index;
                // Calls the form's private cell-click handler through reflection, just as a click
                // on column 0 of that row would. Setting the cell value in code would not raise
                // CellClick.
                TestEnv.Call(f, "dvgItems_CellClick", grid, new DataGridViewCellEventArgs(0, row));
                f.Press("btnTransferDesc");
                f.Press("btnFinish");
            }));
            // Loads only the custom data. Single requires exactly one weapon there: KNUCKLES, with
            // Custom set to Description.
            Weapon w = new CharData(CharData.LoadBehavior.LoadCustom).Weapons.Single();
            Assert.Equal(("KNUCKLES", DataItem.CustomType.Description), (w.Key, w.Custom));
        }

        /// <summary>
        /// Adding gear under the core key MEDKIT is refused. The same dialog then opens again with
        /// the refused entry and is accepted under ROPE.
        /// </summary>
        [Fact]
        public void AKeyInUseIsRefusedAndTheEntryOpensAgainForAnother()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainGear");
                // The first key is taken from the core data; the second key is free.
                var keys = new[] { "MEDKIT", "ROPE" };
                int shown = 0;
                // The trailing 2 lets the gear dialog be answered twice. Between the two showings,
                // Reply answers the refusal with OK and returns its text.
                Assert.Equal("Key Already Exists", TestEnv.Reply(() => TestEnv.Answer<frmAddGear>(() => main.Press("btnAdd"), f =>
                {
                    // The second time the dialog holds what was refused.
                    if (shown > 0)
                        Assert.Equal(("Rope", "MEDKIT"), (f.Get<TextBox>("txtName").Text, f.Get<TextBox>("txtKey").Text));
                    f.Get<TextBox>("txtName").Text = "Rope";
                    f.Get<TextBox>("txtKey").Text = keys[shown++];
                    f.Press("btnAdd");
                }, 2), DialogResult.OK));
                Assert.Contains("ROPE", Keys(main));
                // The core MEDKIT item keeps its name in AllData, so the refused entry overwrote
                // nothing.
                Assert.Equal("Field Medkit", TestEnv.Field<CharData>(main, "AllData").Gear.FindByKey("MEDKIT").Name);
                main.Press("btnSave");
            });
        }

        /// <summary>
        /// A base focus added in one session and then tied to the OUTPOST base in a second session
        /// cannot be removed. The editor refuses and explains which base uses it.
        /// </summary>
        [Fact]
        public void AnAddedItemStillInUseIsNotRemoved()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainBaseFoci");
                TestEnv.Answer<frmAddBaseFocus>(() => main.Press("btnAdd"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Forge";
                    f.Press("btnAdd");
                });
                // Modified and saved, it is still an added item when the editor starts again.
                Select(main, "USERFOCUS1");
                TestEnv.Answer<frmAddBaseFocus>(() => main.Press("btnModify"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Great Forge";
                    f.Press("btnAdd");
                });
                main.Press("btnSave");
            });
            WithEditor(main =>
            {
                main.Press("btnMainBase");
                Select(main, "OUTPOST");
                TestEnv.Answer<frmAddBaseOfOperations>(() => main.Press("btnModify"), f =>
                {
                    var foci = f.Get<CheckedListBox>("clbFoci");
                    // FindIndex gives -1 when USERFOCUS1 is missing from the list, and
                    // SetItemChecked then throws.
                    foci.SetItemChecked(foci.Items.Cast<DataItem>().ToList().FindIndex(i => i.Key == "USERFOCUS1"), true);
                    f.Press("btnAdd");
                });
                main.Press("btnMainBaseFoci");
                Select(main, "USERFOCUS1");
                // Asked to confirm, then told which base uses the focus.
                Assert.Equal("Can't Remove Base Focus", TestEnv.Reply(() => main.Press("btnRemove"), DialogResult.Yes, 2));
                Assert.Contains("USERFOCUS1", Keys(main));
                main.Press("btnSave");
            });
        }

        /// <summary>
        /// After the removal is saved, the item's XML file is gone from the Species folder.
        /// </summary>
        [Fact]
        public void RemovingAnAddedItemDeletesItsFile()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainSpecies");
                TestEnv.Answer<frmAddSpecies>(() => main.Press("btnAdd"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Glimmerkin";
                    f.Press("btnAdd");
                });
                main.Press("btnSave");
                Assert.True(File.Exists(Custom("Species", "USERSPECIES1.xml")));
                Select(main, "USERSPECIES1");
                TestEnv.Reply(() => main.Press("btnRemove"), DialogResult.Yes);
                main.Press("btnSave");
            });
            Assert.False(File.Exists(Custom("Species", "USERSPECIES1.xml")));
        }

        /// <summary>
        /// Reset throws away an unsaved edit. It puts back the description as it was, disables
        /// Save, and leaves no custom weapon behind.
        /// </summary>
        [Fact]
        public void ResetAfterAnEditLeavesTheItemAsSaved()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainWeapons");
                Select(main, "COILPISTOL");
                var desc = main.Get<TextBox>("txtDescription");
                string saved = desc.Text;
                // Typing in the description is the unsaved change that Reset must undo.
                desc.Text = "Edited";
                TestEnv.Reply(() => main.Press("btnReset"), DialogResult.Yes);
                Assert.Equal((saved, false), (desc.Text, main.Get<Control>("btnSave").Enabled));
                Assert.Empty(TestEnv.Field<CharData>(main, "CustData").Weapons);
            });
        }

        /// <summary>
        /// Creates a talent with a Knowledge skill-type choice, a Combat career-skill-type choice
        /// and a characteristic choice. It is then reopened and confirmed without changes, so the
        /// dialog must write back exactly what it loaded.
        /// </summary>
        [Fact]
        public void TalentEditedKeepsItsTwoSkillTypesAndOneCharacteristicChoice()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainTalents");
                TestEnv.Answer<frmAddTalent>(() => main.Press("btnAdd"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Scholar";
                    f.Get<RadioButton>("radSkillType").Checked = true;
                    f.Get<NumericUpDown>("nupSkillCount").Value = 1;
                    f.Get<ComboBox>("cmbSkillType").SelectedValue = SkillTypeEnum.stKnowledge;
                    f.Get<RadioButton>("radCareerSkill").Checked = true;
                    f.Get<NumericUpDown>("nupCareerSkill").Value = 1;
                    f.Get<RadioButton>("radCarSkillType").Checked = true;
                    f.Get<ComboBox>("cmbCarSkillType").SelectedValue = SkillTypeEnum.stCombat;
                    f.Get<CheckBox>("chkChooseChar").Checked = true;
                    f.Press("btnAdd");
                });
                Select(main, "USERTALENT1");
                // Opens the talent again and confirms it with no edits.
                TestEnv.Answer<frmAddTalent>(() => main.Press("btnModify"), f => f.Press("btnAdd"));
                Talent tal = TestEnv.Field<CharData>(main, "CustData").Talents.Single();
                // Both skill types survive the round trip, and the characteristic choice is not
                // duplicated.
                Assert.Equal((SkillTypeEnum.stKnowledge, SkillTypeEnum.stCombat), (tal.SkillChoice.TypeValue, tal.ChooseCareerSkills.TypeValue));
                Assert.Single(tal.CharacteristicChoices);
                main.Press("btnSave");
            });
        }

        /// <summary>
        /// Cancelling the talent dialog after changing a skill characteristic must leave the stored
        /// talent as it was.
        /// </summary>
        [Fact]
        public void TalentEditCancelledKeepsItsSkillCharacteristic()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainTalents");
                TestEnv.Answer<frmAddTalent>(() => main.Press("btnAdd"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Brawler";
                    // btnNew adds one skill characteristic row, whose key is recorded below.
                    f.Press("btnNew");
                    f.Press("btnAdd");
                });
                Talent tal = TestEnv.Field<CharData>(main, "CustData").Talents.Single();
                string charKey = tal.SkillChars.Single().CharKey;
                Select(main, "USERTALENT1");
                TestEnv.Answer<frmAddTalent>(() => main.Press("btnModify"), f =>
                {
                    // The first entry is "Any Characteristic".
                    var cell = (DataGridViewComboBoxCell)f.Get<DataGridView>("dvgSkillChar").Rows[0].Cells[1];
                    cell.Value = cell.Items[0];
                    f.Press("btnCancel");
                });
                // tal is the object read before the edit, so this also catches a dialog that
                // changes it in place despite the cancel.
                Assert.Equal(charKey, tal.SkillChars.Single().CharKey);
                main.Press("btnSave");
            });
        }

        /// <summary>
        /// Runs the same dialog on the same option twice: first cancelled, then confirmed. The
        /// option passed in must keep its skill count of 1 both times. Only the confirmed run
        /// returns an option with the new count of 3.
        /// </summary>
        [Fact]
        public void OptionEditCancelledKeepsItsSkillTrainingAndUpdateReturnsTheEdit()
        {
            CharData data = TestEnv.Load();
            Option op = new Option { Name = "City born" };
            op.StartingSkillTraining.Add(new SkillTraining { SkillCount = 1 });
            foreach (bool update in new[] { false, true })
            {
                using (frmAddOption frm = new frmAddOption())
                {
                    // GetOption shows the dialog for op and returns the resulting option, which
                    // the test reads only when it was confirmed.
                    Option result = TestEnv.Answer<frmAddOption, Option>(() => frm.GetOption(data, null, op), f =>
                    {
                        // Column 1 of the first training row holds SkillCount.
                        f.Get<DataGridView>("dvgTraining").Rows[0].Cells[1].Value = 3;
                        f.Press(update ? "btnAdd" : "btnCancel");
                    });
                    Assert.Equal(1, op.StartingSkillTraining.Single().SkillCount);
                    if (update)
                        Assert.Equal(3, result.StartingSkillTraining.Single().SkillCount);
                }
            }
        }

        /// <summary>
        /// Three keystrokes in the name filter must leave exactly one Tick handler on the filter
        /// timer. If each keystroke added a handler, the table would be filtered once per stacked
        /// handler.
        /// </summary>
        [Fact]
        public void NameFilterTypedKeyByKeyFiltersOnceAPause()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainSkills");
                // Each assignment raises TextChanged, just as typing one more letter would.
                foreach (string text in new[] { "m", "mo", "mou" })
                    main.Get<TextBox>("txtFilterName").Text = text;
                var timer = TestEnv.Field<Timer>(main, "filterTim");
                // Stopping the timer keeps the filter from running while its handlers are
                // inspected.
                timer.Stop();
                // The timer's Tick handlers, each of which filters the table once.
                var tick = (EventHandler)typeof(Timer).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .First(f => f.FieldType == typeof(EventHandler)).GetValue(timer);
                Assert.Single(tick.GetInvocationList());
            });
        }

        /// <summary>
        /// Choosing the entry at index 1 in cmbFilter and confirming must leave the new force power
        /// with no ability rows.
        /// </summary>
        [Fact]
        public void ForcePowerFilterLeavesEmptyCellsWithoutAbility()
        {
            TestEnv.Load();
            WithEditor(main =>
            {
                main.Press("btnMainForcePowers");
                TestEnv.Answer<frmAddForcePower>(() => main.Press("btnAdd"), f =>
                {
                    f.Get<TextBox>("txtName").Text = "Calm";
                    f.Get<ComboBox>("cmbFilter").SelectedIndex = 1;
                    f.Press("btnAdd");
                });
                Assert.Empty(TestEnv.Field<CharData>(main, "CustData").ForcePowers.Single().AbilityRows);
                main.Press("btnSave");
            });
        }

        /// <summary>
        /// A data set whose name looks like a language file, with an unknown language, can still be
        /// made, selected and exported.
        /// </summary>
        [Fact]
        public void LanguageDataSetWithAnUnknownLanguageIsMadeAndExported()
        {
            TestEnv.Load();
            string zip = Path.Combine(TestEnv.NewFolder(), "set.zip");
            WithEditor(main =>
            {
                TestEnv.Answer<frmGetValue>(() => main.Press("btnDSNew"), f =>
                {
                    f.Get<TextBox>("txtValue").Text = "Lang-Huttese";
                    f.Press("btnOK");
                });
                Assert.Equal("Lang-Huttese", main.Get<ComboBox>("cmbDataSet").SelectedValue);
                // Opening the exported archive raises Win32Exception, so the exception is caught
                // and the archive is checked for afterward.
                try { TestEnv.ChooseFile(() => main.Press("btnDSExport"), zip); }
                catch (System.ComponentModel.Win32Exception) { }
            });
            Assert.True(File.Exists(zip));
        }

        /// <summary>
        /// For each of six item types, CreateUniqueKey gives a non-empty key. Once an item with
        /// that key is in the custom list, the next key for the same type differs from it.
        /// </summary>
        [Fact]
        public void NewKeysAreNotInUse()
        {
            TestEnv.Load();
            // The window is never shown. The test needs only its custom data and its private key
            // method.
            using (var main = new frmSWDataEditMain())
            {
                CharData custom = TestEnv.Field<CharData>(main, "CustDataAll");
                var kinds = new (DataItem item, IList list)[]
                {
                    (new BaseOfOperation(), custom.BaseOfOperations), (new BaseUpgrade(), custom.BaseUpgrades),
                    (new CraftDroidTrait(), custom.CraftDroidTraits), (new Duty(), custom.Duties),
                    (new SigAbility(), custom.SigAbilities), (new SigAbilityNode(), custom.SigAbilityNodes),
                };
                foreach (var (item, list) in kinds)
                {
                    // CreateUniqueKey is private and is called through reflection with the item
                    // whose type decides the key.
                    string first = (string)TestEnv.Call(main, "CreateUniqueKey", item);
                    Assert.NotEqual("", first);
                    item.Key = first;
                    // With the first key now in the list, the next call for a fresh item of the
                    // same type must avoid it.
                    list.Add(item);
                    Assert.NotEqual(first, (string)TestEnv.Call(main, "CreateUniqueKey", Activator.CreateInstance(item.GetType())));
                }
            }
        }
    }
}
