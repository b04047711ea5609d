/*
 * Guards deletions, generates nested keys and keeps edits in step across the editor's data stores.
 * Each CheckFor method scans the loaded data for references to a key, lists every referencing item
 * in a warning box, and returns true when deletion must be blocked. The form keeps copies of an
 * item in four CharData stores: CustData, MyData, CustDataAll and AllData. GetCollection picks the
 * collection for the pushed main button, and FindDataItem, RemoveDataItem and UpdateWithDataSet
 * match entries in it by Key, so the right button must be pushed before they run. Edits and moves
 * re-stamp items with the current DataSet and set the shared dirty flag that CheckButtons and the
 * reset prompt read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SWCharGen {
    public partial class frmSWDataEditMain : DpiForm {

        /// <summary>
        /// Starts a new entry with no template item; AddNewItem does the actual creation.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            AddNewItem(null);
        }

        /// <summary>
        /// Returns false when any item in collMain already has this exact (case-sensitive) key, and
        /// true otherwise, so true means the key is free to use. Only collMain is searched.
        /// </summary>
        private Boolean CheckForKey(String key, IEnumerable<DataItem> collMain, IEnumerable<DataItem> collCust) {
            DataItem item = collMain.ToList().Find(ii => ii.Key == key);
            if (item != null)
                return false;
            return true;
        }

        /// <summary>
        /// Searches specializations, species, species option choices, weapons, careers and vehicle
        /// actions in AllData for the skill key. It builds one indented line per referencing item
        /// and shows them all in a single warning. A true result means the skill is in use and must
        /// not be removed.
        /// </summary>
        private Boolean CheckForSkills(String key) {
            Boolean found = false;
            String other = "";

            foreach (Specialization tSpec in AllData.Specializations) {
                if (tSpec.CareerSkills.Find(ss => ss == key) != null) {
                    found = true;
                    other += "  - " + tr("Spec", "Specialization \"{0}\"", tSpec.Name) + "\"\r\n";
                }
            }

            // When a species lists the skill in its own SkillModifiers, that species is reported
            // once and its option choices are not searched. Otherwise every option of every choice
            // is checked, and each matching option gets its own line.
            foreach (Species tSpec in AllData.Species) {
                if (tSpec.SkillModifiers.Find(ss => ss.Key == key) != null) {
                    found = true;
                    other += "  - " + tr("Species", "Species \"{0}\"", tSpec.Name) + "\"\r\n";
                } else {
                    foreach (OptionChoice cc in tSpec.OptionChoices) {
                        foreach (Option op in cc.Options) {
                            if (op.SkillModifiers.Find(ss => ss.Key == key) != null) {
                                found = true;
                                other += "  - " + tr("Species", "Species \"{0}\"", tSpec.Name) + "\" - " + 
                                    tr("Choice", "Choice \"{0}\", Option \"{1}\"", cc.Name, op.Name) + "\"\r\n";
                            }
                        }
                    }
                }
            }
            // Weapons reference a skill through a single SkillKey rather than a list, so a plain
            // equality test is enough.
            foreach (Weapon tWeap in AllData.Weapons) {
                if (tWeap.SkillKey == key) {
                    found = true;
                    other += "  - " + tr("Weapon", "Weapon \"{0}\"", tWeap.Name) + "\"\r\n";
                }
            }

            foreach (Career tCar in AllData.Careers) {
                if (tCar.CareerSkills.Find(ss => ss == key) != null) {
                    found = true;
                    other += "  - " + tr("Career", "Career \"{0}\"", tCar.Name) + "\"\r\n";
                }
            }
            foreach (VehAction tAct in AllData.VehActions) {
                if (tAct.Skills.Find(ss => ss == key) != null) {
                    found = true;
                    other += "  - " + tr("VehicleAction", "Vehicle Action \"{0}\"", tAct.Name) + "\"\r\n";
                }
            }
            // The message box appears only when at least one reference was found, so a false
            // return is silent and the caller can go ahead with the removal.
            if (found) {
                MessageBox.Show(tr("RemoveSkill", "You cannot remove this skill because it is being used by the following other items:" +
                    "{0}You must remove the skill reference from those items before this skill can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveSkillTitle", "Can't Remove Skill"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// The item must be a Morality. The as-cast is dereferenced at once, so any other type
        /// fails on the Type check. Only moralities of the Weakness type can be blocked; strengths
        /// always return false without scanning.
        /// </summary>
        private Boolean CheckForMorality(DataItem item) {
            Morality mor = item as Morality;

            Boolean found = false;
            if (mor.Type == Morality.MoralityType.Weakness) {
                String other = "";
                // A strength points at its paired weakness through WeakKey, so only strengths are
                // scanned. Their WeakKey is compared with the weakness's key.
                foreach (Morality tMorality in AllData.Moralities.FindAll(mm=>mm.Type == Morality.MoralityType.Strength)) {
                    if (tMorality.WeakKey == item.Key) {
                        found = true;
                        other += "  - " + tr("MorStrength", "Morality (Strength) \"{0}\"", tMorality.Name) + "\r\n";
                    }
                }
                if (found) {
                    MessageBox.Show(tr("RemoveMor", "You cannot remove this morality because it is being used by the following other items:" +
                        "{0}You must remove the morality weakness reference from those items before this morality weakness can be removed", "\r\n\r\n" + other + "\r\n"),
                        tr("RemoveMorTitle", "Can't Remove Morality"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            return found;
        }

        /// <summary>
        /// Blocks removal of a vehicle action while any vehicle position in AllData lists its key
        /// among its Actions.
        /// </summary>
        private Boolean CheckForActions(String key) {
            Boolean found = false;
            String other = "";

            foreach (VehPosition pos in AllData.VehPositions) {
                if (pos.Actions.Find(ss => ss == key) != null) {
                    found = true;
                    other += "  - " + tr("Pos", "Vehicle Position \"{0}\"", pos.Name) + "\r\n";
                }
            }

            if (found) {
                MessageBox.Show(tr("RemoveAct", "You cannot remove this action because it is being used by the following other items:" +
                    "{0}You must remove the action reference from those items before this action can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveActTitle", "Can't Remove Action"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Blocks removal of a career while any signature ability in AllData lists the career key.
        /// </summary>
        private Boolean CheckForCareers(String key) {
            Boolean found = false;
            String other = "";

            foreach (SigAbility sig in AllData.SigAbilities) {
                if (sig.Careers.Find(ss => ss == key) != null) {
                    found = true;
                    other += "  - " + tr("SigAb", "Signature Ability \"{0}\"", sig.Name) + "\r\n";
                }
            }

            if (found) {
                MessageBox.Show(tr("RemoveCar", "You cannot remove this career because it is being used by the following other items:" +
                    "{0}You must remove the career reference from those items before this career can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveCarTitle", "Can't Remove Career"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Blocks removal of a specialization while any career in AllData lists it among its
        /// Specializations.
        /// </summary>
        private Boolean CheckForSpecs(String key) {
            Boolean found = false;
            String other = "";

            foreach (Career car in AllData.Careers) {
                if (car.Specializations.Find(ss => ss == key) != null) {
                    found = true;
                    other += "  - " + tr("Career", "Career \"{0}\"", car.Name) + "\r\n";
                }
            }

            if (found) {
                MessageBox.Show(tr("RemoveSpec", "You cannot remove this specialization because it is being used by the following other items:" +
                    "{0}You must remove the specialization reference from those items before this specialization can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveSpecTitle", "Can't Remove Specialization"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Scans every weapon mount of every vehicle. A vehicle that mounts the weapon twice is
        /// listed twice, once per matching mount.
        /// </summary>
        private Boolean CheckForWeapons(String key) {
            Boolean found = false;
            String other = "";

            foreach (Vehicle item in AllData.Vehicles) {
                foreach (VehicleWeapon v in item.VehicleWeapons) {
                    if (v.WeapKey == key) {
                        found = true;
                        other += "  - " + tr("Vehicle", "Vehicle \"{0}\"", item.Name) + "\r\n";
                    }
                }
            }

            if (found) {
                MessageBox.Show(tr("RemoveWeap", "You cannot remove this weapon because it is being used by the following other items:" +
                    "{0}You must remove the weapon reference from those items before this weapon can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveWeapTitle", "Can't Remove Weapon"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Blocks removal of a specific motivation while any motivation in AllData lists its key.
        /// </summary>
        private Boolean CheckForSpecificMotivations(String key) {
            Boolean found = false;
            String other = "";

            foreach (Motivation mot in AllData.Motivations) {
                if (mot.SpecificMotivations.Exists(ss => ss == key)) {
                    found = true;
                    other += "  - " + tr("Mot", "Motivation \"{0}\"", mot.Name) + "\r\n";
                }
            }

            if (found) {
                MessageBox.Show(tr("RemoveSpecMot", "You cannot remove this specific motivation because it is being used by the following other items:" +
                    "{0}You must remove the specific motivation reference from those items before this specific motivation can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveSpecMotTitle", "Can't Remove Specific Motivation"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Checks species talent modifiers (falling back to option choices only when the species
        /// itself has no match), specialization talent trees, and item attachment mods for the
        /// talent key.
        /// </summary>
        private Boolean CheckForTalents(String key) {
            Boolean found = false;
            String other = "";
            foreach (Species tSpec in AllData.Species) {
                if (tSpec.TalentModifiers.Find(ss => ss.Key == key) != null) {
                    found = true;
                    other += "  - " + tr("Species", "Species \"{0}\"", tSpec.Name) + "\r\n";
                } else {
                    foreach (OptionChoice cc in tSpec.OptionChoices) {
                        foreach (Option op in cc.Options) {
                            if (op.TalentModifiers.Find(ss => ss.Key == key) != null) {
                                found = true;
                                other += "  - " + tr("Species", "Species \"{0}\"", tSpec.Name) + " - " +
                                    tr("Choice", "Choice \"{0}\", Option \"{1}\"", cc.Name, op.Name) + "\r\n";
                            }
                        }
                    }
                }
            }
            // Each talent row is tested on its own, so a specialization that uses the talent in
            // three rows adds three identical lines to the warning.
            foreach (Specialization tSpec in AllData.Specializations) {
                foreach (TalentRow row in tSpec.TalentRows) {
                    if (row.Talents.Find(ss => ss == key) != null) {
                        found = true;
                        other += "  - " + tr("Spec", "Specialization \"{0}\"", tSpec.Name) + "\r\n";
                    }
                }
            }
            // An attachment's mods share the Key space with item descriptors. A match only counts
            // when MyData holds a descriptor with the same key flagged IsTalent, which separates
            // talent references from ordinary mod descriptors.
            foreach (ItemAttachment att in AllData.ItemAttachments) {
                foreach (ItemDescInfo desc in att.AddedMods) {
                    if (desc.Key == key) {
                        ItemDescriptor found2 = MyData.ItemDescriptors.Find(ii => ii.Key == key && ii.IsTalent);
                        if (found2 != null) {
                            found = true;
                            other += "  - " + tr("AttachAdd", "Item Attachment \"{0}\" (Added Mod)", att.Name) + "\r\n";
                        }
                    }
                }
                // Base mods get the same descriptor test as added mods but are labelled
                // separately. One attachment can therefore appear twice, once for each list.
                foreach (ItemDescInfo desc in att.BaseMods) {
                    if (desc.Key == key) {
                        ItemDescriptor found2 = MyData.ItemDescriptors.Find(ii => ii.Key == key && ii.IsTalent);
                        if (found2 != null) {
                            found = true;
                            other += "  - " + tr("AttachBase", "Item Attachment \"{0}\" (Base Mod)", att.Name) + "\r\n";
                        }
                    }
                }
            }
            if (found) {
                MessageBox.Show(tr("RemoveTal", "You cannot remove this talent because it is being used by the following other items:" +
                    "{0}You must remove the talent reference from those items before this talent can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveTalTitle", "Can't Remove Talent"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Blocks removal of a base focus while any base of operation in AllData lists it in its
        /// Foci.
        /// </summary>
        private Boolean CheckForBaseFoci(String key) {
            Boolean found = false;
            String other = "";
            foreach (BaseOfOperation bb in AllData.BaseOfOperations) {
                if (bb.Foci.Exists(ss => ss == key)) {
                    found = true;
                    other += "  - " + tr("Base", "Base of Operation \"{0}\"", bb.Name) + "\r\n";
                }
            }
            if (found) {
                MessageBox.Show(tr("RemoveFoci", "You cannot remove this base focus because it is being used by the following other items:" +
                    "{0}You must remove the base focus reference from those items before this base focus can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveFociTitle", "Can't Remove Base Focus"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Blocks removal of a base upgrade while any base of operation lists it among its
        /// AvailableUpgrades.
        /// </summary>
        private Boolean CheckForBaseUpgrades(String key) {
            Boolean found = false;
            String other = "";
            foreach (BaseOfOperation bb in AllData.BaseOfOperations) {
                if (bb.AvailableUpgrades.Exists(ss => ss == key)) {
                    found = true;
                    other += "  - " + tr("Base", "Base of Operation \"{0}\"", bb.Name) + "\r\n";
                }
            }
            if (found) {
                MessageBox.Show(tr("RemoveUp", "You cannot remove this base upgrade because it is being used by the following other items:" +
                    "{0}You must remove the base upgrade reference from those items before this base upgrade can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveUpTitle", "Can't Remove Base Upgrade"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Scans every ability row of every signature ability for the node key. Each matching row
        /// adds a line.
        /// </summary>
        private Boolean CheckForSigAbilityNodes(String key) {
            Boolean found = false;
            String other = "";

            foreach (SigAbility sig in AllData.SigAbilities) {
                foreach (AbilityRow row in sig.AbilityRows) {
                    if (row.Abilities.Find(aa => aa == key) != null) {
                        found = true;
                        other += "  - " + tr("SigAb", "Signature Ability \"{0}\"", sig.Name) + "\r\n";
                    }
                }
            }

            if (found) {
                MessageBox.Show(tr("RemoveNode", "You cannot remove this signature ability node because it is being used by the following other items:" +
                    "{0}You must remove the signature ability node reference from those items before this signature ability node can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveNodeTitle", "Can't Remove Signature Ability Node"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Same row-by-row scan as for signature ability nodes, applied to force powers' ability
        /// rows.
        /// </summary>
        private Boolean CheckForForceAbilities(String key) {
            Boolean found = false;
            String other = "";

            foreach (ForcePower fp in AllData.ForcePowers) {
                foreach (AbilityRow row in fp.AbilityRows) {
                    if (row.Abilities.Find(aa => aa == key) != null) {
                        found = true;
                        other += "  - " + tr("FP", "Force Power \"{0}\"", fp.Name) + "\r\n";
                    }
                }
            }

            if (found) {
                MessageBox.Show(tr("RemoveFab", "You cannot remove this force ability because it is being used by the following other items:" +
                    "{0}You must remove the force ability reference from those items before this force ability can be removed", "\r\n\r\n" + other + "\r\n"),
                    tr("RemoveFabTitle", "Can't Remove Force Ability"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return found;
        }

        /// <summary>
        /// Assigns keys to the upgrade's options. When item is a BaseUpgrade, an option with the
        /// same Name in it keeps that option's existing key. Every other option gets the upgrade
        /// key plus "OP" plus its 1-based position. For example, upgrade key "U1" with a new third
        /// option gives "U1OP3". Existing keys on up are always overwritten.
        /// </summary>
        private void CreateBaseUpgradeOptionKeys(BaseUpgrade up, DataItem item = null) {
            BaseUpgrade newUp = item as BaseUpgrade;
            for (Int32 ii = 0; ii < up.Options.Count; ii++) {
                BaseUpgradeOption op = up.Options[ii];
                BaseUpgradeOption baseOp = null;
                if (newUp != null) {
                    baseOp = newUp.Options.Find(oo => oo.Name == op.Name);
                    if (baseOp != null) {
                        op.Key = baseOp.Key;
                    }
                    else {
                        // The position-based key depends on list order. If options are reordered,
                        // an unmatched option can receive a key that another option used before.
                        op.Key = up.Key + "OP" + (ii + 1);
                    }
                }
                else {
                    op.Key = up.Key + "OP" + (ii + 1);
                }
            }
        }

        /// <summary>
        /// Fills in only empty keys, so keys that are already set survive reordering. For example,
        /// species key "SP" with an unkeyed second choice gives "SPCH2", and that choice's unkeyed
        /// first option gives "SPCH2OP1".
        /// </summary>
        private void CreateSpeciesOptionKeys(Species sp, DataItem item = null) {
            for (Int32 ii = 0; ii < sp.OptionChoices.Count; ii++) {
                OptionChoice choice = sp.OptionChoices[ii];
                if(String.IsNullOrEmpty(choice.Key))
                    choice.Key = sp.Key + "CH" + (ii + 1);
                for (Int32 jj = 0; jj < choice.Options.Count; jj++) {
                    Option opt = choice.Options[jj];
                    if(String.IsNullOrEmpty(opt.Key))
                        opt.Key = choice.Key + "OP" + (jj + 1);
                }
            }
            // Subspecies get "SUB" keys and are then processed recursively with their own key as
            // the prefix. Their choices therefore become keys such as "SPSUB1CH1".
            for (Int32 ii = 0; ii < sp.SubSpeciesList.Count; ii++) {
                SubSpecies ss = sp.SubSpeciesList[ii];
                if(String.IsNullOrEmpty(ss.Key))
                    ss.Key = sp.Key + "SUB" + (ii + 1);
                CreateSpeciesOptionKeys(ss);
            }
        }

        /// <summary>
        /// Does nothing when there are no unsaved changes or the user declines. On Yes it clears
        /// dirty first and then re-runs the data set selection handler to reload the data, so that
        /// handler does not meet a dirty state.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            if (dirty && MessageBox.Show(tr("Reset", "Data has changed.  If you reset now, you'll lose EVERYTHING.  Are you sure?"),
                tr("ResetTitle", "Data has Changed"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                dirty = false;
                cmbDataSet_SelectedIndexChanged(cmbDataSet, new EventArgs());
            }
        }

        /// <summary>
        /// Writes the current custom data set and then clears dirty so CheckButtons can refresh the
        /// button states.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            CustData.Save(false);
            dirty = false;
            CheckButtons();
        }

        /// <summary>
        /// Makes an independent copy by serializing the item to XML with its runtime type and
        /// deserializing it again. Only members that XmlSerializer handles are carried over.
        /// </summary>
        private DataItem CloneItem(DataItem item) {
            StringWriter writer = new StringWriter();
            XmlSerializer ser = new XmlSerializer(item.GetType());
            ser.Serialize(writer, item);
            StringReader reader = new StringReader(writer.ToString());
            return ser.Deserialize(reader) as DataItem;
        }

        /// <summary>
        /// Moves the selected custom items that belong to another data set into the current
        /// DataSet, across all four stores. When move is true, it also deletes them from their old
        /// data sets and saves everything involved. The user can cancel before anything changes.
        /// </summary>
        private void ConvertAllToCurrent(Boolean move = false) {
            List<CharData> listOfSets = new List<CharData>();
            if (move) {
                if (MessageBox.Show(tr("Move", "Moving items from one custom data set to another will require performing a save on the data sets involved.  Are you sure you want to do this?"),
                    tr("MoveTitle", "Moving Items"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }
            foreach (DataGridViewRow row in dvgItems.Rows) {
                // The selection cell's value is cast straight to Boolean, so every row must hold a
                // true or false value there.
                if ((Boolean)row.Cells["itSel"].Value) {
                    DataItem item = (DataItem)row.Tag;
                    // Base items and items already in the current set are left alone, but their
                    // selection box is still cleared below.
                    if (item.Custom != DataItem.CustomType.Base && item.DataSet != DataSet) {
                        String oldDS = item.DataSet;
                        // The old data set name is kept in Tag before DataSet is overwritten,
                        // following the same convention as UpdateWithDataSet.
                        item.Tag = oldDS;
                        item.DataSet = DataSet;

                        row.Cells["itCustom"].Value = item.Custom.ToString();
                        row.Cells["itDS"].Value = item.DataSet;
                        UpdateWithDataSet(CustData, item);
                        UpdateWithDataSet(MyData, item);
                        UpdateWithDataSet(CustDataAll, item);
                        UpdateWithDataSet(AllData, item);
                        if (move) {
                            // Each old data set is loaded from disk only once per call and cached
                            // in listOfSets. Later items from the same set reuse it, so all their
                            // removals are saved together.
                            CharData dataOldDS = listOfSets.Find(ss => ss.DataSets.Exists(s => s == oldDS));
                            if (dataOldDS == null) {
                                dataOldDS = new CharData(CharData.LoadBehavior.LoadCustom, oldDS, false);
                                listOfSets.Add(dataOldDS);
                            }
                            IEnumerable<DataItem> coll = GetCollection(dataOldDS);
                            DataItem found = coll.ToList().Find(ss => ss.Key == item.Key);
                            // The collection is typed only as IEnumerable<DataItem>, so the
                            // concrete collection's public Remove method is invoked through
                            // reflection.
                            if (found != null)
                                coll.GetType().GetMethod("Remove").Invoke(coll, new Object[] { found });
                        }
                        dirty = true;
                    }
                    row.Cells["itSel"].Value = false;
                }
            }
            // A move saves both the current set and every source set it touched, so the data on
            // disk matches memory and dirty can be cleared. A plain convert leaves dirty set for a
            // later save.
            if (move) {
                CustData.Save(true);
                foreach (CharData tData in listOfSets)
                    tData.Save(true);
                dirty = false;
            }
            CheckButtons();
            NewTable();
        }

        /// <summary>
        /// Returns the item in data's collection for the current main button whose Key equals
        /// item.Key, or null when there is none or when no button is pushed.
        /// </summary>
        private DataItem FindDataItem(CharData data, DataItem item) {
            IEnumerable<DataItem> coll = GetCollection(data);
            List<DataItem> items = coll.ToList();
            DataItem found = items.Find(aa => aa.Key == item.Key);
            return found;
        }

        /// <summary>
        /// Removes the entry with the same key from data's current collection through its reflected
        /// Remove method. Nothing happens when no entry matches.
        /// </summary>
        private void RemoveDataItem(CharData data, DataItem item) {
            IEnumerable<DataItem> coll = GetCollection(data);
            List<DataItem> items = coll.ToList();
            DataItem found = FindDataItem(data, item);
            if (found != null)
                coll.GetType().GetMethod("Remove").Invoke(coll, new Object[] { found });
        }

        /// <summary>
        /// Stamps item with the current DataSet, then returns the matching entry in data, creating
        /// one with item.Clone() and adding it when none exists. Callers edit the returned instance
        /// because it may be a separate copy from item.
        /// </summary>
        private DataItem UpdateWithDataSet(CharData data, DataItem item) {
            item.DataSet = DataSet;
            IEnumerable<DataItem> coll = GetCollection(data);
            List<DataItem> items = coll.ToList();
            DataItem found = FindDataItem(data, item);
            if (found != null) {
                // An entry being pulled in from another data set keeps its previous set name in
                // Tag before being re-stamped.
                if(found.DataSet != DataSet) {
                    found.Tag = found.DataSet;
                }
                found.DataSet = DataSet;
            }
            else {
                found = item.Clone();
                coll.GetType().GetMethod("Add").Invoke(coll, new Object[] { found });
            }
            return found;
        }

        /// <summary>
        /// Copies the name and description boxes into the selected item, then either reverts it to
        /// base or propagates the edit into all four stores. The preview, dirty state and focus are
        /// refreshed at the end.
        /// </summary>
        private void txtDescription_TextChanged(object sender, EventArgs e) {
            DataItem baseItem;
            Boolean focusDesc = txtDescription.Focused;

            if (dvgItems.SelectedRows.Count > 0) {
                DataGridViewRow row = dvgItems.SelectedRows[0];

                DataItem item = (DataItem)row.Tag;
                DataItem dupItem = null;

                baseItem = FindDataItem(BaseData, item);

                // A one-shot timer fires after 100 ms on a worker thread and uses Invoke to return
                // to the UI thread. If a box has been left empty, it refills it from the base
                // item. Exceptions such as the form having closed are swallowed.
                new System.Threading.Timer(o => {
                    try {
                        Invoke(new MethodInvoker(() => {
                            if (baseItem != null) {
                                if (txtName.Text.Length == 0)
                                    txtName.Text = baseItem.Name;
                                if (txtDescription.Text.Length == 0)
                                    txtDescription.Text = baseItem.Description;
                            }
                        }));
                    }
                    catch {
                    }
                }, null, 100, Timeout.Infinite);

                item.Description = txtDescription.Text;
                item.Name = txtName.Text;
                // An item that started as base, or was modified from base, and now matches the
                // base name and description exactly is no longer a customization. It is dropped
                // from every store and shown as base again with an empty data set.
                if ((item.Custom == DataItem.CustomType.Modified || item.Custom == DataItem.CustomType.Base) && item.Name == baseItem.Name && item.Description == baseItem.Description) {
                    // It's no longer custom, so remove it!
                    RemoveDataItem(CustData, item);
                    RemoveDataItem(MyData, item);
                    RemoveDataItem(CustDataAll, item);
                    RemoveDataItem(AllData, item);
                    item.Custom = DataItem.CustomType.Base;
                    item.DataSet = "";
                    row.Cells["itCustom"].Value = "";
                    row.Cells["itDS"].Value = item.DataSet;
                    row.Cells["itName"].Value = item.Name;
                }
                else {
                    // Any edit to a base item turns it into a Modified customization owned by the
                    // current data set. Purely custom items keep their own Custom value.
                    if (item.Custom == DataItem.CustomType.Base)
                        item.Custom = DataItem.CustomType.Modified;
                    item.DataSet = DataSet;
                    row.Cells["itCustom"].Value = item.Custom.ToString();
                    row.Cells["itDS"].Value = item.DataSet;
                    row.Cells["itName"].Value = item.Name;
                    // Each store may hold its own copy of the item, so the name, description and
                    // Modified flag are copied into the instance each UpdateWithDataSet returns.
                    dupItem = UpdateWithDataSet(CustData, item);
                    dupItem.Description = item.Description;
                    dupItem.Name = item.Name;
                    if (dupItem.Custom == DataItem.CustomType.Base)
                        dupItem.Custom = DataItem.CustomType.Modified;
                    dupItem = UpdateWithDataSet(MyData, item);
                    dupItem.Description = item.Description;
                    dupItem.Name = item.Name;
                    if (dupItem.Custom == DataItem.CustomType.Base)
                        dupItem.Custom = DataItem.CustomType.Modified;
                    dupItem = UpdateWithDataSet(CustDataAll, item);
                    dupItem.Description = item.Description;
                    dupItem.Name = item.Name;
                    if (dupItem.Custom == DataItem.CustomType.Base)
                        dupItem.Custom = DataItem.CustomType.Modified;
                    dupItem = UpdateWithDataSet(AllData, item);
                    dupItem.Description = item.Description;
                    dupItem.Name = item.Name;
                    if (dupItem.Custom == DataItem.CustomType.Base)
                        dupItem.Custom = DataItem.CustomType.Modified;
                }
                webPreview.DisplayText = txtDescription.Text;

                SetDirty(true);

                dirty = true;
                CheckButtons();
            }
            else {
                webPreview.DisplayText = "";
            }
            // Updating grid cells and text can move focus away. Focus is returned to the
            // description box if the user was typing there, and otherwise to the name box.
            if (focusDesc)
                txtDescription.Focus();
            else
                txtName.Focus();
        }

        /// <summary>
        /// Returns the first pushed-down button in the main button panel, or null if none is
        /// pushed. Every control in that panel must be an ImageButton, or the loop's cast throws.
        /// </summary>
        private ImageButton GetCurrentButton() {
            foreach (ImageButton button in layMainButtons.Controls) {
                if (button.PushedDown)
                    return button;
            }
            return null;
        }

        /// <summary>
        /// Returns null when no category is selected. For saving it uses CustData. Otherwise it
        /// uses AllData when the show-all-data-sets box is checked, and MyData when it is not.
        /// </summary>
        private IEnumerable<DataItem> GetCurrentList(Boolean forSave = false) {
            if (GetCurrentButton() == null)
                return null;

            CharData use = null;
            if (forSave)
                use = CustData;
            else {
                if(chkDSAll.Checked)
                    use = AllData;
                else
                    use = MyData;
            }

            return GetCollection(use);
        }

        /// <summary>
        /// Collects each distinct SourceName across all items and their AllSources, then returns
        /// them sorted with the default string ordering for display.
        /// </summary>
        private List<String> GetSourcesFromCollection(IEnumerable<DataItem> coll) {
            List<String> sources = new List<string>();

            foreach (DataItem item in coll) {
                foreach (Source source in item.AllSources) {
                    if (!sources.Exists(ss => ss == source.SourceName))
                        sources.Add(source.SourceName);
                }
            }
            return sources.OrderBy(ss => ss).ToList();
        }

        /// <summary>
        /// Maps the pushed button's Name to the matching collection of data. An unrecognised name,
        /// or no pushed button, gives null, so button names must match these literals exactly.
        /// </summary>
        private IEnumerable<DataItem> GetCollection(CharData data) {
            ImageButton button = GetCurrentButton();
            if (button == null)
                return null;
            switch (button.Name) {
                case "btnMainArmor":                return data.Armor;
                case "btnMainAttach":               return data.ItemAttachments;
                case "btnMainCareers":              return data.Careers;
                case "btnMainRewards":              return data.Rewards;
                case "btnMainCharacteristics":      return data.Characteristics;
                case "btnMainClasses":              return data.Classes;

                case "btnMainForceAbilities":       return data.ForceAbilities;
                case "btnMainForcePowers":          return data.ForcePowers;
                case "btnMainGear":                 return data.Gear;
                case "btnMainHooks":                return data.Hooks;
                case "btnMainAttitudes":            return data.Attitudes;

                case "btnMainMotivations":          return data.Motivations;
                case "btnMainSpecMot":              return data.SpecificMotivations;
                case "btnMainObligations":          return data.Obligations;
                case "btnMainDuty":                 return data.Duties;
                case "btnMainSkills":               return data.Skills;

                case "btnMainSpecializations":      return data.Specializations;
                case "btnMainSpecies":              return data.Species;
                case "btnMainTalents":              return data.Talents;
                case "btnMainWeapons":              return data.Weapons;
                case "btnMainVehicles":             return data.Vehicles;

                case "btnMainAction":               return data.VehActions;
                case "btnMainPositions":            return data.VehPositions;
                case "btnMainSigAb":                return data.SigAbilities;
                case "btnMainSigAbNode":            return data.SigAbilityNodes;
                case "btnMainMorality":             return data.Moralities;

                case "btnMainBase":                 return data.BaseOfOperations;
                case "btnMainBaseFoci":             return data.BaseFoci;
                case "btnMainBaseUpgrade":          return data.BaseUpgrades;
                case "btnMainCraftTraits":          return data.CraftDroidTraits;
            }
            return null;
        }
    }
}
