/*
 * Adds one new record to the editor's data through a modal add dialog, chosen by whichever main
 * button is currently selected. Each branch makes a starting key with CreateUniqueKey and then
 * loops: it opens a fresh dialog and stops on a null result. Otherwise it asks CheckForKey whether
 * the returned key can be used, checking against both AllData and CustData. An accepted object
 * gets this form's DataSet, is added to MyData, CustData, CustDataAll and AllData, and is marked
 * Custom. It is then stored in newItem before MainButtonClick runs, dirty is set and CheckButtons
 * is called. A rejected key shows an error and reopens the dialog with the rejected object and its
 * key, so what the user typed is kept between tries.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SWCharGen
{
    public partial class frmSWDataEditMain : DpiForm
    {
        /// <summary>
        /// The optional item is the starting point handed to the dialog. If it is not null, it must
        /// be an instance of the type the current button edits, because every branch casts it
        /// directly. A null item stays null after the cast, so the dialog starts empty apart from
        /// the generated key.
        /// </summary>
        private void AddNewItem(DataItem item = null)
        {
            // The item we are adding.  If null then the user is creating a new item
            // Otherwise we will use the specified item as a starting point
            newItem = null;

            // The selected button alone decides which branch runs. The branches below are separate
            // if statements that compare b by reference, so a button none of them names adds
            // nothing and only reaches the final MyGlobals.Collect call.
            ImageButton b = GetCurrentButton();

            // Craft and droid traits have no dialog of their own; they are edited through
            // frmAddObligation's GetDroidTrait method.
            if (b == btnMainCraftTraits)
            {
                // done becomes true only when the dialog returns null or the returned key is
                // accepted. A rejected key leaves it false, which sends control back to the top of
                // the do-while for another dialog.
                bool done = false;
                // A direct cast: null passes through as null, but an item of any other type would
                // throw InvalidCastException here, before any dialog opens.
                CraftDroidTrait trait = (CraftDroidTrait)item;
                // The default key is worked out once, from a throwaway empty instance that only
                // tells CreateUniqueKey which kind of item is wanted. Later passes replace k with
                // whatever key the user last tried.
                string k = CreateUniqueKey(new CraftDroidTrait());
                do
                {
                    // A new dialog is built on every pass and disposed at the end of that pass.
                    // The using block also disposes it when break leaves the loop.
                    using (frmAddObligation frm = new frmAddObligation())
                    {
                        // The result is stored in the same variable that is passed in. After a
                        // rejected key, the next dialog therefore opens with the user's edited
                        // object rather than the original item.
                        trait = frm.GetDroidTrait(AllData, this, k, trait);
                        // A null result means the dialog produced nothing. The loop ends with no
                        // list changed, dirty left alone and newItem still null.
                        if (trait == null)
                        {
                            done = true;
                            // break leaves the do-while at once, so the while test is not reached
                            // on this path.
                            break;
                        }
                        else
                        {
                            // The key is checked against both the full data and the custom data of
                            // this one kind only. The same key used by a different kind of item is
                            // not looked at here.
                            if (CheckForKey(trait.Key, AllData.CraftDroidTraits, CustData.CraftDroidTraits))
                            {
                                done = true;
                                // The DataSet is assigned before the object goes into any list, so
                                // every list receives an item that already carries this form's
                                // DataSet.
                                trait.DataSet = this.DataSet;
                                // The one object reference goes into all four collections. A later
                                // change to the object, such as the Custom flag two lines down,
                                // shows through every one of them.
                                MyData.CraftDroidTraits.Add(trait);
                                CustData.CraftDroidTraits.Add(trait);
                                CustDataAll.CraftDroidTraits.Add(trait);
                                AllData.CraftDroidTraits.Add(trait);
                                // Setting Custom after the Add calls still affects the stored
                                // entries, because the lists hold this same object and not copies.
                                trait.Custom = DataItem.CustomType.Custom;
                                // newItem is assigned before MainButtonClick is called, so the new
                                // item is already in place while that call runs for the current
                                // button.
                                newItem = trait;
                                // The current button is passed as the sender with a new empty
                                // EventArgs, which repeats a click on the button that is already
                                // selected.
                                MainButtonClick(b, new EventArgs());
                                // dirty is set only on an accepted add. A cancelled dialog leaves
                                // the editor's dirty state as it was.
                                dirty = true;
                                // CheckButtons runs after dirty has been set, so it sees the
                                // updated flag and the new item in the lists.
                                CheckButtons();
                            }
                            else
                            {
                                // The message text is fetched through tr with a lookup key and an
                                // English fallback. MessageBox.Show blocks until the user closes
                                // it, and the dialog is reopened only after that.
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Example: k starts as the generated default. The user changes it
                                // to NEWKEY, and CheckForKey rejects it. k becomes NEWKEY, and the
                                // next dialog opens showing NEWKEY and the rest of the rejected
                                // trait, so the user only has to change the key.
                                k = trait.Key;
                            }
                        }
                    }
                } while (!done);

                // In this branch MyGlobals.Collect runs once the loop has ended and the dialog has
                // been disposed. The method calls it again at its very end, so it runs twice for
                // craft traits.
                MyGlobals.Collect();
            }

            // Bases of operations follow the same loop with frmAddBaseOfOperations and its GetBase
            // method. They are kept in the BaseOfOperations lists.
            if (b == btnMainBase)
            {
                bool done = false;
                // As in every branch, item must be a BaseOfOperation or null when this button is
                // current; any other type fails the cast.
                BaseOfOperation baseOp = (BaseOfOperation)item;
                // The key is generated from an empty BaseOfOperation. A fresh key is not generated
                // again on retries.
                string k = CreateUniqueKey(new BaseOfOperation());
                do
                {
                    using (frmAddBaseOfOperations frm = new frmAddBaseOfOperations())
                    {
                        // GetBase gets the full data set, this form as owner, the current key and
                        // the object from the last pass. On the first pass that object is the item
                        // argument.
                        baseOp = frm.GetBase(AllData, this, k, baseOp);
                        if (baseOp == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Only a true result from CheckForKey leads to any change in the data.
                            // False keeps the object in baseOp for the next dialog.
                            if (CheckForKey(baseOp.Key, AllData.BaseOfOperations, CustData.BaseOfOperations))
                            {
                                done = true;
                                baseOp.DataSet = this.DataSet;
                                MyData.BaseOfOperations.Add(baseOp);
                                CustData.BaseOfOperations.Add(baseOp);
                                CustDataAll.BaseOfOperations.Add(baseOp);
                                // AllData receives the same reference last. After this, later key
                                // checks against AllData.BaseOfOperations will include the new
                                // key.
                                AllData.BaseOfOperations.Add(baseOp);
                                baseOp.Custom = DataItem.CustomType.Custom;
                                newItem = baseOp;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = baseOp.Key;
                            }
                        }
                    }
                } while (!done);

                // This branch also has its own MyGlobals.Collect after the loop, in addition to
                // the final call at the end of the method.
                MyGlobals.Collect();
            }

            // Base upgrades use frmAddBaseUpgrade. This branch adds one step the others lack,
            // between accepting the key and storing the item.
            if (b == btnMainBaseUpgrade)
            {
                bool done = false;
                BaseUpgrade upgrade = (BaseUpgrade)item;
                // The starting key comes from an empty BaseUpgrade. A retry reuses the last key
                // the user tried, not a newly generated one.
                string k = CreateUniqueKey(new BaseUpgrade());
                do
                {
                    using (frmAddBaseUpgrade frm = new frmAddBaseUpgrade())
                    {
                        // GetBaseUpgrade gets the previous pass's upgrade back, so edits to its
                        // options survive a rejected key.
                        upgrade = frm.GetBaseUpgrade(AllData, this, k, upgrade);
                        if (upgrade == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // The key check covers the BaseUpgrades lists in AllData and CustData
                            // only.
                            if (CheckForKey(upgrade.Key, AllData.BaseUpgrades, CustData.BaseUpgrades))
                            {
                                done = true;
                                // CreateBaseUpgradeOptionKeys runs only after the upgrade's own
                                // key is accepted, and before DataSet is set or any list gets the
                                // upgrade. A rejected pass never reaches it.
                                CreateBaseUpgradeOptionKeys(upgrade);
                                upgrade.DataSet = this.DataSet;
                                MyData.BaseUpgrades.Add(upgrade);
                                CustData.BaseUpgrades.Add(upgrade);
                                CustDataAll.BaseUpgrades.Add(upgrade);
                                AllData.BaseUpgrades.Add(upgrade);
                                // The custom flag is applied after the four Add calls; through the
                                // shared reference it still reaches every list.
                                upgrade.Custom = DataItem.CustomType.Custom;
                                newItem = upgrade;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = upgrade.Key;
                            }
                        }
                    }
                } while (!done);

                // This is the third branch with its own MyGlobals.Collect after the loop.
                MyGlobals.Collect();
            }

            // Base foci use frmAddBaseFocus and its GetFocus method, with the BaseFoci lists.
            if (b == btnMainBaseFoci)
            {
                bool done = false;
                BaseFocus aFocus = (BaseFocus)item;
                string k = CreateUniqueKey(new BaseFocus());
                do
                {
                    using (frmAddBaseFocus frm = new frmAddBaseFocus())
                    {
                        // The focus returned by GetFocus replaces aFocus on each pass. A rejected
                        // focus is the one offered again.
                        aFocus = frm.GetFocus(AllData, this, k, aFocus);
                        if (aFocus == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Accepted keys lead to the same store sequence as the other branches,
                            // here into the BaseFoci lists.
                            if (CheckForKey(aFocus.Key, AllData.BaseFoci, CustData.BaseFoci))
                            {
                                done = true;
                                aFocus.DataSet = this.DataSet;
                                MyData.BaseFoci.Add(aFocus);
                                CustData.BaseFoci.Add(aFocus);
                                CustDataAll.BaseFoci.Add(aFocus);
                                AllData.BaseFoci.Add(aFocus);
                                aFocus.Custom = DataItem.CustomType.Custom;
                                newItem = aFocus;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = aFocus.Key;
                            }
                        }
                    }
                } while (!done);

                // Base foci are the last branch with their own MyGlobals.Collect. Every branch
                // after this one relies only on the call at the end of the method.
                MyGlobals.Collect();
            }

            // Moralities use frmAddMorality and GetMorality. This branch has no MyGlobals.Collect
            // of its own; the only call comes at the end of the method.
            if (b == btnMainMorality)
            {
                bool done = false;
                Morality morality = (Morality)item;
                string k = CreateUniqueKey(new Morality());
                do
                {
                    using (frmAddMorality frm = new frmAddMorality())
                    {
                        // GetMorality receives the key k. After a rejection, k is the key the user
                        // last typed, not the generated one.
                        morality = frm.GetMorality(AllData, this, k, morality);
                        if (morality == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Moralities are checked against the Moralities lists of AllData and
                            // CustData.
                            if (CheckForKey(morality.Key, AllData.Moralities, CustData.Moralities))
                            {
                                done = true;
                                morality.DataSet = this.DataSet;
                                MyData.Moralities.Add(morality);
                                CustData.Moralities.Add(morality);
                                CustDataAll.Moralities.Add(morality);
                                AllData.Moralities.Add(morality);
                                morality.Custom = DataItem.CustomType.Custom;
                                newItem = morality;
                                // newItem already holds the morality when MainButtonClick runs for
                                // btnMainMorality.
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = morality.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Vehicle actions use frmAddAction and GetAction and are stored in the VehActions
            // lists.
            if (b == btnMainAction)
            {
                bool done = false;
                VehAction action = (VehAction)item;
                // The generated key comes from an empty VehAction and is used only on the first
                // pass.
                string k = CreateUniqueKey(new VehAction());
                do
                {
                    using (frmAddAction frm = new frmAddAction())
                    {
                        action = frm.GetAction(AllData, this, k, action);
                        if (action == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // A VehActions key that fails the check leads to the error box and one
                            // more pass of the loop, with the rejected action kept.
                            if (CheckForKey(action.Key, AllData.VehActions, CustData.VehActions))
                            {
                                done = true;
                                action.DataSet = this.DataSet;
                                MyData.VehActions.Add(action);
                                CustData.VehActions.Add(action);
                                CustDataAll.VehActions.Add(action);
                                AllData.VehActions.Add(action);
                                action.Custom = DataItem.CustomType.Custom;
                                newItem = action;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = action.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Item attachments use frmAddItemAttachment. The working variable is named it, which
            // here is a local variable and has nothing to do with the item parameter.
            if (b == btnMainAttach)
            {
                bool done = false;
                ItemAttachment it = (ItemAttachment)item;
                string k = CreateUniqueKey(new ItemAttachment());
                do
                {
                    using (frmAddItemAttachment frm = new frmAddItemAttachment())
                    {
                        // GetItemAttachment replaces it with each result. A rejected attachment is
                        // passed back in unchanged.
                        it = frm.GetItemAttachment(AllData, this, k, it);
                        if (it == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // The ItemAttachments lists of AllData and CustData are the ones
                            // checked for the key.
                            if (CheckForKey(it.Key, AllData.ItemAttachments, CustData.ItemAttachments))
                            {
                                done = true;
                                it.DataSet = this.DataSet;
                                MyData.ItemAttachments.Add(it);
                                CustData.ItemAttachments.Add(it);
                                CustDataAll.ItemAttachments.Add(it);
                                AllData.ItemAttachments.Add(it);
                                it.Custom = DataItem.CustomType.Custom;
                                newItem = it;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = it.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Vehicle positions use frmAddPosition and GetPosition, with the VehPositions lists.
            if (b == btnMainPositions)
            {
                bool done = false;
                VehPosition po = (VehPosition)item;
                string k = CreateUniqueKey(new VehPosition());
                do
                {
                    using (frmAddPosition frm = new frmAddPosition())
                    {
                        // A null from GetPosition ends the loop without touching the VehPositions
                        // lists.
                        po = frm.GetPosition(AllData, this, k, po);
                        if (po == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Once accepted, the position goes into MyData, CustData, CustDataAll
                            // and AllData in that order.
                            if (CheckForKey(po.Key, AllData.VehPositions, CustData.VehPositions))
                            {
                                done = true;
                                po.DataSet = this.DataSet;
                                MyData.VehPositions.Add(po);
                                CustData.VehPositions.Add(po);
                                CustDataAll.VehPositions.Add(po);
                                AllData.VehPositions.Add(po);
                                po.Custom = DataItem.CustomType.Custom;
                                newItem = po;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = po.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Signature ability nodes are edited with frmAddForceAbility through its
            // GetSigAbilityNode method. The Force abilities branch uses the same dialog class with
            // a different getter.
            if (b == btnMainSigAbNode)
            {
                bool done = false;
                SigAbilityNode node = (SigAbilityNode)item;
                // The starting key is generated for the SigAbilityNode type from an empty
                // instance.
                string k = CreateUniqueKey(new SigAbilityNode());
                do
                {
                    using (frmAddForceAbility frm = new frmAddForceAbility())
                    {
                        node = frm.GetSigAbilityNode(AllData, this, k, node);
                        if (node == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Nodes are checked only against the SigAbilityNodes lists, not
                            // against signature abilities or Force abilities.
                            if (CheckForKey(node.Key, AllData.SigAbilityNodes, CustData.SigAbilityNodes))
                            {
                                done = true;
                                node.DataSet = this.DataSet;
                                MyData.SigAbilityNodes.Add(node);
                                CustData.SigAbilityNodes.Add(node);
                                CustDataAll.SigAbilityNodes.Add(node);
                                AllData.SigAbilityNodes.Add(node);
                                node.Custom = DataItem.CustomType.Custom;
                                newItem = node;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = node.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Signature abilities use their own frmAddSigAbility dialog and the SigAbilities
            // lists.
            if (b == btnMainSigAb)
            {
                bool done = false;
                SigAbility ab = (SigAbility)item;
                string k = CreateUniqueKey(new SigAbility());
                do
                {
                    using (frmAddSigAbility frm = new frmAddSigAbility())
                    {
                        // GetSigAbility gets the current key and the last result, so a rejected
                        // ability reopens with the user's own values.
                        ab = frm.GetSigAbility(AllData, this, k, ab);
                        if (ab == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // CheckForKey compares against AllData.SigAbilities and
                            // CustData.SigAbilities.
                            if (CheckForKey(ab.Key, AllData.SigAbilities, CustData.SigAbilities))
                            {
                                done = true;
                                ab.DataSet = this.DataSet;
                                MyData.SigAbilities.Add(ab);
                                CustData.SigAbilities.Add(ab);
                                CustDataAll.SigAbilities.Add(ab);
                                AllData.SigAbilities.Add(ab);
                                ab.Custom = DataItem.CustomType.Custom;
                                newItem = ab;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = ab.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Force abilities reuse frmAddForceAbility, this time through GetForceAbility, and are
            // stored in the ForceAbilities lists.
            if (b == btnMainForceAbilities)
            {
                bool done = false;
                ForceAbility ab = (ForceAbility)item;
                string k = CreateUniqueKey(new ForceAbility());
                do
                {
                    using (frmAddForceAbility frm = new frmAddForceAbility())
                    {
                        // On the first pass ab is the cast item or null. On later passes it is the
                        // ability the user last submitted.
                        ab = frm.GetForceAbility(AllData, this, k, ab);
                        if (ab == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Only the ForceAbilities lists take part in this key check.
                            if (CheckForKey(ab.Key, AllData.ForceAbilities, CustData.ForceAbilities))
                            {
                                done = true;
                                ab.DataSet = this.DataSet;
                                MyData.ForceAbilities.Add(ab);
                                CustData.ForceAbilities.Add(ab);
                                CustDataAll.ForceAbilities.Add(ab);
                                AllData.ForceAbilities.Add(ab);
                                ab.Custom = DataItem.CustomType.Custom;
                                newItem = ab;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = ab.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Force powers use frmAddForcePower and GetForcePower, with the ForcePowers lists.
            if (b == btnMainForcePowers)
            {
                bool done = false;
                ForcePower po = (ForcePower)item;
                string k = CreateUniqueKey(new ForcePower());
                do
                {
                    using (frmAddForcePower frm = new frmAddForcePower())
                    {
                        // A non-null power returned here still has to pass the key check before it
                        // is stored.
                        po = frm.GetForcePower(AllData, this, k, po);
                        if (po == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // A rejected key leaves po as the returned power, which the next
                            // GetForcePower call receives.
                            if (CheckForKey(po.Key, AllData.ForcePowers, CustData.ForcePowers))
                            {
                                done = true;
                                po.DataSet = this.DataSet;
                                MyData.ForcePowers.Add(po);
                                CustData.ForcePowers.Add(po);
                                CustDataAll.ForcePowers.Add(po);
                                AllData.ForcePowers.Add(po);
                                po.Custom = DataItem.CustomType.Custom;
                                newItem = po;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = po.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Vehicles use frmAddVehicle and GetVehicle, with the Vehicles lists.
            if (b == btnMainVehicles)
            {
                bool done = false;
                Vehicle ve = (Vehicle)item;
                string k = CreateUniqueKey(new Vehicle());
                do
                {
                    using (frmAddVehicle frm = new frmAddVehicle())
                    {
                        // Each pass opens a new frmAddVehicle, seeded with k and the vehicle from
                        // the previous pass.
                        ve = frm.GetVehicle(AllData, this, k, ve);
                        if (ve == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Vehicle keys are checked against AllData.Vehicles and
                            // CustData.Vehicles.
                            if (CheckForKey(ve.Key, AllData.Vehicles, CustData.Vehicles))
                            {
                                done = true;
                                ve.DataSet = this.DataSet;
                                MyData.Vehicles.Add(ve);
                                CustData.Vehicles.Add(ve);
                                CustDataAll.Vehicles.Add(ve);
                                AllData.Vehicles.Add(ve);
                                ve.Custom = DataItem.CustomType.Custom;
                                newItem = ve;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = ve.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Weapons use frmAddWeapon and GetWeapon, with the Weapons lists.
            if (b == btnMainWeapons)
            {
                bool done = false;
                Weapon we = (Weapon)item;
                string k = CreateUniqueKey(new Weapon());
                do
                {
                    using (frmAddWeapon frm = new frmAddWeapon())
                    {
                        // A cancelled weapon dialog returns null and ends the loop with nothing
                        // stored.
                        we = frm.GetWeapon(AllData, this, k, we);
                        if (we == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // An accepted weapon is marked with the DataSet and added to four
                            // lists, in the same order as every other branch.
                            if (CheckForKey(we.Key, AllData.Weapons, CustData.Weapons))
                            {
                                done = true;
                                we.DataSet = this.DataSet;
                                MyData.Weapons.Add(we);
                                CustData.Weapons.Add(we);
                                CustDataAll.Weapons.Add(we);
                                AllData.Weapons.Add(we);
                                we.Custom = DataItem.CustomType.Custom;
                                newItem = we;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = we.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Armor uses frmAddArmor and GetArmor. Its collection property is named Armor in each
            // data set, not a plural form.
            if (b == btnMainArmor)
            {
                bool done = false;
                Armor am = (Armor)item;
                string k = CreateUniqueKey(new Armor());
                do
                {
                    using (frmAddArmor frm = new frmAddArmor())
                    {
                        // GetArmor gets the full data, this form as owner, the key and the
                        // previous result.
                        am = frm.GetArmor(AllData, this, k, am);
                        if (am == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // The key is checked against AllData.Armor and CustData.Armor.
                            if (CheckForKey(am.Key, AllData.Armor, CustData.Armor))
                            {
                                done = true;
                                am.DataSet = this.DataSet;
                                MyData.Armor.Add(am);
                                CustData.Armor.Add(am);
                                CustDataAll.Armor.Add(am);
                                AllData.Armor.Add(am);
                                am.Custom = DataItem.CustomType.Custom;
                                newItem = am;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = am.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Gear uses frmAddGear and GetGear. Here the cast comes before done is declared, which
            // does not change how the loop behaves.
            if (b == btnMainGear)
            {
                Gear g = (Gear)item;
                bool done = false;
                string k = CreateUniqueKey(new Gear());
                do
                {
                    using (frmAddGear frm = new frmAddGear())
                    {
                        // Like the other getters, GetGear returns either null to stop or an object
                        // whose key is checked next.
                        g = frm.GetGear(AllData, this, k, g);
                        if (g == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Gear keys are compared with the Gear lists of AllData and CustData.
                            if (CheckForKey(g.Key, AllData.Gear, CustData.Gear))
                            {
                                done = true;
                                g.DataSet = this.DataSet;
                                MyData.Gear.Add(g);
                                CustData.Gear.Add(g);
                                CustDataAll.Gear.Add(g);
                                AllData.Gear.Add(g);
                                g.Custom = DataItem.CustomType.Custom;
                                newItem = g;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = g.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Skills use frmAddSkill and GetSkill, with the Skills lists.
            if (b == btnMainSkills)
            {
                bool done = false;
                Skill sk = (Skill)item;
                string k = CreateUniqueKey(new Skill());
                do
                {
                    using (frmAddSkill frm = new frmAddSkill())
                    {
                        // A rejected skill comes back into the next dialog through sk, together
                        // with its key in k.
                        sk = frm.GetSkill(AllData, this, k, sk);
                        if (sk == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Only a key accepted by CheckForKey lets the skill into MyData,
                            // CustData, CustDataAll and AllData.
                            if (CheckForKey(sk.Key, AllData.Skills, CustData.Skills))
                            {
                                done = true;
                                sk.DataSet = this.DataSet;
                                MyData.Skills.Add(sk);
                                CustData.Skills.Add(sk);
                                CustDataAll.Skills.Add(sk);
                                AllData.Skills.Add(sk);
                                sk.Custom = DataItem.CustomType.Custom;
                                newItem = sk;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = sk.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Species use frmAddSpecies. Like base upgrades, they need an extra key step once
            // their key has been accepted.
            if (b == btnMainSpecies)
            {
                bool done = false;
                Species sp = (Species)item;
                string k = CreateUniqueKey(new Species());
                do
                {
                    using (frmAddSpecies frm = new frmAddSpecies())
                    {
                        // GetSpecies takes one more argument than the other getters; this path
                        // always passes false for it.
                        sp = frm.GetSpecies(AllData, this, k, sp, false);
                        if (sp == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // The key check uses the Species lists of AllData and CustData.
                            if (CheckForKey(sp.Key, AllData.Species, CustData.Species))
                            {
                                done = true;
                                // CreateSpeciesOptionKeys runs after the species key passes, and
                                // before DataSet is set or any list receives the species.
                                CreateSpeciesOptionKeys(sp);
                                sp.DataSet = this.DataSet;
                                MyData.Species.Add(sp);
                                CustData.Species.Add(sp);
                                CustDataAll.Species.Add(sp);
                                AllData.Species.Add(sp);
                                sp.Custom = DataItem.CustomType.Custom;
                                newItem = sp;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = sp.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Obligations use frmAddObligation through GetObligation. Several other branches share
            // this same dialog class through their own getters.
            if (b == btnMainObligations)
            {
                bool done = false;
                Obligation ob = (Obligation)item;
                string k = CreateUniqueKey(new Obligation());
                do
                {
                    using (frmAddObligation frm = new frmAddObligation())
                    {
                        // GetObligation gets the previous result back, so the rejected obligation
                        // is what the user edits on a retry.
                        ob = frm.GetObligation(AllData, this, k, ob);
                        if (ob == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Obligations are checked against the Obligations lists of AllData and
                            // CustData.
                            if (CheckForKey(ob.Key, AllData.Obligations, CustData.Obligations))
                            {
                                done = true;
                                ob.DataSet = this.DataSet;
                                MyData.Obligations.Add(ob);
                                CustData.Obligations.Add(ob);
                                CustDataAll.Obligations.Add(ob);
                                AllData.Obligations.Add(ob);
                                ob.Custom = DataItem.CustomType.Custom;
                                newItem = ob;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = ob.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Duties also use frmAddObligation, through GetDuty, and are stored in the Duties
            // lists.
            if (b == btnMainDuty)
            {
                bool done = false;
                Duty du = (Duty)item;
                string k = CreateUniqueKey(new Duty());
                do
                {
                    using (frmAddObligation frm = new frmAddObligation())
                    {
                        // A null duty ends the loop; any other result goes on to the key check.
                        du = frm.GetDuty(AllData, this, k, du);
                        if (du == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // The Duties lists of AllData and CustData take part in the key check.
                            if (CheckForKey(du.Key, AllData.Duties, CustData.Duties))
                            {
                                done = true;
                                du.DataSet = this.DataSet;
                                MyData.Duties.Add(du);
                                CustData.Duties.Add(du);
                                CustDataAll.Duties.Add(du);
                                AllData.Duties.Add(du);
                                du.Custom = DataItem.CustomType.Custom;
                                newItem = du;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = du.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Classes use frmAddObligation through GetClass and are stored in the Classes lists.
            if (b == btnMainClasses)
            {
                bool done = false;
                Class cl = (Class)item;
                string k = CreateUniqueKey(new Class());
                do
                {
                    using (frmAddObligation frm = new frmAddObligation())
                    {
                        // GetClass gets the current key and the class from the last pass, which is
                        // the cast item on the first pass.
                        cl = frm.GetClass(AllData, this, k, cl);
                        if (cl == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // The class key is checked only against the Classes lists.
                            if (CheckForKey(cl.Key, AllData.Classes, CustData.Classes))
                            {
                                done = true;
                                cl.DataSet = this.DataSet;
                                MyData.Classes.Add(cl);
                                CustData.Classes.Add(cl);
                                CustDataAll.Classes.Add(cl);
                                AllData.Classes.Add(cl);
                                cl.Custom = DataItem.CustomType.Custom;
                                newItem = cl;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = cl.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Hooks use frmAddObligation through GetHook and are stored in the Hooks lists.
            if (b == btnMainHooks)
            {
                bool done = false;
                Hook ho = (Hook)item;
                string k = CreateUniqueKey(new Hook());
                do
                {
                    using (frmAddObligation frm = new frmAddObligation())
                    {
                        // After a rejected key, ho holds the hook the dialog returned, and it is
                        // offered again.
                        ho = frm.GetHook(AllData, this, k, ho);
                        if (ho == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Hook keys are checked against AllData.Hooks and CustData.Hooks.
                            if (CheckForKey(ho.Key, AllData.Hooks, CustData.Hooks))
                            {
                                done = true;
                                ho.DataSet = this.DataSet;
                                MyData.Hooks.Add(ho);
                                CustData.Hooks.Add(ho);
                                CustDataAll.Hooks.Add(ho);
                                AllData.Hooks.Add(ho);
                                ho.Custom = DataItem.CustomType.Custom;
                                newItem = ho;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = ho.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Attitudes are the last kind handled by frmAddObligation, through GetAttitude, and go
            // into the Attitudes lists.
            if (b == btnMainAttitudes)
            {
                bool done = false;
                Attitude at = (Attitude)item;
                string k = CreateUniqueKey(new Attitude());
                do
                {
                    using (frmAddObligation frm = new frmAddObligation())
                    {
                        // A null attitude ends the loop with newItem still null.
                        at = frm.GetAttitude(AllData, this, k, at);
                        if (at == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // The Attitudes lists of AllData and CustData decide whether the key
                            // can be used.
                            if (CheckForKey(at.Key, AllData.Attitudes, CustData.Attitudes))
                            {
                                done = true;
                                at.DataSet = this.DataSet;
                                MyData.Attitudes.Add(at);
                                CustData.Attitudes.Add(at);
                                CustDataAll.Attitudes.Add(at);
                                AllData.Attitudes.Add(at);
                                at.Custom = DataItem.CustomType.Custom;
                                newItem = at;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = at.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Specializations use frmAddSpecialization and GetSpecialization. The variable name sp
            // is reused here for a different type than in the species branch, which is allowed
            // because each branch has its own scope.
            if (b == btnMainSpecializations)
            {
                bool done = false;
                Specialization sp = (Specialization)item;
                string k = CreateUniqueKey(new Specialization());
                do
                {
                    using (frmAddSpecialization frm = new frmAddSpecialization())
                    {
                        // Each pass gets a new frmAddSpecialization, with the last key and
                        // specialization passed back in.
                        sp = frm.GetSpecialization(AllData, this, k, sp);
                        if (sp == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Specialization keys are checked against the Specializations lists.
                            if (CheckForKey(sp.Key, AllData.Specializations, CustData.Specializations))
                            {
                                done = true;
                                sp.DataSet = this.DataSet;
                                MyData.Specializations.Add(sp);
                                CustData.Specializations.Add(sp);
                                CustDataAll.Specializations.Add(sp);
                                AllData.Specializations.Add(sp);
                                sp.Custom = DataItem.CustomType.Custom;
                                newItem = sp;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = sp.Key;
                            }
                        }
                    }
                } while (!done);

            }

            // Careers use frmAddCareer and GetCareer, with the Careers lists.
            if (b == btnMainCareers)
            {
                bool done = false;
                Career ca = (Career)item;
                string k = CreateUniqueKey(new Career());
                do
                {
                    using (frmAddCareer frm = new frmAddCareer())
                    {
                        // GetCareer returns null to stop, or a career whose key is checked next.
                        ca = frm.GetCareer(AllData, this, k, ca);
                        if (ca == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // An accepted career gets the DataSet and the same four-list store as
                            // every other kind.
                            if (CheckForKey(ca.Key, AllData.Careers, CustData.Careers))
                            {
                                done = true;
                                ca.DataSet = this.DataSet;
                                MyData.Careers.Add(ca);
                                CustData.Careers.Add(ca);
                                CustDataAll.Careers.Add(ca);
                                AllData.Careers.Add(ca);
                                ca.Custom = DataItem.CustomType.Custom;
                                newItem = ca;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = ca.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Rewards use frmAddReward and GetReward, with the Rewards lists.
            if (b == btnMainRewards)
            {
                bool done = false;
                Reward rw = (Reward)item;
                string k = CreateUniqueKey(new Reward());
                do
                {
                    using (frmAddReward frm = new frmAddReward())
                    {
                        // After a rejection, rw carries the reward the user submitted into the
                        // next dialog.
                        rw = frm.GetReward(AllData, this, k, rw);
                        if (rw == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Reward keys are checked against AllData.Rewards and
                            // CustData.Rewards.
                            if (CheckForKey(rw.Key, AllData.Rewards, CustData.Rewards))
                            {
                                done = true;
                                rw.DataSet = this.DataSet;
                                MyData.Rewards.Add(rw);
                                CustData.Rewards.Add(rw);
                                CustDataAll.Rewards.Add(rw);
                                AllData.Rewards.Add(rw);
                                rw.Custom = DataItem.CustomType.Custom;
                                newItem = rw;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = rw.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Talents use frmAddTalent and GetTalent, with the Talents lists.
            if (b == btnMainTalents)
            {
                bool done = false;
                Talent ta = (Talent)item;
                string k = CreateUniqueKey(new Talent());
                do
                {
                    using (frmAddTalent frm = new frmAddTalent())
                    {
                        // The first pass gets the generated key and the cast item; later passes
                        // get the user's last key and talent.
                        ta = frm.GetTalent(AllData, this, k, ta);
                        if (ta == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Only the Talents lists are checked for this key.
                            if (CheckForKey(ta.Key, AllData.Talents, CustData.Talents))
                            {
                                done = true;
                                ta.DataSet = this.DataSet;
                                MyData.Talents.Add(ta);
                                CustData.Talents.Add(ta);
                                CustDataAll.Talents.Add(ta);
                                AllData.Talents.Add(ta);
                                ta.Custom = DataItem.CustomType.Custom;
                                newItem = ta;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = ta.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Motivations use frmAddMotivation and GetMotivation, with the Motivations lists.
            if (b == btnMainMotivations)
            {
                bool done = false;
                Motivation mo = (Motivation)item;
                string k = CreateUniqueKey(new Motivation());
                do
                {
                    using (frmAddMotivation frm = new frmAddMotivation())
                    {
                        // A null result from GetMotivation ends the loop without storing anything.
                        mo = frm.GetMotivation(AllData, this, k, mo);
                        if (mo == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // Motivation keys are checked against the Motivations lists of AllData
                            // and CustData.
                            if (CheckForKey(mo.Key, AllData.Motivations, CustData.Motivations))
                            {
                                done = true;
                                mo.DataSet = this.DataSet;
                                MyData.Motivations.Add(mo);
                                CustData.Motivations.Add(mo);
                                CustDataAll.Motivations.Add(mo);
                                AllData.Motivations.Add(mo);
                                mo.Custom = DataItem.CustomType.Custom;
                                newItem = mo;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = mo.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Specific motivations have their own dialog, frmAddSpecificMot, and their own
            // SpecificMotivations lists. They are checked separately from the general motivations
            // above.
            if (b == btnMainSpecMot)
            {
                bool done = false;
                SpecificMotivation mo = (SpecificMotivation)item;
                string k = CreateUniqueKey(new SpecificMotivation());
                do
                {
                    using (frmAddSpecificMot frm = new frmAddSpecificMot())
                    {
                        // GetSpecificMotivation gets the current key and the previous result, like
                        // the other getters.
                        mo = frm.GetSpecificMotivation(AllData, this, k, mo);
                        if (mo == null)
                        {
                            done = true;
                            break;
                        }
                        else
                        {
                            // The key is checked only against the SpecificMotivations lists, not
                            // against the general Motivations lists.
                            if (CheckForKey(mo.Key, AllData.SpecificMotivations, CustData.SpecificMotivations))
                            {
                                done = true;
                                mo.DataSet = this.DataSet;
                                MyData.SpecificMotivations.Add(mo);
                                CustData.SpecificMotivations.Add(mo);
                                CustDataAll.SpecificMotivations.Add(mo);
                                AllData.SpecificMotivations.Add(mo);
                                mo.Custom = DataItem.CustomType.Custom;
                                newItem = mo;
                                MainButtonClick(b, new EventArgs());
                                dirty = true;
                                CheckButtons();
                            }
                            else
                            {
                                MessageBox.Show(tr("KeyExists", "The key for this item is not unique.  Please change the key."), tr("KeyExistsTitle", "Key Already Exists"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                k = mo.Key;
                            }
                        }
                    }
                } while (!done);
            }

            // Every path that returns normally reaches this call, whether a branch matched, was
            // cancelled or stored an item. For craft traits, bases, base upgrades and base foci it
            // runs a second time after the call inside the branch.
            MyGlobals.Collect();
        }
    }
}
