/*
 * Handles the remove command in the data editor by taking the item behind the selected grid row,
 * confirming with the user, and then either deleting it or reverting it. For custom items, a check
 * chosen by the active main category button can stop the operation first. The item is matched by
 * Key in the collection held in the grid's Tag, then removed through reflection or marked as
 * reverted. That collection is merged into MyData and CustDataAll, the current category is
 * reloaded, and the form is marked dirty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmSWDataEditMain : DpiForm
    {
        /// <summary>
        /// Does nothing unless a row is selected, and only the first selected row is used. The
        /// grid's Tag is expected to hold the collection behind the current category, and each
        /// row's Tag holds its item.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.dvgItems.SelectedRows.Count > 0)
            {
                ImageButton currentButton = this.GetCurrentButton();
                IEnumerable<DataItem> items = this.dvgItems.Tag as IEnumerable<DataItem>;
                DataItem item = this.dvgItems.SelectedRows[0].Tag as DataItem;
                string text = "";
                // The prompt depends on the item's Custom kind: a Custom item is deleted outright,
                // while any other kind has its changes undone back to base values.
                if (item.Custom == DataItem.CustomType.Custom)
                {
                    text = this.tr("RemoveAdd", "This will permanently remove this item from your data. Are you sure you want to do this?", new object[0]);
                }
                else
                {
                    text = this.tr("Remove", "This will permanently remove the changes you made to this item and revert it to its base values.   Are you sure you want to do this?", new object[0]);
                }
                if (MessageBox.Show(text, this.tr("RemoveTitle", "Remove Item", new object[0]), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // These checks run only for Custom items. Only the check paired with the
                    // current button runs, and a true result returns before any data is changed.
                    if (item.Custom == DataItem.CustomType.Custom)
                    {
                        if (currentButton == this.btnMainCraftTraits && this.CheckForBaseFoci(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainBaseFoci && this.CheckForBaseFoci(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainBaseUpgrade && this.CheckForBaseUpgrades(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainSigAbNode && this.CheckForSigAbilityNodes(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainCareers && this.CheckForCareers(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainSkills && this.CheckForSkills(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainSpecializations && this.CheckForSpecs(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainTalents && this.CheckForTalents(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainSpecMot && this.CheckForSpecificMotivations(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainWeapons && this.CheckForWeapons(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainForceAbilities && this.CheckForForceAbilities(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainAction && this.CheckForActions(item.Key))
                        {
                            return;
                        }
                        if (currentButton == this.btnMainMorality && this.CheckForMorality(item))
                        {
                            return;
                        }
                    }
                    // Works on a list copy for the lookup alone, taking the first entry with the
                    // same Key. Removal still goes through the original collection. If nothing
                    // matches, the code skips straight to the merge and refresh.
                    DataItem dataItem = items.ToList<DataItem>().Find((DataItem ii) => ii.Key == item.Key);
                    if (dataItem != null)
                    {
                        // For a Removed item, a Yes/No/Cancel prompt with No as the default
                        // decides the outcome. Yes keeps the entry and marks it CustomReverted, No
                        // removes it from the collection, and Cancel returns with nothing changed.
                        if (item.Custom == DataItem.CustomType.Removed)
                        {
                            text = this.tr("Revert", "Wound you like to just use the description of this custom item, or revert it completely to base? Click Yes to keep description, No to revert, Cancel to cancel operation", new object[0]);
                            DialogResult dialogResult = MessageBox.Show(text, this.tr("RevertTitle", "Revert Item", new object[0]), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dialogResult == DialogResult.Cancel)
                            {
                                return;
                            }
                            if (dialogResult == DialogResult.No)
                            {
                                // The collection is typed only as IEnumerable, so a public method
                                // named Remove is looked up on its runtime type and invoked with
                                // the matched entry.
                                items.GetType().GetMethod("Remove").Invoke(items, new object[]
					{
						dataItem
					});
                            }
                            else
                            {
                                dataItem.Custom = DataItem.CustomType.CustomReverted;
                            }
                        }
                        else
                        {
                           items.GetType().GetMethod("Remove").Invoke(items, new object[]
							{
								dataItem
							});
                            // On this path the entry is also taken out of AllData, as well as out
                            // of the category collection.
                            this.AllData.Remove(dataItem);
                        }
                    }
                    // The edited collection is merged into both MyData and CustDataAll, so that
                    // each of them reflects the change.
                    this.MyData.MergeOne(items, true);
                    this.CustDataAll.MergeOne(items, true);
                    // Simulating a click on the current button reloads the category so the grid
                    // shows the updated data.
                    this.MainButtonClick(currentButton, new EventArgs());
                    this.dirty = true;
                    this.CheckButtons();
                }
            }
        }
    }
}
