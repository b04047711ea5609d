/*
 * Drives the adversary editor's abilities, items, description, characteristics and skills, talents
 * and Force tabs, moving edits between WinForms controls and the adversary held in MyAdv. Edit
 * handlers read the selected grid row's Tag object, copy control values into it and hand it back
 * to MyAdv through AddAbility, AddItem, AddTalent or ChangeAdversary. The Init methods subscribe
 * handlers, and the Update and Select methods repaint controls from MyAdv. While they write to
 * controls they detach the matching handlers and reattach them afterwards, so a refresh is not
 * echoed back as an edit. The lastAi field carries a just-added item so that the next items
 * refresh selects it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SWCharGen
{
    public partial class frmAddAdversary : DpiForm
    {
        #region Abilities Tab

        /// <summary>
        /// Runs when the boost control's die modifiers change. It copies name, description and
        /// modifiers from the editors into the selected ability and passes it back to MyAdv. It
        /// does nothing when no row is selected or the row's Tag is not an AdvAbility.
        /// </summary>
        private void ctlBoost_DieModifiersChanged(object sender, EventArgs e)
        {
            if (dvgAbilities.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgAbilities.SelectedRows[0];
                AdvAbility ab = dr.Tag as AdvAbility;
                if (ab != null)
                {
                    ab.Name = txtAbName.Text;
                    ab.Description = txtAbDesc.Text;
                    ab.DieModifiers = ctlBoost.DieModifiers;
                    MyAdv.AddAbility(ab, false);
                }
            }
        }

        /// <summary>
        /// Opens the custom-entry dialog to pick an ability, and a null result adds nothing. The
        /// result is stored in lastAab whether or not it is null.
        /// </summary>
        private void btnAbInsert_Click(object sender, EventArgs e)
        {
            using (frmAddCustom fac = new frmAddCustom())
            {
                lastAab = fac.GetAbility(myData, advLoad, this);
                if (lastAab != null)
                {
                    MyAdv.AddAbility(lastAab, false);
                }
            }

            MyGlobals.Collect();
        }

        /// <summary>
        /// Removes the ability behind the first selected row; with no selection or a non-ability
        /// Tag nothing happens.
        /// </summary>
        private void btnAbRemove_Click(object sender, EventArgs e)
        {
            if (dvgAbilities.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgAbilities.SelectedRows[0];
                AdvAbility ab = dr.Tag as AdvAbility;
                if (ab != null)
                {
                    MyAdv.RemoveAbility(ab, false);
                }
            }
        }

        /// <summary>
        /// Adds a blank AdvAbility and keeps it in lastAab.
        /// </summary>
        private void btnAbNew_Click(object sender, EventArgs e)
        {
            lastAab = new AdvAbility();
            MyAdv.AddAbility(lastAab, false);
        }

        /// <summary>
        /// Enables the ability editors only while a row is selected. With no selection it also
        /// blanks the name and description boxes, but the boost control keeps its last modifiers.
        /// </summary>
        private void SpecialCheckControls()
        {
            if (dvgAbilities.SelectedRows.Count == 0)
            {
                btnAbRemove.Enabled = false;
                txtAbName.Enabled = false;
                txtAbDesc.Enabled = false;
                ctlBoost.Enabled = false;

                // If the TextChanged handlers are attached, clearing the description also clears
                // the preview, because txtAbDesc_TextChanged finds no selected row and only
                // updates webAbDesc.
                txtAbDesc.Text = "";
                txtAbName.Text = "";
            }
            else
            {
                btnAbRemove.Enabled = true;
                txtAbName.Enabled = true;
                txtAbDesc.Enabled = true;
                ctlBoost.Enabled = true;
            }
        }

        /// <summary>
        /// The TextChanged handlers are detached while the boxes are filled from the ability.
        /// Otherwise each assignment would run txtAbName_TextChanged or txtAbDesc_TextChanged and
        /// write half-updated values back through AddAbility.
        /// </summary>
        private void dvgAbilities_SelectionChanged(object sender, EventArgs e)
        {
            txtAbName.TextChanged -= txtAbName_TextChanged;
            txtAbDesc.TextChanged -= txtAbDesc_TextChanged;
            if (dvgAbilities.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgAbilities.SelectedRows[0];
                AdvAbility ab = dr.Tag as AdvAbility;
                if (ab != null)
                {
                    txtAbName.Text = ab.Name;
                    txtAbDesc.Text = ab.Description;
                    // The boost control is re-initialized with the ability's modifiers on every
                    // selection change. The preview is set by hand because the description handler
                    // is detached at this point.
                    ctlBoost.Initialize(myData, ab.DieModifiers);
                    webAbDesc.DisplayText = txtAbDesc.Text;
                }
                else
                {
                    // A selected row without an AdvAbility tag clears only the preview, and the
                    // boxes keep the previous ability's text.
                    webAbDesc.DisplayText = "";
                }
            }
            txtAbName.TextChanged += txtAbName_TextChanged;
            txtAbDesc.TextChanged += txtAbDesc_TextChanged;
        }

        /// <summary>
        /// Name edits copy all three fields, not just the name, so after any name edit the ability
        /// reflects every editor.
        /// </summary>
        private void txtAbName_TextChanged(object sender, EventArgs e)
        {
            if (dvgAbilities.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgAbilities.SelectedRows[0];
                AdvAbility ab = dr.Tag as AdvAbility;
                if (ab != null)
                {
                    ab.Name = txtAbName.Text;
                    ab.Description = txtAbDesc.Text;
                    ab.DieModifiers = ctlBoost.DieModifiers;
                    MyAdv.AddAbility(ab, false);
                }
            }
        }
        /// <summary>
        /// The preview follows the description on every keystroke, even when no row is selected.
        /// </summary>
        private void txtAbDesc_TextChanged(object sender, EventArgs e)
        {
            webAbDesc.DisplayText = txtAbDesc.Text;

            if (dvgAbilities.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgAbilities.SelectedRows[0];
                AdvAbility ab = dr.Tag as AdvAbility;
                if (ab != null)
                {
                    ab.Name = txtAbName.Text;
                    ab.Description = txtAbDesc.Text;
                    ab.DieModifiers = ctlBoost.DieModifiers;
                    MyAdv.AddAbility(ab, false);
                }
            }
        }

        #endregion Abilities Tab

        #region Items Tab

        /// <summary>
        /// Rebuilds the item grid from MyAdv.Items and restores a selection. If lastAi is set it
        /// wins, otherwise the previously selected row's item is used, and rows are matched by
        /// reference. Example: after btnItNew_Click adds a blank item, that item is reselected even
        /// if another row was highlighted. If nothing matches, the first row is selected.
        /// </summary>
        private void UpdateItems()
        {
            AdvItem selectedItem = null;
            DataGridViewRow selectedRow = null;
            if (lastAi != null)
            {
                selectedItem = lastAi;
            }
            else
            {
                if (dvgItems.SelectedRows.Count > 0)
                {
                    selectedItem = dvgItems.SelectedRows[0].Tag as AdvItem;
                }
            }

            // The item to reselect is captured above because clearing the rows drops the grid's
            // current selection.
            dvgItems.Rows.Clear();

            foreach (AdvItem attach in MyAdv.Items)
            {
                int index = dvgItems.Rows.Add();
                DataGridViewRow dr = dvgItems.Rows[index];
                dr.Tag = attach;
                dr.Cells[0].Value = attach.Name;
                // Each new row is deselected so that only the chosen row ends up selected after
                // the loop.
                dr.Selected = false;
                if (attach == selectedItem)
                {
                    selectedRow = dr;
                }
            }

            if (selectedRow != null)
            {
                selectedRow.Selected = true;
            }
            else if (dvgItems.Rows.Count > 0)
            {
                dvgItems.Rows[0].Selected = true;
            }

            // lastAi is cleared here, so it steers only one refresh.
            ItemCheckControls();
            lastAi = null;
        }

        /// <summary>
        /// Subscribes the item handlers. It must run only once, because a second call would add
        /// each handler again and every edit would be applied twice.
        /// </summary>
        private void InitItems()
        {
            txtItName.TextChanged += new EventHandler(txtItName_TextChanged);
            txtItDesc.TextChanged += new EventHandler(txtItDesc_TextChanged);
            dvgItems.SelectionChanged += new EventHandler(dvgItems_SelectionChanged);
            btnItNew.Click += btnItNew_Click;
            btnItRemove.Click += btnItRemove_Click;
            btnItInsert.Click += btnItInsert_Click;
        }

        /// <summary>
        /// Same flow as btnAbInsert_Click, with the picked item stored in lastAi so that
        /// UpdateItems selects it.
        /// </summary>
        private void btnItInsert_Click(object sender, EventArgs e)
        {
            using (frmAddCustom fac = new frmAddCustom())
            {
                lastAi = fac.GetItem(myData, advLoad, this);
                if (lastAi != null)
                {
                    MyAdv.AddItem(lastAi, false);
                }
            }

            MyGlobals.Collect(); 
        }

        private void btnItRemove_Click(object sender, EventArgs e)
        {
            if (dvgItems.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgItems.SelectedRows[0];
                AdvItem att = dr.Tag as AdvItem;
                if (att != null)
                {
                    MyAdv.RemoveItem(att, false);
                }
            }

            // When no rows remain at this point, the item modifiers control is hidden because
            // there is no item for it to edit.
            if (dvgItems.Rows.Count == 0)
            {
                ctlItemMods.Visible = false;
            }
        }

        /// <summary>
        /// Setting lastAi makes the next UpdateItems select the new blank item instead of the
        /// current one.
        /// </summary>
        private void btnItNew_Click(object sender, EventArgs e)
        {
            lastAi = new AdvItem();
            MyAdv.AddItem(lastAi, false);
        }

        /// <summary>
        /// Item counterpart of SpecialCheckControls. The modifiers control is not disabled here;
        /// the selection handler and the remove button hide it instead.
        /// </summary>
        private void ItemCheckControls()
        {
            if (dvgItems.SelectedRows.Count == 0)
            {
                btnItRemove.Enabled = false;
                txtItName.Enabled = false;
                txtItDesc.Enabled = false;

                txtItDesc.Text = "";
                txtItName.Text = "";
            }
            else
            {
                btnItRemove.Enabled = true;
                txtItName.Enabled = true;
                txtItDesc.Enabled = true;
            }
        }

        private void dvgItems_SelectionChanged(object sender, EventArgs e)
        {
            // As with abilities, the text handlers are detached so that filling the boxes does not
            // write back through AddItem.
            txtItName.TextChanged -= txtItName_TextChanged;
            txtItDesc.TextChanged -= txtItDesc_TextChanged;
            // An empty grid hides the modifiers control; the selection code below then has nothing
            // to do.
            if (dvgItems.Rows.Count == 0)
            {
                ctlItemMods.Visible = false;
            }
            if (dvgItems.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgItems.SelectedRows[0];
                AdvItem att = dr.Tag as AdvItem;
                if (att != null)
                {
                    txtItName.Text = att.Name;
                    txtItDesc.Text = att.Description;
                    webItDesc.DisplayText = txtItDesc.Text;
                    // ctlItemMods.Tag records which item the control was last initialized for.
                    // Re-selecting the same item, as UpdateItems does after every rebuild, skips
                    // Initialize so the control is not reloaded. The display switches are reset
                    // before Initialize receives the item's descriptor list.
                    if (ctlItemMods.Tag != att)
                    {
                        ctlItemMods.Tag = att;
                        ctlItemMods.ShowWM = false;
                        ctlItemMods.ShowInnate = false;
                        ctlItemMods.ItemType = "";

                        ctlItemMods.Initialize(myData, att.ItemDescriptors, true);
                        ctlItemMods.Visible = true;
                    }
                }
                else
                {
                    webItDesc.DisplayText = "";
                }
            }
            txtItName.TextChanged += txtItName_TextChanged;
            txtItDesc.TextChanged += txtItDesc_TextChanged;
        }

        /// <summary>
        /// Items have no die modifiers, so only name and description are copied back before the
        /// item is passed to AddItem.
        /// </summary>
        private void txtItName_TextChanged(object sender, EventArgs e)
        {
            if (dvgItems.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgItems.SelectedRows[0];
                AdvItem att = dr.Tag as AdvItem;
                if (att != null)
                {
                    att.Name = txtItName.Text;
                    att.Description = txtItDesc.Text;
                    MyAdv.AddItem(att, false);
                }
            }
        }

        /// <summary>
        /// The preview tracks the description even when no row is selected.
        /// </summary>
        private void txtItDesc_TextChanged(object sender, EventArgs e)
        {
            webItDesc.DisplayText = txtItDesc.Text;

            if (dvgItems.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dvgItems.SelectedRows[0];
                AdvItem att = dr.Tag as AdvItem;
                if (att != null)
                {
                    att.Name = txtItName.Text;
                    att.Description = txtItDesc.Text;
                    MyAdv.AddItem(att, false);
                }
            }
        }

        #endregion Items Tab

        #region Description Tab

        /// <summary>
        /// Refreshes the description tab from MyAdv. All seven change handlers are detached first
        /// because each writes its control back into MyAdv; without this, the refresh would report
        /// a change for every field. Removing a handler that is not subscribed has no effect, so
        /// this is harmless on the first call.
        /// </summary>
        private void UpdateDescription()
        {
            cmbType.SelectedIndexChanged -= new System.EventHandler(this.cmbType_SelectedIndexChanged);
            cmbCategory.SelectedIndexChanged -= new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            cmbCategory.TextChanged -= new System.EventHandler(this.cmbCategory_TextChanged);
            txtDescription.TextChanged -= new System.EventHandler(this.txtDescription_TextChanged);
            txtName.TextChanged -= new System.EventHandler(this.txtName_TextChanged);
            cmbSil.SelectedIndexChanged -= new System.EventHandler(this.cmbSil_SelectedIndexChanged);
            chkMount.CheckedChanged -= new System.EventHandler(this.chkMount_CheckedChanged);

            txtName.Text = MyAdv.Name;
            txtDescription.Text = MyAdv.Description;
            // The type is matched by text, since cmbType is bound to the enum values Minion, Rival
            // and Nemesis.
            cmbType.Text = MyAdv.Type.ToString();
            cmbCategory.Text = MyAdv.Category;
            // Silhouette is matched against the ints 0 to 9 bound in InitDescription.
            cmbSil.SelectedItem = MyAdv.Silhouette;
            chkMount.Checked = MyAdv.IsMount;
            // The preview is set directly because the description box's handler is detached here.
            webPreview.DisplayText = MyAdv.Description;

            cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            cmbCategory.SelectedIndexChanged += cmbCategory_SelectedIndexChanged;
            cmbCategory.TextChanged += cmbCategory_TextChanged;
            txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            cmbSil.SelectedIndexChanged += new System.EventHandler(this.cmbSil_SelectedIndexChanged);
            chkMount.CheckedChanged += new System.EventHandler(this.chkMount_CheckedChanged);
        }

        /// <summary>
        /// Stores the mount flag and reports it as a description change.
        /// </summary>
        private void chkMount_CheckedChanged(object sender, EventArgs e)
        {
            MyAdv.IsMount = chkMount.Checked;
            MyAdv.ChangeAdversary(Character.ChangeEnum.Description);
        }

        /// <summary>
        /// SelectedItem is null when nothing is chosen. Otherwise the boxed int from the 0 to 9
        /// list becomes the silhouette.
        /// </summary>
        private void cmbSil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSil.SelectedItem != null)
            {
                MyAdv.Silhouette = Convert.ToInt32(cmbSil.SelectedItem);
                MyAdv.ChangeAdversary(Character.ChangeEnum.Description);
            }
        }

        /// <summary>
        /// Binds the type, category and silhouette lists and subscribes the description handlers.
        /// Only three adversary types are offered. Categories come from catList in alphabetical
        /// order, and Enumerable.Range(0, 10) yields silhouettes 0 through 9.
        /// </summary>
        private void InitDescription()
        {
            List<Adversary.AdversaryType> advTypeList = new List<Adversary.AdversaryType>()
            {
                Adversary.AdversaryType.Minion,
                Adversary.AdversaryType.Rival,
                Adversary.AdversaryType.Nemesis
            };
            this.cmbType.DataSource = advTypeList;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);

            cmbCategory.DataSource=  catList.OrderBy(ss => ss).ToList();
            cmbCategory.SelectedIndexChanged += cmbCategory_SelectedIndexChanged;
            cmbCategory.TextChanged += cmbCategory_TextChanged;
            txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            cmbSil.DataSource = Enumerable.Range(0, 10).ToArray();
        }

        /// <summary>
        /// Category is written from both the text and the selection events, so typing a new
        /// category and picking an existing one both reach MyAdv.
        /// </summary>
        private void cmbCategory_TextChanged(object sender, EventArgs e)
        {
            MyAdv.Category = cmbCategory.Text;
            MyAdv.ChangeAdversary(Character.ChangeEnum.Description);
        }

        /// <summary>
        /// Picking a list entry also ends here, so a pick can report the description change twice
        /// when TextChanged fires as well.
        /// </summary>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyAdv.Category = cmbCategory.Text;
            MyAdv.ChangeAdversary(Character.ChangeEnum.Description);
        }

        #endregion Description Tab

        #region Characteristics Tab
        private void InitCharacteristics()
        {
            // The combo is bound to a list built from the characteristics at this moment.
            cmbCharChar.DataSource = MyAdv.Characteristics.ToList();
            // Binding selects the first characteristic before the handler is attached. Setting the
            // index to -1 and then back to 0 after subscribing forces one SelectedIndexChanged, so
            // the preview is filled for the initial entry.
            cmbCharChar.SelectedIndex = -1;
            cmbCharChar.SelectedIndexChanged += cmbCharChar_SelectedIndexChanged;
            cmbCharChar.SelectedIndex = 0;
        }

        private void cmbCharChar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the description of the characteristic definition that the selected entry
            // refers to.
            webCharDesc.DisplayText = (cmbCharChar.SelectedItem as CharCharacteristic).refChar.Description;
        }

        private void UpdateCharacteristics()
        {
            SetCharValues();
        }

        #endregion Characteristics Tab

        #region Skills Tab

        /// <summary>
        /// Fills the three grids from myData before subscribing their handlers, so filling them
        /// triggers no edits. Setting cmbPowers to -1 and then 0 forces its handler to run once for
        /// the all-powers entry, which shows every Force row and labels each with its power.
        /// </summary>
        private void InitSkillsTalents()
        {
            FillSkillGrid();
            FillTalentGrid();
            FillForceGrid();

            txtFilterForce.TextChanged += new EventHandler(txtFilterForce_TextChanged);
            txtFilterSkill.TextChanged += new EventHandler(txtFilterSkill_TextChanged);
            txtFilterTalent.TextChanged += new EventHandler(txtFilterTalent_TextChanged);

            dvgTalents.CellBeginEdit += new DataGridViewCellCancelEventHandler(dvgTalents_CellBeginEdit);
            dvgTalents.CellClick += new DataGridViewCellEventHandler(dvgTalents_CellClick);
            dvgTalents.CellValueChanged += new DataGridViewCellEventHandler(dvgTalents_CellValueChanged);
            dvgTalents.CellPainting += new DataGridViewCellPaintingEventHandler(dvgTalents_CellPainting);

            dvgSkills.CellClick += new DataGridViewCellEventHandler(dvgSkills_CellClick);
            dvgSkills.CellValueChanged += dvgSkills_CellValueChanged;
            
            dvgForce.CellClick += new DataGridViewCellEventHandler(dvgForce_CellClick);
            dvgForce.CellValueChanged += new DataGridViewCellEventHandler(dvgForce_CellValueChanged);

            cmbPowers.SelectedIndexChanged += new EventHandler(cmbPowers_SelectedIndexChanged);
            cmbPowers.SelectedIndex = -1;
            cmbPowers.SelectedIndex = 0;
        }

        /// <summary>
        /// Each filter box filters only its own grid.
        /// </summary>
        private void txtFilterTalent_TextChanged(object sender, EventArgs e)
        {
            FilterGrid(dvgTalents, txtFilterTalent.Text);
        }

        private void txtFilterSkill_TextChanged(object sender, EventArgs e)
        {
            FilterGrid(dvgSkills, txtFilterSkill.Text);
        }

        private void txtFilterForce_TextChanged(object sender, EventArgs e)
        {
            FilterGrid(dvgForce, txtFilterForce.Text);
        }

        /// <summary>
        /// kvp.Value is null only for the all-powers entry that FillForceGrid puts first. In that
        /// mode every row is shown; choosing a power shows only the abilities whose key appears in
        /// that power's ability rows and drops the power suffix. Visibility set here replaces any
        /// text filter applied from txtFilterForce.
        /// </summary>
        private void cmbPowers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPowers.SelectedItem != null)
            {
                KeyValuePair<string, ForcePower> kvp = (KeyValuePair<string, ForcePower>)cmbPowers.SelectedItem;
                foreach (DataGridViewRow dr in dvgForce.Rows)
                {
                    ForceAbility fa = dr.Tag as ForceAbility;

                    if (kvp.Value == null)
                    {
                        dr.Visible = true;
                        // Example: an ability listed in some power's rows is shown as its name
                        // followed by the first such power's name in parentheses. An ability in no
                        // power keeps its bare name.
                        ForcePower pow = myData.ForcePowers.Find(pp => pp.AbilityRows.Find(aa => aa.Abilities.Find(ab => ab == fa.Key) != null) != null);
                        if(pow != null)
                            dr.Cells[1].Value = fa.Name + " (" + pow.Name + ")" ;
                        else
                            dr.Cells[1].Value = fa.Name;
                    }
                    else
                    {
                        if (kvp.Value.AbilityRows.Exists(rr => rr.Abilities.Exists(aa => aa == fa.Key)))
                        {
                            dr.Visible = true;
                        }
                        else
                        {
                            dr.Visible = false;
                        }
                        dr.Cells[1].Value = fa.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Column 2 holds talent ranks. For unranked talents only the background is painted and the
        /// event is marked handled, so their rank cell draws blank. Row index -1 is the header and
        /// is skipped.
        /// </summary>
        private void dvgTalents_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 2)
                {
                    DataGridViewRow dr = dvgTalents.Rows[e.RowIndex];
                    Talent refTal = dr.Tag as Talent;
                    if (!refTal.Ranked)
                    {
                        e.PaintBackground(e.ClipBounds, true);
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Skills are recalculated only when the chooser reports a change.
        /// </summary>
        private void btnChooseSkillChar_Click(object sender, EventArgs e)
        {
            using (frmChooseSkillChar fcs = new frmChooseSkillChar())
            {
                if (fcs.ChooseSkillCharAdv(MyAdv, myData, this))
                {
                    MyAdv.Recalc(Character.ChangeEnum.Skill);
                }
            }

            MyGlobals.Collect(); 
        }

        /// <summary>
        /// Refreshes check marks and ranks in all three grids. It then shows the rank column only
        /// for non-minion adversaries, the Force panel only when the final Force rating is not 0,
        /// and the skill-characteristic button only when MyAdv reports such choices exist.
        /// </summary>
        private void UpdateSkillsTalents()
        {
            SelectSkills();
            SelectTalents();
            SelectForce();

            if (MyAdv.Type == Adversary.AdversaryType.Minion)
            {
                dvgSkills.Columns[2].Visible = false;
            }
            else
            {
                dvgSkills.Columns[2].Visible = true;
            }

            if (MyAdv.Attributes.ForceRating.FinalRank == 0)
            {
                panForce.Visible = false;
            }
            else
            {
                panForce.Visible = true;
            }

            if (MyAdv.SkillCharsExist)
            {
                btnChooseSkillChar.Visible = true;
            }
            else
            {
                btnChooseSkillChar.Visible = false;
            }
        }

        /// <summary>
        /// Syncs the skill grid with MyAdv.Skills by key while its edit handlers are detached, so
        /// these writes are not taken as user clicks. Owned skills show their purchased ranks.
        /// Unowned rows keep whatever rank the cell held, which is 1 after FillSkillGrid.
        /// </summary>
        private void SelectSkills()
        {
            dvgSkills.CellClick -= new DataGridViewCellEventHandler(dvgSkills_CellClick);
            dvgSkills.CellValueChanged -= dvgSkills_CellValueChanged;

            foreach (DataGridViewRow dr in dvgSkills.Rows)
            {
                Skill sk = (Skill)dr.Tag;
                CharSkill cs = MyAdv.Skills.FindByKey(sk.Key);
                if (cs != null)
                {
                    dr.Cells[0].Value = true;
                    dr.Cells[2].Value = cs.Rank.PurchasedRanks;
                }
                else
                {
                    dr.Cells[0].Value = false;
                }
            }

            dvgSkills.CellClick += new DataGridViewCellEventHandler(dvgSkills_CellClick);
            dvgSkills.CellValueChanged += dvgSkills_CellValueChanged;
        }

        /// <summary>
        /// Same pattern for Force abilities, matched by key in MyAdv.AllForceAbilities, with column
        /// 2 showing the upgrade count.
        /// </summary>
        private void SelectForce()
        {
            dvgForce.CellClick -= new DataGridViewCellEventHandler(dvgForce_CellClick);
            dvgForce.CellValueChanged -= new DataGridViewCellEventHandler(dvgForce_CellValueChanged);

            foreach (DataGridViewRow dr in dvgForce.Rows)
            {
                ForceAbility fab = dr.Tag as ForceAbility;
                CharForceAbility cfa = MyAdv.AllForceAbilities.Find(ff => ff.Key == fab.Key);
                if (cfa != null)
                {
                    dr.Cells[0].Value = true;
                    dr.Cells[2].Value = cfa.Upgrades;
                }
                else
                {
                    dr.Cells[0].Value = false;
                }
            }

            dvgForce.CellClick += dvgForce_CellClick;
            dvgForce.CellValueChanged += dvgForce_CellValueChanged;
        }

        /// <summary>
        /// Same pattern for talents, matched against MyAdv.AllTalents. The rank cell is written
        /// only for ranked talents, so unranked rows keep their empty cell.
        /// </summary>
        private void SelectTalents()
        {
            dvgTalents.CellBeginEdit -= new DataGridViewCellCancelEventHandler(dvgTalents_CellBeginEdit);
            dvgTalents.CellClick -= new DataGridViewCellEventHandler(dvgTalents_CellClick);
            dvgTalents.CellValueChanged -= new DataGridViewCellEventHandler(dvgTalents_CellValueChanged);

            foreach (DataGridViewRow dr in dvgTalents.Rows)
            {
                Talent tal = (Talent)dr.Tag;
                CharTalent cTal = MyAdv.AllTalents.Find(tt => tt.Key == tal.Key);
                if (cTal != null)
                {
                    dr.Cells[0].Value = true;
                    if (tal.Ranked)
                    {
                        dr.Cells[2].Value = cTal.Ranks;
                    }
                }
                else
                {
                    dr.Cells[0].Value = false;
                }
            }

            dvgTalents.CellBeginEdit += new DataGridViewCellCancelEventHandler(dvgTalents_CellBeginEdit);
            dvgTalents.CellClick += new DataGridViewCellEventHandler(dvgTalents_CellClick);
            dvgTalents.CellValueChanged += new DataGridViewCellEventHandler(dvgTalents_CellValueChanged);
        }

        /// <summary>
        /// Creates one unchecked row per skill in myData, tagged with the Skill and given a default
        /// rank of 1, then sorts by the name column. Sorting reorders the rows, so later code finds
        /// skills through each row's Tag rather than by index.
        /// </summary>
        private void FillSkillGrid()
        {
            dvgSkills.Rows.Clear();

            foreach (Skill sk in myData.Skills)
            {
                int index = dvgSkills.Rows.Add();
                DataGridViewRow dr = dvgSkills.Rows[index];
                dr.Tag = sk;
                dr.Cells[0].Value = false;
                dr.Cells[1].Value = sk.Name;
                dr.Cells[2].Value = 1;
            }

            dvgSkills.Sort(dvgSkills.Columns[1], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Builds the Force grid the same way, labelling each ability with the first power that
        /// lists its key, then fills cmbPowers with the powers sorted by name.
        /// </summary>
        private void FillForceGrid()
        {
            dvgForce.Rows.Clear();

            foreach (ForceAbility fa in myData.ForceAbilities)
            {
                int index = dvgForce.Rows.Add();
                DataGridViewRow dr = dvgForce.Rows[index];
                dr.Tag = fa;
                dr.Cells[0].Value = false;
                string name = "";
                ForcePower pow = myData.ForcePowers.Find(pp => pp.AbilityRows.Find(aa => aa.Abilities.Find(ab => ab == fa.Key) != null) != null);
                if (pow != null)
                    name = fa.Name + " (" + pow.Name + ")";
                else
                    name = fa.Name;
                dr.Cells[1].Value = name;
                dr.Cells[2].Value = 1;
            }
            List<KeyValuePair<string, ForcePower>> kvp = new List<KeyValuePair<string, ForcePower>>();
            foreach (ForcePower pow in myData.ForcePowers)
            {
                kvp.Add(new KeyValuePair<string, ForcePower>(pow.Name, pow));
            }
            kvp = kvp.OrderBy(kk => kk.Key).ToList();
            // The all-powers entry is inserted after sorting so it stays first whatever its
            // translated text. Its null Value is what cmbPowers_SelectedIndexChanged treats as
            // showing everything.
            kvp.Insert(0, new KeyValuePair<string, ForcePower>(tr("AllForce","All Force Powers"), null));

            cmbPowers.DataSource = kvp;
            cmbPowers.DisplayMember = "Key";
        }

        /// <summary>
        /// Talents that need a career, career-skill or characteristic choice are left out of the
        /// grid. Unranked talents get an empty rank cell, which the painting and begin-edit
        /// handlers keep blank and read-only.
        /// </summary>
        private void FillTalentGrid()
        {
            dvgTalents.Rows.Clear();

            foreach (Talent tal in myData.Talents)
            {
                if (!tal.HasCareerChoice && !tal.HasCareerSkills && !tal.HasCharacteristicChoice)
                {
                    int index = dvgTalents.Rows.Add();
                    DataGridViewRow dr = dvgTalents.Rows[index];
                    dr.Tag = tal;
                    dr.Cells[0].Value = false;
                    dr.Cells[1].Value = tal.Name;
                    if (tal.Ranked)
                    {
                        dr.Cells[2].Value = 1;
                    }
                    else
                    {
                        dr.Cells[2].Value = "";
                    }
                }
            }

            dvgTalents.Sort(dvgTalents.Columns[1], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Shows rows whose column 1 text contains the filter, ignoring case, and an empty filter
        /// shows every row. Example: the filter pil keeps a row named Piloting and hides one named
        /// Athletics. In the Force grid column 1 can include the power suffix, so Force rows can
        /// also match by power name.
        /// </summary>
        private void FilterGrid(DataGridView grid, string filterText)
        {
            foreach (DataGridViewRow dr in grid.Rows)
            {
                if (filterText.Length == 0)
                {
                    dr.Visible = true;
                    continue;
                }

                string name = "";
                DataGridViewCell cell = null;
                cell = dr.Cells[1];
                name = cell.Value.ToString();

                if (name.ToLower().Contains(filterText.ToLower()))
                {
                    dr.Visible = true;
                }
                else
                {
                    dr.Visible = false;
                }
            }

            grid.Refresh();
        }

        /// <summary>
        /// Blocks editing of an unranked talent's rank cell, so a keyboard or double-click edit
        /// cannot put a rank there.
        /// </summary>
        private void dvgTalents_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                DataGridViewRow dr = dvgTalents.Rows[e.RowIndex];
                Talent refTal = dr.Tag as Talent;
                if (refTal.Ranked == false)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Column 0 is toggled by hand here by flipping the stored bool, and the new state decides
        /// the action. Checking adds the talent with the rank in column 2, or 1 if it is unranked.
        /// A talent with a skill choice then opens the skill chooser, and cancelling it (a null
        /// result) removes the talent again. Unchecking removes the talent.
        /// </summary>
        private void dvgTalents_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewRow dr = dvgTalents.Rows[e.RowIndex];

                // Changing this value raises CellValueChanged, but that handler acts only on
                // column 2, so the talent is not added twice.
                dr.Cells[e.ColumnIndex].Value = !(bool)dr.Cells[e.ColumnIndex].Value;
                Talent tal = dr.Tag as Talent;
                if ((bool)dr.Cells[0].Value)
                {
                    if (tal.Ranked)
                    {
                        MyAdv.AddTalent(tal, Convert.ToInt32(dr.Cells[2].Value), true);
                    }
                    else
                    {
                        MyAdv.AddTalent(tal, 1, true);
                    }

                    if (tal.HasSkillChoice)
                    {
                        CharTalent ct = MyAdv.Talents.Find(tt => tt.Key == tal.Key);
                        frmChooseSkill fcs = new frmChooseSkill();
                        List<string> sks = fcs.ChooseSkills(ct, myData, null, this, false, false, 1);
                        if (sks == null)
                        {
                            MyAdv.RemoveTalent(tal, true);
                        }
                        else
                        {
                            // The chooser's picks replace any earlier selection on the CharTalent
                            // found by key.
                            ct.NewSelectSkills.Clear();
                            foreach (string sk in sks)
                            {
                                ct.NewSelectSkills.Add(sk);
                            }
                        }
                        fcs.Dispose();
                        fcs = null;

                        MyGlobals.Collect(); 
                    }

                    MyAdv.Recalc(Character.ChangeEnum.Skill);
                }
                else
                {
                    MyAdv.RemoveTalent(tal, false);
                }
            }

            // A click on a ranked talent's rank cell starts editing at once instead of waiting for
            // a second click.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataGridViewRow dr = dvgTalents.Rows[e.RowIndex];
                Talent tal = dr.Tag as Talent;
                if (tal.Ranked)
                {
                    dvgTalents.CurrentCell = dr.Cells[e.ColumnIndex];
                    dvgTalents.BeginEdit(false);
                }
            }

            // Any click on a data row shows the talent's name as a heading followed by its
            // description.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow dr = dvgTalents.Rows[e.RowIndex];
                Talent tal = dr.Tag as Talent;
                if (tal != null)
                {
                    webSkills.DisplayText = "[H4]" + tal.Name + "[h4]" + tal.Description;
                }
            }
        }
        /// <summary>
        /// Handles rank edits. For a checked ranked talent, AddTalent is called again with the new
        /// rank, and a skill-choice talent opens the chooser again, passing ct.Ranks where the
        /// click path passes 1; cancelling removes the talent. For unchecked rows the rank only
        /// stays in the cell, and the click handler reads it when the box is later checked.
        /// </summary>
        void dvgTalents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (e.RowIndex >= 0)
                {
                    DataGridViewRow dr = dvgTalents.Rows[e.RowIndex];
                    Talent tal = dr.Tag as Talent;
                    if (tal.Ranked && (bool)dr.Cells[0].Value)
                    {
                        MyAdv.AddTalent(tal, Convert.ToInt32(dr.Cells[2].Value), true);
                        if (tal.HasSkillChoice)
                        {
                            CharTalent ct = MyAdv.Talents.Find(tt => tt.Key == tal.Key);
                            frmChooseSkill fcs = new frmChooseSkill();
                            List<string> sks = fcs.ChooseSkills(ct, myData, null, this, false, false, ct.Ranks);
                            if (sks == null)
                            {
                                MyAdv.RemoveTalent(tal, true);
                            }
                            else
                            {
                                ct.NewSelectSkills.Clear();
                                foreach (string sk in sks)
                                {
                                    ct.NewSelectSkills.Add(sk);
                                }
                            }
                            fcs.Dispose();
                            fcs = null;

                            MyGlobals.Collect(); 
                        }

                        MyAdv.Recalc(Character.ChangeEnum.Skill);
                    }
                }
            }
        }
        #endregion Skills Talents
    }
}
