/*
 * Moves items from a base data set into a custom data set in three separate passes and logs each
 * pass to the results box. DoSetup pairs every base table with its custom counterpart in a
 * MyCollection list, and that list feeds the table combo box. Picking a table rebuilds the grid
 * from that table's main list. Grid clicks and the select buttons write the checkbox state into
 * each DataItem's Flag, so selections live on the items and survive switching tables. Step 1 moves
 * items whose key starts with "USER" out of the main list into the custom list. Steps 2 and 3 copy
 * the flagged items into the custom list, each with a different custom type.
 */
#pragma warning disable 108,114
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;


namespace SWCharGen
{
	public partial class frmConvert : DpiForm
	{
		/// <summary>
		/// Both data sets are built when the form is constructed: one with base loading behavior
		/// and one with custom loading behavior.
		/// </summary>
		private CharData MainData = new CharData(CharData.LoadBehavior.LoadBase);
		private CharData CustData = new CharData(CharData.LoadBehavior.LoadCustom);
		/// <summary>
		/// DoSetup replaces this list; until then it is empty, so loops over it do nothing.
		/// </summary>
		private List<MyCollection> myColl = new List<MyCollection>();

		public frmConvert()
		{
			InitializeComponent();
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			btnTransferCustom.Click += new EventHandler(btnTransferCustom_Click);
			btnTransferDesc.Click += new EventHandler(btnTransferDesc_Click);
			btnTransferAll.Click += new EventHandler(btnTransferAll_Click);
			btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
			btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
			btnUnselectAllTables.Click += new EventHandler(btnUnselectAllTables_Click);
			btnClear.Click += new EventHandler(btnClear_Click);
			btnFinish.Click += new EventHandler(btnFinish_Click);

			DoSetup(); //this will set up the item combo box
		}
		/// <summary>
		/// Clears Flag on every item in every table, not only on the rows currently in the grid.
		/// </summary>
		private void btnUnselectAllTables_Click(object sender, EventArgs e)
		{
			foreach (MyCollection MC in myColl)
			{
				foreach (DataItem DI in MC.mainList)
				{
					DI.Flag = false;
				}
			}
			// Setting the selection to null and then to index 0 raises SelectedIndexChanged even
			// when the first table was already selected, so the grid is rebuilt and shows the
			// cleared flags.
			cmbTables.SelectedItem = null;
			cmbTables.SelectedIndex = 0;
		}
		private void btnTransferAll_Click(object sender, EventArgs e)
		{
			TransferCustList();
		}
		private void btnFinish_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void btnClear_Click(object sender, EventArgs e)
		{
			txtResults.Clear();
		}
		private void btnTransferDesc_Click(object sender, EventArgs e)
		{
			TransferDescList();
		}
		private void btnUnselectAll_Click(object sender, EventArgs e)
		{
			// Only touches the rows of the table now shown, and updates both the cell and the item
			// so the two stay in step.
			foreach (DataGridViewRow dvr in dvgItems.Rows)
			{
				DataItem di = dvr.Tag as DataItem;
				dvr.Cells[0].Value = false;
				di.Flag = false;
			}
		}
		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow dvr in dvgItems.Rows)
			{
				DataItem di = dvr.Tag as DataItem;
				dvr.Cells[0].Value = true;
				di.Flag = true;
			}
		}

		private void btnTransferCustom_Click(object sender, EventArgs e)
		{
			TransferList();
		}
		private void TransferList()
		{
			txtResults.Clear();
			int grandtotal = 0;
			foreach (MyCollection mc in myColl)
			{
				int total = 0;
				txtResults.AppendText(tr("TransItem", "Transfering New Items from {0}", new object[] { mc.Name }) + Environment.NewLine);
				List<DataItem> transfer = new List<DataItem>();
				foreach (DataItem di in mc.mainList)
				{
					// PadRight(4) lets Substring work on keys shorter than four characters: "AB"
					// becomes "AB  " and does not match, while "USERGUN" yields "USER". The
					// comparison is case-sensitive.
					if (di.Key.PadRight(4).Substring(0, 4) == "USER")
					{
						di.Custom = DataItem.CustomType.CustomOnly;
						mc.AddCust(di);
						transfer.Add(di); //save to the remove list
						txtResults.AppendText("  " + tr("Trans", "Transferred {0}", new object[] { di.Name }) + Environment.NewLine);
						total++;
					}
				}
				//remove all transfered items
				foreach (DataItem di in transfer)
				{
					mc.RemoveMain(di);
				}
				txtResults.AppendText(tr("Total", "Total {0}: {1}", new object[] { mc.Name, total.ToString() }) + Environment.NewLine);
				// Both files are saved because each moved item has left the main list and joined
				// the custom list; a table with no matches writes nothing.
				if (total > 0)
				{
					mc.SaveCust();
					mc.SaveMain();
				}
				grandtotal += total;
			}
			txtResults.AppendText(tr("FinalItem", "Final New Items Transferred: {0}", new object[] { grandtotal.ToString() }) + Environment.NewLine);
		}
		private void TransferDescList()
		{
			txtResults.Clear();
			int grandtotal = 0;
			foreach (MyCollection mc in myColl)
			{
				int total = 0;
				txtResults.AppendText(tr("TransDesc", "Transfering Item Descriptions from {0}", new object[] { mc.Name }) + Environment.NewLine);
				// Flagged items stay in the main list and only the custom file is saved; flags are
				// left set afterward, so step 3 sees the same selection.
				foreach (DataItem di in mc.mainList)
				{
					if (di.Flag)
					{
						di.Custom = DataItem.CustomType.Description;
						mc.AddCust(di);
						txtResults.AppendText("  " + tr("Trans", "Transferred {0}", new object[] { di.Name }) + Environment.NewLine);
						total++;
					}
				}
				txtResults.AppendText(tr("Total", "Total {0}: {1}", new object[] { mc.Name, total.ToString() }) + Environment.NewLine);
				if (total > 0)
				{
					mc.SaveCust();
					grandtotal += total;
				}
			}
			txtResults.AppendText(tr("FinalDesc", "Final Items Descriptions Transferred: {0}", new object[] { grandtotal.ToString() }) + Environment.NewLine);
		}
		private void TransferCustList()
		{
			txtResults.Clear();
			int grandtotal = 0;
			foreach (MyCollection mc in myColl)
			{
				int total = 0;
				txtResults.AppendText(tr("TransCust", "Transfering Customized Items from {0}", new object[] { mc.Name }) + Environment.NewLine);
				// Same pass as step 2, except that copies are marked Customized instead of
				// Description.
				foreach (DataItem di in mc.mainList)
				{
					if (di.Flag)
					{
						di.Custom = DataItem.CustomType.Customized;
						mc.AddCust(di);
						txtResults.AppendText("  " + tr("Trans", "Transferred {0}", new object[] { di.Name }) + Environment.NewLine);
						total++;
					}
				}
				txtResults.AppendText(tr("Total", "Total {0}: {1}", new object[] { mc.Name, total.ToString() }) + Environment.NewLine);
				if (total > 0)
				{
					mc.SaveCust();
					grandtotal += total;
				}
			}
			txtResults.AppendText(tr("FinalCust", "Final Customized Items Transferred: {0}", new object[] { grandtotal.ToString() }) + Environment.NewLine);
		}
		private void DoSetup()
		{
			// Entry order sets the combo box order, and index 0 (Skills) is the table that the
			// unselect-all-tables button returns to.
			myColl = new List<MyCollection>()
			{
				new MyCollection(MainData.Skills, CustData.Skills, "Skills"),
				new MyCollection(MainData.Weapons, CustData.Weapons, "Weapons"),
				new MyCollection(MainData.Species, CustData.Species, "Species"),
				new MyCollection(MainData.Careers, CustData.Careers, "Careers"),
				new MyCollection(MainData.Characteristics, CustData.Characteristics, "Characteristics"),
				new MyCollection(MainData.Classes, CustData.Classes, "Classes"),
				new MyCollection(MainData.Hooks, CustData.Hooks, "Hooks"),
				new MyCollection(MainData.Obligations, CustData.Obligations, "Obligations"),
				new MyCollection(MainData.Specializations, CustData.Specializations, "Specializations"),
				new MyCollection(MainData.ForcePowers, CustData.ForcePowers, "ForcePowers"),
				new MyCollection(MainData.Talents, CustData.Talents, "Talents"),
				new MyCollection(MainData.ForceAbilities, CustData.ForceAbilities, "ForceAbilities"),
				new MyCollection(MainData.Motivations, CustData.Motivations, "Motivations"),
				new MyCollection(MainData.Armor, CustData.Armor, "Armor"),
				new MyCollection(MainData.Gear, CustData.Gear, "Gear"),
				new MyCollection(MainData.ItemAttachments, CustData.ItemAttachments, "ItemAttachments"),
				new MyCollection(MainData.Vehicles, CustData.Vehicles, "Vehicles"),
			};
			// The handler is attached before binding, so assigning DataSource selects the first
			// table and fills the grid at once.
			cmbTables.SelectedIndexChanged += new EventHandler(cmbTables_SelectedIndexChanged);
			cmbTables.DataSource = myColl;
		}

		private void cmbTables_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbTables.SelectedItem != null)
			{
				// Detaching before reattaching keeps at most one CellClick subscription; otherwise
				// each table change would add another, and one click would toggle the box several
				// times.
				dvgItems.CellClick -= new DataGridViewCellEventHandler(dvgItems_CellClick);
				MyCollection mc = cmbTables.SelectedItem as MyCollection;
				dvgItems.Rows.Clear();
				foreach (DataItem d in mc.mainList)
				{
					DataGridViewRow dvr = dvgItems.Rows[dvgItems.Rows.Add()];
					dvr.Tag = d;
					dvr.Cells[0].Value = d.Flag;
					dvr.Cells[1].Value = d.Key;
					dvr.Cells[2].Value = d.Name;
					dvr.Cells[3].Value = d.Description;
				}
				dvgItems.CellClick += new DataGridViewCellEventHandler(dvgItems_CellClick);
			}
		}
		private void dvgItems_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			//change checkbox
			if (e.RowIndex >= 0 && e.ColumnIndex == 0)
			{
				DataGridViewRow dvr = dvgItems.Rows[e.RowIndex];
				DataItem di = dvr.Tag as DataItem;
				// The grid and the column are read-only, so the checkbox is toggled here by hand.
				// Only column 0 is handled, and header clicks (RowIndex -1) are ignored.
				dvr.Cells[0].Value = !(bool)dvr.Cells[0].Value;
				di.Flag = (bool)dvr.Cells[0].Value;
			}
		}
		private string tr(string name, string defaultText = "", params object[] args)
		{
			// Looks up the text under the "frmConvert" section by key, passing the English default
			// and format arguments through.
			return MySettings.CurrentTranslate.Translate("frmConvert", name, defaultText, args);
		}
	}
}
