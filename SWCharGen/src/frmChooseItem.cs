/*
 * Shows a modal checkbox grid in which the user may tick at most a set number of rows, in four
 * modes: marking character equipment for extra hard points, picking character equipment under
 * weapon, type and encumbrance filters, picking catalogue gear, armor or weapons, and picking
 * single units of equipment to store inside another item. Each public entry point fills the shared
 * fields (data, character, limit, filters), fills the grid, shows the count still allowed, wires
 * the click handlers and shows the dialog. Only when Choose was pressed are the ticked rows read
 * back from each row's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace SWCharGen
{
	public class frmChooseItem : DpiForm
	{
		private IContainer components;

		/// <summary>
		/// Set true only by the Choose button; closing through Cancel or the window frame leaves it
		/// false, which Cancelled reports.
		/// </summary>
		private bool OK;

		private CharData myData;

		private Character myChar;

		/// <summary>
		/// Largest number of rows that may be ticked at once; the label shows this minus the rows
		/// ticked now.
		/// </summary>
		private int selCount;

		/// <summary>
		/// When true, both equipment fills skip every item that is not a CharWeapon.
		/// </summary>
		private bool weapOnly;

		/// <summary>
		/// When not null, FillGrid lists these items instead of all of the character's equipment.
		/// </summary>
		private List<CharModdableItem> selectFrom;

		private ImageButton btnCancel;

		private ImageButton btnChoose;

		private Panel panel1;

		private DataGridView dvgItems;

		private Label lblNonCareerCnt;

		private Label lblNonCareer;

		private DataGridViewCheckBoxColumn dvcolItemsChecked;

		private DataGridViewTextBoxColumn dvcolItemName;

		/// <summary>
		/// Hard-point mode: rows start ticked from AddlHP, ticks edit AddlHP on row copies, and
		/// GetCharItems splits items. It defaults to true, so the first ChooseItems overload runs
		/// in this mode.
		/// </summary>
		private bool forAddlHP = true;

		/// <summary>
		/// -1 turns off this upper bound on RealEncumbrance; otherwise the bound is inclusive, so a
		/// limit of 2 keeps an item with encumbrance 2 and drops one with 3.
		/// </summary>
		private int encumLimit = -1;

		private int encumMin = -1;

		/// <summary>
		/// Empty means no type filter. FillGrid matches refItem.Type, but FillGridForStorage
		/// matches the class name of refItem.
		/// </summary>
		private List<string> typeLimits = new List<string>();

		/// <summary>
		/// Used by the storage fill only: when not empty, weapons whose skill key is not listed are
		/// dropped.
		/// </summary>
		private List<string> skillLimits = new List<string>();

		/// <summary>
		/// Items in this list start ticked in FillGrid outside hard-point mode; they are matched by
		/// reference, not by Key.
		/// </summary>
		private List<CharModdableItem> existingSelection = new List<CharModdableItem>();

		private List<StorageItem> existingStorage = new List<StorageItem>();

		public bool Cancelled
		{
			get { return !OK; }
		}

		public string FormTitle
		{
			set; get;
		}

		public frmChooseItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hard-point mode, with the limit taken from GetAddlHPTotal. The list from GetCharItems is
		/// discarded; its effect lies in the split items and the AddlHP values it writes to the
		/// character's equipment.
		/// </summary>
		public void ChooseItems(CharData myData, Character myChar, IWin32Window parent)
		{
			this.myData = myData;
			this.myChar = myChar;

			PrepareForm();

			selCount = myChar.GetAddlHPTotal();

			FillGrid();
			UpdateItemTotal();

			dvgItems.CellClick += dvgNonCareer_CellClick;
			btnCancel.Click += btnCancel_Click;
			btnChoose.Click += btnChoose_Click;

			ShowDialog(parent);

			if (OK)
			{
				GetCharItems();
			}
		}

		/// <summary>
		/// A negative selCount falls back to the hard-point total. FormTitle is read here, so it
		/// must be set before the call. Returns an empty list when cancelled.
		/// </summary>
		public List<CharModdableItem> ChooseItems(CharData myData, Character myChar, IWin32Window parent, 
			int selCount = -1, string title = "", bool weapOnly = false, bool forAddlHP = true, int encumLimit = -1,
			List<CharModdableItem> existingSelection = null, int encumMin = -1, List<CharModdableItem> selectFrom = null)
		{
			this.myData = myData;
			this.myChar = myChar;

			PrepareForm();

			this.forAddlHP = forAddlHP;

			if (selCount >= 0)
			{
				this.selCount = selCount;
			}
			else
			{
				this.selCount = myChar.GetAddlHPTotal();
			}

			if (!String.IsNullOrEmpty(title))
			{
				lblNonCareer.Text = title.ToUpper();
			}
			if (!String.IsNullOrEmpty(FormTitle))
			{
				Text = FormTitle;
			}

			if (existingSelection != null)
			{
				this.existingSelection = existingSelection;
			}

			this.weapOnly = weapOnly;
			this.encumLimit = encumLimit;
			this.encumMin = encumMin;
			this.selectFrom = selectFrom;

			FillGrid();
			UpdateItemTotal();

			dvgItems.CellClick += dvgNonCareer_CellClick;
			btnCancel.Click += btnCancel_Click;
			btnChoose.Click += btnChoose_Click;

			ShowDialog(parent);

			if (OK)
			{
				return GetCharItems();
			}
			return new List<CharModdableItem>();
		}

		/// <summary>
		/// Catalogue mode: myChar is not set, and rows start ticked when their Key is in
		/// existingKeys.
		/// </summary>
		public List<ModdableItem> ChooseItems(CharData myData, int selCount, ModdableItem itemType, string typeFilter,
			string title = "", List<string> existingKeys = null, IWin32Window parent = null)
		{
			this.myData = myData;
			this.selCount = selCount;
			forAddlHP = false;

			PrepareForm();

			if (!String.IsNullOrEmpty(title))
			{
				lblNonCareer.Text = title.ToUpper();
			}

			FillGrid(itemType, typeFilter, existingKeys);
			UpdateItemTotal();

			dvgItems.CellClick += dvgNonCareer_CellClick;
			btnCancel.Click += btnCancel_Click;
			btnChoose.Click += btnChoose_Click;

			ShowDialog(parent);

			if (OK)
			{
				return GetItems();
			}
			return new List<ModdableItem>();
		}

		/// <summary>
		/// Returns existingStorageItems, which may be null, both when cancelled and when no item
		/// qualifies. In the second case a message is shown and the dialog never opens.
		/// </summary>
		public List<StorageItem> ChooseItemsForStorage(CharData myData, Character myChar, CharModdableItem storingItem, int selCount,
			List<string> typeLimits = null, List<string> skillLimits = null, int encLimit = -1, int encMin = -1,
			string title = "", List<StorageItem> existingStorageItems = null, IWin32Window parent = null)
		{
			this.myData = myData;
			this.myChar = myChar;
			this.selCount = selCount;

			forAddlHP = false;

			PrepareForm();

			if (!String.IsNullOrEmpty(title))
			{
				lblNonCareer.Text = title.ToUpper();
			}
			// This test is only against null, so an empty FormTitle here sets an empty caption.
			if (FormTitle != null)
			{
				Text = FormTitle;
			}

			encumLimit = encLimit;
			encumMin = encMin;
			if (typeLimits != null)
			{
				this.typeLimits = typeLimits;
			}
			if (skillLimits != null)
			{
				this.skillLimits = skillLimits;
			}
			if (existingStorageItems != null && existingStorageItems.Count > 0)
			{
				existingStorage = existingStorageItems;
			}

			if (!FillGridForStorage(storingItem))
			{
				string m = tr("NoStorageItems", "You do not have any of the required type of items to store.  Please return again when you have the proper items.");
				string title2 = tr("NoStorageItemsTitle", "No Required Items in Inventory");
				MessageBox.Show(parent, m, title2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return existingStorageItems;
			}
			UpdateItemTotal();

			dvgItems.CellClick += dvgNonCareer_CellClick;
			btnCancel.Click += btnCancel_Click;
			btnChoose.Click += btnChoose_Click;

			ShowDialog(parent);

			if (OK)
			{
				return GetStorageItems();
			}
			return existingStorageItems;
		}

		/// <summary>
		/// The checkbox column is read-only, so this handler does every toggle itself. Clicks on
		/// the header row or the name column are ignored.
		/// </summary>
		private void dvgNonCareer_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				DataGridViewRow r = dvgItems.Rows[e.RowIndex];
				DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)r.Cells[0];
				DataGridViewTextBoxCell tCell = (DataGridViewTextBoxCell)r.Cells[1];

				// Unticking is always allowed, but ticking is allowed only below the limit: with
				// selCount 2 and two rows ticked, a click on an unticked row does nothing.
				if (CheckedCount() < selCount || Convert.ToBoolean(checkCell.Value))
				{
					if (r.Tag is CharModdableItem)
					{
						CharModdableItem dummyItem = (CharModdableItem)r.Tag;
						if (forAddlHP)
						{
							CharModdableItem citem = myChar.AllEquipment.Find((CharModdableItem ee) => ee.Key == dummyItem.Key);
							// When the free hard points (TotalHP - UsedHP) are fewer than AddlHP,
							// the extra points hold attachments. For example, TotalHP 4, UsedHP 4
							// and AddlHP 1 gives 0 < 1, so the prompt is shown. On Yes the
							// attachments are cleared at once, even if the dialog is later
							// cancelled.
							if ((bool)checkCell.Value && (citem.TotalHP - citem.UsedHP < citem.AddlHP))
							{
								string message = "The extra Hard Points are currently being used for attachments.  If it is removed, all attachments will be removed as well.  Continue?";
								if (MessageBox.Show(message, "Remove Attachments", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
								{
									citem.PurchasedAttachments.Clear();
									myChar.Recalc(Character.ChangeEnum.ItemHPs, true);
								}
								else
								{
									// The toggle below flips this false back to true, so answering
									// No leaves the row ticked.
									r.Cells[0].Value = false;
								}
							}
						}

						bool bval = !Convert.ToBoolean(checkCell.Value);
						checkCell.Value = bval;

						if (forAddlHP)
						{
							// Only the row's copy changes here; the real item's AddlHP is written
							// in GetCharItems.
							if (bval)
							{
								dummyItem.AddlHP = 1;
							}
							else
							{
								dummyItem.AddlHP = 0;
							}
						}
					}
					else
					{
						bool bval = !Convert.ToBoolean(checkCell.Value);
						checkCell.Value = bval;
					}

					UpdateItemTotal();
				}
			}
		}

		/// <summary>
		/// Sums AddlHP × Ranks over talents with a positive AddlHP; one talent giving 1 at 3 ranks
		/// adds 3.
		/// </summary>
		private int GetRealCount()
		{
			int retVal = 0;
			foreach (CharTalent ct in myChar.Talents)
			{
				if (ct.refTalent.AddlHP > 0)
				{
					retVal += ct.refTalent.AddlHP * ct.Ranks;
				}
			}

			return retVal;
		}

		/// <summary>
		/// A null cell value converts to false, so it counts as unticked.
		/// </summary>
		private int CheckedCount()
		{
			int cnt = 0;
			foreach (DataGridViewRow r in dvgItems.Rows)
			{
				DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)r.Cells[0];
				if (Convert.ToBoolean(checkCell.Value))
				{
					cnt++;
				}
			}

			return cnt;
		}

		/// <summary>
		/// For example, selCount 3 with 1 row ticked shows 2. If more rows start ticked than the
		/// limit allows, the number is negative.
		/// </summary>
		private void UpdateItemTotal()
		{
			int cnt = CheckedCount();

			string sTotal = tr("ChooseItems", "You may choose {0} more item(s)");
			lblNonCareerCnt.Text = String.Format(sTotal, selCount - cnt);
		}

		private void btnChoose_Click(object sender, EventArgs e)
		{
			OK = true;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Adds one row per unit of each qualifying item, so an item with Count 3 gives three rows.
		/// The storing item itself and innate weapons never qualify.
		/// </summary>
		private bool FillGridForStorage(CharModdableItem storingItem)
		{
			var storedItems = myChar.AllStoredItems(storingItem, false);

			dvgItems.Rows.Clear();
			foreach (CharModdableItem citem in myChar.AllEquipment)
			{
				int enc = citem.RealEncumbrance(myChar.Talents);

				bool gtg = true;
				if (citem is CharWeapon)
				{
					CharWeapon wit = citem as CharWeapon;
					if (wit.Innate)
					{
						gtg = false;
					}
					if (skillLimits.Count > 0 && !skillLimits.Contains(wit.refWeap.SkillKey))
					{
						gtg = false;
					}
				}
				else if (weapOnly)
				{
					gtg = false;
				}

				if (citem.Key == storingItem.Key)
				{
					gtg = false;
				}
				if (encumLimit >= 0 && enc > encumLimit)
				{
					gtg = false;
				}
				if (encumMin >= 0 && enc < encumMin)
				{
					gtg = false;
				}

				if (typeLimits.Count > 0 && (!typeLimits.Contains(citem.refItem.GetType().Name)))
				{
					gtg = false;
				}

				if (gtg)
				{
					int cnt = 0;

					int howMany = citem.Count;
					// If the item already has an entry in this store, all its units are listed and
					// the first existingItem.Count rows start ticked. Otherwise units already
					// stored elsewhere are left out: Count 5 with 2 stored gives 3 rows, and 6
					// stored gives none.
					var existingItem = existingStorage.Find(ss => ss.CharItemKey == citem.Key);
					if (existingItem == null)
					{
						var stored = storedItems.Find(ss => ss.CharItemKey == citem.Key);
						if (stored != null)
						{
							if (stored.Count >= citem.Count)
							{
								howMany = 0;
							}
							else
							{
								howMany = citem.Count - stored.Count;
							}
						}
					}

					for (int i = 1; i <= howMany; i++)
					{
						DataGridViewRow r = dvgItems.Rows[dvgItems.Rows.Add()];
						string val = citem.Name;
						if (citem.Count > 1)
						{
							// Units are numbered only when the item has more than one.
							val += " #" + i.ToString();
						}
						DataGridViewTextBoxCell tCell = (DataGridViewTextBoxCell)r.Cells[1];

						// The label shows ItemEncumbrance, while the filters above use
						// RealEncumbrance with talents applied.
						val = tr("StorageEncum", "(Enc {0})", citem.ItemEncumbrance.ToString()) + " " + val;

						tCell.Value = val;

						DataGridViewCheckBoxCell cCell = (DataGridViewCheckBoxCell)r.Cells[0];
						if (existingItem == null)
						{
							cCell.Value = false;
						}
						else if (cnt < existingItem.Count)
						{
							cCell.Value = true;
							cnt++;
						}
						else
						{
							cCell.Value = false;
						}

						// Unlike FillGrid, the Tag here holds the character's real item, not a
						// copy.
						r.Tag = citem;
					}
				}
			}

			// False means nothing qualified, and the caller then skips the dialog.
			return dvgItems.Rows.Count > 0;
		}

		private void FillGrid()
		{
			dvgItems.Rows.Clear();

			List<CharModdableItem> equip;
			if (selectFrom != null)
			{
				equip = selectFrom;
			}
			else
			{
				equip = myChar.AllEquipment;
			}

			foreach (CharModdableItem citem in equip)
			{
				bool gtg = true;
				if (citem is CharWeapon)
				{
					CharWeapon wit = citem as CharWeapon;
					if (wit.Innate)
					{
						gtg = false;
					}
				}
				else if (weapOnly)
				{
					gtg = false;
				}

				if (encumLimit >= 0 && citem.RealEncumbrance(myChar.Talents) > encumLimit)
				{
					gtg = false;
				}
				if (encumMin >= 0 && citem.RealEncumbrance(myChar.Talents) < encumMin)
				{
					gtg = false;
				}

				if (typeLimits.Count > 0 && (!typeLimits.Contains(citem.refItem.Type)))
				{
					gtg = false;
				}

				if (gtg)
				{
					DataGridViewRow r = dvgItems.Rows[dvgItems.Rows.Add()];
					string val = citem.Name;
					if (citem.refItem.HP == 0)
					{
						val += " (" + citem.Count.ToString() + ")";
					}
					DataGridViewTextBoxCell tCell = (DataGridViewTextBoxCell)r.Cells[1];
					tCell.Value = val;

					// The row keeps a new item carrying only Key and, in hard-point mode, AddlHP,
					// so clicks edit this copy and not the real item. GetCharItems later finds the
					// real item by Key in AllEquipment, even when selectFrom was used.
					CharModdableItem dummyItem = new CharModdableItem();
					dummyItem.Key = citem.Key;
					DataGridViewCheckBoxCell cCell = (DataGridViewCheckBoxCell)r.Cells[0];
					if (forAddlHP)
					{
						cCell.Value = citem.AddlHP > 0 ? true : false;
						dummyItem.AddlHP = citem.AddlHP;
					}
					else
					{
						cCell.Value = existingSelection.Exists((CharModdableItem cc) => cc == citem);
					}

					r.Tag = dummyItem;
				}
			}
		}

		/// <summary>
		/// Dispatches on the class name of itemType, so only its runtime type matters. Any other
		/// type leaves the grid empty, and an empty typeFilter lists every item of that kind,
		/// sorted by name.
		/// </summary>
		private void FillGrid(ModdableItem itemType, string typeFilter, List<string> existingKeys)
		{
			dvgItems.Rows.Clear();

			if (existingKeys == null)
			{
				existingKeys = new List<string>();
			}

			List<ModdableItem> items;
			switch (itemType.GetType().Name)
			{
				case "Gear":
					items = myData.Gear.FindAll(gg => String.IsNullOrEmpty(typeFilter) || gg.Type == typeFilter).
							ConvertAll<ModdableItem>(gg => gg).ToList();
					break;

				case "Armor":
					items = myData.Armor.FindAll(gg => String.IsNullOrEmpty(typeFilter) || gg.Type == typeFilter).
							ConvertAll<ModdableItem>(gg => gg).ToList();
					break;

				case "Weapon":
					items = myData.Weapons.FindAll(gg => String.IsNullOrEmpty(typeFilter) || gg.Type == typeFilter).
							ConvertAll<ModdableItem>(gg => gg).ToList();
					break;

				default:
					return;
			}

			items = items.OrderBy(ii => ii.Name).ToList();

			foreach (ModdableItem item in items)
			{
				DataGridViewRow r = dvgItems.Rows[dvgItems.Rows.Add()];
				DataGridViewTextBoxCell tCell = (DataGridViewTextBoxCell)r.Cells[1];
				tCell.Value = item.Name;

				DataGridViewCheckBoxCell cCell = (DataGridViewCheckBoxCell)r.Cells[0];
				cCell.Value = existingKeys.Exists(key => item.Key == key);

				r.Tag = item;
			}
		}

		/// <summary>
		/// Every row is visited. In hard-point mode a row whose copy has AddlHP above 0 gets a
		/// split-off item carrying that value. Ticked rows are returned, and unticked rows in this
		/// mode have their AddlHP reset to 0.
		/// </summary>
		private List<CharModdableItem> GetCharItems()
		{
			List<CharModdableItem> chosen = new List<CharModdableItem>();
			foreach (DataGridViewRow r in dvgItems.Rows)
			{
				CharModdableItem dummyItem = (CharModdableItem)r.Tag;

				CharModdableItem citem = myChar.AllEquipment.Find((CharModdableItem ee) => ee.Key == dummyItem.Key);

				CharModdableItem retItem = null;
				if (dummyItem.AddlHP > 0 && forAddlHP)
				{
					CharModdableItem dup = myChar.SplitItem(citem);
					dup.AddlHP = dummyItem.AddlHP;
					retItem = dup;
				}
				else
				{
					retItem = citem;
				}

				if ((bool)r.Cells[0].Value)
				{
					chosen.Add(retItem);
				}
				else if (forAddlHP)
				{
					retItem.AddlHP = 0;
				}
			}

			return chosen;
		}

		/// <summary>
		/// Returns the catalogue objects held in the Tags of the ticked rows.
		/// </summary>
		private List<ModdableItem> GetItems()
		{
			List<ModdableItem> chosen = new List<ModdableItem>();
			foreach (DataGridViewRow r in dvgItems.Rows)
			{
				if ((bool)r.Cells[0].Value)
				{
					chosen.Add(r.Tag as ModdableItem);
				}
			}

			return chosen;
		}

		/// <summary>
		/// Folds the per-unit rows back into one StorageItem per item key; three ticked rows of the
		/// same item give one entry with Count 3.
		/// </summary>
		private List<StorageItem> GetStorageItems()
		{
			List<StorageItem> chosen = new List<StorageItem>();
			foreach (DataGridViewRow r in dvgItems.Rows)
			{
				if ((bool)r.Cells[0].Value)
				{
					var citem = r.Tag as CharModdableItem;
					StorageItem si = chosen.Find(ss => ss.CharItemKey == citem.Key);
					if (si != null)
					{
						si.Count++;
					}
					else
					{
						si = new StorageItem();
						si.CharItemKey = citem.Key;
						si.Count = 1;
						chosen.Add(si);
					}
				}
			}

			return chosen;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The checkbox column is read-only so that clicks go only through the
		/// CellClick handler, and the Enter and Escape keys map to Choose and Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmChooseItem));

			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();

			btnCancel = new ImageButton();
			btnChoose = new ImageButton();
			panel1 = new Panel();
			dvgItems = new DataGridView();
			lblNonCareerCnt = new Label();
			lblNonCareer = new Label();
			dvcolItemsChecked = new DataGridViewCheckBoxColumn();
			dvcolItemName = new DataGridViewTextBoxColumn();

			panel1.SuspendLayout();
			((ISupportInitialize)dvgItems).BeginInit();
			SuspendLayout();

			btnCancel.BackColor = SystemColors.Control;
			btnCancel.DefaultImage = null;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.DisabledForeColor = Color.LightGray;
			btnCancel.FlipImage = false;
			btnCancel.Font = new Font("Arial", 9f, FontStyle.Bold);
			btnCancel.ForeColor = Color.White;
			btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
			btnCancel.Location = new Point(212, 276);
			btnCancel.Name = "btnCancel";
			btnCancel.PushedDown = false;
			btnCancel.Repeat = false;
			btnCancel.RotateImage = false;
			btnCancel.Size = new Size(108, 40);
			btnCancel.SubText = "";
			btnCancel.SubTextAlign = StringAlignment.Center;
			btnCancel.SubTextBottom = "";
			btnCancel.SubTextBottomAlign = StringAlignment.Near;
			btnCancel.SubTextBottomFont = null;
			btnCancel.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnCancel.TabIndex = 54;
			btnCancel.Text = "Cancel";
			btnCancel.TextAlign = StringAlignment.Center;
			btnCancel.TextOffset = new Point(0, 0);

			btnChoose.BackColor = SystemColors.Control;
			btnChoose.DefaultImage = Properties.Resources.GreenButtonDefault;
			btnChoose.DialogResult = DialogResult.None;
			btnChoose.DisabledForeColor = Color.LightGray;
			btnChoose.FlipImage = false;
			btnChoose.Font = new Font("Arial", 9f, FontStyle.Bold);
			btnChoose.ForeColor = Color.White;
			btnChoose.Image = (Image)resources.GetObject("btnChoose.Image");
			btnChoose.Location = new Point(80, 276);
			btnChoose.Name = "btnChoose";
			btnChoose.PushedDown = false;
			btnChoose.Repeat = false;
			btnChoose.RotateImage = false;
			btnChoose.Size = new Size(108, 40);
			btnChoose.SubText = "";
			btnChoose.SubTextAlign = StringAlignment.Center;
			btnChoose.SubTextBottom = "";
			btnChoose.SubTextBottomAlign = StringAlignment.Near;
			btnChoose.SubTextBottomFont = null;
			btnChoose.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnChoose.TabIndex = 53;
			btnChoose.Text = "Choose";
			btnChoose.TextAlign = StringAlignment.Center;
			btnChoose.TextOffset = new Point(0, 0);

			panel1.BackColor = Color.Transparent;
			panel1.BackgroundImage = Properties.Resources.GreenPanel;
			panel1.BackgroundImageLayout = ImageLayout.Stretch;
			panel1.Controls.Add(dvgItems);
			panel1.Controls.Add(lblNonCareerCnt);
			panel1.Controls.Add(lblNonCareer);
			panel1.Location = new Point(20, 4);
			panel1.Name = "panel1";
			panel1.Size = new Size(356, 238);
			panel1.TabIndex = 55;

			dvgItems.AllowUserToAddRows = false;
			dvgItems.AllowUserToDeleteRows = false;
			dvgItems.AllowUserToResizeColumns = false;
			dvgItems.AllowUserToResizeRows = false;
			dvgItems.BackgroundColor = Color.FromArgb(70, 82, 84);
			dvgItems.BorderStyle = BorderStyle.None;
			dvgItems.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dvgItems.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(70, 255, 0);
			dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = Color.White;
			dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(70, 82, 84);
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			dvgItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dvgItems.ColumnHeadersHeight = 25;
			dvgItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dvgItems.ColumnHeadersVisible = false;
			dvgItems.Columns.AddRange(new DataGridViewColumn[] { dvcolItemsChecked, dvcolItemName });
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(70, 82, 84);
			dataGridViewCellStyle2.Font = new Font("Candara", 9.75f);
			dataGridViewCellStyle2.ForeColor = Color.White;
			dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(70, 82, 84);
			dataGridViewCellStyle2.SelectionForeColor = Color.White;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			dvgItems.DefaultCellStyle = dataGridViewCellStyle2;
			dvgItems.EnableHeadersVisualStyles = false;
			dvgItems.Location = new Point(16, 44);
			dvgItems.MultiSelect = false;
			dvgItems.Name = "dvgItems";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			dvgItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dvgItems.RowHeadersVisible = false;
			dvgItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dvgItems.ShowEditingIcon = false;
			dvgItems.Size = new Size(324, 155);
			dvgItems.TabIndex = 76;

			lblNonCareerCnt.Font = new Font("Arial Black", 9f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			lblNonCareerCnt.ForeColor = Color.FromArgb(180, 169, 147);
			lblNonCareerCnt.Location = new Point(32, 208);
			lblNonCareerCnt.Name = "lblNonCareerCnt";
			lblNonCareerCnt.Size = new Size(292, 24);
			lblNonCareerCnt.TabIndex = 75;
			lblNonCareerCnt.TextAlign = ContentAlignment.MiddleCenter;

			lblNonCareer.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblNonCareer.ForeColor = Color.FromArgb(180, 169, 147);
			lblNonCareer.Location = new Point(10, 7);
			lblNonCareer.Name = "lblNonCareer";
			lblNonCareer.Size = new Size(333, 34);
			lblNonCareer.TabIndex = 74;
			lblNonCareer.Text = "SELECT  ITEMS FOR HARD POINTS";
			lblNonCareer.TextAlign = ContentAlignment.MiddleCenter;

			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.NullValue = false;
			dvcolItemsChecked.DefaultCellStyle = dataGridViewCellStyle4;
			dvcolItemsChecked.HeaderText = "Checked";
			dvcolItemsChecked.Name = "dvcolItemsChecked";
			dvcolItemsChecked.ReadOnly = true;
			dvcolItemsChecked.Resizable = DataGridViewTriState.True;
			dvcolItemsChecked.SortMode = DataGridViewColumnSortMode.Automatic;
			dvcolItemsChecked.Width = 25;

			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dvcolItemName.DefaultCellStyle = dataGridViewCellStyle5;
			dvcolItemName.HeaderText = "Skill";
			dvcolItemName.Name = "dvcolItemName";
			dvcolItemName.Resizable = DataGridViewTriState.True;
			dvcolItemName.SortMode = DataGridViewColumnSortMode.NotSortable;
			dvcolItemName.Width = 280;

			AcceptButton = btnChoose;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			CancelButton = btnCancel;
			ClientSize = new Size(398, 334);
			Controls.Add(panel1);
			Controls.Add(btnCancel);
			Controls.Add(btnChoose);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmChooseItem";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Add HP to Items";
			panel1.ResumeLayout(false);
			((ISupportInitialize)dvgItems).EndInit();
			ResumeLayout(false);
		}
	}
}
