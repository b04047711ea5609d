/*
 * Rebuilds the crafted item on this form from the selected template and the chosen improvements.
 * CreateCraftedItem picks templates by currType, clones the template's ActiveItem, and runs
 * AddToItem and the type-specific AddTo helpers on it. It then prices the item, adds skill mods,
 * and wraps it through InitRealItem and AddToRealItem before refreshing the display. The
 * form-level fields theItem, realItem, itemTemp and the assembly, engine, hull and direct
 * templates are shared state. Their discount counters are zeroed before AddToItem adds to them
 * again, so every rebuild starts from a clean total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SWCharGen
{
    public partial class frmCraftItem : DpiForm
    {
        /// <summary>
        /// Rebuilds theItem and realItem from scratch. Each call first clears the summary flag, the
        /// item and the duplicate count, so a missing itemTemp leaves an empty result. Droid
        /// templates go to CreateCraftedDroid and return before ResetEvents, so neither ResetEvents
        /// nor the closing SetEvents runs for them.
        /// </summary>
        private void CreateCraftedItem()
        {
            shownSummary = false;
            theItem = null;
            itemCount = 0;
            if (itemTemp == null)
            {
                return;
            }
            // AddToItem adds improvement discounts with +=, so they must be zeroed here or they
            // would keep growing on every rebuild.
            itemTemp.PercentDiscount = 0;
            itemTemp.PercentTimeDiscount = 0;

            if (itemTemp!= null && itemTemp.TempType == CraftTypeEnum.ctDroid)
            {
                if (itemTemp.Droid != null)
                {
                    CreateCraftedDroid();
                }
                return;
            }
            // Paired with SetEvents at the end of the method; every path past this line reaches
            // both calls.
            ResetEvents();
            switch (currType)
            {
                case CraftTypeEnum.ctVehicleFrame:
                    // For frames, the selected grid row's Tag becomes the main template, and the
                    // assembly template is looked up again to match it.
                    if (dvgItemTemplates.SelectedRows.Count > 0)
                    {
                        CraftTemplate prev = itemTemp;
                        itemTemp = dvgItemTemplates.SelectedRows[0].Tag as CraftTemplate;
                        // Only when moving from a non-custom (or no) template to a custom-vehicle
                        // template is its VehicleProfile cleared; staying within custom templates
                        // keeps the profile.
                        if (prev == null || !prev.IsCustomVehicle)
                        {
                            if (itemTemp.IsCustomVehicle)
                            {
                                itemTemp.VehicleProfile = null;
                            }
                        }
                        itemTemp.PercentDiscount = 0;
                        itemTemp.PercentTimeDiscount = 0;
                        assemTemp = GetAssemblyTemplate();

                        if (assemTemp != null)
                        {
                            assemTemp.PercentDiscount = 0;
                            assemTemp.PercentTimeDiscount = 0;
                        }
                    }
                    break;
                // The engine template comes from the selected row when there is one, otherwise the
                // previous engineTemp is kept. tempEngine is the attachment found by that
                // template's AttachmentKey, or null.
                case CraftTypeEnum.ctVehicleEngine:
                    if (dvgItemTemplates.SelectedRows.Count > 0)
                    {
                        engineTemp = dvgItemTemplates.SelectedRows[0].Tag as CraftTemplate;
                        if (engineTemp != null)
                        {
                            engineTemp.PercentDiscount = 0;
                            engineTemp.PercentTimeDiscount = 0;
                        }
                    }
                    if (engineTemp != null)
                    {
                        tempEngine = DescriptionProcessing.myData.ItemAttachments.FindByKey(engineTemp.AttachmentKey);
                    }
                    else
                    {
                        tempEngine = null;
                    }
                    break;
                // Same scheme as the engine case: hullTemp is kept unless a row is selected, and
                // tempHull mirrors it through the attachment key.
                case CraftTypeEnum.ctVehicleHull:
                    if (dvgItemTemplates.SelectedRows.Count > 0)
                    {
                        hullTemp = dvgItemTemplates.SelectedRows[0].Tag as CraftTemplate;
                        if (hullTemp != null)
                        {
                            hullTemp.PercentDiscount = 0;
                            hullTemp.PercentTimeDiscount = 0;
                        }
                    }
                    if (hullTemp != null)
                    {
                        tempHull = DescriptionProcessing.myData.ItemAttachments.FindByKey(hullTemp.AttachmentKey);
                    }
                    else
                    {
                        tempHull = null;
                    }

                    break;
                case CraftTypeEnum.ctVehicleAssembly:
                    assemTemp = GetAssemblyTemplate();
                    if (assemTemp != null)
                    {
                        assemTemp.PercentDiscount = 0;
                        assemTemp.PercentTimeDiscount = 0;
                    }
                    break;
            }
            SelectCustomVehicle();

            // Each branch clones ActiveItem so the template's own item is never edited, and
            // theItem is set before AddToItem runs because AddToItem also writes to theItem.
            // Weapon branches run ChangeWeaponQualities only after the improvements have been
            // applied.
            if (itemTemp != null && itemTemp.ActiveItem != null)
            {
                switch (itemTemp.TempType)
                {
                    case CraftTypeEnum.ctArmor:
                        Armor newArmor = itemTemp.ActiveItem.Clone() as Armor;
                        theItem = newArmor;
                        AddToArmor(newArmor);
                        AddToItem(theItem);
                        break;
                    case CraftTypeEnum.ctRanged:
                        Weapon newWeapon = itemTemp.ActiveItem.Clone() as Weapon;
                        theItem = newWeapon;
                        AddToRanged(newWeapon);
                        AddToItem(theItem);
                        ChangeWeaponQualities(newWeapon);
                        break;
                    case CraftTypeEnum.ctMeleeBrawl:
                        Weapon newWeapon2 = itemTemp.ActiveItem.Clone() as Weapon;
                        theItem = newWeapon2;
                        AddToMelee(newWeapon2);
                        AddToItem(theItem);
                        ChangeWeaponQualities(newWeapon2);
                        break;
                    case CraftTypeEnum.ctLightsaber:
                        Weapon newWeapon3 = itemTemp.ActiveItem.Clone() as Weapon;
                        theItem = newWeapon3;
                        AddToLightsaber(newWeapon3);
                        AddToItem(theItem);
                        ChangeWeaponQualities(newWeapon3);
                        break;
                    case CraftTypeEnum.ctGadget:
                        Gear newGear = itemTemp.ActiveItem.Clone() as Gear;
                        theItem = newGear;
                        AddToGadget(newGear);
                        AddToItem(theItem);
                        break;
                    // Potions and talismans get only the shared improvement pass, with no
                    // type-specific helper.
                    case CraftTypeEnum.ctAlchemyPotion:
                        Gear newGear2 = itemTemp.ActiveItem.Clone() as Gear;
                        theItem = newGear2;
                        AddToItem(theItem);
                        break;
                    case CraftTypeEnum.ctAlchemyTalisman:
                        Gear newGear3 = itemTemp.ActiveItem.Clone() as Gear;
                        theItem = newGear3;
                        AddToItem(theItem);
                        break;
                    case CraftTypeEnum.ctCyber:
                        Gear newGear4 = itemTemp.ActiveItem.Clone() as Gear;
                        theItem = newGear4;
                        AddToCyber(newGear4);
                        AddToItem(theItem);
                        break;
                    case CraftTypeEnum.ctFortification:
                        Vehicle newVeh = itemTemp.ActiveItem.Clone() as Vehicle;
                        theItem = newVeh;
                        AddToVehicle(newVeh);
                        AddToItem(theItem);
                        break;
                    case CraftTypeEnum.ctVehicleFrame:
                    case CraftTypeEnum.ctVehicleAssembly:
                    case CraftTypeEnum.ctVehicleEngine:
                    case CraftTypeEnum.ctVehicleHull:                        
                        Vehicle newVeh2 = itemTemp.ActiveItem.Clone() as Vehicle;
                        theItem = newVeh2;
                        // A non-custom frame needs a hull and an engine to price and build. Any
                        // that is still unset is filled with the first template of that type in
                        // myData.CraftTemplates, and its attachment is resolved the same way as in
                        // the switch above.
                        if (itemTemp != null && itemTemp.TempType == CraftTypeEnum.ctVehicleFrame && !itemTemp.IsCustomVehicle)
                        {
                            if (hullTemp == null)
                            {
                                hullTemp = myData.CraftTemplates.Find(tt =>
                                    {
                                        return tt.TempType == CraftTypeEnum.ctVehicleHull;
                                    });
                                if (hullTemp != null)
                                {
                                    tempHull = DescriptionProcessing.myData.ItemAttachments.FindByKey(hullTemp.AttachmentKey);
                                }
                                else
                                {
                                    tempHull = null;
                                }
                            }
                            if (engineTemp == null)
                            {
                                engineTemp = myData.CraftTemplates.Find(tt =>
                                {
                                    return tt.TempType == CraftTypeEnum.ctVehicleEngine;
                                });
                                if (engineTemp != null)
                                {
                                    tempEngine = DescriptionProcessing.myData.ItemAttachments.FindByKey(engineTemp.AttachmentKey);
                                }
                                else
                                {
                                    tempEngine = null;
                                }

                            }

                        }                            
                        AddToItem(theItem);
                        AddToVehicle(newVeh2);
                        break;
                }
            }
            if (theItem != null)
            {
                // Custom vehicles keep the rarity and restriction of their cloned item; other
                // items take the template's material values.
                if (!itemTemp.IsCustomVehicle)
                {
                    theItem.Rarity = itemTemp.MaterialRarity;
                    theItem.Restricted = itemTemp.MaterialRestricted;
                }
                
                // The range test covers whichever enum members lie between ctVehicleFrame and
                // ctVehicleAssembly. For those, the price is a sum of ItemValue reads, with
                // currType and itemTemp switched to each part before its read. Example: frame 10,
                // assembly 5, engine 3, hull 2 adds 20 to the cloned price. Both fields are
                // restored afterwards because the later steps and InitRealItem read them again.
                if (currType >= CraftTypeEnum.ctVehicleFrame && currType <= CraftTypeEnum.ctVehicleAssembly)
                {
                    CraftTypeEnum oldType = currType;
                    CraftTemplate oldTemp = itemTemp;
                    currType = CraftTypeEnum.ctVehicleFrame;
                    theItem.Price += ItemValue;
                    // realItem is cleared before the ItemValue reads, so they do not see the item
                    // from the previous build.
                    realItem = null;
                    assemTemp = GetAssemblyTemplate();
                    if (assemTemp != null)
                    {
                        currType = CraftTypeEnum.ctVehicleAssembly;
                        itemTemp = assemTemp;
                        theItem.Price += ItemValue;
                    }
                    if (engineTemp != null)
                    {
                        currType = CraftTypeEnum.ctVehicleEngine;
                        itemTemp = engineTemp;
                        theItem.Price += ItemValue;
                    }
                    if (hullTemp != null)
                    {
                        currType = CraftTypeEnum.ctVehicleHull;
                        itemTemp = hullTemp;
                        theItem.Price += ItemValue;
                    }
                    currType = oldType;
                    itemTemp = oldTemp;
                }
                else
                {
                    // Non-vehicle items take ItemValue as their whole price, replacing the cloned
                    // template price.
                    theItem.Price = ItemValue;
                }

                InitNewDescriptions();
                // Template skill successes or setback removal replace any DieModifiers on the
                // first base mod with one modifier for itemSkill. Nothing is added when the item
                // has no base mods or no skill is chosen.
                if (itemTemp.TemplateSkillRemSetback > 0 || itemTemp.TemplateSkillSuccess > 0)
                {
                    if (theItem.BaseMods.Count > 0 && itemSkill != null)
                    {
                        ItemDescInfo realInfo = theItem.BaseMods[0];
                        realInfo.DieModifiers = new List<DieModifier>();
                        DieModifier newMod = new DieModifier();
                        newMod.SkillKey = itemSkill.Key;
                        newMod.SuccessCount = itemTemp.TemplateSkillSuccess;
                        newMod.SetbackCount = itemTemp.TemplateSkillRemSetback;
                        realInfo.DieModifiers.Add(newMod);
                    }
                }
                // A template skill rank is added as a base mod keyed by the skill, with the rank
                // as its count, merged through UpdateList. The mod list is created first if it is
                // null.
                if (itemTemp.TemplateSkillRank > 0 && itemSkill != null)
                {
                    ItemDescInfo newInfo = new ItemDescInfo();
                    newInfo.Key = itemSkill.Key;
                    newInfo.Count = itemTemp.TemplateSkillRank;
                    if (theItem.BaseMods == null)
                    {
                        theItem.BaseMods = new List<ItemDescInfo>();
                    }
                    DescriptionProcessing.UpdateList(theItem.BaseMods, newInfo, true, false);
                }
                // HandleVehicleBuildInAttachments runs only when the template itself is a frame,
                // not for other vehicle types.
                if (itemTemp != null && itemTemp.TempType == CraftTypeEnum.ctVehicleFrame)
                {
                    Vehicle newVeh = theItem as Vehicle;
                    HandleVehicleBuildInAttachments(newVeh);
                }

                // InitRealItem must run before AddToRealItem because it creates the wrapper that
                // AddToRealItem fills.
                InitRealItem();
                AddToRealItem(realItem);
                // Building an assembly refills the template grid; other types keep the current
                // list.
                if(currType == CraftTypeEnum.ctVehicleAssembly)
                {
                    FillTemplates();
                }
                if (realItem is CharVehicle)
                {
                    vehicleSumm1.UpdateVehSummPanel(realItem as CharVehicle, true);
                    portVeh.PortraitImage = (realItem as CharVehicle).Portrait;
                }
                else
                {
                    // The display text joins the description and the quality text of the wrapped
                    // item with a "[P]" separator.
                    webCurrentItem.DisplayText = theItem.Description + "[P]" + DescriptionProcessing.GetItemQualities(realItem, myChar, false, null);
                }
            }
            else
            {
                // With no item, the vehicle panel, the portrait and the text are all blanked.
                vehicleSumm1.UpdateVehSummPanel(null, true);
                portVeh.PortraitImage = null;
                webCurrentItem.DisplayText = "";
            }
            
            ShowTempInfo(false);
            UpdateDescription();
            SetEvents();
        }
        /// <summary>
        /// Rebuilds a cloned frame's built-in attachment list. A keyed vehicle keeps only the
        /// entries that also appear on the catalog vehicle with the same key. A keyless vehicle
        /// loses them all. The chosen engine and hull keys are then appended, and their HP is taken
        /// off the vehicle. Example: HP 6 with an engine of 2 and a hull of 1 ends at 3.
        /// </summary>
        private void HandleVehicleBuildInAttachments(Vehicle veh)
        {
            if (veh != null)
            {
                if (!string.IsNullOrEmpty(veh.Key))
                {
                    Vehicle fullVeh = myData.Vehicles.Find(vv =>
                        {
                            return vv.Key == veh.Key;
                        });
                    if (fullVeh != null)
                    {
                        // Keys are gathered first and removed afterwards, so the list being looped
                        // over is not changed during the loop.
                        List<string> removeKey = new List<string>();
                        foreach (var bName in veh.BuiltInAttachments)
                        {
                            if (!fullVeh.BuiltInAttachments.Contains(bName))
                            {
                                removeKey.Add(bName);
                            }
                        }
                        veh.BuiltInAttachments.RemoveAll(ss =>
                        {
                            return removeKey.Contains(ss);
                        });
                    }                    
                }
                else
                {
                    veh.BuiltInAttachments.Clear();
                }
                if (tempEngine != null)
                {
                    veh.BuiltInAttachments.Add(tempEngine.Key);
                }
                if (tempHull != null)
                {
                    veh.BuiltInAttachments.Add(tempHull.Key);
                }
                if (tempEngine != null)
                {
                    veh.HP -= tempEngine.HP;
                }
                if (tempHull != null)
                {
                    veh.HP -= tempHull.HP;
                }
            }
        }
        /// <summary>
        /// Copies the name and description text boxes onto theItem, then wraps it in the
        /// character-item type that matches currType. Types not listed leave realItem as it was.
        /// </summary>
        private void InitRealItem()
        {
            if (theItem != null)
            {
                theItem.Name = txtDescName.Text;
                theItem.Description = txtDesc.Text;
            }
            switch (currType)
            {
                case CraftTypeEnum.ctArmor:
                    CharArmor newArmor = new CharArmor();
                    newArmor.CustomArmor = theItem as Armor;
                    realItem = newArmor;
                    break;
                case CraftTypeEnum.ctGadget:
                case CraftTypeEnum.ctCyber:
                case CraftTypeEnum.ctAlchemyPotion:
                case CraftTypeEnum.ctAlchemyTalisman:
                    CharGear newGear = new CharGear();
                    newGear.CustomGear = theItem as Gear;
                    realItem = newGear;
                    break;
                case CraftTypeEnum.ctMeleeBrawl:
                case CraftTypeEnum.ctRanged:
                case CraftTypeEnum.ctLightsaber:
                    CharWeapon newWeap = new CharWeapon();
                    newWeap.CustomWeap = theItem as Weapon;
                    realItem = newWeap;
                    break;
                case CraftTypeEnum.ctFortification:
                case CraftTypeEnum.ctVehicleFrame:                
                case CraftTypeEnum.ctVehicleAssembly:
                case CraftTypeEnum.ctVehicleEngine:
                case CraftTypeEnum.ctVehicleHull:
                    CharVehicle newVeh = new CharVehicle();
                    newVeh.CustomVehicle = theItem as Vehicle;
                    // Vehicle wrappers get the shared data set; the other wrappers do not.
                    newVeh.SetCharData(myData);
                    realItem = newVeh;
                    break;
            }
        }
        /// <summary>
        /// Applies the parts of the improvements that need the wrapper rather than the base item.
        /// Only improvements with a count above zero take part, the same filter AddToItem uses.
        /// </summary>
        private void AddToRealItem(CharModdableItem item)
        {
            List<ImprovementInfo> impList = currImps.FindAll(ii =>
            {
                return ii.count > 0;
            });
            foreach (ImprovementInfo ii in impList)
            {
                CraftImprovement imp = ii.imp;
                if (imp.IntegralAttachment && ii.IntegralAttachments != null)
                {
                    foreach (IntegralAttachment integAtt in ii.IntegralAttachments)
                    {
                        if (integAtt.Attachment != null)
                        {
                            // Each integral attachment is recorded as built in on theItem and also
                            // bought on the wrapper. An entry with no attachment but with a weapon
                            // upgrade goes to vehicles only, adding one HP per upgrade.
                            theItem.BuiltInAttachments.Add(integAtt.Attachment.Key);
                            item.PurchaseAttachment(integAtt.Attachment);
                        }
                        else if(integAtt.WeaponUpgrade != null && item is CharVehicle)
                        {
                            CharVehicle vehItem = item as CharVehicle;
                            vehItem.WeaponUpgrades.Add(integAtt.WeaponUpgrade);
                            theItem.HP += 1;
                        }
                    }
                }
            }
            // Only vehicles that have an engine template get a speed cap. The silhouette picks a
            // reference speed, and any excess over it is taken off the underlying vehicle's Speed.
            // Example: silhouette 2 gives 5, so a final speed of 7 lowers Speed by 2. Silhouettes
            // above 7 fall to 2. ReCalc then refreshes the derived values.
            if (item is CharVehicle && engineTemp != null)
            {
                CharVehicle res = item as CharVehicle;
                int refSpeed = 0;
                switch (res.Attributes.Silhouette.FinalRank)
                {
                    case 0:
                        refSpeed = 3;
                        break;
                    case 1:
                        refSpeed = 4;
                        break;
                    case 2:
                        refSpeed = 5;
                        break;
                    case 3:
                        refSpeed = 6;
                        break;
                    case 4:
                        refSpeed = 4;
                        break;
                    case 5:
                    case 6:
                    case 7:
                        refSpeed = 3;
                        break;
                    default:
                        refSpeed = 2;
                        break;
                }
                if(res.Attributes.Speed.FinalRank > refSpeed)
                {
                    res.refVehicle.Speed -= (res.Attributes.Speed.FinalRank - refSpeed);
                }
                res.ReCalc();
            }
        }
        /// <summary>
        /// Applies every improvement with a count above zero to the cloned item. It changes
        /// categories, base mods, template discounts, weapon modifiers and inbuilt items, then adds
        /// up the encumbrance, HP and duplicate-count changes. It writes to both the item argument
        /// and theItem, and CreateCraftedItem passes the same object as both.
        /// </summary>
        private void AddToItem(ModdableItem item)
        {
            List<ImprovementInfo> impList = currImps.FindAll(ii =>
                {
                    return ii.count > 0;
                });
            // Base-mod text can carry a {0} placeholder, which is filled with the chosen skill's
            // name before the improvements are applied.
            if (itemSkill != null)
            {
                foreach (ItemDescInfo idi in item.BaseMods)
                {
                    if (!string.IsNullOrEmpty(idi.MiscDesc))
                    {
                        idi.MiscDesc = string.Format(idi.MiscDesc, itemSkill.Name);
                    }
                }
            }

            int add = 0;
            int hpAdd = 0;
            foreach (ImprovementInfo ii in impList)
            {
                CraftImprovement imp = ii.imp;
                if (imp.AddedCategories != null)
                {
                    // Added categories are appended only when not already present, so applying an
                    // improvement twice creates no duplicates.
                    item.Categories.AddRange(imp.AddedCategories.FindAll(cc =>
                    {
                        return !item.Categories.Any(c2 => c2 == cc);
                    }));
                }
                if (imp.RemovedCategories != null)
                {
                    item.Categories.RemoveAll(cat =>
                    {
                        return imp.RemovedCategories.Exists(rc =>
                        {
                            return rc == cat;
                        });
                    });
                }
                // originalMods holds the same list as item.BaseMods, so additions made through
                // either name land in one list.
                List<ItemDescInfo> originalMods = item.BaseMods;
                if (imp.Mods != null)
                {
                    // An improvement with count n applies its whole mod list n times. On each
                    // pass, the existing mod with the same key is looked up in the base mods, and
                    // for weapons also in the qualities.
                    for (int i = 0; i < ii.count; i++)
                    {
                        foreach (ItemDescInfo idi in imp.Mods)
                        {
                            ItemDescInfo newInfo = idi.Clone();
                            ItemDescInfo realInfo = item.BaseMods.Find(mi =>
                            {
                                return mi.Key == idi.Key;
                            });
                            if (realInfo == null && item is Weapon)
                            {
                                Weapon iWeap = item as Weapon;
                                realInfo = iWeap.Qualities.Find(mi =>
                                {
                                    return mi.Key == idi.Key;
                                });
                            }
                            // A positive Index acts as a cap. Example: an existing count of 2,
                            // plus 1, against an Index of 2 gives 3 > 2, so the existing count is
                            // set to 2 and nothing new is added. Below the cap, the clone's Index
                            // is cleared and it is merged as usual.
                            if (idi.Index > 0)
                            {
                                if (realInfo != null && realInfo.Count + idi.Count > idi.Index)
                                {
                                    realInfo.Count = idi.Index;
                                    newInfo = null;
                                }
                                else
                                {
                                    newInfo.Index = 0;
                                }
                            }
                            if (newInfo != null)
                            {
                                if (!string.IsNullOrEmpty(newInfo.MiscDesc))
                                {
                                    string setbackSymbols = "";
                                    string boostSymbols = "";
                                    // The text gets the total n × multiplier as {0}, and that many
                                    // setback and boost symbols as {1} and {2}. Example: count 2
                                    // and multiplier 3 give 6 and six of each symbol. "(s)"
                                    // follows ii.count alone, so it is dropped only when the count
                                    // is 1.
                                    int mult = idi.CraftMultiplier > 0 ? idi.CraftMultiplier : 1;
                                    foreach (int num in Enumerable.Range(1, ii.count * mult))
                                    {
                                        setbackSymbols += "[SE]";
                                        boostSymbols += "[BO]";
                                    }
                                    newInfo.MiscDesc = string.Format(newInfo.MiscDesc, ii.count * mult, setbackSymbols, boostSymbols);
                                    if (ii.count == 1)
                                    {
                                        newInfo.MiscDesc = newInfo.MiscDesc.Replace("(s)", "");
                                    }
                                    else
                                    {
                                        newInfo.MiscDesc = newInfo.MiscDesc.Replace("(s)", "s");
                                    }
                                }
                                // When a mod with this key already exists, the clone's count
                                // becomes the craft increment, or 1 if none is set, before it is
                                // merged into the list.
                                if (realInfo != null && !string.IsNullOrEmpty(realInfo.Key))
                                {
                                    newInfo.Count = idi.CraftIncrement > 0 ? idi.CraftIncrement : 1;
                                }
                                DescriptionProcessing.UpdateList(originalMods, newInfo, true, false);
                            }
                        }
                    }
                }
                // Discounts go to the template that matches the improvement's own type rather than
                // the item's type. Cost discounts add up per count and stop at 50. Example: 20 × 3
                // = 60 becomes 50. Time discounts have no cap here.
                if (imp.MaterialCostDiscount != 0 || imp.TimeDiscount != 0)
                {
                    CraftTemplate changeTemp = null;
                    switch (imp.TempType)
                    {
                        case CraftTypeEnum.ctArmor:
                        case CraftTypeEnum.ctMeleeBrawl:
                        case CraftTypeEnum.ctRanged:
                        case CraftTypeEnum.ctGadget:
                        case CraftTypeEnum.ctCyber:
                        case CraftTypeEnum.ctDroid:
                        case CraftTypeEnum.ctLightsaber:
                        case CraftTypeEnum.ctVehicleFrame:
                        case CraftTypeEnum.ctAlchemyPotion:
                        case CraftTypeEnum.ctAlchemyTalisman:                        
                            changeTemp = itemTemp;
                            break;
                        case CraftTypeEnum.ctVehicleAssembly:
                            changeTemp = assemTemp;
                            break;
                        case CraftTypeEnum.ctVehicleEngine:
                            changeTemp = engineTemp;
                            break;
                        case CraftTypeEnum.ctVehicleHull:
                            changeTemp = hullTemp;
                            break;
                        case CraftTypeEnum.ctDroidDirect:
                            changeTemp = directTemp;
                            break;
                    }
                    if (changeTemp != null)
                    {
                        changeTemp.PercentDiscount += (imp.MaterialCostDiscount * ii.count);
                        if (changeTemp.PercentDiscount > 50)
                        {
                            changeTemp.PercentDiscount = 50;
                        }
                        changeTemp.PercentTimeDiscount += (imp.TimeDiscount * ii.count);
                    }
                }
                if (imp.AddWeaponModifier && ii.WeaponModifiers != null)
                {
                    foreach (WeaponModifier wm in ii.WeaponModifiers)
                    {
                        theItem.WeaponModifiers.Add(wm);
                    }
                }
                if (imp.InbuiltWeapon && ii.InbuildWeapon != null)
                {
                    // An inbuilt weapon replaces theItem's weapon-modifier list with a single
                    // modifier built from that weapon, and adds a text line naming it.
                    CharWeapon cweap = ii.InbuildWeapon;
                    WeaponModifier newMod = CreateWeaponModifier(cweap);
                    theItem.WeaponModifiers = new List<WeaponModifier>();
                    theItem.WeaponModifiers.Add(newMod);
                    ItemDescInfo newInfo = new ItemDescInfo();
                    newInfo.MiscDesc = tr("MiscInbuiltWeapon", "[B]Inbuilt Weapon[b]: Item has a built-in \"{0}\"", newMod.UnarmedName);
                    originalMods.Add(newInfo);
                }
                if (imp.InbuiltItem && ii.InbuiltItem != null)
                {
                    CharModdableItem citem = ii.InbuiltItem;
                    // The name used in the text falls back from the item name to the name text
                    // box, and then to the template name.
                    string useName = theItem.Name;
                    if (string.IsNullOrEmpty(useName))
                    {
                        useName = txtDescName.Text;
                    }
                    if (string.IsNullOrEmpty(useName))
                    {
                        useName = itemTemp.Name;
                    }
                    // For a weapon, the modifier carries its stats, while its encumbrance moves
                    // onto theItem and is set to 0 on the modifier.
                    if (citem is CharWeapon)
                    {
                        WeaponModifier newMod = CreateWeaponModifier(citem as CharWeapon, true);
                        theItem.WeaponModifiers = new List<WeaponModifier>();
                        theItem.WeaponModifiers.Add(newMod);
                        ItemDescInfo newInfo = new ItemDescInfo();
                        newInfo.MiscDesc = tr("MiscInbuiltItemWeapon", "[B]Inbuilt Item[b]: {0} is built into weapon {1}.", useName, newMod.UnarmedName);
                        originalMods.Add(newInfo);
                        theItem.Encumbrance = newMod.Encumbrance;
                        newMod.Encumbrance = 0;
                    }
                    else if (citem is CharGear)
                    {
                        // For gear, the mods of the base item and of its bought attachments are
                        // merged and listed in brackets after its name, and theItem takes the
                        // gear's real encumbrance.
                        ModdableItem mItem = citem.refItem;
                        List<ItemDescInfo> modInfo = new List<ItemDescInfo>();
                        foreach (ItemDescInfo idi in mItem.BaseMods)
                        {
                            DescriptionProcessing.UpdateList(modInfo, idi, true, false);
                        }
                        foreach (CharItemAttachment cia in citem.PurchasedAttachments)
                        {
                            foreach(ItemDescInfo idi in cia.AllMods)
                            {
                                DescriptionProcessing.UpdateList(modInfo, idi, true, false);
                            }
                        }
                        if (modInfo.Count == 0)
                        {
                            ItemDescInfo newInfo = new ItemDescInfo();
                            newInfo.MiscDesc = tr("MiscInbuiltItem", "[B]Inbuilt Item[b]: {0} is built into item {1}.", useName, citem.Name);
                            originalMods.Add(newInfo);
                        }
                        else
                        {
                            ItemDescInfo newInfo = new ItemDescInfo();
                            List<string> modBits = new List<string>();
                            foreach (ItemDescInfo idi in modInfo)
                            {
                                modBits.Add(DescriptionProcessing.GetItemDesc(idi, false, null, false, null, null, false));
                            }
                            string itemText = citem.Name + " (" + string.Join(", ", modBits) + ")";
                            newInfo.MiscDesc = tr("MiscInbuiltItem", "[B]Inbuilt Item[b]: {0} is built into item {1}.", useName, itemText);
                            originalMods.Add(newInfo);
                        }
                        theItem.Encumbrance = citem.RealEncumbrance(null);
                    }
                }
                // Encumbrance, HP and duplicate changes add up as change × count across all
                // improvements and are applied after the loop.
                add += (imp.EncumbranceChange * ii.count);
                hpAdd += (imp.HPChange * ii.count);
                itemCount += imp.DuplicateItem * ii.count;
                item.BaseMods = originalMods;
            }
            item.Encumbrance += add;
            // The floor of 1 applies only when improvements changed encumbrance. Example: 2 with
            // −3 gives −1, which becomes 1. An item that starts at 0 with no change stays at 0.
            if (item.Encumbrance < 1 && add != 0)
            {
                item.Encumbrance = 1;
            }
            item.HP += hpAdd;
        }
        /// <summary>
        /// Builds a weapon modifier from a character weapon's base stats. A custom name is added in
        /// quotes, e.g. a base weapon "Rifle" named "Lucky" gives Rifle "Lucky". Qualities and mods
        /// go into new lists built with UpdateList, and the mods include those of bought
        /// attachments. Encumbrance is copied only when setEncumbrance is true.
        /// </summary>
        private WeaponModifier CreateWeaponModifier(CharWeapon cwep, bool setEncumbrance = false)
        {
            Weapon baseWeap = cwep.refWeap;
            WeaponModifier wm = new WeaponModifier();
            wm.UnarmedName = baseWeap.Name;
            if (baseWeap.Name != cwep.Name)
            {
                wm.UnarmedName += " \"" + cwep.Name + "\"";
            }
            wm.Crit = baseWeap.Crit;
            wm.Damage = baseWeap.Damage;
            wm.DamageAdd = baseWeap.DamageAdd;
            wm.RangeValue = baseWeap.RangeValue;
            wm.SkillKey = baseWeap.SkillKey;
            wm.Scale = baseWeap.Scale;
            List<ItemDescInfo> addQual = new List<ItemDescInfo>();
            foreach (ItemDescInfo idi in baseWeap.Qualities)
            {
                DescriptionProcessing.UpdateList(addQual, idi, true, false);
            }
            wm.Qualities = addQual;
            List<ItemDescInfo> addMods = new List<ItemDescInfo>();
            foreach (ItemDescInfo idi in baseWeap.BaseMods)
            {
                DescriptionProcessing.UpdateList(addMods, idi, true, false);
            }
            foreach (CharItemAttachment cia in cwep.PurchasedAttachments)
            {
                foreach(ItemDescInfo idi in cia.AllMods)
                {
                    DescriptionProcessing.UpdateList(addMods, idi, true, false);
                }
            }
            wm.BaseMods = addMods;
            if (setEncumbrance)
            {
                wm.Encumbrance = cwep.RealEncumbrance(null);
            }
            return wm;
        }

        /// <summary>
        /// Appends the attachment's base mods whose descriptor is marked ForCrafting to mods,
        /// merging through UpdateList. Keyless mods are skipped, and a null attachment adds
        /// nothing.
        /// </summary>
        private void GetBaseCraftingMods(ItemAttachment attach, List<ItemDescInfo> mods)
        {
            if (attach != null)
            {
                foreach (ItemDescInfo idi in attach.BaseMods)
                {
                    if (!string.IsNullOrEmpty(idi.Key))
                    {
                        ItemDescriptor desc = myData.ItemDescriptors.Find(aa =>
                        {
                            return aa.Key == idi.Key;
                        });
                        if (desc != null && desc.ForCrafting)
                        {
                            DescriptionProcessing.UpdateList(mods, idi, true, false);
                        }
                    }
                }
            }
        }
    }
}
