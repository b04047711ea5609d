/*
 * Edits one species or sub-species in a modal dialog and returns a newly built object, or null
 * when the dialog is not confirmed. GetSpecies and GetSubSpecies both reset the form and fill the
 * skill, skill-type and talent grids from myData. They then subscribe handlers, copy any existing
 * object into the controls and block on ShowDialog, and if btnAdd set OK they read every control
 * into a fresh object. Grid rows keep their model object in Tag, which the Select and Get helpers
 * use to map between the model and the checkbox columns. Sub-species mode shows override
 * checkboxes and stores each unchecked value as a sentinel. Nested edits open another form
 * instance and write its result back into the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SWCharGen
{
	/// <summary>
	/// An instance serves one dialog session. btnSubNew_Click and btnSubModify_Click create a new
	/// instance inside a using block for each nested edit, so the handler subscriptions made by a
	/// Get method happen once per instance.
	/// </summary>
	public class frmAddSpecies : EditorForm
	{
		public frmAddSpecies()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns a new Species built from the controls when the user presses Add, otherwise null.
		/// existingSpecies only seeds the controls and is never modified. newKey and
		/// existingSpecies go to SetKey unless asSubSpecies is true.
		/// </summary>
		public Species GetSpecies(CharData myData, IWin32Window parent, string newKey = "", Species existingSpecies = null, bool asSubSpecies = false)
		{
			PrepareForm();
			this.myData = myData;
			SaveDescription(existingSpecies);

			FillSkillGrid();
			FillTalentGrid();

			// Update Strings
			this.Text = tr("SpTitle", "Add or Modify Species");
			lblName.Text = tr("SpName", "SPECIES NAME:");

			// Talent and skill combo
			dvgTalents.CellBeginEdit += this.dvgTalents_CellBeginEdit;
			dvgTalents.CellPainting += this.dvgTalents_CellPainting;
			dvgTalents.CellClick += this.dvgTalents_CellClick;
			dvgSkills.CellClick += this.dvgSkills_CellClick;
			dvgSkillTypes.CellClick += this.dvgSkillTypes_CellClick;

			// options
			dvgOptionChoices.SelectionChanged += this.dvgOptionChoices_SelectionChanged;
			dvgOptionChoices.DoubleClick += this.dvgOptionChoices_DoubleClick;

			// subs
			dvgSubSpecies.DoubleClick += this.dvgSubSpecies_DoubleClick;

			// Buttons
			btnAdd.Click += this.btnAdd_Click;
			btnCancel.Click += this.btnCancel_Click;
			btnOCNew.Click += this.btnOCNew_Click;
			btnOCModify.Click += this.btnOCModify_Click;
			btnOCRemove.Click += this.btnOCRemove_Click;
			btnSubModify.Click += this.btnSubModify_Click;
			btnSubNew.Click += this.btnSubNew_Click;
			btnSubRemove.Click += this.btnSubRemove_Click;
			cmbSkillType.SelectedValueChanged += this.cmbSkillType_SelectedValueChanged;
			// cmbSkillType_SelectedValueChanged maps index 0 to dvgSkills and any other index to
			// dvgSkillTypes, so starting at 0 shows the per-skill grid.
			cmbSkillType.SelectedIndex = 0;

			chkNoForce.Click += this.chkNoForce_Click;


			// Visible stuff
			lblSpeciesKey.Visible = true;
			txtKey.Visible = true;
			panOverride.Visible = false;
			panSubSpecies.Visible = true;
			panDescription.Visible = false;


			// In sub-species mode no key is set here, but GetKey is still called on the result.
			if (!asSubSpecies)
				SetKey(existingSpecies, newKey);

			lblSource.Visible = true;
			cmbSource.Visible = true;

			chkNoForce.Visible = true;


			if (existingSpecies != null)
			{
				// Fill in the ui
				nupAgility.Value = existingSpecies.StartingChars.Agility;
				nupBrawn.Value = existingSpecies.StartingChars.Brawn;
				nupCunning.Value = existingSpecies.StartingChars.Cunning;
				nupIntellect.Value = existingSpecies.StartingChars.Intellect;
				nupPresence.Value = existingSpecies.StartingChars.Presence;
				nupWillpower.Value = existingSpecies.StartingChars.Willpower;
				nupWound.Value = existingSpecies.StartingAttrs.WoundThreshold;
				nupStrain.Value = existingSpecies.StartingAttrs.StrainThreshold;
				nupXP.Value = existingSpecies.StartingAttrs.Experience;

				// When the species has no Force abilities, nupForce keeps its designer value of 0,
				// and ValidateButtons below disables it because chkNoForce is checked.
				if (!existingSpecies.NoForceAbilities)
					nupForce.Value = existingSpecies.StartingAttrs.ForceRating;

				chkNoForce.Checked = existingSpecies.NoForceAbilities;
				nupCyber.Value = existingSpecies.CyberneticsAdjust;
				nupEnc.Value = existingSpecies.StartingAttrs.EncumbranceBonus;

				// Sub-species and option choices go into row Tags by reference. Modifying one
				// replaces the Tag with the object the nested dialog returns rather than editing
				// it in place.
				FillSubSpeciesGrid(existingSpecies);
				FillOCGrid(existingSpecies);
				FillWeaponGrid(existingSpecies);

				SelectSkills(existingSpecies);
				SelectTalents(existingSpecies);
			}
			else
				FillWeaponGrid();

			// Only btnAdd_Click sets OK to true, so closing by Cancel or by the window frame
			// yields null.
			OK = false;
			ValidateButtons();
			ShowDialog(parent);
			if (OK)
			{
				// Make the new stuff then
				Species sp = new Species();
				GetKey(sp);
				sp.StartingChars.Agility = Convert.ToInt32(nupAgility.Value);
				sp.StartingChars.Brawn = Convert.ToInt32(nupBrawn.Value);
				sp.StartingChars.Cunning = Convert.ToInt32(nupCunning.Value);
				sp.StartingChars.Intellect = Convert.ToInt32(nupIntellect.Value);
				sp.StartingChars.Presence = Convert.ToInt32(nupPresence.Value);
				sp.StartingChars.Willpower = Convert.ToInt32(nupWillpower.Value);
				sp.StartingAttrs.StrainThreshold = Convert.ToInt32(nupStrain.Value);
				sp.StartingAttrs.WoundThreshold = Convert.ToInt32(nupWound.Value);
				sp.StartingAttrs.Experience = Convert.ToInt32(nupXP.Value);
				sp.StartingAttrs.EncumbranceBonus = Convert.ToInt32(nupEnc.Value);
				sp.NoForceAbilities = chkNoForce.Checked;

				// With no Force abilities, ForceRating keeps whatever default Species gives it.
				if (!sp.NoForceAbilities)
					sp.StartingAttrs.ForceRating = Convert.ToInt32(nupForce.Value);

				sp.CyberneticsAdjust = Convert.ToInt32(nupCyber.Value);

				// Each helper writes a separate part of sp from its own grid or control, so their
				// order does not matter.
				GetSkills(sp);
				GetTalents(sp);
				GetOC(sp);
				GetWeapons(sp);
				GetSubSpeciesGrid(sp);
				SetDescription(sp);

				return sp;
			}
			return null;
		}

		private void chkNoForce_Click(object sender, EventArgs e)
		{
			ValidateButtons();
		}

		/// <summary>
		/// Index 0 is the "Skills" item added by the designer, and every other index shows the
		/// per-type grid. Both grids occupy the same spot in panTalents.
		/// </summary>
		private void cmbSkillType_SelectedValueChanged(object sender, EventArgs e)
		{
			if (cmbSkillType.SelectedIndex == 0)
			{
				dvgSkillTypes.Visible = false;
				dvgSkills.Visible = true;
			}
			else
			{
				dvgSkillTypes.Visible = true;
				dvgSkills.Visible = false;
			}
		}

		private void dvgSkillTypes_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Columns 0 and 3 are the include and career checkboxes, toggled by hand on a single
			// click. Column 2 is the rank cell, which is put into edit mode at once. The bool cast
			// relies on FillSkillGrid seeding both checkbox columns with false.
			if (e.ColumnIndex == 0 || e.ColumnIndex == 3)
			{
				DataGridViewRow row = dvgSkillTypes.Rows[e.RowIndex];
				row.Cells[e.ColumnIndex].Value = !(bool)row.Cells[e.ColumnIndex].Value;
			}
			if (e.ColumnIndex == 2)
			{
				DataGridViewRow row = dvgSkillTypes.Rows[e.RowIndex];
				dvgSkillTypes.CurrentCell = row.Cells[e.ColumnIndex];
				dvgSkillTypes.BeginEdit(false);
			}
		}

		private void dvgTalents_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// RowIndex -1 is the header row. For unranked talents, column 2 gets only its
			// background painted, hiding the empty value.
			if (e.RowIndex >= 0 && e.ColumnIndex == 2 && (dvgTalents.Rows[e.RowIndex].Tag as Talent).Ranked == false)
			{
				e.PaintBackground(e.ClipBounds, true);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Opens a nested instance in sub-species mode, seeded with the selected row's SubSpecies.
		/// On Update the row takes the new object and its label. On Cancel the row is left as is.
		/// </summary>
		private void btnSubModify_Click(object sender, EventArgs e)
		{
			if (dvgSubSpecies.SelectedRows.Count == 0)
				return;

			DataGridViewRow row = dvgSubSpecies.SelectedRows[0];
			SubSpecies s = row.Tag as SubSpecies;

			using (frmAddSpecies theForm = new frmAddSpecies())
			{
				SubSpecies s2 = theForm.GetSubSpecies(myData, this, s);

				if (s2 != null)
				{
					row.Tag = s2;
					row.Cells[0].Value = s2.ToString();
				}
			}
			MyGlobals.Collect();
		}

		void dvgSubSpecies_DoubleClick(object sender, EventArgs e)
		{
			if (dvgSubSpecies.SelectedRows.Count == 0)
				return;

			// Double-click reuses the Modify path with the same selection check.
			btnSubModify_Click(btnSubModify, e);
		}

		private void btnSubRemove_Click(object sender, EventArgs e)
		{
			if (dvgSubSpecies.SelectedRows.Count == 0)
				return;

			// Button2 (No) is the default, so pressing Enter keeps the row.
			if (System.Windows.Forms.MessageBox.Show(tr("Remove", "Are you sure you want to remove this item?"), tr("RemoveTitle", "Remove Item"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
			{
				dvgSubSpecies.Rows.Remove(dvgSubSpecies.SelectedRows[0]);
				ValidateButtons();
			}
		}

		/// <summary>
		/// A row is added only when the nested dialog returns a SubSpecies. ValidateButtons then
		/// refreshes Modify and Remove for the current selection.
		/// </summary>
		private void btnSubNew_Click(object sender, EventArgs e)
		{
			using (frmAddSpecies theForm = new frmAddSpecies())
			{
				SubSpecies s = theForm.GetSubSpecies(myData, this, null);

				if (s != null)
				{
					DataGridViewRow row = dvgSubSpecies.Rows[dvgSubSpecies.Rows.Add()];
					row.Tag = s;
					row.Cells[0].Value = s.ToString();
				}
			}
			MyGlobals.Collect();
			ValidateButtons();
		}


		/// <summary>
		/// Follows the same sequence as GetSpecies but for a sub-species. There is no key, source
		/// or no-Force control, a description box has a live preview, and each value has an
		/// override checkbox beside it. A value whose box is left clear is returned as a sentinel
		/// (-1, or -100 for encumbrance and cybernetics) instead of a number.
		/// </summary>
		public SubSpecies GetSubSpecies(CharData myData, IWin32Window parent, SubSpecies existingSpecies = null)
		{
			// Prepare the form
			PrepareForm();
			this.myData = myData;

			FillSkillGrid();
			FillTalentGrid();

			// make some changes for sub-species
			lblSpeciesKey.Visible = false;
			txtKey.Visible = false;
			panOverride.Visible = true;
			panSubSpecies.Visible = false;

			panDescription.Visible = true;
			// The description panel takes the place of the hidden sub-species panel.
			panDescription.Left = panSubSpecies.Left;
			panDescription.Top = panSubSpecies.Top;

			lblSource.Visible = false;
			cmbSource.Visible = false;
			chkNoForce.Visible = false;

			// Update Strings
			this.Text = tr("SubTitle", "Add or Modify Sub-Species");
			lblName.Text = tr("SubName", "SUB-SPECIES NAME:");

			// Talent and skill combo
			dvgTalents.CellBeginEdit += this.dvgTalents_CellBeginEdit;
			dvgTalents.CellPainting += this.dvgTalents_CellPainting;
			dvgTalents.CellClick += this.dvgTalents_CellClick;
			dvgSkills.CellClick += this.dvgSkills_CellClick;
			dvgSkillTypes.CellClick += this.dvgSkillTypes_CellClick;

			// options
			dvgOptionChoices.SelectionChanged += this.dvgOptionChoices_SelectionChanged;
			dvgOptionChoices.DoubleClick += this.dvgOptionChoices_DoubleClick;

			// subs
			dvgSubSpecies.DoubleClick += this.dvgSubSpecies_DoubleClick;

			// Buttons
			btnAdd.Click += this.btnAdd_Click;
			btnCancel.Click += this.btnCancel_Click;
			btnOCNew.Click += this.btnOCNew_Click;
			btnOCModify.Click += this.btnOCModify_Click;
			btnOCRemove.Click += this.btnOCRemove_Click;
			btnSubModify.Click += this.btnSubModify_Click;
			cmbSkillType.SelectedValueChanged += this.cmbSkillType_SelectedValueChanged;
			cmbSkillType.SelectedIndex = 0;

			// Only this mode subscribes the preview handler, so setting txtDescription.Text below
			// also fills webDescription.
			txtDescription.TextChanged += this.txtDescription_TextChanged;

			chkNoForce.Click += this.chkNoForce_Click;

			// Do the work
			if (existingSpecies != null)
			{
				// Beginning Chars
				if (existingSpecies.StartingChars.Agility < 1)
					chkOvAg.Checked = false;
				else
				{
					nupAgility.Value = existingSpecies.StartingChars.Agility;
					chkOvAg.Checked = true;
				}

				if (existingSpecies.StartingChars.Brawn < 1)
					chkOvBrawn.Checked = false;
				else
				{
					nupBrawn.Value = existingSpecies.StartingChars.Brawn;
					chkOvBrawn.Checked = true;
				}
				if (existingSpecies.StartingChars.Cunning < 1)
					chkOvCun.Checked = false;
				else
				{
					nupCunning.Value = existingSpecies.StartingChars.Cunning;
					chkOvCun.Checked = true;
				}
				if (existingSpecies.StartingChars.Intellect < 1)
					chkOvInt.Checked = false;
				else
				{
					nupIntellect.Value = existingSpecies.StartingChars.Intellect;
					chkOvInt.Checked = true;
				}
				if (existingSpecies.StartingChars.Presence < 1)
					chkOvPre.Checked = false;
				else
				{
					nupPresence.Value = existingSpecies.StartingChars.Presence;
					chkOvPre.Checked = true;
				}
				if (existingSpecies.StartingChars.Willpower < 1)
					chkOvWill.Checked = false;
				else
				{
					nupWillpower.Value = existingSpecies.StartingChars.Willpower;
					chkOvWill.Checked = true;
				}
				if (existingSpecies.StartingAttrs.WoundThreshold < 1)
					chkOvWound.Checked = false;
				else
				{
					nupWound.Value = existingSpecies.StartingAttrs.WoundThreshold;
					chkOvWound.Checked = true;
				}
				if (existingSpecies.StartingAttrs.StrainThreshold < 1)
					chkOvStrain.Checked = false;
				else
				{
					nupStrain.Value = existingSpecies.StartingAttrs.StrainThreshold;
					chkOvStrain.Checked = true;
				}
				if (existingSpecies.StartingAttrs.Experience < 1)
					chkOvXP.Checked = false;
				else
				{
					nupXP.Value = existingSpecies.StartingAttrs.Experience;
					chkOvXP.Checked = true;
				}
				// Force uses 0 as its limit because a rating of 0 is a valid override, and -1
				// means none.
				if (existingSpecies.StartingAttrs.ForceRating < 0)
					chkOvForce.Checked = false;
				else
				{
					nupForce.Value = existingSpecies.StartingAttrs.ForceRating;
					chkOvForce.Checked = true;
				}
				// Encumbrance and cybernetics may be negative (their ranges are -20 to 20 and -10
				// to 10). Only values below -99 count as not overridden, matching the -100 written
				// on save.
				if (existingSpecies.StartingAttrs.EncumbranceBonus < -99)
					chkOvEnc.Checked = false;
				else
				{
					nupEnc.Value = existingSpecies.StartingAttrs.EncumbranceBonus;
					chkOvEnc.Checked = true;
				}
				if (existingSpecies.CyberneticsAdjust < -99)
					chkOvCyber.Checked = false;
				else
				{
					nupCyber.Value = existingSpecies.CyberneticsAdjust;
					chkOvCyber.Checked = true;
				}

				txtName.Text = existingSpecies.Name;
				txtDescription.Text = existingSpecies.Description;

				FillOCGrid(existingSpecies);
				FillWeaponGrid(existingSpecies);

				SelectSkills(existingSpecies);
				SelectTalents(existingSpecies);

				// This is a modify
				btnAdd.Text = MySettings.CurrentTranslate.Translate("DataEditors", "Update", "Update");
			}

			OK = false;
			ValidateButtons();
			ShowDialog(parent);
			if (OK)
			{
				SubSpecies newSpecies = new SubSpecies();

				newSpecies.Name = txtName.Text;

				// Each unchecked override writes the sentinel the load code above tests for, so a
				// saved sub-species reloads with the same boxes ticked.
				if (chkOvAg.Checked)
					newSpecies.StartingChars.Agility = Convert.ToInt32(nupAgility.Value);
				else
					newSpecies.StartingChars.Agility = -1;

				if (chkOvBrawn.Checked)
					newSpecies.StartingChars.Brawn = Convert.ToInt32(nupBrawn.Value);
				else
					newSpecies.StartingChars.Brawn = -1;

				if (chkOvCun.Checked)
					newSpecies.StartingChars.Cunning = Convert.ToInt32(nupCunning.Value);
				else
					newSpecies.StartingChars.Cunning = -1;

				if (chkOvInt.Checked)
					newSpecies.StartingChars.Intellect = Convert.ToInt32(nupIntellect.Value);
				else
					newSpecies.StartingChars.Intellect = -1;

				if (chkOvPre.Checked)
					newSpecies.StartingChars.Presence = Convert.ToInt32(nupPresence.Value);
				else
					newSpecies.StartingChars.Presence = -1;

				if (chkOvWill.Checked)
					newSpecies.StartingChars.Willpower = Convert.ToInt32(nupWillpower.Value);
				else
					newSpecies.StartingChars.Willpower = -1;

				if (chkOvWound.Checked)
					newSpecies.StartingAttrs.WoundThreshold = Convert.ToInt32(nupWound.Value);
				else
					newSpecies.StartingAttrs.WoundThreshold = -1;

				if (chkOvStrain.Checked)
					newSpecies.StartingAttrs.StrainThreshold = Convert.ToInt32(nupStrain.Value);
				else
					newSpecies.StartingAttrs.StrainThreshold = -1;

				if (chkOvXP.Checked)
					newSpecies.StartingAttrs.Experience = Convert.ToInt32(nupXP.Value);
				else
					newSpecies.StartingAttrs.Experience = -1;

				if (chkOvEnc.Checked)
					newSpecies.StartingAttrs.EncumbranceBonus = Convert.ToInt32(nupEnc.Value);
				else
					newSpecies.StartingAttrs.EncumbranceBonus = -100;

				if (chkOvCyber.Checked)
					newSpecies.CyberneticsAdjust = Convert.ToInt32(nupCyber.Value);
				else
					newSpecies.CyberneticsAdjust = -100;

				// This mode hides chkNoForce and never sets it, so on a fresh instance it stays
				// clear and ForceRating is written from the override state.
				if (!chkNoForce.Checked)
				{
					if (chkOvForce.Checked)
						newSpecies.StartingAttrs.ForceRating = Convert.ToInt32(nupForce.Value);
					else
						newSpecies.StartingAttrs.ForceRating = -1;
				}

				newSpecies.NoForceAbilities = chkNoForce.Checked;

				// Extra stuff
				newSpecies.Description = txtDescription.Text;

				// GetSubSpeciesGrid is not called, so the returned sub-species gets no nested
				// sub-species from this form.
				GetSkills(newSpecies);
				GetTalents(newSpecies);
				GetOC(newSpecies);
				GetWeapons(newSpecies);

				return newSpecies;
			}
			return null;
		}

		private void txtDescription_TextChanged(object sender, EventArgs e)
		{
			webDescription.DisplayText = txtDescription.Text;
		}

		private void btnOCRemove_Click(object sender, EventArgs e)
		{
			if (dvgOptionChoices.SelectedRows.Count == 0)
				return;

			if (System.Windows.Forms.MessageBox.Show(tr("RemOC", "Are you sure you want to remove this item?"), tr("RemOCTitle", "Remove Item"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
			{
				dvgOptionChoices.Rows.Remove(dvgOptionChoices.SelectedRows[0]);
				ValidateButtons();
			}
		}
		void dvgOptionChoices_DoubleClick(object sender, EventArgs e)
		{
			if (dvgOptionChoices.SelectedRows.Count == 0)
				return;

			// A new EventArgs is passed, and btnOCModify_Click uses neither argument.
			btnOCModify_Click(btnOCModify, new System.EventArgs());
		}

		/// <summary>
		/// Replaces the selected row's OptionChoice with the one frmAddOptionChoice returns.
		/// Cancelling there leaves the row untouched.
		/// </summary>
		private void btnOCModify_Click(object sender, EventArgs e)
		{
			if (dvgOptionChoices.SelectedRows.Count == 0)
				return;

			DataGridViewRow row = dvgOptionChoices.SelectedRows[0];
			OptionChoice oc = row.Tag as OptionChoice;

			using (frmAddOptionChoice theForm = new frmAddOptionChoice())
			{
				OptionChoice oc2 = theForm.GetOptionChoice(myData, this, oc);

				if (oc2 != null)
				{
					row.Tag = oc2;
					row.Cells[0].Value = oc2.Name;
				}
			}
			MyGlobals.Collect();
		}

		/// <summary>
		/// After a choice is added, ValidateButtons disables New once the grid holds three choices.
		/// </summary>
		private void btnOCNew_Click(object sender, EventArgs e)
		{
			using (frmAddOptionChoice theForm = new frmAddOptionChoice())
			{

				OptionChoice oc = theForm.GetOptionChoice(myData, this, null);

				if (oc != null)
				{
					DataGridViewRow row = dvgOptionChoices.Rows[dvgOptionChoices.Rows.Add()];
					row.Tag = oc;
					row.Cells[0].Value = oc.Name;
				}
			}
			MyGlobals.Collect();
			ValidateButtons();
		}

		private void dvgOptionChoices_SelectionChanged(object sender, EventArgs e)
		{
			ValidateButtons();
		}

		/// <summary>
		/// Closes without setting OK, so the Get method returns null.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Sets the flag the Get methods test after ShowDialog returns.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			OK = true;
			Close();
		}


		/// <summary>
		/// dvgTalents uses EditOnEnter, so entering a rank cell would start editing without a
		/// click. This cancels that for unranked talents.
		/// </summary>
		void dvgTalents_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.ColumnIndex == 2)
			{
				DataGridViewRow row = dvgTalents.Rows[e.RowIndex];
				if ((row.Tag as Talent).Ranked == false)
					e.Cancel = true;
			}
		}
		/// <summary>
		/// Column 0 toggles inclusion. The rank editor opens only for ranked talents, matching the
		/// CellBeginEdit guard.
		/// </summary>
		private void dvgTalents_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0)
			{
				DataGridViewRow row = dvgTalents.Rows[e.RowIndex];
				row.Cells[e.ColumnIndex].Value = !(bool)row.Cells[e.ColumnIndex].Value;
			}
			if (e.ColumnIndex == 2)
			{
				DataGridViewRow row = dvgTalents.Rows[e.RowIndex];
				if ((row.Tag as Talent).Ranked)
				{
					dvgTalents.CurrentCell = row.Cells[e.ColumnIndex];
					dvgTalents.BeginEdit(false);
				}
			}
		}

		private void dvgSkills_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0 || e.ColumnIndex == 3)
			{
				DataGridViewRow row = dvgSkills.Rows[e.RowIndex];
				row.Cells[e.ColumnIndex].Value = !(bool)row.Cells[e.ColumnIndex].Value;
			}
			if (e.ColumnIndex == 2)
			{
				DataGridViewRow row = dvgSkills.Rows[e.RowIndex];
				dvgSkills.CurrentCell = row.Cells[e.ColumnIndex];
				dvgSkills.BeginEdit(false);
			}
		}

		/// <summary>
		/// Builds a sorted list of distinct skill types from myData.Skills and binds it to
		/// cmbSkillType, replacing the two designer items. List.Find returns null when no entry
		/// matches, which marks a type not yet seen.
		/// </summary>
		private void FillSkillTypeCombo()
		{
			// Figure out what skill types there are
			List<string> types = new List<string>();

			foreach (Skill s in myData.Skills)
			{
				if (types.Find(ss => { return ss == s.Type; }) == null)
					types.Add(s.Type);
			}

			cmbSkillType.DataSource = (from ss in types orderby ss select ss).ToList();

			cmbSkillType.SelectedIndex = 0;
		}

		/// <summary>
		/// Rebuilds both skill grids from myData.Skills with every row unchecked. Skills start at
		/// rank "1" and skill types at rank "0". SelectSkills then ticks the rows an existing
		/// species uses.
		/// </summary>
		private void FillSkillGrid()
		{
			dvgSkills.Rows.Clear();
			foreach (Skill s in myData.Skills)
			{
				DataGridViewRow row = dvgSkills.Rows[dvgSkills.Rows.Add()];
				row.Tag = s;
				row.Cells[0].Value = false;
				row.Cells[1].Value = s.Name;
				row.Cells[2].Value = "1";
				row.Cells[3].Value = false;
			}
			// Rows are sorted by name. Later lookups go through row.Tag, so the sort order does
			// not affect matching.
			dvgSkills.Sort(dvgSkills.Columns[1], System.ComponentModel.ListSortDirection.Ascending);

			// Skill types now
			// Figure out what skill types there are
			List<string> types = new List<string>();

			// Collects distinct types in first-seen order, using the same Find-returns-null test
			// as FillSkillTypeCombo.
			foreach (Skill s in myData.Skills)
			{
				if (types.Find(ss => { return ss == s.Type; }) == null)
					types.Add(s.Type);
			}

			dvgSkillTypes.Rows.Clear();
			foreach (string s in types)
			{
				DataGridViewRow row = dvgSkillTypes.Rows[dvgSkillTypes.Rows.Add()];
				row.Tag = s;
				row.Cells[0].Value = false;
				row.Cells[1].Value = s;
				row.Cells[2].Value = "0";
				row.Cells[3].Value = false;
			}
			dvgSkillTypes.Sort(dvgSkillTypes.Columns[1], System.ComponentModel.ListSortDirection.Ascending);


		}

		/// <summary>
		/// Ranked talents start at rank "1". Unranked ones get an empty string, which the painting
		/// and begin-edit handlers keep hidden and uneditable.
		/// </summary>
		private void FillTalentGrid()
		{
			dvgTalents.Rows.Clear();

			foreach (Talent t in myData.Talents)
			{
				DataGridViewRow row = dvgTalents.Rows[dvgTalents.Rows.Add()];
				row.Tag = t;
				row.Cells[0].Value = false;
				row.Cells[1].Value = t.Name;

				if (t.Ranked)
					row.Cells[2].Value = "1";
				else
					row.Cells[2].Value = "";
			}
			dvgTalents.Sort(dvgTalents.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
		}

		/// <summary>
		/// Rows hold the species' own OptionChoice objects, and GetOC later adds those same objects
		/// to the new species.
		/// </summary>
		private void FillOCGrid(Species sp)
		{
			dvgOptionChoices.Rows.Clear();

			foreach (OptionChoice oc in sp.OptionChoices)
			{
				DataGridViewRow row = dvgOptionChoices.Rows[dvgOptionChoices.Rows.Add()];
				row.Tag = oc;
				row.Cells[0].Value = oc.Name;
			}
		}

		private void FillSubSpeciesGrid(Species sp)
		{
			dvgSubSpecies.Rows.Clear();

			foreach (SubSpecies ss in sp.SubSpeciesList)
			{
				DataGridViewRow row = dvgSubSpecies.Rows[dvgSubSpecies.Rows.Add()];
				row.Tag = ss;
				row.Cells[0].Value = ss.Name;
			}
		}

		/// <summary>
		/// Passing null initializes the control with no weapon modifiers. GetWeapons reads the
		/// edited set back from NewWeaponModifiers.
		/// </summary>
		private void FillWeaponGrid(Species sp = null)
		{
			if (sp == null)
				ctlInnateWeapons1.Initialize(myData, null);
			else
				ctlInnateWeapons1.Initialize(myData, sp.WeaponModifiers);
		}

		/// <summary>
		/// A skill row is ticked when a modifier has its Key. The non-empty test stops a modifier
		/// with an empty Key from matching a skill whose Key is also empty. Type rows match on
		/// SkillType the same way. Unmatched rows are cleared, and their rank and career cells keep
		/// the seeded values.
		/// </summary>
		private void SelectSkills(Species sp)
		{
			foreach (DataGridViewRow row in dvgSkills.Rows)
			{
				Skill s1 = (Skill)row.Tag;
				SkillModifier sm = sp.SkillModifiers.Find(ss => { return ss.Key == s1.Key && ss.Key.Length > 0; });

				if (sm != null)
				{
					row.Cells[0].Value = true;
					// RankStart goes in as an int while the seeded cells hold strings. GetSkills
					// converts either with Convert.ToInt32.
					row.Cells[2].Value = sm.RankStart;
					row.Cells[3].Value = sm.isCareer;
				}
				else
					row.Cells[0].Value = false;
			}

			foreach (DataGridViewRow row in dvgSkillTypes.Rows)
			{
				string skillType = (string)row.Tag;
				SkillModifier sm = sp.SkillModifiers.Find(ss => { return ss.SkillType == skillType && ss.SkillType.Length > 0; });

				if (sm != null)
				{
					row.Cells[0].Value = true;
					row.Cells[2].Value = sm.RankStart;
					row.Cells[3].Value = sm.isCareer;
				}
				else
					row.Cells[0].Value = false;
			}
		}

		private void SelectTalents(Species sp)
		{
			foreach (DataGridViewRow row in dvgTalents.Rows)
			{
				Talent t1 = (Talent)row.Tag;
				TalentModifier tm = sp.TalentModifiers.Find(tt => { return tt.Key == t1.Key; });

				if (tm != null)
				{
					row.Cells[0].Value = true;
					// Unranked talents keep their empty rank cell even when the modifier carries a
					// RankAdd.
					if (t1.Ranked)
						row.Cells[2].Value = tm.RankAdd;

				}
				else
					row.Cells[0].Value = false;
			}
		}

		/// <summary>
		/// Emits one SkillModifier with Key for each ticked skill row and one with SkillType for
		/// each ticked type row. It appends to sp.SkillModifiers without clearing it, which relies
		/// on sp being newly created. Example: a ticked skill row with rank 2 and career ticked
		/// gives RankStart 2 and isCareer true.
		/// </summary>
		private void GetSkills(Species sp)
		{
			foreach (DataGridViewRow row in dvgSkills.Rows)
			{
				Skill s = row.Tag as Skill;

				if ((bool)row.Cells[0].Value)
				{
					SkillModifier sm = new SkillModifier();
					sm.Key = s.Key;
					// Convert.ToInt32 accepts both the seeded string "1" and the int written by
					// SelectSkills.
					sm.RankStart = Convert.ToInt32(row.Cells[2].Value);
					sm.isCareer = Convert.ToBoolean(row.Cells[3].Value);
					sp.SkillModifiers.Add(sm);
				}
			}
			foreach (DataGridViewRow row in dvgSkillTypes.Rows)
			{
				string s = row.Tag as string;

				if ((bool)row.Cells[0].Value)
				{
					SkillModifier sm = new SkillModifier();
					sm.SkillType = s;
					sm.RankStart = Convert.ToInt32(row.Cells[2].Value);
					sm.isCareer = Convert.ToBoolean(row.Cells[3].Value);
					sp.SkillModifiers.Add(sm);
				}
			}
		}

		private void GetTalents(Species sp)
		{
			foreach (DataGridViewRow row in dvgTalents.Rows)
			{
				Talent t = row.Tag as Talent;

				if ((bool)row.Cells[0].Value)
				{
					TalentModifier tm = new TalentModifier();
					tm.Key = t.Key;
					// RankAdd is set only for ranked talents. Unranked ones keep TalentModifier's
					// default.
					if (t.Ranked)
						tm.RankAdd = Convert.ToInt32(row.Cells[2].Value);

					sp.TalentModifiers.Add(tm);
				}
			}
		}

		private void GetOC(Species sp)
		{
			foreach (DataGridViewRow row in dvgOptionChoices.Rows)
			{
				OptionChoice oc = row.Tag as OptionChoice;
				// Choices with no options are left out of the result.
				if (oc.Options.Count > 0)
					sp.OptionChoices.Add(oc);
			}
		}

		private void GetWeapons(Species sp)
		{
			// Assigns the control's NewWeaponModifiers collection to the species as a whole.
			sp.WeaponModifiers = ctlInnateWeapons1.NewWeaponModifiers;
		}

		private void GetSubSpeciesGrid(Species sp)
		{
			// Grid row order becomes list order.
			foreach (DataGridViewRow row in dvgSubSpecies.Rows)
			{
				SubSpecies ss = row.Tag as SubSpecies;
				sp.SubSpeciesList.Add(ss);
			}
		}

		/// <summary>
		/// Recomputes enabled states from the current grids and chkNoForce. It runs after each
		/// change to selection, row count or chkNoForce.
		/// </summary>
		private void ValidateButtons()
		{
			if (dvgOptionChoices.SelectedRows.Count == 0)
			{
				btnOCRemove.Enabled = false;
				btnOCModify.Enabled = false;
			}
			else
			{
				btnOCRemove.Enabled = true;
				btnOCModify.Enabled = true;
			}

			// Three option choices is the cap. At three rows New is disabled, and removing one
			// re-enables it through btnOCRemove_Click.
			if (dvgOptionChoices.Rows.Count >= 3)
				btnOCNew.Enabled = false;
			else
				btnOCNew.Enabled = true;

			if (dvgSubSpecies.SelectedRows.Count == 0)
			{
				btnSubRemove.Enabled = false;
				btnSubModify.Enabled = false;
			}
			else
			{
				btnSubRemove.Enabled = true;
				btnSubModify.Enabled = true;
			}

			// When the species cannot use the Force, its rating and override controls are
			// disabled.
			if (chkNoForce.Checked)
			{
				lblForce.Enabled = false;
				nupForce.Enabled = false;
				chkOvForce.Enabled = false;
			}
			else
			{
				lblForce.Enabled = true;
				nupForce.Enabled = true;
				chkOvForce.Enabled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout code. The NumericUpDown limits set here bound what the Get methods can
		/// read: characteristics 1 to 6 (default 2), wound and strain 0 to 50 (default 10), XP 0 to
		/// 200 (default 100), Force 0 to 5, cybernetics -10 to 10 and encumbrance -20 to 20.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle125 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSpecies));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle127 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle128 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle129 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle130 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle131 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle132 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle133 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle134 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle135 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle136 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle137 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle138 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle139 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle140 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBrawn = new System.Windows.Forms.Label();
            this.lblAgility = new System.Windows.Forms.Label();
            this.lblIntellect = new System.Windows.Forms.Label();
            this.lblCunning = new System.Windows.Forms.Label();
            this.lblWillpower = new System.Windows.Forms.Label();
            this.lblPresence = new System.Windows.Forms.Label();
            this.lblWound = new System.Windows.Forms.Label();
            this.lblStrain = new System.Windows.Forms.Label();
            this.lblStartXP = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.nupBrawn = new System.Windows.Forms.NumericUpDown();
            this.nupAgility = new System.Windows.Forms.NumericUpDown();
            this.nupIntellect = new System.Windows.Forms.NumericUpDown();
            this.nupCunning = new System.Windows.Forms.NumericUpDown();
            this.nupWillpower = new System.Windows.Forms.NumericUpDown();
            this.nupPresence = new System.Windows.Forms.NumericUpDown();
            this.nupWound = new System.Windows.Forms.NumericUpDown();
            this.nupStrain = new System.Windows.Forms.NumericUpDown();
            this.nupXP = new System.Windows.Forms.NumericUpDown();
            this.dvgOptionChoices = new System.Windows.Forms.DataGridView();
            this.ocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOpChoice = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOCRemove = new SWCharGen.ImageButton();
            this.btnOCNew = new SWCharGen.ImageButton();
            this.btnOCModify = new SWCharGen.ImageButton();
            this.chkNoForce = new System.Windows.Forms.CheckBox();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblSpeciesKey = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.panOverride = new System.Windows.Forms.Panel();
            this.chkOvEnc = new System.Windows.Forms.CheckBox();
            this.chkOvCyber = new System.Windows.Forms.CheckBox();
            this.chkOvForce = new System.Windows.Forms.CheckBox();
            this.chkOvXP = new System.Windows.Forms.CheckBox();
            this.chkOvStrain = new System.Windows.Forms.CheckBox();
            this.chkOvWound = new System.Windows.Forms.CheckBox();
            this.chkOvPre = new System.Windows.Forms.CheckBox();
            this.chkOvWill = new System.Windows.Forms.CheckBox();
            this.chkOvCun = new System.Windows.Forms.CheckBox();
            this.chkOvInt = new System.Windows.Forms.CheckBox();
            this.chkOvAg = new System.Windows.Forms.CheckBox();
            this.chkOvBrawn = new System.Windows.Forms.CheckBox();
            this.lblOverride = new System.Windows.Forms.Label();
            this.panTalents = new System.Windows.Forms.Panel();
            this.dvgSkillTypes = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.stName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.stCareer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmbSkillType = new System.Windows.Forms.ComboBox();
            this.lblCareer = new System.Windows.Forms.Label();
            this.lblTalents = new System.Windows.Forms.Label();
            this.dvgTalents = new System.Windows.Forms.DataGridView();
            this.talCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.talName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.talRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.dvgSkills = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panSubSpecies = new System.Windows.Forms.Panel();
            this.btnSubModify = new SWCharGen.ImageButton();
            this.btnSubRemove = new SWCharGen.ImageButton();
            this.btnSubNew = new SWCharGen.ImageButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvgSubSpecies = new System.Windows.Forms.DataGridView();
            this.ssName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSubSp = new System.Windows.Forms.Label();
            this.panDescription = new System.Windows.Forms.Panel();
            this.webDescription = new SWCharGen.SWCharGenWebBrowser();
            this.lblPreview = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.nupForce = new System.Windows.Forms.NumericUpDown();
            this.lblForce = new System.Windows.Forms.Label();
            this.nupCyber = new System.Windows.Forms.NumericUpDown();
            this.lblCyber = new System.Windows.Forms.Label();
            this.ctlInnateWeapons1 = new SWCharGen.ctlInnateWeapons();
            this.cmbSource = new SWCharGen.ItemSourceCtl();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.lblEncBonus = new System.Windows.Forms.Label();
            this.nupEnc = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nupBrawn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupAgility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupIntellect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWillpower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPresence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupStrain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupXP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptionChoices)).BeginInit();
            this.panel1.SuspendLayout();
            this.panOverride.SuspendLayout();
            this.panTalents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkillTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTalents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).BeginInit();
            this.panSubSpecies.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSubSpecies)).BeginInit();
            this.panDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupForce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCyber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupEnc)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblName.Location = new System.Drawing.Point(4, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(192, 23);
            this.lblName.TabIndex = 23;
            this.lblName.Text = "SPECIES NAME:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBrawn
            // 
            this.lblBrawn.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBrawn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBrawn.Location = new System.Drawing.Point(0, 152);
            this.lblBrawn.Name = "lblBrawn";
            this.lblBrawn.Size = new System.Drawing.Size(153, 22);
            this.lblBrawn.TabIndex = 24;
            this.lblBrawn.Text = "BRAWN:";
            this.lblBrawn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAgility
            // 
            this.lblAgility.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAgility.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAgility.Location = new System.Drawing.Point(0, 180);
            this.lblAgility.Name = "lblAgility";
            this.lblAgility.Size = new System.Drawing.Size(153, 22);
            this.lblAgility.TabIndex = 25;
            this.lblAgility.Text = "AGILITY:";
            this.lblAgility.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIntellect
            // 
            this.lblIntellect.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIntellect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblIntellect.Location = new System.Drawing.Point(0, 208);
            this.lblIntellect.Name = "lblIntellect";
            this.lblIntellect.Size = new System.Drawing.Size(153, 22);
            this.lblIntellect.TabIndex = 26;
            this.lblIntellect.Text = "INTELLECT:";
            this.lblIntellect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCunning
            // 
            this.lblCunning.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCunning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCunning.Location = new System.Drawing.Point(0, 236);
            this.lblCunning.Name = "lblCunning";
            this.lblCunning.Size = new System.Drawing.Size(153, 22);
            this.lblCunning.TabIndex = 27;
            this.lblCunning.Text = "CUNNING:";
            this.lblCunning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWillpower
            // 
            this.lblWillpower.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWillpower.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblWillpower.Location = new System.Drawing.Point(0, 264);
            this.lblWillpower.Name = "lblWillpower";
            this.lblWillpower.Size = new System.Drawing.Size(153, 22);
            this.lblWillpower.TabIndex = 28;
            this.lblWillpower.Text = "WILLPOWER:";
            this.lblWillpower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPresence
            // 
            this.lblPresence.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPresence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblPresence.Location = new System.Drawing.Point(0, 292);
            this.lblPresence.Name = "lblPresence";
            this.lblPresence.Size = new System.Drawing.Size(153, 22);
            this.lblPresence.TabIndex = 29;
            this.lblPresence.Text = "PRESENCE:";
            this.lblPresence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWound
            // 
            this.lblWound.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWound.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblWound.Location = new System.Drawing.Point(0, 320);
            this.lblWound.Name = "lblWound";
            this.lblWound.Size = new System.Drawing.Size(153, 22);
            this.lblWound.TabIndex = 30;
            this.lblWound.Text = "WOUND:";
            this.lblWound.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStrain
            // 
            this.lblStrain.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStrain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblStrain.Location = new System.Drawing.Point(0, 348);
            this.lblStrain.Name = "lblStrain";
            this.lblStrain.Size = new System.Drawing.Size(153, 22);
            this.lblStrain.TabIndex = 31;
            this.lblStrain.Text = "STRAIN:";
            this.lblStrain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStartXP
            // 
            this.lblStartXP.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStartXP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblStartXP.Location = new System.Drawing.Point(0, 376);
            this.lblStartXP.Name = "lblStartXP";
            this.lblStartXP.Size = new System.Drawing.Size(153, 22);
            this.lblStartXP.TabIndex = 32;
            this.lblStartXP.Text = "STARTING XP:";
            this.lblStartXP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtName.Location = new System.Drawing.Point(204, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(152, 23);
            this.txtName.TabIndex = 0;
            // 
            // nupBrawn
            // 
            this.nupBrawn.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupBrawn.Location = new System.Drawing.Point(158, 148);
            this.nupBrawn.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nupBrawn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupBrawn.Name = "nupBrawn";
            this.nupBrawn.Size = new System.Drawing.Size(43, 23);
            this.nupBrawn.TabIndex = 3;
            this.nupBrawn.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nupAgility
            // 
            this.nupAgility.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupAgility.Location = new System.Drawing.Point(158, 177);
            this.nupAgility.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nupAgility.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupAgility.Name = "nupAgility";
            this.nupAgility.Size = new System.Drawing.Size(43, 23);
            this.nupAgility.TabIndex = 4;
            this.nupAgility.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nupIntellect
            // 
            this.nupIntellect.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupIntellect.Location = new System.Drawing.Point(158, 206);
            this.nupIntellect.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nupIntellect.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupIntellect.Name = "nupIntellect";
            this.nupIntellect.Size = new System.Drawing.Size(43, 23);
            this.nupIntellect.TabIndex = 5;
            this.nupIntellect.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nupCunning
            // 
            this.nupCunning.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupCunning.Location = new System.Drawing.Point(158, 234);
            this.nupCunning.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nupCunning.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupCunning.Name = "nupCunning";
            this.nupCunning.Size = new System.Drawing.Size(43, 23);
            this.nupCunning.TabIndex = 6;
            this.nupCunning.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nupWillpower
            // 
            this.nupWillpower.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupWillpower.Location = new System.Drawing.Point(158, 263);
            this.nupWillpower.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nupWillpower.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupWillpower.Name = "nupWillpower";
            this.nupWillpower.Size = new System.Drawing.Size(43, 23);
            this.nupWillpower.TabIndex = 7;
            this.nupWillpower.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nupPresence
            // 
            this.nupPresence.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupPresence.Location = new System.Drawing.Point(158, 291);
            this.nupPresence.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nupPresence.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupPresence.Name = "nupPresence";
            this.nupPresence.Size = new System.Drawing.Size(43, 23);
            this.nupPresence.TabIndex = 8;
            this.nupPresence.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nupWound
            // 
            this.nupWound.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupWound.Location = new System.Drawing.Point(158, 319);
            this.nupWound.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nupWound.Name = "nupWound";
            this.nupWound.Size = new System.Drawing.Size(43, 23);
            this.nupWound.TabIndex = 9;
            this.nupWound.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nupStrain
            // 
            this.nupStrain.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupStrain.Location = new System.Drawing.Point(158, 347);
            this.nupStrain.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nupStrain.Name = "nupStrain";
            this.nupStrain.Size = new System.Drawing.Size(43, 23);
            this.nupStrain.TabIndex = 10;
            this.nupStrain.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nupXP
            // 
            this.nupXP.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupXP.Location = new System.Drawing.Point(158, 375);
            this.nupXP.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nupXP.Name = "nupXP";
            this.nupXP.Size = new System.Drawing.Size(50, 23);
            this.nupXP.TabIndex = 11;
            this.nupXP.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // dvgOptionChoices
            // 
            this.dvgOptionChoices.AllowUserToAddRows = false;
            this.dvgOptionChoices.AllowUserToDeleteRows = false;
            this.dvgOptionChoices.AllowUserToResizeRows = false;
            dataGridViewCellStyle121.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgOptionChoices.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle121;
            this.dvgOptionChoices.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgOptionChoices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgOptionChoices.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgOptionChoices.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle122.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle122.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle122.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle122.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle122.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgOptionChoices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle122;
            this.dvgOptionChoices.ColumnHeadersHeight = 28;
            this.dvgOptionChoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgOptionChoices.ColumnHeadersVisible = false;
            this.dvgOptionChoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ocName});
            dataGridViewCellStyle123.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle123.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle123.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle123.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle123.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle123.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle123.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgOptionChoices.DefaultCellStyle = dataGridViewCellStyle123;
            this.dvgOptionChoices.EnableHeadersVisualStyles = false;
            this.dvgOptionChoices.Location = new System.Drawing.Point(12, 12);
            this.dvgOptionChoices.MultiSelect = false;
            this.dvgOptionChoices.Name = "dvgOptionChoices";
            this.dvgOptionChoices.ReadOnly = true;
            dataGridViewCellStyle124.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle124.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle124.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle124.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgOptionChoices.RowHeadersDefaultCellStyle = dataGridViewCellStyle124;
            this.dvgOptionChoices.RowHeadersVisible = false;
            this.dvgOptionChoices.RowTemplate.Height = 25;
            this.dvgOptionChoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgOptionChoices.ShowEditingIcon = false;
            this.dvgOptionChoices.Size = new System.Drawing.Size(160, 164);
            this.dvgOptionChoices.TabIndex = 0;
            // 
            // ocName
            // 
            dataGridViewCellStyle125.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.ocName.DefaultCellStyle = dataGridViewCellStyle125;
            this.ocName.HeaderText = "";
            this.ocName.Name = "ocName";
            this.ocName.ReadOnly = true;
            this.ocName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ocName.Width = 140;
            // 
            // lblOpChoice
            // 
            this.lblOpChoice.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpChoice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblOpChoice.Location = new System.Drawing.Point(242, 133);
            this.lblOpChoice.Name = "lblOpChoice";
            this.lblOpChoice.Size = new System.Drawing.Size(176, 23);
            this.lblOpChoice.TabIndex = 55;
            this.lblOpChoice.Text = "OPTION CHOICES:";
            this.lblOpChoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.dvgOptionChoices);
            this.panel1.Location = new System.Drawing.Point(238, 161);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(180, 200);
            this.panel1.TabIndex = 60;
            // 
            // btnOCRemove
            // 
            this.btnOCRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnOCRemove.DefaultImage = null;
            this.btnOCRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOCRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOCRemove.FlipImage = false;
            this.btnOCRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOCRemove.ForeColor = System.Drawing.Color.White;
            this.btnOCRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnOCRemove.Image")));
            this.btnOCRemove.Location = new System.Drawing.Point(430, 233);
            this.btnOCRemove.Name = "btnOCRemove";
            this.btnOCRemove.PushedDown = false;
            this.btnOCRemove.Repeat = false;
            this.btnOCRemove.RotateImage = false;
            this.btnOCRemove.Size = new System.Drawing.Size(80, 28);
            this.btnOCRemove.SubText = "";
            this.btnOCRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnOCRemove.SubTextBottom = "";
            this.btnOCRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnOCRemove.SubTextBottomFont = null;
            this.btnOCRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOCRemove.TabIndex = 17;
            this.btnOCRemove.Text = "Remove";
            this.btnOCRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOCRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnOCNew
            // 
            this.btnOCNew.BackColor = System.Drawing.Color.Transparent;
            this.btnOCNew.DefaultImage = null;
            this.btnOCNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOCNew.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOCNew.FlipImage = false;
            this.btnOCNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOCNew.ForeColor = System.Drawing.Color.White;
            this.btnOCNew.Image = ((System.Drawing.Image)(resources.GetObject("btnOCNew.Image")));
            this.btnOCNew.Location = new System.Drawing.Point(430, 161);
            this.btnOCNew.Name = "btnOCNew";
            this.btnOCNew.PushedDown = false;
            this.btnOCNew.Repeat = false;
            this.btnOCNew.RotateImage = false;
            this.btnOCNew.Size = new System.Drawing.Size(80, 28);
            this.btnOCNew.SubText = "";
            this.btnOCNew.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnOCNew.SubTextBottom = "";
            this.btnOCNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnOCNew.SubTextBottomFont = null;
            this.btnOCNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOCNew.TabIndex = 15;
            this.btnOCNew.Text = "New";
            this.btnOCNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOCNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnOCModify
            // 
            this.btnOCModify.BackColor = System.Drawing.Color.Transparent;
            this.btnOCModify.DefaultImage = null;
            this.btnOCModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOCModify.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOCModify.FlipImage = false;
            this.btnOCModify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOCModify.ForeColor = System.Drawing.Color.White;
            this.btnOCModify.Image = ((System.Drawing.Image)(resources.GetObject("btnOCModify.Image")));
            this.btnOCModify.Location = new System.Drawing.Point(430, 197);
            this.btnOCModify.Name = "btnOCModify";
            this.btnOCModify.PushedDown = false;
            this.btnOCModify.Repeat = false;
            this.btnOCModify.RotateImage = false;
            this.btnOCModify.Size = new System.Drawing.Size(80, 28);
            this.btnOCModify.SubText = "";
            this.btnOCModify.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnOCModify.SubTextBottom = "";
            this.btnOCModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnOCModify.SubTextBottomFont = null;
            this.btnOCModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOCModify.TabIndex = 16;
            this.btnOCModify.Text = "Modify";
            this.btnOCModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOCModify.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // chkNoForce
            // 
            this.chkNoForce.AutoSize = true;
            this.chkNoForce.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkNoForce.Location = new System.Drawing.Point(16, 94);
            this.chkNoForce.Name = "chkNoForce";
            this.chkNoForce.Size = new System.Drawing.Size(267, 20);
            this.chkNoForce.TabIndex = 3;
            this.chkNoForce.Text = "This species cannot use Force powers";
            this.chkNoForce.UseVisualStyleBackColor = true;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtKey.Location = new System.Drawing.Point(204, 36);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(152, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblSpeciesKey
            // 
            this.lblSpeciesKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSpeciesKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpeciesKey.Location = new System.Drawing.Point(4, 36);
            this.lblSpeciesKey.Name = "lblSpeciesKey";
            this.lblSpeciesKey.Size = new System.Drawing.Size(192, 23);
            this.lblSpeciesKey.TabIndex = 71;
            this.lblSpeciesKey.Text = "SPECIES KEY:";
            this.lblSpeciesKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSource.Location = new System.Drawing.Point(362, 7);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(124, 23);
            this.lblSource.TabIndex = 81;
            this.lblSource.Text = "SOURCE:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panOverride
            // 
            this.panOverride.Controls.Add(this.chkOvEnc);
            this.panOverride.Controls.Add(this.chkOvCyber);
            this.panOverride.Controls.Add(this.chkOvForce);
            this.panOverride.Controls.Add(this.chkOvXP);
            this.panOverride.Controls.Add(this.chkOvStrain);
            this.panOverride.Controls.Add(this.chkOvWound);
            this.panOverride.Controls.Add(this.chkOvPre);
            this.panOverride.Controls.Add(this.chkOvWill);
            this.panOverride.Controls.Add(this.chkOvCun);
            this.panOverride.Controls.Add(this.chkOvInt);
            this.panOverride.Controls.Add(this.chkOvAg);
            this.panOverride.Controls.Add(this.chkOvBrawn);
            this.panOverride.Controls.Add(this.lblOverride);
            this.panOverride.Location = new System.Drawing.Point(132, 127);
            this.panOverride.Name = "panOverride";
            this.panOverride.Size = new System.Drawing.Size(104, 362);
            this.panOverride.TabIndex = 84;
            this.panOverride.Visible = false;
            // 
            // chkOvEnc
            // 
            this.chkOvEnc.AutoSize = true;
            this.chkOvEnc.Location = new System.Drawing.Point(85, 339);
            this.chkOvEnc.Name = "chkOvEnc";
            this.chkOvEnc.Size = new System.Drawing.Size(15, 14);
            this.chkOvEnc.TabIndex = 11;
            this.chkOvEnc.UseVisualStyleBackColor = true;
            // 
            // chkOvCyber
            // 
            this.chkOvCyber.AutoSize = true;
            this.chkOvCyber.Location = new System.Drawing.Point(85, 312);
            this.chkOvCyber.Name = "chkOvCyber";
            this.chkOvCyber.Size = new System.Drawing.Size(15, 14);
            this.chkOvCyber.TabIndex = 10;
            this.chkOvCyber.UseVisualStyleBackColor = true;
            // 
            // chkOvForce
            // 
            this.chkOvForce.AutoSize = true;
            this.chkOvForce.Location = new System.Drawing.Point(85, 282);
            this.chkOvForce.Name = "chkOvForce";
            this.chkOvForce.Size = new System.Drawing.Size(15, 14);
            this.chkOvForce.TabIndex = 9;
            this.chkOvForce.UseVisualStyleBackColor = true;
            // 
            // chkOvXP
            // 
            this.chkOvXP.AutoSize = true;
            this.chkOvXP.Location = new System.Drawing.Point(85, 252);
            this.chkOvXP.Name = "chkOvXP";
            this.chkOvXP.Size = new System.Drawing.Size(15, 14);
            this.chkOvXP.TabIndex = 8;
            this.chkOvXP.UseVisualStyleBackColor = true;
            // 
            // chkOvStrain
            // 
            this.chkOvStrain.AutoSize = true;
            this.chkOvStrain.Location = new System.Drawing.Point(85, 224);
            this.chkOvStrain.Name = "chkOvStrain";
            this.chkOvStrain.Size = new System.Drawing.Size(15, 14);
            this.chkOvStrain.TabIndex = 7;
            this.chkOvStrain.UseVisualStyleBackColor = true;
            // 
            // chkOvWound
            // 
            this.chkOvWound.AutoSize = true;
            this.chkOvWound.Location = new System.Drawing.Point(85, 196);
            this.chkOvWound.Name = "chkOvWound";
            this.chkOvWound.Size = new System.Drawing.Size(15, 14);
            this.chkOvWound.TabIndex = 6;
            this.chkOvWound.UseVisualStyleBackColor = true;
            // 
            // chkOvPre
            // 
            this.chkOvPre.AutoSize = true;
            this.chkOvPre.Location = new System.Drawing.Point(85, 168);
            this.chkOvPre.Name = "chkOvPre";
            this.chkOvPre.Size = new System.Drawing.Size(15, 14);
            this.chkOvPre.TabIndex = 5;
            this.chkOvPre.UseVisualStyleBackColor = true;
            // 
            // chkOvWill
            // 
            this.chkOvWill.AutoSize = true;
            this.chkOvWill.Location = new System.Drawing.Point(85, 140);
            this.chkOvWill.Name = "chkOvWill";
            this.chkOvWill.Size = new System.Drawing.Size(15, 14);
            this.chkOvWill.TabIndex = 4;
            this.chkOvWill.UseVisualStyleBackColor = true;
            // 
            // chkOvCun
            // 
            this.chkOvCun.AutoSize = true;
            this.chkOvCun.Location = new System.Drawing.Point(85, 112);
            this.chkOvCun.Name = "chkOvCun";
            this.chkOvCun.Size = new System.Drawing.Size(15, 14);
            this.chkOvCun.TabIndex = 3;
            this.chkOvCun.UseVisualStyleBackColor = true;
            // 
            // chkOvInt
            // 
            this.chkOvInt.AutoSize = true;
            this.chkOvInt.Location = new System.Drawing.Point(85, 84);
            this.chkOvInt.Name = "chkOvInt";
            this.chkOvInt.Size = new System.Drawing.Size(15, 14);
            this.chkOvInt.TabIndex = 2;
            this.chkOvInt.UseVisualStyleBackColor = true;
            // 
            // chkOvAg
            // 
            this.chkOvAg.AutoSize = true;
            this.chkOvAg.Location = new System.Drawing.Point(85, 56);
            this.chkOvAg.Name = "chkOvAg";
            this.chkOvAg.Size = new System.Drawing.Size(15, 14);
            this.chkOvAg.TabIndex = 1;
            this.chkOvAg.UseVisualStyleBackColor = true;
            // 
            // chkOvBrawn
            // 
            this.chkOvBrawn.AutoSize = true;
            this.chkOvBrawn.Location = new System.Drawing.Point(84, 28);
            this.chkOvBrawn.Name = "chkOvBrawn";
            this.chkOvBrawn.Size = new System.Drawing.Size(15, 14);
            this.chkOvBrawn.TabIndex = 0;
            this.chkOvBrawn.UseVisualStyleBackColor = true;
            // 
            // lblOverride
            // 
            this.lblOverride.Font = new System.Drawing.Font("Arial Black", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblOverride.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblOverride.Location = new System.Drawing.Point(8, 4);
            this.lblOverride.Name = "lblOverride";
            this.lblOverride.Size = new System.Drawing.Size(96, 16);
            this.lblOverride.TabIndex = 72;
            this.lblOverride.Text = "OVERRIDE?";
            this.lblOverride.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panTalents
            // 
            this.panTalents.Controls.Add(this.dvgSkillTypes);
            this.panTalents.Controls.Add(this.cmbSkillType);
            this.panTalents.Controls.Add(this.lblCareer);
            this.panTalents.Controls.Add(this.lblTalents);
            this.panTalents.Controls.Add(this.dvgTalents);
            this.panTalents.Controls.Add(this.dvgSkills);
            this.panTalents.Location = new System.Drawing.Point(12, 495);
            this.panTalents.Name = "panTalents";
            this.panTalents.Size = new System.Drawing.Size(500, 165);
            this.panTalents.TabIndex = 91;
            // 
            // dvgSkillTypes
            // 
            this.dvgSkillTypes.AllowUserToAddRows = false;
            this.dvgSkillTypes.AllowUserToDeleteRows = false;
            this.dvgSkillTypes.AllowUserToResizeColumns = false;
            this.dvgSkillTypes.AllowUserToResizeRows = false;
            this.dvgSkillTypes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgSkillTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSkillTypes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSkillTypes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle127.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle127.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle127.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle127.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle127.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle127.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle127.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkillTypes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle127;
            this.dvgSkillTypes.ColumnHeadersHeight = 28;
            this.dvgSkillTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSkillTypes.ColumnHeadersVisible = false;
            this.dvgSkillTypes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.stName,
            this.stRank,
            this.stCareer});
            dataGridViewCellStyle128.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle128.Font = new System.Drawing.Font("Candara", 12F);
            dataGridViewCellStyle128.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle128.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle128.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle128.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgSkillTypes.DefaultCellStyle = dataGridViewCellStyle128;
            this.dvgSkillTypes.EnableHeadersVisualStyles = false;
            this.dvgSkillTypes.Location = new System.Drawing.Point(2, 27);
            this.dvgSkillTypes.MultiSelect = false;
            this.dvgSkillTypes.Name = "dvgSkillTypes";
            dataGridViewCellStyle129.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle129.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle129.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle129.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle129.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkillTypes.RowHeadersDefaultCellStyle = dataGridViewCellStyle129;
            this.dvgSkillTypes.RowHeadersVisible = false;
            this.dvgSkillTypes.RowTemplate.Height = 25;
            this.dvgSkillTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkillTypes.ShowEditingIcon = false;
            this.dvgSkillTypes.Size = new System.Drawing.Size(242, 128);
            this.dvgSkillTypes.TabIndex = 1;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Width = 25;
            // 
            // stName
            // 
            this.stName.HeaderText = "";
            this.stName.Name = "stName";
            this.stName.Width = 120;
            // 
            // stRank
            // 
            this.stRank.HeaderText = "";
            this.stRank.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.stRank.Name = "stRank";
            this.stRank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stRank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.stRank.Width = 50;
            // 
            // stCareer
            // 
            this.stCareer.HeaderText = "";
            this.stCareer.Name = "stCareer";
            this.stCareer.Width = 25;
            // 
            // cmbSkillType
            // 
            this.cmbSkillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkillType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSkillType.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbSkillType.FormattingEnabled = true;
            this.cmbSkillType.Items.AddRange(new object[] {
            "Skills",
            "Skill Types"});
            this.cmbSkillType.Location = new System.Drawing.Point(4, 2);
            this.cmbSkillType.Name = "cmbSkillType";
            this.cmbSkillType.Size = new System.Drawing.Size(140, 23);
            this.cmbSkillType.TabIndex = 0;
            // 
            // lblCareer
            // 
            this.lblCareer.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCareer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCareer.Location = new System.Drawing.Point(152, 3);
            this.lblCareer.Name = "lblCareer";
            this.lblCareer.Size = new System.Drawing.Size(94, 23);
            this.lblCareer.TabIndex = 88;
            this.lblCareer.Text = "CAREER?";
            this.lblCareer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTalents
            // 
            this.lblTalents.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTalents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalents.Location = new System.Drawing.Point(256, 3);
            this.lblTalents.Name = "lblTalents";
            this.lblTalents.Size = new System.Drawing.Size(187, 22);
            this.lblTalents.TabIndex = 86;
            this.lblTalents.Text = "TALENTS:";
            this.lblTalents.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgTalents
            // 
            this.dvgTalents.AllowUserToAddRows = false;
            this.dvgTalents.AllowUserToDeleteRows = false;
            this.dvgTalents.AllowUserToResizeColumns = false;
            this.dvgTalents.AllowUserToResizeRows = false;
            this.dvgTalents.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgTalents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgTalents.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgTalents.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle130.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle130.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle130.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle130.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle130.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle130.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle130.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTalents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle130;
            this.dvgTalents.ColumnHeadersHeight = 28;
            this.dvgTalents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgTalents.ColumnHeadersVisible = false;
            this.dvgTalents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.talCheck,
            this.talName,
            this.talRank});
            dataGridViewCellStyle131.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle131.Font = new System.Drawing.Font("Candara", 12F);
            dataGridViewCellStyle131.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle131.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle131.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle131.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgTalents.DefaultCellStyle = dataGridViewCellStyle131;
            this.dvgTalents.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgTalents.EnableHeadersVisualStyles = false;
            this.dvgTalents.Location = new System.Drawing.Point(256, 27);
            this.dvgTalents.MultiSelect = false;
            this.dvgTalents.Name = "dvgTalents";
            dataGridViewCellStyle132.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle132.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle132.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle132.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle132.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTalents.RowHeadersDefaultCellStyle = dataGridViewCellStyle132;
            this.dvgTalents.RowHeadersVisible = false;
            this.dvgTalents.RowTemplate.Height = 25;
            this.dvgTalents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgTalents.ShowEditingIcon = false;
            this.dvgTalents.Size = new System.Drawing.Size(242, 128);
            this.dvgTalents.TabIndex = 2;
            // 
            // talCheck
            // 
            this.talCheck.HeaderText = "";
            this.talCheck.Name = "talCheck";
            this.talCheck.Width = 25;
            // 
            // talName
            // 
            this.talName.HeaderText = "";
            this.talName.Name = "talName";
            this.talName.ReadOnly = true;
            this.talName.Width = 145;
            // 
            // talRank
            // 
            this.talRank.HeaderText = "";
            this.talRank.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.talRank.Name = "talRank";
            this.talRank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.talRank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.talRank.Width = 50;
            // 
            // dvgSkills
            // 
            this.dvgSkills.AllowUserToAddRows = false;
            this.dvgSkills.AllowUserToDeleteRows = false;
            this.dvgSkills.AllowUserToResizeColumns = false;
            this.dvgSkills.AllowUserToResizeRows = false;
            this.dvgSkills.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSkills.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle133.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle133.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle133.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle133.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle133.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle133.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle133;
            this.dvgSkills.ColumnHeadersHeight = 28;
            this.dvgSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSkills.ColumnHeadersVisible = false;
            this.dvgSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column1,
            this.Column2,
            this.Column4});
            dataGridViewCellStyle134.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle134.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle134.Font = new System.Drawing.Font("Candara", 12F);
            dataGridViewCellStyle134.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle134.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle134.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle134.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgSkills.DefaultCellStyle = dataGridViewCellStyle134;
            this.dvgSkills.EnableHeadersVisualStyles = false;
            this.dvgSkills.Location = new System.Drawing.Point(2, 27);
            this.dvgSkills.MultiSelect = false;
            this.dvgSkills.Name = "dvgSkills";
            dataGridViewCellStyle135.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle135.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle135.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle135.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle135.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkills.RowHeadersDefaultCellStyle = dataGridViewCellStyle135;
            this.dvgSkills.RowHeadersVisible = false;
            this.dvgSkills.RowTemplate.Height = 25;
            this.dvgSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkills.ShowEditingIcon = false;
            this.dvgSkills.Size = new System.Drawing.Size(242, 128);
            this.dvgSkills.TabIndex = 84;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.Width = 25;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Skill";
            this.Column1.Name = "Column1";
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Rank";
            this.Column2.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 50;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Career";
            this.Column4.Name = "Column4";
            this.Column4.Width = 25;
            // 
            // panSubSpecies
            // 
            this.panSubSpecies.Controls.Add(this.btnSubModify);
            this.panSubSpecies.Controls.Add(this.btnSubRemove);
            this.panSubSpecies.Controls.Add(this.btnSubNew);
            this.panSubSpecies.Controls.Add(this.panel3);
            this.panSubSpecies.Controls.Add(this.lblSubSp);
            this.panSubSpecies.Location = new System.Drawing.Point(524, 387);
            this.panSubSpecies.Name = "panSubSpecies";
            this.panSubSpecies.Size = new System.Drawing.Size(284, 232);
            this.panSubSpecies.TabIndex = 19;
            // 
            // btnSubModify
            // 
            this.btnSubModify.BackColor = System.Drawing.Color.Transparent;
            this.btnSubModify.DefaultImage = null;
            this.btnSubModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSubModify.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnSubModify.FlipImage = false;
            this.btnSubModify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSubModify.ForeColor = System.Drawing.Color.White;
            this.btnSubModify.Image = ((System.Drawing.Image)(resources.GetObject("btnSubModify.Image")));
            this.btnSubModify.Location = new System.Drawing.Point(196, 66);
            this.btnSubModify.Name = "btnSubModify";
            this.btnSubModify.PushedDown = false;
            this.btnSubModify.Repeat = false;
            this.btnSubModify.RotateImage = false;
            this.btnSubModify.Size = new System.Drawing.Size(80, 28);
            this.btnSubModify.SubText = "";
            this.btnSubModify.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnSubModify.SubTextBottom = "";
            this.btnSubModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnSubModify.SubTextBottomFont = null;
            this.btnSubModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSubModify.TabIndex = 1;
            this.btnSubModify.Text = "Modify";
            this.btnSubModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnSubModify.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnSubRemove
            // 
            this.btnSubRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnSubRemove.DefaultImage = null;
            this.btnSubRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSubRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnSubRemove.FlipImage = false;
            this.btnSubRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSubRemove.ForeColor = System.Drawing.Color.White;
            this.btnSubRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnSubRemove.Image")));
            this.btnSubRemove.Location = new System.Drawing.Point(196, 102);
            this.btnSubRemove.Name = "btnSubRemove";
            this.btnSubRemove.PushedDown = false;
            this.btnSubRemove.Repeat = false;
            this.btnSubRemove.RotateImage = false;
            this.btnSubRemove.Size = new System.Drawing.Size(80, 28);
            this.btnSubRemove.SubText = "";
            this.btnSubRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnSubRemove.SubTextBottom = "";
            this.btnSubRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnSubRemove.SubTextBottomFont = null;
            this.btnSubRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSubRemove.TabIndex = 2;
            this.btnSubRemove.Text = "Remove";
            this.btnSubRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnSubRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnSubNew
            // 
            this.btnSubNew.BackColor = System.Drawing.Color.Transparent;
            this.btnSubNew.DefaultImage = null;
            this.btnSubNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSubNew.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnSubNew.FlipImage = false;
            this.btnSubNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSubNew.ForeColor = System.Drawing.Color.White;
            this.btnSubNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSubNew.Image")));
            this.btnSubNew.Location = new System.Drawing.Point(196, 30);
            this.btnSubNew.Name = "btnSubNew";
            this.btnSubNew.PushedDown = false;
            this.btnSubNew.Repeat = false;
            this.btnSubNew.RotateImage = false;
            this.btnSubNew.Size = new System.Drawing.Size(80, 28);
            this.btnSubNew.SubText = "";
            this.btnSubNew.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnSubNew.SubTextBottom = "";
            this.btnSubNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnSubNew.SubTextBottomFont = null;
            this.btnSubNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSubNew.TabIndex = 0;
            this.btnSubNew.Text = "New";
            this.btnSubNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnSubNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.dvgSubSpecies);
            this.panel3.Location = new System.Drawing.Point(4, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(180, 200);
            this.panel3.TabIndex = 95;
            // 
            // dvgSubSpecies
            // 
            this.dvgSubSpecies.AllowUserToAddRows = false;
            this.dvgSubSpecies.AllowUserToDeleteRows = false;
            this.dvgSubSpecies.AllowUserToResizeRows = false;
            dataGridViewCellStyle136.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgSubSpecies.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle136;
            this.dvgSubSpecies.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgSubSpecies.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSubSpecies.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSubSpecies.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle137.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle137.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle137.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle137.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle137.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle137.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle137.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSubSpecies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle137;
            this.dvgSubSpecies.ColumnHeadersHeight = 28;
            this.dvgSubSpecies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSubSpecies.ColumnHeadersVisible = false;
            this.dvgSubSpecies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ssName});
            dataGridViewCellStyle138.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle138.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle138.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle138.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle138.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle138.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle138.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgSubSpecies.DefaultCellStyle = dataGridViewCellStyle138;
            this.dvgSubSpecies.EnableHeadersVisualStyles = false;
            this.dvgSubSpecies.Location = new System.Drawing.Point(12, 12);
            this.dvgSubSpecies.MultiSelect = false;
            this.dvgSubSpecies.Name = "dvgSubSpecies";
            this.dvgSubSpecies.ReadOnly = true;
            dataGridViewCellStyle139.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle139.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle139.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle139.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle139.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSubSpecies.RowHeadersDefaultCellStyle = dataGridViewCellStyle139;
            this.dvgSubSpecies.RowHeadersVisible = false;
            this.dvgSubSpecies.RowTemplate.Height = 25;
            this.dvgSubSpecies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSubSpecies.ShowEditingIcon = false;
            this.dvgSubSpecies.Size = new System.Drawing.Size(160, 164);
            this.dvgSubSpecies.TabIndex = 0;
            // 
            // ssName
            // 
            dataGridViewCellStyle140.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.ssName.DefaultCellStyle = dataGridViewCellStyle140;
            this.ssName.HeaderText = "";
            this.ssName.Name = "ssName";
            this.ssName.ReadOnly = true;
            this.ssName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ssName.Width = 140;
            // 
            // lblSubSp
            // 
            this.lblSubSp.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSubSp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSubSp.Location = new System.Drawing.Point(8, 2);
            this.lblSubSp.Name = "lblSubSp";
            this.lblSubSp.Size = new System.Drawing.Size(216, 23);
            this.lblSubSp.TabIndex = 94;
            this.lblSubSp.Text = "SUB-SPECIES:";
            this.lblSubSp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panDescription
            // 
            this.panDescription.Controls.Add(this.webDescription);
            this.panDescription.Controls.Add(this.lblPreview);
            this.panDescription.Controls.Add(this.txtDescription);
            this.panDescription.Controls.Add(this.lblDesc);
            this.panDescription.Location = new System.Drawing.Point(824, 363);
            this.panDescription.Name = "panDescription";
            this.panDescription.Size = new System.Drawing.Size(284, 232);
            this.panDescription.TabIndex = 93;
            // 
            // webDescription
            // 
            this.webDescription.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webDescription.DisplayText = "";
            this.webDescription.HTMLAutoScroll = true;
            this.webDescription.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webDescription.Location = new System.Drawing.Point(4, 144);
            this.webDescription.MinimumSize = new System.Drawing.Size(20, 20);
            this.webDescription.Name = "webDescription";
            this.webDescription.Padding = new System.Windows.Forms.Padding(3);
            this.webDescription.Size = new System.Drawing.Size(276, 88);
            this.webDescription.TabIndex = 1;
            // 
            // lblPreview
            // 
            this.lblPreview.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblPreview.Location = new System.Drawing.Point(0, 116);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(216, 23);
            this.lblPreview.TabIndex = 97;
            this.lblPreview.Text = "PREVIEW:";
            this.lblPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtDescription.Location = new System.Drawing.Point(4, 28);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(276, 84);
            this.txtDescription.TabIndex = 0;
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblDesc.Location = new System.Drawing.Point(0, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(216, 23);
            this.lblDesc.TabIndex = 95;
            this.lblDesc.Text = "DESCRIPTION:";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupForce
            // 
            this.nupForce.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupForce.Location = new System.Drawing.Point(158, 404);
            this.nupForce.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nupForce.Name = "nupForce";
            this.nupForce.Size = new System.Drawing.Size(43, 23);
            this.nupForce.TabIndex = 12;
            // 
            // lblForce
            // 
            this.lblForce.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblForce.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblForce.Location = new System.Drawing.Point(0, 405);
            this.lblForce.Name = "lblForce";
            this.lblForce.Size = new System.Drawing.Size(153, 22);
            this.lblForce.TabIndex = 95;
            this.lblForce.Text = "FORCE RATING:";
            this.lblForce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nupCyber
            // 
            this.nupCyber.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupCyber.Location = new System.Drawing.Point(158, 433);
            this.nupCyber.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nupCyber.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nupCyber.Name = "nupCyber";
            this.nupCyber.Size = new System.Drawing.Size(43, 23);
            this.nupCyber.TabIndex = 13;
            // 
            // lblCyber
            // 
            this.lblCyber.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCyber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCyber.Location = new System.Drawing.Point(0, 434);
            this.lblCyber.Name = "lblCyber";
            this.lblCyber.Size = new System.Drawing.Size(153, 22);
            this.lblCyber.TabIndex = 97;
            this.lblCyber.Text = "CYBER ADJUST:";
            this.lblCyber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ctlInnateWeapons1
            // 
            this.ctlInnateWeapons1.ForVehicle = false;
            this.ctlInnateWeapons1.Location = new System.Drawing.Point(529, 133);
            this.ctlInnateWeapons1.Name = "ctlInnateWeapons1";
            this.ctlInnateWeapons1.Size = new System.Drawing.Size(279, 218);
            this.ctlInnateWeapons1.TabIndex = 15;
            this.ctlInnateWeapons1.Title = "Innate Weapons";
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(362, 33);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(405, 663);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(105, 40);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.FlipImage = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(296, 663);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(105, 40);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblEncBonus
            // 
            this.lblEncBonus.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEncBonus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblEncBonus.Location = new System.Drawing.Point(0, 464);
            this.lblEncBonus.Name = "lblEncBonus";
            this.lblEncBonus.Size = new System.Drawing.Size(153, 22);
            this.lblEncBonus.TabIndex = 101;
            this.lblEncBonus.Text = "ENC THR ADJUST:";
            this.lblEncBonus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nupEnc
            // 
            this.nupEnc.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nupEnc.Location = new System.Drawing.Point(158, 462);
            this.nupEnc.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nupEnc.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nupEnc.Name = "nupEnc";
            this.nupEnc.Size = new System.Drawing.Size(43, 23);
            this.nupEnc.TabIndex = 14;
            // 
            // frmAddSpecies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(822, 729);
            this.Controls.Add(this.lblEncBonus);
            this.Controls.Add(this.nupEnc);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.ctlInnateWeapons1);
            this.Controls.Add(this.lblCyber);
            this.Controls.Add(this.nupCyber);
            this.Controls.Add(this.nupForce);
            this.Controls.Add(this.lblForce);
            this.Controls.Add(this.panDescription);
            this.Controls.Add(this.panSubSpecies);
            this.Controls.Add(this.panTalents);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblOpChoice);
            this.Controls.Add(this.nupXP);
            this.Controls.Add(this.nupStrain);
            this.Controls.Add(this.nupWound);
            this.Controls.Add(this.nupPresence);
            this.Controls.Add(this.nupWillpower);
            this.Controls.Add(this.nupCunning);
            this.Controls.Add(this.nupIntellect);
            this.Controls.Add(this.nupAgility);
            this.Controls.Add(this.nupBrawn);
            this.Controls.Add(this.lblStartXP);
            this.Controls.Add(this.lblStrain);
            this.Controls.Add(this.lblWound);
            this.Controls.Add(this.lblPresence);
            this.Controls.Add(this.lblWillpower);
            this.Controls.Add(this.lblCunning);
            this.Controls.Add(this.lblIntellect);
            this.Controls.Add(this.lblAgility);
            this.Controls.Add(this.lblBrawn);
            this.Controls.Add(this.panOverride);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblSpeciesKey);
            this.Controls.Add(this.chkNoForce);
            this.Controls.Add(this.btnOCModify);
            this.Controls.Add(this.btnOCRemove);
            this.Controls.Add(this.btnOCNew);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddSpecies";
            this.Text = "Add or Modify Species";
            ((System.ComponentModel.ISupportInitialize)(this.nupBrawn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupAgility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupIntellect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWillpower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPresence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupStrain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupXP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptionChoices)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panOverride.ResumeLayout(false);
            this.panOverride.PerformLayout();
            this.panTalents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkillTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTalents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).EndInit();
            this.panSubSpecies.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgSubSpecies)).EndInit();
            this.panDescription.ResumeLayout(false);
            this.panDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupForce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCyber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupEnc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblBrawn;
		private System.Windows.Forms.Label lblAgility;
		private System.Windows.Forms.Label lblIntellect;
		private System.Windows.Forms.Label lblCunning;
		private System.Windows.Forms.Label lblWillpower;
		private System.Windows.Forms.Label lblPresence;
		private System.Windows.Forms.Label lblWound;
		private System.Windows.Forms.Label lblStrain;
		private System.Windows.Forms.Label lblStartXP;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.NumericUpDown nupBrawn;
		private System.Windows.Forms.NumericUpDown nupAgility;
		private System.Windows.Forms.NumericUpDown nupIntellect;
		private System.Windows.Forms.NumericUpDown nupCunning;
		private System.Windows.Forms.NumericUpDown nupWillpower;
		private System.Windows.Forms.NumericUpDown nupPresence;
		private System.Windows.Forms.NumericUpDown nupWound;
		private System.Windows.Forms.NumericUpDown nupStrain;
		private System.Windows.Forms.NumericUpDown nupXP;
		private System.Windows.Forms.DataGridView dvgOptionChoices;
		private System.Windows.Forms.Label lblOpChoice;
		private System.Windows.Forms.Panel panel1;
		private SWCharGen.ImageButton btnOCRemove;
		private SWCharGen.ImageButton btnOCNew;
		private SWCharGen.ImageButton btnOCModify;
		private System.Windows.Forms.CheckBox chkNoForce;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Label lblSpeciesKey;
		private System.Windows.Forms.Label lblSource;
		/// <summary>
		/// Holds the override checkboxes and is visible only in sub-species mode.
		/// </summary>
		private System.Windows.Forms.Panel panOverride;
		private System.Windows.Forms.CheckBox chkOvXP;
		private System.Windows.Forms.CheckBox chkOvStrain;
		private System.Windows.Forms.CheckBox chkOvWound;
		private System.Windows.Forms.CheckBox chkOvPre;
		private System.Windows.Forms.CheckBox chkOvWill;
		private System.Windows.Forms.CheckBox chkOvCun;
		private System.Windows.Forms.CheckBox chkOvInt;
		private System.Windows.Forms.CheckBox chkOvAg;
		private System.Windows.Forms.CheckBox chkOvBrawn;
		private System.Windows.Forms.Label lblOverride;
		private System.Windows.Forms.Panel panTalents;
		private System.Windows.Forms.Label lblCareer;
		private System.Windows.Forms.Label lblTalents;
		private System.Windows.Forms.DataGridView dvgTalents;
		private System.Windows.Forms.DataGridView dvgSkills;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn Column2;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
		private System.Windows.Forms.Panel panSubSpecies;
		private SWCharGen.ImageButton btnSubModify;
		private SWCharGen.ImageButton btnSubRemove;
		private SWCharGen.ImageButton btnSubNew;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.DataGridView dvgSubSpecies;
		private System.Windows.Forms.Label lblSubSp;
		/// <summary>
		/// Holds the description editor and its preview, shown only in sub-species mode.
		/// </summary>
		private System.Windows.Forms.Panel panDescription;
		private SWCharGen.SWCharGenWebBrowser webDescription;
		private System.Windows.Forms.Label lblPreview;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.ComboBox cmbSkillType;
		/// <summary>
		/// Per-skill-type grid whose rows are tagged with the type string rather than a Skill.
		/// </summary>
		private System.Windows.Forms.DataGridView dvgSkillTypes;
		private System.Windows.Forms.CheckBox chkOvForce;
		private System.Windows.Forms.NumericUpDown nupForce;
		private System.Windows.Forms.Label lblForce;
		private System.Windows.Forms.CheckBox chkOvCyber;
		private System.Windows.Forms.NumericUpDown nupCyber;
		private System.Windows.Forms.Label lblCyber;
		/// <summary>
		/// Supplies and collects innate weapon modifiers for FillWeaponGrid and GetWeapons.
		/// </summary>
		private SWCharGen.ctlInnateWeapons ctlInnateWeapons1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ocName;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn stName;
		private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn stRank;
		private System.Windows.Forms.DataGridViewCheckBoxColumn stCareer;
		private System.Windows.Forms.DataGridViewCheckBoxColumn talCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn talName;
		private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn talRank;
		private System.Windows.Forms.DataGridViewTextBoxColumn ssName;
		private SWCharGen.ItemSourceCtl cmbSource;
		private SWCharGen.ImageButton btnCancel;
		private SWCharGen.ImageButton btnAdd;
		private System.Windows.Forms.CheckBox chkOvEnc;
		private System.Windows.Forms.NumericUpDown nupEnc;
		private System.Windows.Forms.Label lblEncBonus;

	}
}
