/*
 * Runs a modal dialog that builds or edits an Option: checked skills with a starting rank and
 * career flag, checked talents with a rank, skill-training rows, die modifiers, an XP value, a
 * craft-improvement flag and a description shown in a live preview. GetOption loads the grids from
 * CharData, attaches every event handler, copies an existing option into the controls, shows the
 * dialog and, when OK is set, builds a new Option from the grid contents. Otherwise it returns
 * null. Each grid row keeps its Skill, Talent or SkillTraining object in Tag. The training
 * handlers change those SkillTraining objects in place, and GetTraining moves them into the
 * result. The OK field is how btnAdd_Click reports back to GetOption once ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen {
	public partial class frmAddOption : EditorForm {
		public frmAddOption() {
			InitializeComponent();
		}

		/// <summary>
		/// The order matters. myData has to be set before the grids are filled. The grids have to
		/// be filled before SelectSkills and SelectTalents, which walk the rows already there.
		/// SetUpTrainingGrid has to bind the type column before FillTrainingGrid writes
		/// SkillTrainingEnum values into it. The caller gets a new Option, never existingOption
		/// itself.
		/// </summary>
		public Option GetOption(CharData myData, IWin32Window parent, Option existingOption = null) {
			PrepareForm();

			this.myData = myData;
			FillSkillGrid();
			FillTalentGrid();
			SetUpTrainingGrid();

			btnAdd.Click += new EventHandler(btnAdd_Click);
			btnCancel.Click += new EventHandler(btnCancel_Click);
			btnNew.Click += new EventHandler(btnNew_Click);
			btnRemove.Click += new EventHandler(btnRemove_Click);
			txtDescription.TextChanged += new EventHandler(txtDescription_TextChanged);
			txtTalentFilter.TextChanged += new EventHandler(txtTalentFilter_TextChanged);
			dvgTraining.CellClick+=new DataGridViewCellEventHandler(dvgTraining_CellClick);
			dvgTraining.CellValueChanged+=new DataGridViewCellEventHandler(DvgTraining_CellValueChanged);
			dvgTraining.SelectionChanged+=new EventHandler(DvgTraining_SelectionChanged);
			dvgTraining.EditingControlShowing+=new DataGridViewEditingControlShowingEventHandler(DvgTraining_EditingControlShowing);
			dvgSkills.CellClick += new DataGridViewCellEventHandler(dvgSkills_CellClick);
			dvgTalents.CellClick += new DataGridViewCellEventHandler(dvgTalents_CellClick);
			dvgTalents.CellBeginEdit += new DataGridViewCellCancelEventHandler(dvgTalents_CellBeginEdit);
			dvgTalents.CellPainting += new DataGridViewCellPaintingEventHandler(dvgTalents_CellPainting);
			cmbSkillType.SelectedValueChanged+=new EventHandler(CmbSkillType_SelectedValueChanged);

			this.Load+=new EventHandler(frmAddOption_Load);

			if(existingOption!=null) {
				//populate existing data fields if provided
				this.txtName.Text=existingOption.Name;
				this.txtDescription.Text=existingOption.Description;
				// The XP spinner takes -100 to 100: Minimum is set in the designer and Maximum is
				// the NumericUpDown default. Setting Value outside that range throws.
				this.nudXPCost.Value=existingOption.StartingAttributes.Experience;
				this.chkCraftImp.Checked=existingOption.SelectCraftImprovement;

				SelectSkills(existingOption);
				SelectTalents(existingOption);
				FillTrainingGrid(existingOption);
				ctlBoost.Initialize(myData, existingOption.DieModifiers);

				btnAdd.Text=MySettings.CurrentTranslate.Translate("DataEditors", "Update", "Update");
			}
			else {
				ctlBoost.Initialize(myData);
			}

			// Only btnAdd_Click sets OK to true. Closing by Cancel, Escape (the form's
			// CancelButton) or the window frame therefore returns null.
			OK=false;

			ValidateButtons();

			ShowDialog(parent);

			if(OK) {
				Option result=new Option();
				// Only checked skill and talent rows become modifiers. Training rows hand over
				// their Tag objects, which already hold the type flags and counts edited in the
				// dialog.
				GetSkills(result);
				GetTalents(result);
				GetTraining(result);
				result.DieModifiers=ctlBoost.DieModifiers;
				result.Name=txtName.Text;
				result.Description=txtDescription.Text;
				result.StartingAttributes.Experience=Convert.ToInt32(nudXPCost.Value);
				result.SelectCraftImprovement=chkCraftImp.Checked;
				return result;
			} else {
				return null;
			}
		}

		/// <summary>
		/// The grid reuses one ComboBox as the editing control for the type column. Removing the
		/// handler before adding it keeps a single subscription, so the handler runs once per
		/// change.
		/// </summary>
		void DvgTraining_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			if(dvgTraining.CurrentCell.ColumnIndex==0) {
				ComboBox cmb=e.Control as ComboBox;
				cmb.SelectedValueChanged-=new EventHandler(Cmb_SelectedValueChanged);
				cmb.SelectedValueChanged+=new EventHandler(Cmb_SelectedValueChanged);
			}
		}

		/// <summary>
		/// Maps the chosen training type onto the four Requirement flags of the selected row and
		/// makes them exclusive. This is the only place those flags change, because
		/// CellValueChanged ignores column 0. Only the skill-type choice shows the skill-type
		/// picker.
		/// </summary>
		void Cmb_SelectedValueChanged(object sender, EventArgs e) {
			if(dvgTraining.SelectedRows.Count>0) {
				SkillTraining ST=dvgTraining.SelectedRows[0].Tag as SkillTraining;
				if(ST!=null) {
					switch( (SkillTrainingEnum)(sender as ComboBox).SelectedValue) {
						case SkillTrainingEnum.strCareer:
							ST.Requirement.Career=true;
							ST.Requirement.NonCareer=false;
							ST.Requirement.Specialization=false;
							ST.Requirement.FromSkillType=false;
							lblSkillType.Visible=false;
							cmbSkillType.Visible=false;
							break;
						case SkillTrainingEnum.strNonCareer:
							ST.Requirement.Career=false;
							ST.Requirement.NonCareer=true;
							ST.Requirement.Specialization=false;
							ST.Requirement.FromSkillType=false;
							lblSkillType.Visible=false;
							cmbSkillType.Visible=false;
							break;
						case SkillTrainingEnum.strSpecialization:
							ST.Requirement.Career=false;
							ST.Requirement.NonCareer=false;
							ST.Requirement.Specialization=true;
							ST.Requirement.FromSkillType=false;
							lblSkillType.Visible=false;
							cmbSkillType.Visible=false;
							break;
						case SkillTrainingEnum.strSkillType:
							ST.Requirement.Career=false;
							ST.Requirement.NonCareer=false;
							ST.Requirement.Specialization=false;
							ST.Requirement.FromSkillType=true;
							lblSkillType.Visible=true;
							cmbSkillType.Visible=true;
							break;
					}
				}
			} 
		}

		/// <summary>
		/// The picker writes its value only while the selected row's requirement is FromSkillType.
		/// In any other case it hides itself. A row without a Tag gets a new SkillTraining that
		/// defaults to Career.
		/// </summary>
		void CmbSkillType_SelectedValueChanged(object sender, EventArgs e) {
			if(dvgTraining.SelectedRows.Count>0) {
				DataGridViewRow row=dvgTraining.SelectedRows[0];
				SkillTraining ST=row.Tag as SkillTraining;
				if(ST==null) {
					ST=new SkillTraining();
					ST.Requirement.Career=true;
					row.Tag=ST;
				}
				if(ST.Requirement.FromSkillType) {
					ST.Requirement.SkillType=(SkillTypeEnum)cmbSkillType.SelectedValue;
				} else {
					lblSkillType.Visible=false;
					cmbSkillType.Visible=false;
				}
			}
		}

		/// <summary>
		/// Brings the skill-type picker in line with the selected row. The picker's handler is
		/// detached while SelectedValue is set from code, so that showing a row cannot write back
		/// into its SkillTraining.
		/// </summary>
		void DvgTraining_SelectionChanged(object sender, EventArgs e) {
			if(dvgTraining.SelectedRows.Count>0) {
				DataGridViewRow row=dvgTraining.SelectedRows[0];
				SkillTraining ST=row.Tag as SkillTraining;
				if(ST==null) {
					ST=new SkillTraining();
					ST.Requirement.Career=true;
					row.Tag=ST;
				}

				if(ST.Requirement.FromSkillType) {
					cmbSkillType.SelectedValueChanged-=new EventHandler(CmbSkillType_SelectedValueChanged);
					cmbSkillType.SelectedValue=ST.Requirement.SkillType;
					cmbSkillType.SelectedValueChanged+=new EventHandler(CmbSkillType_SelectedValueChanged);

					lblSkillType.Visible=true;
					cmbSkillType.Visible=true;
				} else {
					lblSkillType.Visible=false;
					cmbSkillType.Visible=false;
				}
			} else {
				lblSkillType.Visible=false;
				cmbSkillType.Visible=false;
			}
		}

        /// <summary>
        /// Only the count column changes the model. For example, btnNew_Click setting column 1 to 1
        /// stores SkillCount = 1. The type column is handled by Cmb_SelectedValueChanged.
        /// </summary>
        void DvgTraining_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if(e.RowIndex>=0) {
				DataGridViewRow row=dvgTraining.Rows[e.RowIndex];
				SkillTraining ST=row.Tag as SkillTraining;
				if(ST==null) {
					ST=new SkillTraining();
					row.Tag=ST;
				}
				switch(e.ColumnIndex) {
					case 0: //type
						break;
					case 1: //count
                        ST.SkillCount=Convert.ToInt32(row.Cells[1].Value);
						break;
				}
			}
        }

		/// <summary>
		/// Matches a case-insensitive substring by upper-casing both sides, so "sur" matches
		/// "Surgeon". Hidden rows stay checked, and GetTalents still collects them because it walks
		/// every row whatever its visibility.
		/// </summary>
		void txtTalentFilter_TextChanged(object sender, EventArgs e) {
			string filter=txtTalentFilter.Text;

			foreach(DataGridViewRow row in dvgTalents.Rows) {
				if(string.IsNullOrEmpty(filter)) {
					row.Visible=true;
				} else {
					row.Visible=row.Cells["talName"].Value.ToString().ToUpper().Contains(filter.ToUpper());
				}
			}
		}

        /// <summary>
        /// For unranked talents the rank cell gets only its background painted, so no number or
        /// spinner shows. dvgTalents_CellBeginEdit blocks editing it.
        /// </summary>
        void dvgTalents_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			if(e.RowIndex>=0) {
				if(e.ColumnIndex==2) {
					if((dvgTalents.Rows[e.RowIndex].Tag as Talent).Ranked==false) {
						e.PaintBackground(e.ClipBounds, true);
						e.Handled=true;
					}
				}
			}
        }

		private void frmAddOption_Load(object sender, EventArgs e) {
			ActiveControl=txtName;
		}

		/// <summary>
		/// The confirmation defaults to No (Button2), so pressing Enter keeps the row.
		/// </summary>
		void btnRemove_Click(object sender, EventArgs e) {
			if(dvgTraining.SelectedRows.Count>0) {
				if(MessageBox.Show(tr("Remove", "Are you sure you want to remove this item?"), tr("RemoveTitle", "Remove Item"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)==DialogResult.Yes) {
						dvgTraining.Rows.Remove(dvgTraining.SelectedRows[0]);
						ValidateButtons();
				}
			}
		}

		/// <summary>
		/// A single click on the type or count cell starts editing at once, opening the combo or
		/// the spinner without a prior selecting click.
		/// </summary>
		void dvgTraining_CellClick(object sender, DataGridViewCellEventArgs e) {
			if(e.RowIndex>=0) {
				if(e.ColumnIndex==0 || e.ColumnIndex==1) {
					DataGridViewRow row=dvgTraining.Rows[e.RowIndex];
					dvgTraining.CurrentCell=row.Cells[e.ColumnIndex];
					dvgTraining.BeginEdit(false);
				}
			}
		}

		/// <summary>
		/// A new row starts as Career with a count of 1. The cast relies on column 0 being the
		/// combo column, whose editing control is a ComboBox, so the list drops open right away.
		/// </summary>
		void btnNew_Click(object sender, EventArgs e) {
			DataGridViewRow newRow=dvgTraining.Rows[dvgTraining.Rows.Add()];
			newRow.Cells[0].Value=SkillTrainingEnum.strCareer;
			newRow.Cells[1].Value=1;

			dvgTraining.CurrentCell=newRow.Cells[0];
			dvgTraining.BeginEdit(false);
			( (ComboBox)dvgTraining.EditingControl ).DroppedDown=true;
			
			ValidateButtons();
		}

		void btnCancel_Click(object sender, EventArgs e) {
			Close();
		}

		void btnAdd_Click(object sender, EventArgs e) {
			OK=true;
			Close();
		}

		void dvgTalents_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
			if(e.ColumnIndex==2) {
				if((dvgTalents.Rows[e.RowIndex].Tag as Talent).Ranked==false) {
					e.Cancel=true;
				}
			}
		}
		/// <summary>
		/// The check column is ReadOnly in the designer, so each click toggles its value here in
		/// code. The rank cell goes into edit only for ranked talents.
		/// </summary>
		void dvgTalents_CellClick(object sender, DataGridViewCellEventArgs e) {
			if(e.ColumnIndex==0) {
				DataGridViewRow row=dvgTalents.Rows[e.RowIndex];
				row.Cells[e.ColumnIndex].Value=!(bool)row.Cells[e.ColumnIndex].Value;
			}
			if(e.ColumnIndex==2) {
				DataGridViewRow row=dvgTalents.Rows[e.RowIndex];
				if((row.Tag as Talent).Ranked) {
					dvgTalents.CurrentCell=row.Cells[e.ColumnIndex];
					dvgTalents.BeginEdit(false);
				}
			}
		}

		/// <summary>
		/// The check (0) and career (3) columns are toggled by code on each click. The rank spinner
		/// in column 2 runs 0 to 5, from the Maximum set in the designer and the default Minimum.
		/// </summary>
		void dvgSkills_CellClick(object sender, DataGridViewCellEventArgs e) {
			if(e.ColumnIndex==0 || e.ColumnIndex==3) {
				DataGridViewRow row=dvgSkills.Rows[e.RowIndex];
				row.Cells[e.ColumnIndex].Value=!(bool)row.Cells[e.ColumnIndex].Value;
			}
			if(e.ColumnIndex==2) {
				DataGridViewRow row=dvgSkills.Rows[e.RowIndex];
				dvgSkills.CurrentCell=row.Cells[e.ColumnIndex];
				dvgSkills.BeginEdit(false);
			}
		}

		void txtDescription_TextChanged(object sender, EventArgs e) {
			webPreview.DisplayText=txtDescription.Text;
		}

		/// <summary>
		/// Replaces the designer's plain string items with an enum-backed data source, so that type
		/// cells hold SkillTrainingEnum values. DisplayStyle Nothing hides the drop-down arrow
		/// until a cell is edited.
		/// </summary>
		private void SetUpTrainingGrid() {
			DataGridViewComboBoxColumn cmb=dvgTraining.Columns[0] as DataGridViewComboBoxColumn;
			cmb.DisplayStyle=DataGridViewComboBoxDisplayStyle.Nothing;
			cmb.Items.Clear();
			List<ComboBoxLoader<SkillTrainingEnum>> le=MySettings.GetEnumComboBox<SkillTrainingEnum>(false);
			cmb.DataSource=le;
			cmb.DisplayMember="Display";
			cmb.ValueMember="Value";

			List<ComboBoxLoader<SkillTypeEnum>> llte=MySettings.GetEnumComboBox<SkillTypeEnum>(false);
			// The blank (None) type is never offered as a skill type for training.
			llte.RemoveAll(cl => {
				return cl.Value==SkillTypeEnum.stNone;
			});
			cmbSkillType.DataSource=llte;
			cmbSkillType.DisplayMember="Display";
			cmbSkillType.ValueMember="Value";
			lblSkillType.Visible=false;
			cmbSkillType.Visible=false;
		}
		/// <summary>
		/// The rank starts as the string "1" and GetSkills reads it back with Convert.ToInt32. The
		/// sort by name means row order differs from myData.Skills, so other methods find a skill
		/// through Tag, not by index.
		/// </summary>
		private void FillSkillGrid() {
			dvgSkills.Rows.Clear();
			foreach(Skill sk in myData.Skills) {
				DataGridViewRow newRow=dvgSkills.Rows[dvgSkills.Rows.Add()];
				newRow.Tag=sk;
				newRow.Cells[0].Value=false;
				newRow.Cells[1].Value=sk.Name;
				newRow.Cells[2].Value="1";
				newRow.Cells[3].Value=false;
			}
			dvgSkills.Sort(dvgSkills.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
		}
		/// <summary>
		/// An unranked talent gets an empty rank cell. GetTalents never reads it, since it reads
		/// rank only when Ranked is true.
		/// </summary>
		private void FillTalentGrid() {
			dvgTalents.Rows.Clear();
			foreach(Talent t in myData.Talents) {
				DataGridViewRow newRow=dvgTalents.Rows[dvgTalents.Rows.Add()];
				newRow.Tag=t;
				newRow.Cells[0].Value=false;
				newRow.Cells[1].Value=t.Name;
				if(t.Ranked) {
					newRow.Cells[2].Value="1";
				} else {
					newRow.Cells[2].Value="";
				}
			}
			dvgTalents.Sort(dvgTalents.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
		}
		/// <summary>
		/// The type is chosen by precedence: NonCareer, then Specialization, then FromSkillType,
		/// and otherwise Career. Selecting the first row off and on again raises SelectionChanged,
		/// which is attached before this runs, so the skill-type picker matches that row.
		/// </summary>
		private void FillTrainingGrid(Option op) {
			dvgTraining.Rows.Clear();
            foreach(SkillTraining ST in op.StartingSkillTraining) {
				DataGridViewRow newRow=dvgTraining.Rows[dvgTraining.Rows.Add()];
				// The row holds a copy of the existing option's SkillTraining, so edits made in
				// this dialog leave the option as it was until GetTraining hands the copies to
				// the result.
				newRow.Tag=ST.Clone();
				if(ST.Requirement.NonCareer) {
					newRow.Cells[0].Value=SkillTrainingEnum.strNonCareer;
				} else if(ST.Requirement.Specialization) {
					newRow.Cells[0].Value=SkillTrainingEnum.strSpecialization;
				} else if(ST.Requirement.FromSkillType) {
					newRow.Cells[0].Value=SkillTrainingEnum.strSkillType;
				} else {
					newRow.Cells[0].Value=SkillTrainingEnum.strCareer;
				}
				newRow.Cells[1].Value=ST.SkillCount;
			}
            if(dvgTraining.Rows.Count>0) {
                DataGridViewRow row=dvgTraining.Rows[0];
                row.Selected=false;
                row.Selected=true;
            }
		}
		/// <summary>
		/// A skill row matches an existing modifier by Key. A row without a match is unchecked and
		/// keeps the rank and career defaults from FillSkillGrid.
		/// </summary>
		private void SelectSkills(Option op) {
			foreach(DataGridViewRow row in dvgSkills.Rows) {
				Skill sk=(Skill)row.Tag;
				SkillModifier sm=op.SkillModifiers.Find(ss => { return ss.Key==sk.Key; });
				if(sm!=null) {
					row.Cells[0].Value=true;
					row.Cells[2].Value=sm.RankStart;
					row.Cells[3].Value=sm.isCareer;
				} else {
					row.Cells[0].Value=false;
				}
			}
		}
		/// <summary>
		/// A matched talent copies RankAdd only when the talent is ranked, leaving the blank rank
		/// cell of an unranked talent alone.
		/// </summary>
		private void SelectTalents(Option op) {
			foreach(DataGridViewRow row in dvgTalents.Rows) {
				Talent tal=(Talent)row.Tag;
				TalentModifier tm=op.TalentModifiers.Find(tt => { return tt.Key==tal.Key; });
				if(tm!=null) {
					row.Cells[0].Value=true;
					if(tal.Ranked) {
						row.Cells[2].Value=tm.RankAdd;
					}
				} else {
					row.Cells[0].Value=false;
				}
			}
		}
		private void GetSkills(Option op) {
			foreach(DataGridViewRow row in dvgSkills.Rows) {
				Skill sk=row.Tag as Skill;
				if((bool)row.Cells[0].Value) {
					SkillModifier sm=new SkillModifier();
					sm.Key=sk.Key;
					sm.RankStart=Convert.ToInt32(row.Cells[2].Value);
					sm.isCareer=Convert.ToBoolean(row.Cells[3].Value);
					op.SkillModifiers.Add(sm);
				}
			}
		}

		private void GetTalents(Option op) {
			foreach(DataGridViewRow row in dvgTalents.Rows) {
				Talent tal=row.Tag as Talent;
				if((bool)row.Cells[0].Value) {
					TalentModifier tm=new TalentModifier();
					tm.Key=tal.Key;
					if(tal.Ranked) {
						tm.RankAdd=Convert.ToInt32(row.Cells[2].Value);
					}
					op.TalentModifiers.Add(tm);
				}
			}

		}
		/// <summary>
		/// A row without a Tag is skipped. The objects added are the same ones the training
		/// handlers edited during the dialog.
		/// </summary>
		private void GetTraining(Option op) {
			foreach(DataGridViewRow row in dvgTraining.Rows) {
				SkillTraining ST=row.Tag as SkillTraining;
                if(ST!=null) {
                    op.StartingSkillTraining.Add(ST);
                }
			}
		}
		/// <summary>
		/// Remove is enabled only while a training row is selected. It is refreshed from GetOption
		/// and the New and Remove buttons.
		/// </summary>
		private void ValidateButtons() {
			if(dvgTraining.SelectedRows.Count>0) {
				btnRemove.Enabled=true;
			} else {
				btnRemove.Enabled=false;
			}
		}
	}
}
