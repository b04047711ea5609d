/*
 * Collects the player's choices for crafting improvements that need them, and stores each answer
 * on the ImprovementInfo entry that holds the effect. ImpChoices walks either one given entry or
 * every applied entry that has a choice. For each kind of choice the improvement carries, it opens
 * the matching picker dialog only if the choice is unset or has fewer answers than the entry's
 * count, unless forced. Multi-slot choices keep one list element per applied count and resume at
 * the last filled slot. When any prompt ran, the crafted item is rebuilt and its improvement
 * details redrawn; GetSkillChoice is the shared skill picker several branches use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmCraftItem : DpiForm
    {
        /// <summary>
        /// Colors a label by comparing an amount used with the amount available: black when they
        /// match, dark green when some is left, dark red when over. For example, used 2 of total 3
        /// gives dark green, and used 4 of total 3 gives dark red.
        /// </summary>
        private void SetLabelColor(Label lab, int used, int total)
        {
            if (used == total)
                lab.ForeColor = System.Drawing.Color.Black;
            else if (used < total)
                lab.ForeColor = System.Drawing.Color.DarkGreen;
            else
                lab.ForeColor = System.Drawing.Color.DarkRed;
        }
        /// <summary>
        /// Prompts for the open choices of crafting improvements. With an entry given, only that
        /// entry is handled and every prompt for it is reopened. With none, each current
        /// improvement applied at least once that has a choice is handled, and a prompt opens only
        /// where its answer is missing or short of the count. Branches are independent, so one
        /// entry can raise several dialogs in turn. Force reopens only choices the improvement
        /// actually has, because each test reads flag &amp;&amp; (unset | force) and | binds
        /// tighter than &amp;&amp;.
        /// </summary>
        private void ImpChoices(ImprovementInfo ii = null, bool force = false)
        {
            List<ImprovementInfo> imps = null;
            if (ii is object)
            {
                // A single supplied entry means that entry is being revisited, so force is turned
                // on to reopen even answered choices.
                imps = new List<ImprovementInfo> { ii };
                force = true;
            }
            else
                imps = currImps.FindAll(ci => ci.count > 0 && ci.imp.HasChoice);
            bool cont;
            // Set by branches that opened a dialog; it decides at the end whether the item is
            // rebuilt.
            cont = false;
            foreach (ImprovementInfo info in imps)
            {
                // Effects marked not for minions are refused with a notice when the droid is a
                // minion. The entry keeps its count, and the loop moves to the next entry without
                // any other prompt for this one.
                if (info.imp.NoMinion && droid is object && droid.Type == Adversary.AdversaryType.Minion)
                {
                    string msg = tr("NoMinion", "The {0} effect cannot be applied to a minion droid.", info.imp.Name);
                    string title = tr("NoMinionTitle", "Not for a Minion");
                    MessageBox.Show(this, msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (info.imp.HasChoice)
                {
                    // Opens when neither a single zone nor all zones have been chosen yet, or when
                    // forced.
                    if (info.imp.EnhancedDeflector && (info.EnhanceDeflectorZone == DefenseZones.None && !info.EnhanceDeflectorAll) | force)
                    {
                        using (var frm = new frmEnhanceDeflector())
                        {
                            var veh = theItem as Vehicle;
                            var zone = info.EnhanceDeflectorZone;
                            bool all = info.EnhanceDeflectorAll;
                            // The current all flag and zone go in by reference so the dialog can
                            // show them. They are copied back onto the entry only when the dialog
                            // reports a result, so cancelling keeps the earlier answer.
                            bool result = frm.GetDefZones(veh.Silhouette, ref all, ref zone, this);
                            if (result)
                            {
                                info.EnhanceDeflectorAll = all;
                                info.EnhanceDeflectorZone = zone;
                                cont = true;
                            }
                        }
                    }
                    if (info.imp.IntegratedImprovement && info.IntImprove == IntImprEnum.iieNone | force)
                    {
                        using (var frm = new frmIntegratedImp())
                        {
                            // The dialog receives the current value, and whatever it returns
                            // replaces the stored value directly.
                            info.IntImprove = frm.GetIntegratedImprovement(info.IntImprove, this);
                            cont = true;
                        }
                    }
                    // Opens when there are no keys yet or fewer keys than the applied count, e.g.
                    // count 2 with one key stored.
                    if (info.imp.Restrictive is object && (info.RestrictiveKeys is null || info.RestrictiveKeys is object && info.RestrictiveKeys.Count < info.count) | force)
                    {
                        // The improvement's own skill template drives the picker and the current
                        // keys are preselected; the returned list replaces the stored one.
                        info.RestrictiveKeys = GetSkillChoice(info.imp.Name, info.imp.Restrictive, info.RestrictiveKeys,  forImprove: true);
                        cont = true;
                    }
                    if (info.imp.Craftsmanship is object && (info.CraftsmanshipKeys is null || info.CraftsmanshipKeys is object && info.CraftsmanshipKeys.Count < info.count) | force)
                    {
                        // Index of the first slot to prompt. Forced runs start at 0; otherwise the
                        // last filled slot is shown again before the empty ones. With 1 key of
                        // count 3, curr is 0 and slots 0 to 2 are prompted; with 2 keys, curr is 1
                        // and slots 1 and 2 are prompted.
                        int curr = 0;
                        if (info.CraftsmanshipKeys is null)
                        {
                            info.CraftsmanshipKeys = new List<string>();
                        }

                        if (!force)
                        {
                            curr = Math.Max(0, info.CraftsmanshipKeys.Count - 1);
                        }

                        var skChoice = new SkillChoice();
                        // Only the character's career skills are offered, and each dialog takes
                        // exactly one skill.
                        skChoice.SkillList = myChar.Skills.FindAll(cs => cs.isCareer).ConvertAll(cs => cs.Key);
                        skChoice.SkillCount = 1;
                        for (int i = curr; i < info.count; i++)
                        {
                            using (var frm = new frmChooseSkill())
                            {
                                string t = tr("AddToSkillTitle", "Choose a skill for the {0} effect ({1} of {2}):", info.imp.Name, i + 1, info.count);
                                frm.FormTitle = t;
                                List<string> chosen;
                                // A filled slot is reopened with its key preselected; cancelling
                                // keeps the old key and the loop goes on to the next slot.
                                if (info.CraftsmanshipKeys is object && info.CraftsmanshipKeys.Count >= i + 1)
                                {
                                    var sel = new List<string>() { info.CraftsmanshipKeys[i] };
                                    chosen = frm.ChooseSkill(myData, myChar, skChoice, null, sel, parent: parent);
                                    if (chosen is object && chosen.Count > 0)
                                        info.CraftsmanshipKeys[i] = chosen[0];
                                }
                                else
                                {
                                    // An empty slot is appended only on a pick; cancelling stops
                                    // the loop, so no later slot is filled past a gap.
                                    chosen = frm.ChooseSkill(myData, myChar, skChoice, null, null, parent: parent);
                                    if (chosen is object && chosen.Count > 0)
                                        info.CraftsmanshipKeys.Add(chosen[0]);
                                    else
                                        break;
                                }
                            }
                        }

                        // Set even when every dialog was cancelled, so the item is rebuilt anyway.
                        cont = true;
                    }

                    if (info.imp.DefZoneChooseChange != 0 && info.SelectedDefZone == DefenseZones.None | force)
                    {
                        // The dialog starts from the stored zone and its answer replaces it.
                        var frm = new frmGetDefZone();
                        info.SelectedDefZone = frm.GetDefenseZone(theItem, info.SelectedDefZone);
                        var veh = theItem as Vehicle;
                        // The effect's change is added to the defense of whichever zone was
                        // returned, e.g. a change of 1 with Fore raises DefFore by 1. A returned
                        // None matches no case and leaves the vehicle's defenses as they were.
                        // Each pass through this block adds the change again.
                        switch (info.SelectedDefZone)
                        {
                            case var @case when @case == DefenseZones.Aft:
                                {
                                    veh.DefAft += info.imp.DefZoneChooseChange;
                                    break;
                                }

                            case var case1 when case1 == DefenseZones.Fore:
                                {
                                    veh.DefFore += info.imp.DefZoneChooseChange;
                                    break;
                                }

                            case var case2 when case2 == DefenseZones.Port:
                                {
                                    veh.DefPort += info.imp.DefZoneChooseChange;
                                    break;
                                }

                            case var case3 when case3 == DefenseZones.Starboard:
                                {
                                    veh.DefStarboard += info.imp.DefZoneChooseChange;
                                    break;
                                }
                        }

                        cont = true;
                    }

                    if (info.imp.Tool is object && (info.ToolKeys is null || info.ToolKeys is object && info.ToolKeys.Count < info.count) | force)
                    {
                        // Cloned so that setting the count on the copy leaves the improvement's
                        // shared template unchanged; the copy asks for as many skills as the
                        // effect is applied.
                        var setup = info.imp.Tool.Clone<SkillChoice>();
                        setup.SkillCount = info.count;
                        info.ToolKeys = GetSkillChoice(info.imp.Name, setup, info.ToolKeys,  forImprove: true);
                        cont = true;
                    }

                    if (info.imp.SpecialEmb is object && (info.SpecialEmbKeys is null || info.SpecialEmbKeys is object && info.SpecialEmbKeys.Count < info.count) | force)
                    {
                        info.SpecialEmbKeys = GetSkillChoice(info.imp.Name, info.imp.SpecialEmb, info.SpecialEmbKeys,  forImprove: true);
                        cont = true;
                    }

                    if (info.imp.IntegralAttachment && (info.IntegralAttachments is null || info.IntegralAttachments is object && info.IntegralAttachments.Count < info.count) | force)
                    {
                        // Wrapper handed to the generic attachment picker, pointing at the item
                        // being crafted.
                        var attach = new CharModdableItem();
                        attach.refItem = theItem;
                        string attachType = "";
                        // The craft type decides which attachment type is offered; craft types not
                        // listed here keep the empty string.
                        switch (currType)
                        {
                            case CraftTypeEnum.ctArmor:
                                {
                                    attachType = "Armor";
                                    break;
                                }

                            case CraftTypeEnum.ctCyber:
                            case CraftTypeEnum.ctGadget:
                                {
                                    attachType = "Gear";
                                    break;
                                }

                            case CraftTypeEnum.ctMeleeBrawl:
                            case CraftTypeEnum.ctRanged:
                            case CraftTypeEnum.ctLightsaber:
                                {
                                    attachType = "Weapon";
                                    break;
                                }

                            case CraftTypeEnum.ctVehicleFrame:
                            case CraftTypeEnum.ctVehicleEngine:
                            case CraftTypeEnum.ctVehicleHull:
                            case CraftTypeEnum.ctVehicleAssembly:
                                {
                                    attachType = "Vehicle";
                                    break;
                                }
                        }

                        if (info.IntegralAttachments is null)
                        {
                            info.IntegralAttachments = new List<IntegralAttachment>();
                        }
                        // Blank slots are appended until there is one per applied count; any slots
                        // beyond the count are kept.
                        while (info.IntegralAttachments.Count < info.count)
                        {
                            info.IntegralAttachments.Add(new IntegralAttachment());
                        }

                        // Walks every slot, including any beyond the count, and prompts only those
                        // not yet set unless forced.
                        for (int i = 0, loopTo = info.IntegralAttachments.Count - 1; i <= loopTo; i++)
                        {
                            var ia = info.IntegralAttachments[i];
                            if (!ia.IsSet | force)
                            {
                                string at = tr("AttachmentEffectTitle", "Choose an attachment for the {0} effect ({1} of {2}):", info.imp.Name, i + 1, info.IntegralAttachments.Count);
                                // Offers attachments of the matching type that no slot of this
                                // effect already holds, so one attachment cannot fill two slots.
                                var attachments = myData.ItemAttachments.FindAll(aa => aa.Type == attachType && !info.IntegralAttachments.Exists(xx => xx.Attachment is object && xx.Attachment.Key == aa.Key));
                                if (ia.Attachment is object)
                                {
                                    // The slot's own current attachment was filtered out above, so
                                    // it is looked up and added back to let the user keep it.
                                    attachments.Add(myData.ItemAttachments.FindByKey(ia.Attachment.Key));
                                }

                                // Vehicle slots can take either an attachment or a vehicle weapon
                                // upgrade, both picked in one combined dialog.
                                if (attachType == "Vehicle")
                                {
                                    string at2 = tr("AttachmentWeaponEffectTitle", "Choose a vehicle weapon for the {0} effect ({1} of {2}):", info.imp.Name, i + 1, info.IntegralAttachments.Count);
                                    using (var frm = new frmAttachOrWeapon())
                                    {
                                        // A character vehicle wrapping the crafted vehicle and the
                                        // data set is built for the dialog to work on.
                                        var ch = new CharVehicle();
                                        ch.CustomVehicle = theItem as Vehicle;
                                        ch.SetCharData(myData);
                                        var theAttach = ia.Attachment;
                                        var theWeapon = ia.WeaponUpgrade;
                                        bool chg = frm.GetAttachmentOrWeapon(ch, ref theAttach, ref theWeapon, attachments, at, at2, this);
                                        // Whichever of the two the dialog returned wins and the
                                        // other is cleared, so a slot holds at most one. When the
                                        // returned attachment is null, the weapon is stored even
                                        // if it is null as well.
                                        if (chg)
                                        {
                                            if (theAttach is object)
                                            {
                                                ia.Attachment = theAttach;
                                                ia.WeaponUpgrade = null;
                                            }
                                            else
                                            {
                                                ia.WeaponUpgrade = theWeapon;
                                                ia.Attachment = null;
                                            }

                                            cont = true;
                                        }

                                        // Skips the generic attachment dialog below for vehicle
                                        // slots.
                                        continue;
                                    }
                                }

                                using (var frm = new frmChooseAttachment())
                                {
                                    frm.FormTitle = at;
                                    var curr = ia.Attachment;
                                    // Returns the pick, or null when nothing was chosen; on null
                                    // the slot keeps its previous attachment and weapon.
                                    curr = frm.ChooseAttachment(attach, theItem, myData, myChar, attachments, Parent, true, 1, true, curr);
                                    if (curr is object)
                                    {
                                        ia.WeaponUpgrade = null;
                                        ia.Attachment = curr;
                                        cont = true;
                                    }
                                }
                            }
                        }
                    }

                    // Weapon modifiers use the same slot pattern as the skill lists: resume at the
                    // last filled slot unless forced.
                    if (info.imp.AddWeaponModifier && (info.WeaponModifiers is null || info.WeaponModifiers is object && info.WeaponModifiers.Count < info.count) | force)
                    {
                        int curr = 0;
                        if (info.WeaponModifiers is null)
                        {
                            info.WeaponModifiers = new List<WeaponModifier>();
                        }

                        if (!force)
                        {
                            curr = Math.Max(0, info.WeaponModifiers.Count - 1);
                        }

                        for (var i = curr; i < info.count; i++)
                        {
                            using (var frm = new frmAddWeaponModifier())
                            {
                                string t = tr("WeaponModifierTitle", "Weapon for the {0} effect ({1} of {2}):", info.imp.Name, i + 1, info.count);
                                WeaponModifier cwm = null;
                                if (info.WeaponModifiers.Count > i)
                                {
                                    cwm = info.WeaponModifiers[i];
                                    var twm = frm.GetWeapon(myData, this, cwm, t, true);
                                    // Unlike the skill prompts, cancelling a filled slot also ends
                                    // the loop, so the later slots stay as they were.
                                    if (twm is null)
                                        break;
                                    info.WeaponModifiers[i] = twm;
                                    cont = true;
                                }
                                else
                                {
                                    // cwm is still null here, so the dialog opens without a
                                    // current modifier.
                                    var twm = frm.GetWeapon(myData, this, cwm, t, true);
                                    if (twm is null)
                                        break;
                                    info.WeaponModifiers.Add(twm);
                                    cont = true;
                                }
                            }
                        }
                    }

                    // Vehicle weapons follow the same resume-and-break pattern as weapon
                    // modifiers, one weapon per dialog.
                    if (info.imp.AddVehicleWeapon && (info.VehicleWeapons is null || info.VehicleWeapons is object && info.VehicleWeapons.Count < info.count) | force)
                    {
                        int curr = 0;
                        if (info.VehicleWeapons is null)
                        {
                            info.VehicleWeapons = new List<VehicleWeapon>();
                        }

                        if (!force)
                        {
                            curr = Math.Max(0, info.VehicleWeapons.Count - 1);
                        }

                        for (var i = curr; i < info.count; i++)
                        {
                            using (var frm = new frmAddVehicleWeapon())
                            {
                                string t = tr("AddVehicleWeaponTitle", "Add or Modify Vehicle Weapon for the {0} effect ({1} of {2}):", info.imp.Name, i + 1, info.count);
                                frm.FormTitle = t;
                                VehicleWeapon vw = null;
                                if (info.VehicleWeapons.Count > i)
                                {
                                    vw = info.VehicleWeapons[i];
                                    var vwr = frm.GetVehicleWeapon(myData, this, vw, 1);
                                    if (vwr is null)
                                        break;
                                    info.VehicleWeapons[i] = vwr;
                                    cont = true;
                                }
                                else
                                {
                                    var vwr = frm.GetVehicleWeapon(myData, this, null, 1);
                                    if (vwr is null)
                                        break;
                                    info.VehicleWeapons.Add(vwr);
                                    cont = true;
                                }
                            }
                        }
                    }

                    if (info.imp.InbuiltWeapon && info.InbuildWeapon is null | force)
                    {
                        // Qualifying weapons are the character's non-innate weapons whose real
                        // encumbrance, counting talents, is not above 2; e.g. encumbrance 3 does
                        // not qualify.
                        if (myChar.AllEquipment.Exists(ee => ee is CharWeapon && !((CharWeapon)ee).Innate && !(ee.RealEncumbrance(myChar.Talents) > 2)))
                        {
                            using (var frm = new frmChooseItem())
                            {
                                frm.FormTitle = tr("InbuiltWeaponEffectTitle", "Choose a weapon for the {0} effect:", info.imp.Name);
                                string ttl = tr("InbuiltTitle", "CHOOSE WEAPON TO BUILD INTO {0}", theItem.Name.ToUpper());
                                List<CharModdableItem> sel;
                                if (info.InbuildWeapon is object)
                                {
                                    sel = new List<CharModdableItem>();
                                    sel.Add(info.InbuildWeapon);
                                }
                                else
                                {
                                    sel = new List<CharModdableItem>();
                                }

                                // Preselects the stored weapon if there is one; at most one item
                                // is taken.
                                var chosen = frm.ChooseItems(myData, myChar, this, 1, ttl, true, false, 2, sel);
                                if (chosen.Count > 0)
                                {
                                    // The pick is cast with as, so an item that is not a weapon
                                    // would be stored as null.
                                    info.InbuildWeapon = chosen[0] as CharWeapon;
                                    cont = true;
                                }
                            }
                        }
                        else
                        {
                            {
                                string msg = tr("NoCharWeapons", "This character does not have any qualified weapons that can be built into this item.  This effect will be removed.");
                                {
                                    string title = tr("NoCharWeaponsTitle", "Character Does Not Have Weapons");
                                    MessageBox.Show(this, msg, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // With nothing to build in, the effect is dropped: its count
                                    // goes to zero and the improvement list is refilled, which is
                                    // why cont is not set here.
                                    info.count = 0;
                                    info.InbuildWeapon = null;
                                    FillImprovements(force: true);
                                }
                            }
                        }
                    }

                    if (info.imp.InbuiltItem && info.InbuiltItem is null | force)
                    {
                        // Any item that is not an innate weapon and has a real encumbrance of at
                        // least 1 qualifies as a container.
                        if (myChar.AllEquipment.Exists(ee => (!(ee is CharWeapon) || !((CharWeapon)ee).Innate) && ee.RealEncumbrance(myChar.Talents) >= 1))
                        {
                            using (var frm = new frmChooseItem())
                            {
                                frm.FormTitle = tr("InbuiltItemEffectTitle", "Choose an item for the {0} effect:", info.imp.Name);
                                string ttl = tr("InbuiltItemTitle", "CHOOSE ITEM {0} WILL BE BUILT INTO:", theItem.Name.ToUpper());
                                List<CharModdableItem> sel;

                                if (info.InbuiltItem is object)
                                {
                                    sel = new List<CharModdableItem>();
                                    sel.Add(info.InbuiltItem);
                                }
                                else
                                {
                                    sel = new List<CharModdableItem>();
                                }

                                // Armor is taken out of the character's equipment while the dialog
                                // is open, so it cannot be picked as the container. It is put back
                                // afterwards, but at the end of the list.
                                var suppress = myChar.AllEquipment.FindAll(ee => ee is CharArmor);
                                myChar.AllEquipment.RemoveAll(ee => ee is CharArmor);
                                var chosen = frm.ChooseItems(myData, myChar, this, 1, ttl, encumMin: 1, existingSelection: sel);
                                myChar.AllEquipment.AddRange(suppress);
                                if (chosen.Count > 0)
                                {
                                    info.InbuiltItem = chosen[0];
                                    cont = true;
                                }
                            }
                        }
                        else
                        {
                            {
                                string msg = tr("NoCharItems", "This character does not have any qualified items that can contain this lightsaber.  This effect will be removed.");
                                {
                                    string title = tr("NoCharItemsTitle", "Character Does Not Have Items");
                                    MessageBox.Show(this, msg, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // As with the inbuilt weapon, the effect is removed by zeroing
                                    // its count and refilling the improvement list.
                                    info.count = 0;
                                    info.InbuildWeapon = null;
                                    FillImprovements(force: true);
                                }
                            }
                        }
                    }

                    if ((info.imp.InbuiltCybernetic) && ((info.InbuiltCybernetic == null) | force))
                    {
                        using (var frm = new frmChooseItem())
                        {
                            frm.FormTitle = tr("InbuiltCyberneticEffectTitle", "Choose a cybernetic implant for the {0} effect:", info.imp.Name);
                            string ttl = tr("InbuiltCyberneticTitle", "CHOOSE CYBERNETIC IMPLANT TO BUILD INTO {0}", droid.Name.ToUpper());
                            // This picker matches by key, so the stored implant is preselected
                            // through its key.
                            var sel = new List<string>();

                            if (info.InbuiltCybernetic != null)
                                sel.Add(info.InbuiltCybernetic.Key);

                            // Offers gear of the cybernetics type; the title uses the droid's
                            // name.
                            var chosen = frm.ChooseItems(myData, 1, new Gear(), "Cybernetics", ttl, existingKeys: sel, parent: this);
                            if (chosen.Count > 0)
                            {
                                info.InbuiltCybernetic = chosen[0] as Gear;
                                cont = true;
                            }
                        }
                    }

                    // Characteristic keys follow the same slot rule, one characteristic per
                    // applied count.
                    if (info.imp.IncreaseCharacteristic && (info.CharacteristicKeys == null || (info.CharacteristicKeys != null && info.CharacteristicKeys.Count < info.count)) | force)
                    {
                        int curr = 0;

                        // Resume point as for the other slot lists; with no keys yet it stays 0.
                        if (!force && info.CharacteristicKeys != null)
                            curr = Math.Max(0, info.CharacteristicKeys.Count - 1);

                        for (int i = curr, loopTo = info.count - 1; i <= loopTo; i++)
                        {
                            using (var frm = new frmChooseDataItem<Characteristic>())
                            {
                                string chosen = "";
                                string t = tr("CharEffectTitle", "Choose a characteristic for the {0} effect ({1} of {2}):", info.imp.Name, i + 1, info.count);
                                string p = tr("CharEffectPrompt", "Choose a characteristic for the {0} effect:", info.imp.Name);
                                if (info.CharacteristicKeys is object && info.CharacteristicKeys.Count >= i + 1)
                                {
                                    chosen = frm.SelectDataItemKey(myData.Characteristics, this, info.CharacteristicKeys[i], t, p);
                                }
                                else
                                {
                                    // New slots open with a fixed default key preselected.
                                    chosen = frm.SelectDataItemKey(myData.Characteristics, this, "BR", t, p);
                                }

                                // An empty result counts as cancel and leaves that slot unchanged,
                                // but unlike the skill prompts the loop continues to later slots.
                                if (!string.IsNullOrEmpty(chosen))
                                {
                                    if (info.CharacteristicKeys is null)
                                        info.CharacteristicKeys = new List<string>();
                                    // Replaces a filled slot, otherwise appends. Appending after a
                                    // skipped slot puts the pick at the next free index rather
                                    // than at i.
                                    if (info.CharacteristicKeys.Count > i)
                                        info.CharacteristicKeys[i] = chosen;
                                    else
                                        info.CharacteristicKeys.Add(chosen);
                                    cont = true;
                                }
                            }
                        }
                    }

                    // The four quirk effects share the single Quirk field. Each call passes
                    // whether the quirk is negative, whether it is random, and the current key or
                    // an empty string. Once one branch fills the field, the later ones are skipped
                    // unless forced.
                    if (info.imp.PositiveQuirk && info.Quirk == null | force)
                    {
                        info.Quirk = GetTrait(false, false, info.Quirk is object ? info.Quirk.Key : "");
                        cont = true;
                    }

                    if (info.imp.RandomPositiveQuirk && info.Quirk == null | force)
                    {
                        info.Quirk = GetTrait(false, true, info.Quirk is object ? info.Quirk.Key : "");
                        cont = true;
                    }

                    if (info.imp.NegativeQuirk && info.Quirk == null | force)
                    {
                        info.Quirk = GetTrait(true, false, info.Quirk is object ? info.Quirk.Key : "");
                        cont = true;
                    }

                    if (info.imp.RandomNegativeQuirk && info.Quirk == null | force)
                    {
                        info.Quirk = GetTrait(true, true, info.Quirk is object ? info.Quirk.Key : "");
                        cont = true;
                    }

                    // Opens when no pilot is set or when forced, preselecting the current pilot's
                    // key.
                    if (info.imp.ChoosePilot && info.SelectedCharacter == null | force)
                    {
                        string currKey = "";
                        if (info.SelectedCharacter is object)
                            currKey = info.SelectedCharacter.Key;
                        var frm = new frmChooseChar();
                        string msg = tr("PilotTitle", "Please select a pilot:");
                        var chosen = frm.ChooseCharacter(myData, this, currKey, msg);
                        // A null result keeps the earlier pilot; cont is set either way.
                        if (chosen is object)
                            info.SelectedCharacter = chosen;
                        cont = true;
                    }

                    if (info.imp.ChooseEnvironment && string.IsNullOrEmpty(info.Environment) | force)
                    {
                        string currKey = "";
                        if (info.Environment is object)
                            currKey = info.Environment;
                        var frm = new frmChooseEnvironment();
                        string chosen = frm.ChooseEnvironment(currKey, this);
                        // Same pattern for the environment: a null result keeps the old value, and
                        // cont is set regardless.
                        if (chosen is object)
                            info.Environment = chosen;
                        cont = true;
                    }

                    if (info.imp.AddToSkill && (info.AddToSkillsKeys == null || (info.AddToSkillsKeys != null && info.AddToSkillsKeys.Count < info.count)) | force)
                    {
                        if (info.AddToSkillsKeys is null)
                            info.AddToSkillsKeys = new List<string>();

                        // Keys beyond the applied count are trimmed from the end first, e.g. 3
                        // keys with count 2 drops the last one.
                        while (info.AddToSkillsKeys.Count > info.count)
                            info.AddToSkillsKeys.RemoveAt(info.AddToSkillsKeys.Count - 1);

                        int curr = 0;
                        if (!force && info.AddToSkillsKeys != null)
                            curr = Math.Max(0, info.AddToSkillsKeys.Count - 1);
                        var skChoice = new SkillChoice();
                        // The skills offered are the ones the droid already has, one per dialog.
                        skChoice.SkillList = droid.Skills.ConvertAll(csk => csk.Key).ToList();
                        skChoice.SkillCount = 1;
                        for (int i = curr; i < info.count; i++)
                        {
                            using (var frm = new frmChooseSkill())
                            {
                                string t = tr("AddToSkillTitle", "Choose a skill for the {0} effect ({1} of {2}):", info.imp.Name, i + 1, info.count);
                                string p = tr("CharEffectPrompt", "Choose a skill for the {0} effect:", info.imp.Name);
                                List<string> chosen;

                                // As with the career skill slots, a filled slot keeps its key on
                                // cancel, and an empty slot stops the loop on cancel.
                                if (info.AddToSkillsKeys is object && info.AddToSkillsKeys.Count >= i + 1)
                                {
                                    var sel = new List<string>() { info.AddToSkillsKeys[i] };
                                    chosen = frm.ChooseSkill(myData, myChar, skChoice, null, sel, parent: parent);
                                    if (chosen is object && chosen.Count > 0)
                                        info.AddToSkillsKeys[i] = chosen[0];
                                }
                                else
                                {
                                    chosen = frm.ChooseSkill(myData, myChar, skChoice, null, null, parent: parent);
                                    if (chosen is object && chosen.Count > 0)
                                        info.AddToSkillsKeys.Add(chosen[0]);
                                    else
                                        break;
                                }
                            }
                        }

                        cont = true;
                    }

                    // Adds new skills to the droid through the improvement's own skill template.
                    if (info.imp.AddSkill is object && (info.AddSkillsKeys is null || (info.AddSkillsKeys is object && info.AddSkillsKeys.Count < info.count)) | force)
                    {
                        // Skills the droid already has are excluded, except those this effect
                        // already chose, so its current picks stay selectable.
                        var ex = droid.Skills.ConvertAll(ss => ss.Key);
                        if (info.AddSkillsKeys is object)
                        {
                            ex.RemoveAll(ss => info.AddSkillsKeys.Exists(aa => aa == ss));
                        }

                        info.AddSkillsKeys = GetSkillChoice(info.imp.Name, info.imp.AddSkill, info.AddSkillsKeys, ex, forImprove: true);
                        cont = true;
                    }

                    if (info.imp.AddToTalent && (info.AddToTalentsKeys is null || (info.AddToTalentsKeys is object && info.AddToTalentsKeys.Count < info.count)) | force)
                    {
                        // Only ranked talents the droid holds can be chosen for this effect.
                        var ranked = droid.Talents.FindAll(tt => tt.refTalent.Ranked).ConvertAll(tt => tt.Key);
                        // With none, a notice is shown and the entry is left as it was, without
                        // setting cont.
                        if (ranked.Count == 0)
                        {
                            string t = tr("NoRankedTalents", "The {0} effect requires ranked talents.", info.imp.Name);
                            string p = tr("NoRankedTalentsTitle", "No Ranked Talents");
                            System.Windows.Forms.MessageBox.Show(this, t, p, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            using (var frm = new frmChooseTalents())
                            {
                                frm.Text = tr("TalentEffectTitle", "Choose a ranked talent for the {0} effect:", info.imp.Name);
                                // The current keys are preselected and at most the applied count
                                // can be chosen; the result replaces the stored list.
                                info.AddToTalentsKeys = frm.ChooseTalents(myData, myChar, ranked, info.AddToTalentsKeys, info.count, this);
                                cont = true;
                            }
                        }
                    }
                }
            }

            // The item is rebuilt and its details redrawn once, after all entries, and only if
            // some branch set cont.
            if (cont)
            {
                CreateCraftedItem();
                ShowImpInfo();
            }
        }

        /// <summary>
        /// forImprove only picks the dialog title. Unlike the inline skill prompts, this passes the
        /// form's Parent property rather than the parent field.
        /// </summary>
        private List<string> GetSkillChoice(string name, SkillChoice choice, List<string> selectedSkills = null, List<string> excludedSkills = null, bool forImprove = false)
        {
            using (var frm = new frmChooseSkill())
            {
                frm.Text = forImprove ? tr("SkillEffectTitle", "Choose a skill for the {0} effect:", name) : tr("SkillTemplateTitle", "Choose a skill for the {0} template:", name);
                // Callers store the result directly as the effect's key list, so it replaces any
                // earlier picks. Excluded skills pass straight through to the picker.
                return frm.ChooseSkill(myData, myChar, choice, null, selectedSkills, parent: Parent, excludedSkills: excludedSkills);
            }
        }
    }
}
