/*
 * Replaces an existing data entry with an edited copy returned by a per-category dialog.
 * ModifyItem checks which section button is current and opens the matching dialog, preset with the
 * old entry. When that dialog returns a new object, it is swapped into the four shared collections
 * MyData, CustData, CustDataAll and AllData under the old entry's key. Every category repeats the
 * same steps: stamp the data set, remove the old object everywhere, copy key and custom state, add
 * the new object everywhere, run the section's click handler again, set the dirty flag and refresh
 * the buttons. After all branches, CustData is merged into CustDataAll and MyGlobals.Collect runs,
 * whichever branch ran.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmSWDataEditMain : DpiForm
    {
        /// <summary>
        /// item is the entry being edited in the current section. Each branch casts it to that
        /// section's type, so an item of another type makes the cast throw InvalidCastException
        /// before that branch's dialog is shown. Nothing is returned; the result appears only
        /// through the shared collections and the dirty flag.
        /// </summary>
        private void ModifyItem(DataItem item)
        {
            // Read once so every branch below compares against the same button. The branches are
            // separate if statements rather than else-if, so each test is still evaluated after
            // one has matched.
            var currentButton = GetCurrentButton();

            // An added item (Custom) stays added and Off stays Off; any other custom value becomes
            // On, so a finer custom state on the old entry is not carried over.
            var custom = item.Custom == DataItem.CustomType.Off || item.Custom == DataItem.CustomType.Custom ? item.Custom : DataItem.CustomType.On;

            // Craft and droid traits are edited through frmAddObligation, the same dialog class
            // used below for obligations, duties, classes, hooks and attitudes. Each of these
            // branches calls a different Get method on it.
            if (currentButton == btnMainCraftTraits)
            {
                // The using block disposes the dialog when this branch leaves the block, including
                // when an exception is thrown. The first four branches use using; the later ones
                // call Dispose explicitly after handling the result.
                using (var frmExist = new frmAddObligation())
                {
                    // Every Get call receives AllData, this form, an empty string and the old
                    // entry cast to the section's type. AllData still holds the old entry while
                    // the dialog is open, because removal happens only after the dialog returns.
                    var newItem = frmExist.GetDroidTrait(AllData, this, "",
                        (CraftDroidTrait)item);
                    // A null result leaves all four collections, the dirty flag and the displayed
                    // section unchanged. Only the Collect after this using block, and the merge
                    // and Collect at the end of the method, still run.
                    if (newItem != null)
                    {
                        // Stamps the replacement with this editor's current DataSet value,
                        // whatever data set the dialog or the old entry carried.
                        newItem.DataSet = DataSet;
                        // The old object is removed from all four collections before anything is
                        // added, so old and new never sit together in one collection. Remove is
                        // called on each collection even if the entry was only present in some of
                        // them.
                        MyData.CraftDroidTraits.Remove((CraftDroidTrait)item);
                        CustData.CraftDroidTraits.Remove((CraftDroidTrait)item);
                        CustDataAll.CraftDroidTraits.Remove((CraftDroidTrait)item);
                        AllData.CraftDroidTraits.Remove((CraftDroidTrait)item);
                        // Key and Custom are assigned after removal and before the Add calls, so
                        // each collection receives the entry already carrying the old key and the
                        // state computed above. An edit therefore replaces the entry under its
                        // original key, never under a key the dialog set.
                        newItem.Key = item.Key;
                        newItem.Custom = custom;
                        // The same newItem object is added to all four collections. A later change
                        // made through one collection's reference is therefore seen through the
                        // other three.
                        MyData.CraftDroidTraits.Add(newItem);
                        CustData.CraftDroidTraits.Add(newItem);
                        CustDataAll.CraftDroidTraits.Add(newItem);
                        AllData.CraftDroidTraits.Add(newItem);
                        // Calls the section button's click handler with that button and a fresh
                        // EventArgs, running the same code as a user click, but only after the
                        // collections already hold the replacement.
                        MainButtonClick(currentButton, new EventArgs());
                        // dirty is set only on this success path, so cancelling the dialog does
                        // not mark the data as changed. CheckButtons runs after the flag is set,
                        // so it sees the new value.
                        dirty = true;
                        CheckButtons();
                    }
                }

                // Runs after the using block has disposed the dialog, whether or not the dialog
                // returned an item.
                MyGlobals.Collect();
            }

            // Bases of operations follow the same swap as traits, using
            // frmAddBaseOfOperations.GetBase with the old BaseOfOperation as the preset.
            if (currentButton == btnMainBase)
            {
                using (var frmExist = new frmAddBaseOfOperations())
                {
                    var newItem = frmExist.GetBase(AllData, this, "",
                        (BaseOfOperation)item);
                    if (newItem != null)
                    {
                        // As in every branch, the cast on each Remove call is to the branch's own
                        // type, so all four collections are searched for the same object.
                        newItem.DataSet = DataSet;
                        MyData.BaseOfOperations.Remove((BaseOfOperation)item);
                        CustData.BaseOfOperations.Remove((BaseOfOperation)item);
                        CustDataAll.BaseOfOperations.Remove((BaseOfOperation)item);
                        AllData.BaseOfOperations.Remove((BaseOfOperation)item);
                        newItem.Key = item.Key;
                        newItem.Custom = custom;
                        MyData.BaseOfOperations.Add(newItem);
                        CustData.BaseOfOperations.Add(newItem);
                        CustDataAll.BaseOfOperations.Add(newItem);
                        AllData.BaseOfOperations.Add(newItem);
                        MainButtonClick(currentButton, new EventArgs());
                        dirty = true;
                        CheckButtons();
                    }
                }

                MyGlobals.Collect();
            }

            // Base upgrades add one step to the plain swap: CreateBaseUpgradeOptionKeys runs
            // between the key assignment and the Add calls.
            if (currentButton == btnMainBaseUpgrade)
            {
                using (var frmExist = new frmAddBaseUpgrade())
                {
                    var newItem = frmExist.GetBaseUpgrade(AllData, this, "",
                        (BaseUpgrade)item);
                    if (newItem != null)
                    {
                        newItem.DataSet = DataSet;
                        MyData.BaseUpgrades.Remove((BaseUpgrade)item);
                        CustData.BaseUpgrades.Remove((BaseUpgrade)item);
                        CustDataAll.BaseUpgrades.Remove((BaseUpgrade)item);
                        AllData.BaseUpgrades.Remove((BaseUpgrade)item);
                        newItem.Key = item.Key;
                        newItem.Custom = custom;
                        // Receives both the replacement and the old entry after newItem.Key and
                        // newItem.Custom are set, but before newItem enters any collection.
                        // Whatever it changes on newItem is therefore in place before the four Add
                        // calls.
                        CreateBaseUpgradeOptionKeys(newItem, item);
                        MyData.BaseUpgrades.Add(newItem);
                        CustData.BaseUpgrades.Add(newItem);
                        CustDataAll.BaseUpgrades.Add(newItem);
                        AllData.BaseUpgrades.Add(newItem);
                        MainButtonClick(currentButton, new EventArgs());
                        dirty = true;
                        CheckButtons();
                    }
                }

                MyGlobals.Collect();
            }

            // Base foci use frmAddBaseFocus.GetFocus and the plain swap. Like the three branches
            // above, this one calls MyGlobals.Collect after disposing its dialog.
            if (currentButton == btnMainBaseFoci)
            {
                using (var frmExist = new frmAddBaseFocus())
                {
                    var newItem = frmExist.GetFocus(AllData, this, "",
                        (BaseFocus)item);
                    if (newItem != null)
                    {
                        newItem.DataSet = DataSet;
                        MyData.BaseFoci.Remove((BaseFocus)item);
                        CustData.BaseFoci.Remove((BaseFocus)item);
                        CustDataAll.BaseFoci.Remove((BaseFocus)item);
                        AllData.BaseFoci.Remove((BaseFocus)item);
                        newItem.Key = item.Key;
                        newItem.Custom = custom;
                        MyData.BaseFoci.Add(newItem);
                        CustData.BaseFoci.Add(newItem);
                        CustDataAll.BaseFoci.Add(newItem);
                        AllData.BaseFoci.Add(newItem);
                        MainButtonClick(currentButton, new EventArgs());
                        dirty = true;
                        CheckButtons();
                    }
                }

                MyGlobals.Collect();
            }

            // From here on, each branch creates its dialog with new and disposes it with an
            // explicit Dispose call after handling the result. None of these branches calls
            // MyGlobals.Collect itself; only the call at the end of the method follows them.
            if (currentButton == btnMainMorality)
            {
                var frmExist = new frmAddMorality();
                var newItem = frmExist.GetMorality(AllData, this, "",
                    (Morality)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Moralities.Remove((Morality)item);
                    CustData.Moralities.Remove((Morality)item);
                    CustDataAll.Moralities.Remove((Morality)item);
                    AllData.Moralities.Remove((Morality)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Moralities.Add(newItem);
                    CustData.Moralities.Add(newItem);
                    CustDataAll.Moralities.Add(newItem);
                    AllData.Moralities.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                // Reached both when an item was returned and when the dialog gave null, after the
                // success block has finished.
                frmExist.Dispose();
            }
            // Item attachments are edited through frmAddItemAttachment and swapped in the four
            // ItemAttachments collections.
            if (currentButton == btnMainAttach)
            {
                var frmExist = new frmAddItemAttachment();
                var newItem = frmExist.GetItemAttachment(AllData, this, "",
                    (ItemAttachment)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.ItemAttachments.Remove((ItemAttachment)item);
                    CustData.ItemAttachments.Remove((ItemAttachment)item);
                    CustDataAll.ItemAttachments.Remove((ItemAttachment)item);
                    AllData.ItemAttachments.Remove((ItemAttachment)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.ItemAttachments.Add(newItem);
                    CustData.ItemAttachments.Add(newItem);
                    CustDataAll.ItemAttachments.Add(newItem);
                    AllData.ItemAttachments.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                // Disposes the attachment dialog after the swap, or right away when the result was
                // null.
                frmExist.Dispose();
            }
            // Signature ability nodes are edited through frmAddForceAbility, the same dialog class
            // used for force abilities below, here by way of GetSigAbilityNode.
            if (currentButton == btnMainSigAbNode)
            {
                var frmExist = new frmAddForceAbility();
                var newItem = frmExist.GetSigAbilityNode(AllData, this, "",
                    (SigAbilityNode)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.SigAbilityNodes.Remove((SigAbilityNode)item);
                    CustData.SigAbilityNodes.Remove((SigAbilityNode)item);
                    CustDataAll.SigAbilityNodes.Remove((SigAbilityNode)item);
                    AllData.SigAbilityNodes.Remove((SigAbilityNode)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.SigAbilityNodes.Add(newItem);
                    CustData.SigAbilityNodes.Add(newItem);
                    CustDataAll.SigAbilityNodes.Add(newItem);
                    AllData.SigAbilityNodes.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }
            // Signature abilities use their own dialog, frmAddSigAbility, and the SigAbilities
            // collections.
            if (currentButton == btnMainSigAb)
            {
                var frmExist = new frmAddSigAbility();
                var newItem = frmExist.GetSigAbility(AllData, this, "",
                    (SigAbility)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.SigAbilities.Remove((SigAbility)item);
                    CustData.SigAbilities.Remove((SigAbility)item);
                    CustDataAll.SigAbilities.Remove((SigAbility)item);
                    AllData.SigAbilities.Remove((SigAbility)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.SigAbilities.Add(newItem);
                    CustData.SigAbilities.Add(newItem);
                    CustDataAll.SigAbilities.Add(newItem);
                    AllData.SigAbilities.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Force powers are edited with frmAddForcePower.GetForcePower and swapped in
            // ForcePowers.
            if (currentButton == btnMainForcePowers)
            {
                var frmExist = new frmAddForcePower();
                var newItem = frmExist.GetForcePower(AllData, this, "",
                    (ForcePower)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.ForcePowers.Remove((ForcePower)item);
                    CustData.ForcePowers.Remove((ForcePower)item);
                    CustDataAll.ForcePowers.Remove((ForcePower)item);
                    AllData.ForcePowers.Remove((ForcePower)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.ForcePowers.Add(newItem);
                    CustData.ForcePowers.Add(newItem);
                    CustDataAll.ForcePowers.Add(newItem);
                    AllData.ForcePowers.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Vehicle positions: the item is cast to VehPosition and edited in frmAddPosition.
            if (currentButton == btnMainPositions)
            {
                var frmExist = new frmAddPosition();
                var newItem = frmExist.GetPosition(AllData, this, "",
                    (VehPosition)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.VehPositions.Remove((VehPosition)item);
                    CustData.VehPositions.Remove((VehPosition)item);
                    CustDataAll.VehPositions.Remove((VehPosition)item);
                    AllData.VehPositions.Remove((VehPosition)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.VehPositions.Add(newItem);
                    CustData.VehPositions.Add(newItem);
                    CustDataAll.VehPositions.Add(newItem);
                    AllData.VehPositions.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Vehicle actions: the item is cast to VehAction and edited in frmAddAction.
            if (currentButton == btnMainAction)
            {
                var frmExist = new frmAddAction();
                var newItem = frmExist.GetAction(AllData, this, "",
                    (VehAction)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.VehActions.Remove((VehAction)item);
                    CustData.VehActions.Remove((VehAction)item);
                    CustDataAll.VehActions.Remove((VehAction)item);
                    AllData.VehActions.Remove((VehAction)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.VehActions.Add(newItem);
                    CustData.VehActions.Add(newItem);
                    CustDataAll.VehActions.Add(newItem);
                    AllData.VehActions.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Force abilities share frmAddForceAbility with signature ability nodes, but call
            // GetForceAbility and update ForceAbilities.
            if (currentButton == btnMainForceAbilities)
            {
                var frmExist = new frmAddForceAbility();
                var newItem = frmExist.GetForceAbility(AllData, this, "",
                    (ForceAbility)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.ForceAbilities.Remove((ForceAbility)item);
                    CustData.ForceAbilities.Remove((ForceAbility)item);
                    CustDataAll.ForceAbilities.Remove((ForceAbility)item);
                    AllData.ForceAbilities.Remove((ForceAbility)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.ForceAbilities.Add(newItem);
                    CustData.ForceAbilities.Add(newItem);
                    CustDataAll.ForceAbilities.Add(newItem);
                    AllData.ForceAbilities.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Vehicles are edited with frmAddVehicle.GetVehicle and swapped in Vehicles.
            if (currentButton == btnMainVehicles)
            {
                var frmExist = new frmAddVehicle();
                var newItem = frmExist.GetVehicle(AllData, this, "",
                    (Vehicle)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Vehicles.Remove((Vehicle)item);
                    CustData.Vehicles.Remove((Vehicle)item);
                    CustDataAll.Vehicles.Remove((Vehicle)item);
                    AllData.Vehicles.Remove((Vehicle)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Vehicles.Add(newItem);
                    CustData.Vehicles.Add(newItem);
                    CustDataAll.Vehicles.Add(newItem);
                    AllData.Vehicles.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Weapons are edited with frmAddWeapon.GetWeapon and swapped in the Weapons
            // collections.
            if (currentButton == btnMainWeapons)
            {
                var frmExist = new frmAddWeapon();
                var newItem = frmExist.GetWeapon(AllData, this, "",
                    (Weapon)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Weapons.Remove((Weapon)item);
                    CustData.Weapons.Remove((Weapon)item);
                    CustDataAll.Weapons.Remove((Weapon)item);
                    AllData.Weapons.Remove((Weapon)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Weapons.Add(newItem);
                    CustData.Weapons.Add(newItem);
                    CustDataAll.Weapons.Add(newItem);
                    AllData.Weapons.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Armor is edited with frmAddArmor.GetArmor. The collection property is named Armor,
            // the same as the type.
            if (currentButton == btnMainArmor)
            {
                var frmExist = new frmAddArmor();
                var newItem = frmExist.GetArmor(AllData, this, "",
                    (Armor)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Armor.Remove((Armor)item);
                    CustData.Armor.Remove((Armor)item);
                    CustDataAll.Armor.Remove((Armor)item);
                    AllData.Armor.Remove((Armor)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Armor.Add(newItem);
                    CustData.Armor.Add(newItem);
                    CustDataAll.Armor.Add(newItem);
                    AllData.Armor.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Gear follows the same pattern as Armor: the collection property Gear shares its name
            // with the type, and the dialog is frmAddGear.
            if (currentButton == btnMainGear)
            {
                var frmExist = new frmAddGear();
                var newItem = frmExist.GetGear(AllData, this, "",
                    (Gear)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Gear.Remove((Gear)item);
                    CustData.Gear.Remove((Gear)item);
                    CustDataAll.Gear.Remove((Gear)item);
                    AllData.Gear.Remove((Gear)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Gear.Add(newItem);
                    CustData.Gear.Add(newItem);
                    CustDataAll.Gear.Add(newItem);
                    AllData.Gear.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Skills are edited with frmAddSkill.GetSkill and swapped in Skills.
            if (currentButton == btnMainSkills)
            {
                var frmExist = new frmAddSkill();
                var newItem = frmExist.GetSkill(AllData, this, "",
                    (Skill)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Skills.Remove((Skill)item);
                    CustData.Skills.Remove((Skill)item);
                    CustDataAll.Skills.Remove((Skill)item);
                    AllData.Skills.Remove((Skill)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Skills.Add(newItem);
                    CustData.Skills.Add(newItem);
                    CustDataAll.Skills.Add(newItem);
                    AllData.Skills.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }
            // Species differ in two ways. GetSpecies takes an extra false argument after the old
            // species, and, like base upgrades, a helper runs before the Add calls.
            if (currentButton == btnMainSpecies)
            {
                var frmExist = new frmAddSpecies();
                var newItem = frmExist.GetSpecies(AllData, this, "",
                    (Species)item, false);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Species.Remove((Species)item);
                    CustData.Species.Remove((Species)item);
                    CustDataAll.Species.Remove((Species)item);
                    AllData.Species.Remove((Species)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    // CreateSpeciesOptionKeys is given the new and old species after the key and
                    // custom state are copied. It therefore sees the final key, and runs before
                    // the species enters any collection.
                    CreateSpeciesOptionKeys(newItem, item);
                    MyData.Species.Add(newItem);
                    CustData.Species.Add(newItem);
                    CustDataAll.Species.Add(newItem);
                    AllData.Species.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Obligations use frmAddObligation.GetObligation, the method this dialog class is
            // named for.
            if (currentButton == btnMainObligations)
            {
                var frmExist = new frmAddObligation();
                var newItem = frmExist.GetObligation(AllData, this, "",
                    (Obligation)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Obligations.Remove((Obligation)item);
                    CustData.Obligations.Remove((Obligation)item);
                    CustDataAll.Obligations.Remove((Obligation)item);
                    AllData.Obligations.Remove((Obligation)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Obligations.Add(newItem);
                    CustData.Obligations.Add(newItem);
                    CustDataAll.Obligations.Add(newItem);
                    AllData.Obligations.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }
            // Duties reuse frmAddObligation by way of GetDuty, and the item is cast to Duty.
            if (currentButton == btnMainDuty)
            {
                var frmExist = new frmAddObligation();
                var newItem = frmExist.GetDuty(AllData, this, "",
                    (Duty)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Duties.Remove((Duty)item);
                    CustData.Duties.Remove((Duty)item);
                    CustDataAll.Duties.Remove((Duty)item);
                    AllData.Duties.Remove((Duty)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Duties.Add(newItem);
                    CustData.Duties.Add(newItem);
                    CustDataAll.Duties.Add(newItem);
                    AllData.Duties.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }
            // Specializations are edited with frmAddSpecialization and swapped in Specializations.
            if (currentButton == btnMainSpecializations)
            {
                var frmExist = new frmAddSpecialization();
                var newItem = frmExist.GetSpecialization(AllData, this, "",
                    (Specialization)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Specializations.Remove((Specialization)item);
                    CustData.Specializations.Remove((Specialization)item);
                    CustDataAll.Specializations.Remove((Specialization)item);
                    AllData.Specializations.Remove((Specialization)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Specializations.Add(newItem);
                    CustData.Specializations.Add(newItem);
                    CustDataAll.Specializations.Add(newItem);
                    AllData.Specializations.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Classes go through frmAddObligation.GetClass. The cast is to this program's Class
            // type.
            if (currentButton == btnMainClasses)
            {
                var frmExist = new frmAddObligation();
                var newItem = frmExist.GetClass(AllData, this, "",
                    (Class)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Classes.Remove((Class)item);
                    CustData.Classes.Remove((Class)item);
                    CustDataAll.Classes.Remove((Class)item);
                    AllData.Classes.Remove((Class)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Classes.Add(newItem);
                    CustData.Classes.Add(newItem);
                    CustDataAll.Classes.Add(newItem);
                    AllData.Classes.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Hooks go through frmAddObligation.GetHook and the Hooks collections.
            if (currentButton == btnMainHooks)
            {
                var frmExist = new frmAddObligation();
                var newItem = frmExist.GetHook(AllData, this, "",
                    (Hook)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Hooks.Remove((Hook)item);
                    CustData.Hooks.Remove((Hook)item);
                    CustDataAll.Hooks.Remove((Hook)item);
                    AllData.Hooks.Remove((Hook)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Hooks.Add(newItem);
                    CustData.Hooks.Add(newItem);
                    CustDataAll.Hooks.Add(newItem);
                    AllData.Hooks.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }
            // Attitudes go through frmAddObligation.GetAttitude and the Attitudes collections.
            if (currentButton == btnMainAttitudes)
            {
                var frmExist = new frmAddObligation();
                var newItem = frmExist.GetAttitude(AllData, this, "",
                    (Attitude)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Attitudes.Remove((Attitude)item);
                    CustData.Attitudes.Remove((Attitude)item);
                    CustDataAll.Attitudes.Remove((Attitude)item);
                    AllData.Attitudes.Remove((Attitude)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Attitudes.Add(newItem);
                    CustData.Attitudes.Add(newItem);
                    CustDataAll.Attitudes.Add(newItem);
                    AllData.Attitudes.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }
            // Careers are edited with frmAddCareer.GetCareer and swapped in Careers.
            if (currentButton == btnMainCareers)
            {
                var frmExist = new frmAddCareer();
                var newItem = frmExist.GetCareer(AllData, this, "",
                    (Career)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Careers.Remove((Career)item);
                    CustData.Careers.Remove((Career)item);
                    CustDataAll.Careers.Remove((Career)item);
                    AllData.Careers.Remove((Career)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Careers.Add(newItem);
                    CustData.Careers.Add(newItem);
                    CustDataAll.Careers.Add(newItem);
                    AllData.Careers.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }
                frmExist.Dispose();
            }
            // Rewards are edited with frmAddReward.GetReward and swapped in Rewards.
            if (currentButton == btnMainRewards)
            {
                var frmExist = new frmAddReward();
                var newItem = frmExist.GetReward(AllData, this, "",
                    (Reward)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Rewards.Remove((Reward)item);
                    CustData.Rewards.Remove((Reward)item);
                    CustDataAll.Rewards.Remove((Reward)item);
                    AllData.Rewards.Remove((Reward)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Rewards.Add(newItem);
                    CustData.Rewards.Add(newItem);
                    CustDataAll.Rewards.Add(newItem);
                    AllData.Rewards.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }
                frmExist.Dispose();
            }

            // Talents are edited with frmAddTalent.GetTalent and swapped in Talents.
            if (currentButton == btnMainTalents)
            {
                var frmExist = new frmAddTalent();
                var newItem = frmExist.GetTalent(AllData, this, "",
                    (Talent)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Talents.Remove((Talent)item);
                    CustData.Talents.Remove((Talent)item);
                    CustDataAll.Talents.Remove((Talent)item);
                    AllData.Talents.Remove((Talent)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Talents.Add(newItem);
                    CustData.Talents.Add(newItem);
                    CustDataAll.Talents.Add(newItem);
                    AllData.Talents.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }
            // Motivations are edited with frmAddMotivation.GetMotivation and swapped in
            // Motivations.
            if (currentButton == btnMainMotivations)
            {
                var frmExist = new frmAddMotivation();
                var newItem = frmExist.GetMotivation(AllData, this, "",
                    (Motivation)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.Motivations.Remove((Motivation)item);
                    CustData.Motivations.Remove((Motivation)item);
                    CustDataAll.Motivations.Remove((Motivation)item);
                    AllData.Motivations.Remove((Motivation)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.Motivations.Add(newItem);
                    CustData.Motivations.Add(newItem);
                    CustDataAll.Motivations.Add(newItem);
                    AllData.Motivations.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }
            // Specific motivations are edited with frmAddSpecificMot.GetSpecificMotivation, and
            // the item is cast to SpecificMotivation.
            if (currentButton == btnMainSpecMot)
            {
                var frmExist = new frmAddSpecificMot();
                var newItem = frmExist.GetSpecificMotivation(AllData, this, "",
                    (SpecificMotivation)item);
                if (newItem != null)
                {
                    newItem.DataSet = DataSet;
                    MyData.SpecificMotivations.Remove((SpecificMotivation)item);
                    CustData.SpecificMotivations.Remove((SpecificMotivation)item);
                    CustDataAll.SpecificMotivations.Remove((SpecificMotivation)item);
                    AllData.SpecificMotivations.Remove((SpecificMotivation)item);
                    newItem.Key = item.Key;
                    newItem.Custom = custom;
                    MyData.SpecificMotivations.Add(newItem);
                    CustData.SpecificMotivations.Add(newItem);
                    CustDataAll.SpecificMotivations.Add(newItem);
                    AllData.SpecificMotivations.Add(newItem);
                    MainButtonClick(currentButton, new EventArgs());
                    dirty = true;
                    CheckButtons();
                }

                frmExist.Dispose();
            }

            // Runs on every call, including when no branch matched or when the dialog returned
            // null. It merges CustData into CustDataAll after any swap above has already updated
            // both collections directly.
            CustDataAll.Merge(CustData);
            // The method's last step, after the merge. For the first four categories, this is the
            // second MyGlobals.Collect call in the same run.
            MyGlobals.Collect();
        }
    }
}
