/*
 * Edits the two-weapon sets of one primary weapon in a modal dialog. GetWeaponSets copies the
 * weapon's sets into workingSet, fills the grid and shows the form. New and Modify pass workingSet
 * to a frmTwoWeapons dialog, and Remove deletes from it. After each edit, SetGrid rebuilds the
 * rows and CheckButtons updates which buttons are enabled. The weapon's list is replaced only when
 * OK closed the dialog, and the return value reports whether any add, modify or remove succeeded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace SWCharGen
{
	public partial class frmTwoWeaponSets : DpiForm
	{
		private CharWeapon cwep;
		private Character myChar;
		private CharData myData;
		private List<TwoWeaponSet> workingSet = new List<TwoWeaponSet>();
		private bool OK;
		private bool changed;

		public frmTwoWeaponSets()
		{
			InitializeComponent();
		}

		public bool GetWeaponSets(CharWeapon cwep, Character myChar, CharData myData, IWin32Window parent)
		{
			PrepareForm();
			// Fewer than two weapons is still accepted when one of them is unarmed, since it can
			// serve as a partner.
			if (myChar.AllEquipment.FindAll(delegate(CharModdableItem cc) { return cc is CharWeapon; }).Count < 2)
			{
				if (!myChar.AllEquipment.Exists(delegate(CharModdableItem cc) { return (cc is CharWeapon wep && wep.IsUnarmed); }))
				{
					MessageBox.Show(tr("NeedTwo", "You need at least two weapons in your inventory in order to configure two-weapon sets"), tr("NeedTwoTitle", "Not Enough Weapons"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			this.cwep = cwep;
			this.myChar = myChar;
			this.myData = myData;
			// A separate list lets New and Remove change membership without touching cwep until OK
			// is pressed.
			workingSet = cwep.TwoWeaponSets.ToList();
			lblPrim.Text = tr("Primary", "Primary Weapon: {0}", cwep.Name);
			SetGrid();
			CheckButtons();

			dvgWeapons.CellClick += new DataGridViewCellEventHandler(dvgWeapons_CellClick);
			dvgWeapons.CellDoubleClick += new DataGridViewCellEventHandler(dvgWeapons_CellDoubleClick);
			btnWeapOK.Click += new EventHandler(btnWeapOK_Click);
			btnWeapCancel.Click += new EventHandler(btnWeapCancel_Click);
			btnBaseModify.Click += new EventHandler(btnBaseModify_Click);
			btnBaseNew.Click += new EventHandler(btnBaseNew_Click);
			btnBaseRemove.Click += new EventHandler(btnBaseRemove_Click);
			ShowDialog(parent);
			// Only btnWeapOK_Click sets OK, so Cancel or closing the window leaves the weapon's
			// list as it was.
			if (OK)
			{
				cwep.TwoWeaponSets = workingSet;
			}
			return changed;
		}

		private void dvgWeapons_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btnBaseModify_Click(btnBaseModify, new EventArgs());
		}

		private void btnBaseRemove_Click(object sender, EventArgs e)
		{
			if (dvgWeapons.SelectedRows.Count > 0)
			{
				if (dvgWeapons.SelectedRows[0].Tag is TwoWeaponSet tws)
				{
					workingSet.Remove(tws);
					changed = true;
					SetGrid();
					CheckButtons();
				}
			}
		}

		private void btnBaseNew_Click(object sender, EventArgs e)
		{
			using (frmTwoWeapons frmt = new frmTwoWeapons())
			{
				if (frmt.GetWeaponSet(cwep, workingSet, myChar, myData, this, null))
				{
					changed = true;
					SetGrid();
					CheckButtons();
				}
			}
			MyGlobals.Collect();
		}

		private void btnBaseModify_Click(object sender, EventArgs e)
		{
			if (dvgWeapons.SelectedRows.Count > 0)
			{
				if (dvgWeapons.SelectedRows[0].Tag is TwoWeaponSet tws)
				{
					using (frmTwoWeapons frmt = new frmTwoWeapons())
					{
						if (frmt.GetWeaponSet(cwep, workingSet, myChar, myData, this, tws))
						{
							changed = true;
							SetGrid();
							CheckButtons();
						}
					}
					MyGlobals.Collect();
				}
			}
		}

		private void btnWeapCancel_Click(object sender, EventArgs e)
		{
			OK = false;
			Close();
		}

		private void btnWeapOK_Click(object sender, EventArgs e)
		{
			OK = true;
			Close();
		}

		private void dvgWeapons_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 0 is the Show checkbox. A negative RowIndex means a header click, which has
			// no row to toggle.
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				DataGridViewRow dgvr = dvgWeapons.Rows[e.RowIndex];
				TwoWeaponSet tws = dgvr.Tag as TwoWeaponSet;
				// The grid is read-only, so the checkbox value is flipped here and copied onto the
				// set's Shown flag.
				dgvr.Cells[e.ColumnIndex].Value = !Convert.ToBoolean(dgvr.Cells[e.ColumnIndex].Value);
				tws.Shown = Convert.ToBoolean(dgvr.Cells[e.ColumnIndex].Value);
			}
		}

		private void SetGrid()
		{
			// The selected set is remembered by its Tag so the same row can be reselected after
			// the rows are cleared and rebuilt.
			TwoWeaponSet selTWS = null;
			if (dvgWeapons.SelectedRows.Count > 0)
			{
				selTWS = dvgWeapons.SelectedRows[0].Tag as TwoWeaponSet;
			}
			dvgWeapons.Rows.Clear();

			foreach (TwoWeaponSet tws in workingSet)
			{
				// A set whose SecondKey matches no weapon in the equipment gets no row, so the
				// grid can have fewer rows than workingSet.
				if (myChar.AllEquipment.Find(delegate(CharModdableItem cc) { return cc is CharWeapon && cc.Key == tws.SecondKey; }) is CharWeapon w)
				{
					DataGridViewRow dr = dvgWeapons.Rows[dvgWeapons.Rows.Add()];
					dr.Cells[0].Value = tws.Shown;
					dr.Cells[1].Value = w.Name;

					if (selTWS == tws)
					{
						dr.Selected = true;
					}

					dr.Tag = tws;
				}
			}

			// If nothing was selected before, or that set is gone, the first row is selected so
			// Modify and Remove stay usable.
			if (dvgWeapons.SelectedRows.Count == 0 && dvgWeapons.Rows.Count > 0)
			{
				dvgWeapons.Rows[0].Selected = true;
			}
		}

		private void CheckButtons()
		{
			if (dvgWeapons.SelectedRows.Count > 0)
			{
				btnBaseModify.Enabled = true;
				btnBaseRemove.Enabled = true;
			}
			else
			{
				btnBaseModify.Enabled = false;
				btnBaseRemove.Enabled = false;
			}

			// One set is possible per other weapon. For example, 4 weapons with a non-unarmed
			// primary gives 3, and an unarmed primary gives 4. New is disabled once workingSet
			// reaches that count.
			int needCount = myChar.AllEquipment.FindAll(delegate(CharModdableItem cc) { return cc is CharWeapon; }).Count - (cwep.IsUnarmed ? 0 : 1);

			if (workingSet.Count == needCount)
			{
				btnBaseNew.Enabled = false;
			}
			else
			{
				btnBaseNew.Enabled = true;
			}
		}
	}
}
