/*
 * Implements a modal editor dialog that turns a vehicle record into form controls and back.
 * GetVehicle loads the lookup combos and attachment grid, copies an existing vehicle into the
 * controls (or leaves them blank for a new one), shows the dialog, and on acceptance builds a
 * fresh Vehicle from the controls. Rows in the weapon grid carry their VehicleWeapon in Tag, and
 * rows in the built-in grid carry their ItemAttachment in Tag; the read-back methods rely on both.
 * The OK flag is reset before showing and set only by the Add handler once the silhouette check
 * passes. The classification combo decides whether the fore/aft spinners hold vehicle facings or
 * ranged/melee defence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
	/// <summary>
	/// Dialog for creating or editing one Vehicle; the caller gets the result from GetVehicle, not
	/// from DialogResult.
	/// </summary>
	public class frmAddVehicle : EditorForm
	{
		/// <summary>
		/// Designer component container, released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblVehName;
		private System.Windows.Forms.NumericUpDown nudHyperPrim;
		private System.Windows.Forms.Label lblVehHyper;
		private System.Windows.Forms.Label lblVehHyperPrim;
		private System.Windows.Forms.Label lblVehHyperBack;
		private System.Windows.Forms.NumericUpDown nudHyperBack;
		private System.Windows.Forms.ComboBox cmbRange;
		private System.Windows.Forms.Label lblVehSensor;
		private System.Windows.Forms.TextBox txtCrew;
		private System.Windows.Forms.Label lblVehCrew;
		private System.Windows.Forms.NumericUpDown nudEncum;
		private System.Windows.Forms.Label lblVehEnc;
		private System.Windows.Forms.NumericUpDown nudPassengers;
		private System.Windows.Forms.Label lblVehPass;
		private System.Windows.Forms.TextBox txtConsum;
		private System.Windows.Forms.Label lblVehConsum;
		private System.Windows.Forms.NumericUpDown nudSil;
		private System.Windows.Forms.Label lblVehSil;
		private System.Windows.Forms.NumericUpDown nudSpeed;
		private System.Windows.Forms.Label lblVehSpeed;
		private System.Windows.Forms.NumericUpDown nudHand;
		private System.Windows.Forms.Label lblVehHand;
		private System.Windows.Forms.NumericUpDown nudDefFore;
		private System.Windows.Forms.Label lblVehFDef;
		private System.Windows.Forms.NumericUpDown nudDefAft;
		private System.Windows.Forms.Label lblVehADef;
		private System.Windows.Forms.NumericUpDown nudDefPort;
		private System.Windows.Forms.Label lblVehPDef;
		private System.Windows.Forms.NumericUpDown nudDefStar;
		private System.Windows.Forms.Label lblVehSDef;
		private System.Windows.Forms.NumericUpDown nudHull;
		private System.Windows.Forms.Label lblVehHull;
		private System.Windows.Forms.NumericUpDown nudArmor;
		private System.Windows.Forms.Label lblVehArm;
		private System.Windows.Forms.NumericUpDown nudStrain;
		private System.Windows.Forms.Label lblVehStrain;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label lblVehType;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.DataGridView dvgWeapons;
		private System.Windows.Forms.Label lblVehStockWeap;
		private ImageButton btnWepModify;
		private ImageButton btnWepRemove;
		private ImageButton btnWepNew;
		private ImageButton btnAdd;
		private ImageButton btnCancel;
		private System.Windows.Forms.CheckBox chkStarship;
		private System.Windows.Forms.TextBox txtStarfighters;
		private System.Windows.Forms.Label lblVehStar;
		private System.Windows.Forms.NumericUpDown nupRarity;
		private System.Windows.Forms.NumericUpDown nupPrice;
		private System.Windows.Forms.NumericUpDown nupHP;
		private System.Windows.Forms.Label lblVehHP;
		private System.Windows.Forms.Label lblVehRar;
		private System.Windows.Forms.Label lblVehPrice;
		private System.Windows.Forms.TextBox txtMaxAlt;
		private System.Windows.Forms.Label lblVehMaxAlt;
		private System.Windows.Forms.CheckBox chkNaviComputer;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Label lblVehKey;
		private ctlCategories ctlCats;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblVehMass;
		private System.Windows.Forms.NumericUpDown nudMassive;
		private System.Windows.Forms.CheckBox chkSinglePilot;
		private System.Windows.Forms.CheckBox chkRestricted;
		private System.Windows.Forms.Label lblVehAttTitle;
		private System.Windows.Forms.DataGridView dvgBuiltIn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewCheckBoxColumn biCheck;
		private System.Windows.Forms.DataGridViewTextBoxColumn biName;
		private ctlMods ctlBaseMods;
		private System.Windows.Forms.DataGridViewTextBoxColumn wsCount;
		private System.Windows.Forms.DataGridViewTextBoxColumn wsName;
		private ctlInnateWeapons ctlInnateWeapons1;
		private ItemSourceCtl cmbSource;
		private System.Windows.Forms.ComboBox cmbClass;
		private System.Windows.Forms.Label lblVehClass;
		private System.Windows.Forms.CheckBox chkUnique;

		#region Constructor

		/// <summary>
		/// Create the new Add Vehicle dialog
		/// </summary>
		public frmAddVehicle()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Get or edit a Vehicle
		/// </summary>
		/// <param name="myData">Root Document</param>
		/// <param name="parent">Parent to make this dialog modal to</param>
		/// <param name="newKey">Key to use if this is a new Vehicle</param>
		/// <param name="existingVeh">Vehicle to modify, or null to create a new one</param>
		/// <returns>The created/modified Vehicle, or null if the operation was cancelled</returns>
		public Vehicle GetVehicle(CharData myData, IWin32Window parent, string newKey = "", Vehicle existingVeh = null)
		{
			// Runs before any field is loaded so the shared form setup is in place first.
			PrepareForm();

			// Must be assigned before FillCombos and FillBuiltIn, which both read from this
			// document.
			this.myData = myData;

			// Called with existingVeh even when it is null, i.e. for a new vehicle.
			SaveDescription(existingVeh);

			// Prepare combos
			FillCombos();

			// Button handlers
			btnAdd.Click += new EventHandler(btnAdd_Click);
			// Handlers are attached here rather than in the constructor, so they only take effect
			// once GetVehicle has been called.
			btnCancel.Click += new EventHandler(btnCancel_Click);
			btnWepNew.Click += new EventHandler(btnWepNew_Click);
			btnWepModify.Click += new EventHandler(btnWepModify_Click);
			btnWepRemove.Click += new EventHandler(btnWepRemove_Click);

			// Bind events
			this.dvgWeapons.CellDoubleClick += new DataGridViewCellEventHandler(dvgWeapons_CellDoubleClick);
			this.dvgWeapons.SelectionChanged += new EventHandler(dvgWeapons_SelectionChanged);
			this.dvgBuiltIn.CellClick += new DataGridViewCellEventHandler(dvgBuiltIn_CellClick);
			// Attached after FillCombos has set the DataSource, so the initial binding does not
			// relabel; the SelectedValue assignment further down does, when it changes the index.
			this.cmbClass.SelectedIndexChanged += new EventHandler(cmbClass_SelectedIndexChanged);

			// Handle editing
			SetKey(existingVeh, newKey);
			// Editing path: every control is seeded from existingVeh; the new-vehicle path only
			// initialises the helper controls.
			if (existingVeh != null)
			{
				VehicleTypeEnum vType = existingVeh.VehicleType;

				// Prepare fields for editing
				nudArmor.Value = existingVeh.Armor;
				this.ctlCats.Initialize(myData.Vehicles, existingVeh);
				this.ctlBaseMods.Initialize(myData, existingVeh.BaseMods, true);
				txtConsum.Text = existingVeh.Consumables;
				txtCrew.Text = existingVeh.Crew;
				// The same two spinners serve both layouts: for riding mounts and structures the
				// fore spinner holds DefRanged and the aft spinner DefMelee, matching the labels
				// set in cmbClass_SelectedIndexChanged.
				if (vType != VehicleTypeEnum.vtVehicle)
				{
					nudDefFore.Value = existingVeh.DefRanged;
					nudDefAft.Value = existingVeh.DefMelee;
				}
				else
				{
					nudDefAft.Value = existingVeh.DefAft;
					nudDefFore.Value = existingVeh.DefFore;
				}
				nudDefPort.Value = existingVeh.DefPort;
				nudDefStar.Value = existingVeh.DefStarboard;
				nudEncum.Value = existingVeh.EncumbranceCapacity;
				nudHand.Value = existingVeh.Handling;
				nupHP.Value = existingVeh.HP;
				nudHull.Value = existingVeh.HullTrauma;
				// Hyperdrive ratings are floats on the vehicle but decimals in the spinners, which
				// show one decimal place.
				nudHyperBack.Value = Convert.ToDecimal(existingVeh.HyperdriveBackup);
				nudHyperPrim.Value = Convert.ToDecimal(existingVeh.HyperdrivePrimary);
				txtMaxAlt.Text = existingVeh.MaxAltitude;
				this.chkNaviComputer.Checked = existingVeh.NaviComputer;
				nudPassengers.Value = existingVeh.Passengers;
				nupPrice.Value = existingVeh.Price;
				nupRarity.Value = existingVeh.Rarity;
				this.chkRestricted.Checked = existingVeh.Restricted;
				// SelectedValue matches on the enum because FillCombos set ValueMember to "Value".
				this.cmbRange.SelectedValue = existingVeh.SensorRangeValue;
				nudSil.Value = existingVeh.Silhouette;
				nudSpeed.Value = existingVeh.Speed;
				txtStarfighters.Text = existingVeh.StarFighters;
				this.chkStarship.Checked = existingVeh.Starship;
				nudStrain.Value = existingVeh.SystemStrain;
				cmbType.Text = existingVeh.Type;
				nudMassive.Value = existingVeh.Massive;
				this.chkSinglePilot.Checked = existingVeh.SinglePilot;
				// Setting the class here fires the relabel handler, so the defence and damage
				// labels match the loaded vehicle.
				this.cmbClass.SelectedValue = existingVeh.VehicleType;

				// Built-in attachments are checked by key, and weapons whose key no longer
				// resolves are left out of the grid.
				FillBuiltIn(existingVeh);
				FillWeaponGrid(existingVeh);
				this.ctlInnateWeapons1.Initialize(myData, existingVeh.WeaponModifiers);
				this.ctlInnateWeapons1.ForVehicle = true;
				this.chkUnique.Checked = existingVeh.UniqueItem;
			}
			else
			{
				// New vehicle: categories, mods and innate weapons start empty, and the weapon
				// grid keeps its empty designer state.
				this.ctlCats.Initialize(myData.Vehicles, null);
				this.ctlBaseMods.Initialize(myData, null, true);
				FillBuiltIn(null);
				this.ctlInnateWeapons1.Initialize(myData, null);
				this.ctlInnateWeapons1.ForVehicle = true;
			}

			// Reset before showing so that Cancel, Escape or closing the window all lead to a null
			// return.
			OK = false;
			// No weapon row exists or is selected yet, so Modify and Remove start disabled.
			ValidateButtons();

			// Show the form
			ShowDialog(parent);

			// Handle the result
			if (OK == true)
			{
				// A new object is always built, even when editing; existingVeh is never changed,
				// so the caller must replace it with the returned value.
				Vehicle veh = new Vehicle();

				GetKey(veh);
				// Read first because the defence branch below depends on the class.
				veh.VehicleType = (VehicleTypeEnum)cmbClass.SelectedValue;
				veh.Armor = Convert.ToInt32(nudArmor.Value);
				veh.Categories = this.ctlCats.Categories;
				veh.BaseMods = ctlBaseMods.ModList;
				veh.Consumables = txtConsum.Text;
				veh.Crew = txtCrew.Text;
				// Mirrors the load branch: non-vehicle classes store the two spinners as
				// ranged/melee defence instead of fore/aft.
				if (veh.VehicleType != VehicleTypeEnum.vtVehicle)
				{
					veh.DefRanged = Convert.ToInt32(nudDefFore.Value);
					veh.DefMelee = Convert.ToInt32(nudDefAft.Value);
				}
				else
				{
					veh.DefAft = Convert.ToInt32(nudDefAft.Value);
					veh.DefFore = Convert.ToInt32(nudDefFore.Value);
				}
				// Port and starboard are saved for every class, including mounts and structures
				// where their spinners are disabled.
				veh.DefPort = Convert.ToInt32(nudDefPort.Value);
				veh.DefStarboard = Convert.ToInt32(nudDefStar.Value);
				veh.EncumbranceCapacity = Convert.ToInt32(nudEncum.Value);
				veh.Handling = Convert.ToInt32(nudHand.Value);
				veh.HP = Convert.ToInt32(nupHP.Value);
				veh.HullTrauma = Convert.ToInt32(nudHull.Value);
				// Decimal spinner values go back to the float fields used on load.
				veh.HyperdriveBackup = Convert.ToSingle(nudHyperBack.Value);
				veh.HyperdrivePrimary = Convert.ToSingle(nudHyperPrim.Value);
				veh.MaxAltitude = txtMaxAlt.Text;
				veh.NaviComputer = this.chkNaviComputer.Checked;
				veh.Passengers = Convert.ToInt32(nudPassengers.Value);
				veh.Price = Convert.ToInt32(nupPrice.Value);
				veh.Rarity = Convert.ToInt32(nupRarity.Value);
				veh.Restricted = this.chkRestricted.Checked;
				veh.SensorRangeValue = (SensorRangeEnum)cmbRange.SelectedValue;
				veh.Silhouette = Convert.ToInt32(nudSil.Value);
				veh.Speed = Convert.ToInt32(nudSpeed.Value);
				veh.StarFighters = txtStarfighters.Text;
				veh.Starship = this.chkStarship.Checked;
				veh.SystemStrain = Convert.ToInt32(nudStrain.Value);
				veh.Type = cmbType.Text;
				veh.Massive = Convert.ToInt32(nudMassive.Value);
				veh.SinglePilot = this.chkSinglePilot.Checked;

				// Keys of the checked attachment rows, in the grid's name order.
				veh.BuiltInAttachments = GetBuiltIn();
				// Appends the Tag objects from the weapon grid to the new vehicle's list.
				GetWeaponGrid(veh);
				veh.WeaponModifiers = ctlInnateWeapons1.NewWeaponModifiers;
				veh.UniqueItem = this.chkUnique.Checked;

				// Writes the description last, after every other field has been filled.
				SetDescription(veh);

				return veh;
			}

			// If we haven't returned yet, we didn't do anything
			return null;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Relabels the stat fields for the chosen class. For a vehicle the five labels read as
		/// fore/aft defence, armor, system strain and hull trauma, and port/starboard are enabled.
		/// For mounts and structures they read as ranged/melee defence and soak or armor, strain
		/// and trauma, and port/starboard are disabled. Any other enum value has no case and leaves
		/// the labels unchanged.
		/// </summary>
		private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch ((VehicleTypeEnum)this.cmbClass.SelectedValue)
			{
				case VehicleTypeEnum.vtVehicle:
					lblVehADef.Text = tr("lblVehADef", "AFT DEF:");
					lblVehFDef.Text = tr("lblVehFDef", "FORE DEF:");
					lblVehArm.Text = tr("lblVehArm", "ARMOR:");
					lblVehStrain.Text = tr("lblVehStrain", "SYSTEM STRAIN:");
					lblVehHull.Text = tr("lblVehHull", "HULL TRAUMA:");
					nudDefPort.Enabled = true;
					nudDefStar.Enabled = true;
					break;
				case VehicleTypeEnum.vtRidingMount:
					lblVehADef.Text = tr("MDef", "MELEE DEF:");
					lblVehFDef.Text = tr("RDef", "RANGED DEF:");
					lblVehArm.Text = tr("MountSoak", "SOAK:");
					lblVehStrain.Text = tr("MountStrain", "STRAIN:");
					lblVehHull.Text = tr("MountWound", "WOUND TRAUMA:");
					nudDefPort.Enabled = false;
					nudDefStar.Enabled = false;
					break;
				case VehicleTypeEnum.vtStructure:
					lblVehADef.Text = tr("MDef", "MELEE DEF:");
					lblVehFDef.Text = tr("RDef", "RANGED DEF:");
					lblVehArm.Text = tr("StructArmor", "ARMOR:");
					lblVehStrain.Text = tr("StructStrain", "STRAIN:");
					lblVehHull.Text = tr("StructTrauma", "TRAUMA:");
					nudDefPort.Enabled = false;
					nudDefStar.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// The check column is toggled by hand on a click in column 0; the cast to bool holds
		/// because FillBuiltIn writes a bool into every row's first cell.
		/// </summary>
		private void dvgBuiltIn_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0)
				this.dvgBuiltIn.Rows[e.RowIndex].Cells[0].Value = !(bool)this.dvgBuiltIn.Rows[e.RowIndex].Cells[0].Value;
		}

		/// <summary>
		/// Keeps Modify/Remove enabled only while a weapon row is selected.
		/// </summary>
		private void dvgWeapons_SelectionChanged(object sender, EventArgs e)
		{
			ValidateButtons();
		}

		/// <summary>
		/// Double-clicking a data row is a shortcut for Modify; RowIndex below zero is the header
		/// row and is ignored.
		/// </summary>
		private void dvgWeapons_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && this.dvgWeapons.SelectedRows.Count > 0)
				btnWepModify_Click(btnWepModify, new EventArgs());
		}

		/// <summary>
		/// Fills the three combos: sensor range and classification from their enum display lists,
		/// and the free-text type combo from the types already used by vehicles in the document.
		/// </summary>
		void FillCombos()
		{
			List<string> types = new List<string>();
			List<ComboBoxLoader<SensorRangeEnum>> displays = MySettings.GetEnumComboBox<SensorRangeEnum>(false);
			List<ComboBoxLoader<VehicleTypeEnum>> vTypes = MySettings.GetEnumComboBox<VehicleTypeEnum>(false);

			foreach (Vehicle veh in myData.Vehicles)
			{
				// List.Find returns null when no string matches, so each distinct Type is added
				// once; for example, types "Airspeeder", "Starfighter", "Airspeeder" give a
				// two-entry list.
				if (types.Find(tt => tt == veh.Type) == null)
					types.Add(veh.Type);
			}

			cmbRange.DataSource = displays;
			cmbRange.DisplayMember = "Display";
			cmbRange.ValueMember = "Value";
			this.cmbClass.DataSource = vTypes;
			this.cmbClass.DisplayMember = "Display";
			this.cmbClass.ValueMember = "Value";
			// Sorted alphabetically; cmbType is not a drop-down list, so a type not in the list
			// can still be typed in.
			cmbType.DataSource = types.OrderBy(ss => ss).ToList();
		}

		/// <summary>
		/// Rebuilds the attachment grid from every ItemAttachment whose Type is "Vehicle", sorted
		/// by Name. Each row keeps its attachment in Tag and gets a bool in column 0: true when veh
		/// lists the attachment's key in BuiltInAttachments, false otherwise or when veh is null.
		/// </summary>
		void FillBuiltIn(Vehicle veh)
		{
			List<ItemAttachment> attachments = myData.ItemAttachments.FindAll(aa => aa.Type == "Vehicle").OrderBy(ii => ii.Name).ToList();

			this.dvgBuiltIn.Rows.Clear();

			foreach (ItemAttachment ia in attachments)
			{
				DataGridViewRow row = this.dvgBuiltIn.Rows[this.dvgBuiltIn.Rows.Add()];
				row.Tag = ia;
				row.Cells[1].Value = ia.Name;

				if (veh != null)
				{
					if (veh.BuiltInAttachments.Exists(aa => aa == ia.Key))
						row.Cells[0].Value = true;
					else
						row.Cells[0].Value = false;
				}
				else
					row.Cells[0].Value = false;
			}
		}

		/// <summary>
		/// Returns the Key of each row whose check cell is true; an empty list when nothing is
		/// checked.
		/// </summary>
		List<string> GetBuiltIn()
		{
			List<string> retval = new List<string>();

			foreach (DataGridViewRow dvgr in this.dvgBuiltIn.Rows)
			{
				if ((bool)dvgr.Cells[0].Value == true)
				{
					ItemAttachment ia = dvgr.Tag as ItemAttachment;
					retval.Add(ia.Key);
				}
			}

			return retval;
		}

		/// <summary>
		/// Modify and Remove act on the selected row, so both are disabled when no weapon row is
		/// selected.
		/// </summary>
		void ValidateButtons()
		{
			if (dvgWeapons.SelectedRows.Count > 0)
			{
				this.btnWepModify.Enabled = true;
				btnWepRemove.Enabled = true;
			}
			else
			{
				btnWepModify.Enabled = false;
				btnWepRemove.Enabled = false;
			}
		}

		/// <summary>
		/// Fills the weapon grid from veh.VehicleWeapons. A CharVehicleWeapon is built only to get
		/// a display name that includes the base weapon's qualities; the row's Tag keeps the
		/// original VehicleWeapon. Entries whose WeapKey is not in myData.Weapons get no row, so
		/// GetWeaponGrid will not save them back.
		/// </summary>
		void FillWeaponGrid(Vehicle veh)
		{
			dvgWeapons.Rows.Clear();
			foreach (VehicleWeapon vWeap in veh.VehicleWeapons)
			{
				CharVehicleWeapon VWeap = new CharVehicleWeapon();
				VWeap.origVehicleWeapon = vWeap;
				VWeap.Weap = myData.Weapons.FindByKey(vWeap.WeapKey);
				// The properties are cloned so that CombineQualities changes only the display copy
				// and not the stored VehicleWeapon.
				VWeap.Properties = (VehicleWeaponProperties)vWeap.Properties.Clone();
				if (VWeap.Weap != null)
				{
					VWeap.Properties.CombineQualities(VWeap.Weap.Qualities);

					DataGridViewRow row = dvgWeapons.Rows[dvgWeapons.Rows.Add()];
					row.Tag = vWeap;
					// The count is written as a string here, whereas the add and modify handlers
					// store the number itself.
					row.Cells[0].Value = vWeap.Count.ToString();
					row.Cells[1].Value = VWeap.DescName;
				}
			}
		}

		/// <summary>
		/// Copies each row's Tag into veh.VehicleWeapons in grid order; the grid, not the original
		/// vehicle, is the source of the saved weapon list.
		/// </summary>
		void GetWeaponGrid(Vehicle veh)
		{
			foreach (DataGridViewRow row in dvgWeapons.Rows)
			{
				VehicleWeapon vWeap = row.Tag as VehicleWeapon;
				veh.VehicleWeapons.Add(vWeap);
			}
		}

		/// <summary>
		/// Checks every weapon against the silhouette spinner. A SizeLow or SizeHigh of 0 means no
		/// limit on that side. For SizeLow 0 and SizeHigh 4, silhouette 5 warns and silhouette 3
		/// passes. OK on the warning moves on to the next weapon; Cancel returns false at once.
		/// </summary>
		bool ValidateWeapons()
		{
			foreach (DataGridViewRow row in this.dvgWeapons.Rows)
			{
				VehicleWeapon vWeap = row.Tag as VehicleWeapon;
				Weapon weap = myData.Weapons.FindByKey(vWeap.WeapKey);
				if ((weap.SizeHigh != 0 && this.nudSil.Value > weap.SizeHigh) ||
					(weap.SizeLow != 0 && this.nudSil.Value < weap.SizeLow))
				{
					if (MessageBox.Show(tr("BadSil", "In order to use weapon \"{0}\", the silhouette of your ship must be between {1} and {2}.  Click OK to continue with the weapon anyway, or Cancel to go back to editing the vehicle.", weap.Name, weap.SizeLow, weap.SizeHigh),
										tr("BadSilTitle", "Bad Silhouette"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
						return false;
				}
			}

			return true;
		}

		#endregion

		#region Button handlers

		/// <summary>
		/// Cancel the dialog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnCancel_Click(object sender, EventArgs e)
		{
			// Close the form
			this.Close();
		}

		/// <summary>
		/// Accept the dialog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnAdd_Click(object sender, EventArgs e)
		{
			// A Cancel answer to a silhouette warning keeps the dialog open with OK still false.
			if (!ValidateWeapons())
				return;

			// Set before Close so that GetVehicle, resuming after ShowDialog, builds the result.
			OK = true;
			// Close the form
			this.Close();
		}

		/// <summary>
		/// Remove the selected item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnWepRemove_Click(object sender, EventArgs e)
		{
			// Confirmation defaults to No (Button2); MultiSelect is off, so SelectedRows[0] is the
			// only selected row.
			if (dvgWeapons.SelectedRows.Count > 0 &&
				MessageBox.Show(tr("WepRem", "Are you sure you want to remove this item?"), tr("WepRemTitle", "Remove Item"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				dvgWeapons.Rows.Remove(dvgWeapons.SelectedRows[0]);
				ValidateButtons();
			}
		}

		/// <summary>
		///  Modify an existing weapon
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnWepModify_Click(object sender, EventArgs e)
		{
			// Opens the weapon sub-dialog on the selected row's VehicleWeapon. A non-null result
			// replaces the row's Tag, and the cells are refreshed only when its weapon key
			// resolves; a null result leaves the row untouched.
			if (dvgWeapons.SelectedRows.Count > 0)
			{
				DataGridViewRow dvgRow = dvgWeapons.SelectedRows[0];
				VehicleWeapon vWeap = dvgRow.Tag as VehicleWeapon;

				using (frmAddVehicleWeapon frmAW = new frmAddVehicleWeapon())
				{
					VehicleWeapon newVWeap = frmAW.GetVehicleWeapon(myData, this, vWeap, 0);
					if (newVWeap != null)
					{
						dvgRow.Tag = newVWeap;
						CharVehicleWeapon VWeap = new CharVehicleWeapon();
						VWeap.origVehicleWeapon = newVWeap;
						VWeap.Weap = myData.Weapons.FindByKey(newVWeap.WeapKey);
						VWeap.Properties = (VehicleWeaponProperties)newVWeap.Properties.Clone();
						if (VWeap.Weap != null)
						{
							VWeap.Properties.CombineQualities(VWeap.Weap.Qualities);
							dvgRow.Cells[0].Value = newVWeap.Count;
							dvgRow.Cells[1].Value = VWeap.DescName;
						}
					}
				}

				// Runs after the sub-dialog has been disposed by the using block.
				MyGlobals.Collect();
			}
		}

		/// <summary>
		/// Add a new weapon
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnWepNew_Click(object sender, EventArgs e)
		{
			// Adds a row for the weapon returned by the sub-dialog; nothing is added when it
			// returns null.
			using (frmAddVehicleWeapon frmAW = new frmAddVehicleWeapon())
			{
				VehicleWeapon vWeap = frmAW.GetVehicleWeapon(myData, this, null, 0);
				if (vWeap != null)
				{
					// The row is added and tagged before the weapon lookup, so its cells stay
					// blank when the key does not resolve.
					DataGridViewRow row = dvgWeapons.Rows[dvgWeapons.Rows.Add()];
					row.Tag = vWeap;

					CharVehicleWeapon VWeap = new CharVehicleWeapon();
					VWeap.origVehicleWeapon = vWeap;
					VWeap.Weap = myData.Weapons.FindByKey(vWeap.WeapKey);
					VWeap.Properties = (VehicleWeaponProperties)vWeap.Properties.Clone();
					if (VWeap.Weap != null)
					{
						VWeap.Properties.CombineQualities(VWeap.Weap.Qualities);
						row.Cells[0].Value = vWeap.Count;
						row.Cells[1].Value = VWeap.DescName;
					}
				}
			}

			MyGlobals.Collect();

			// Refreshes Modify/Remove, since adding a row can change the selection.
			ValidateButtons();
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not from the finalizer
			// path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls. The weapon grid is read-only with single full-row
		/// selection, handling ranges from -10 to 10, and silhouette from 0 to 25. Add is the
		/// AcceptButton with DialogResult None, so its click handler decides whether the dialog
		/// closes. Cancel is the CancelButton with DialogResult Cancel, so Escape closes without
		/// setting OK.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddVehicle));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblVehName = new System.Windows.Forms.Label();
			this.nudHyperPrim = new System.Windows.Forms.NumericUpDown();
			this.lblVehHyper = new System.Windows.Forms.Label();
			this.lblVehHyperPrim = new System.Windows.Forms.Label();
			this.lblVehHyperBack = new System.Windows.Forms.Label();
			this.nudHyperBack = new System.Windows.Forms.NumericUpDown();
			this.cmbRange = new System.Windows.Forms.ComboBox();
			this.lblVehSensor = new System.Windows.Forms.Label();
			this.txtCrew = new System.Windows.Forms.TextBox();
			this.lblVehCrew = new System.Windows.Forms.Label();
			this.nudEncum = new System.Windows.Forms.NumericUpDown();
			this.lblVehEnc = new System.Windows.Forms.Label();
			this.nudPassengers = new System.Windows.Forms.NumericUpDown();
			this.lblVehPass = new System.Windows.Forms.Label();
			this.txtConsum = new System.Windows.Forms.TextBox();
			this.lblVehConsum = new System.Windows.Forms.Label();
			this.nudSil = new System.Windows.Forms.NumericUpDown();
			this.lblVehSil = new System.Windows.Forms.Label();
			this.nudSpeed = new System.Windows.Forms.NumericUpDown();
			this.lblVehSpeed = new System.Windows.Forms.Label();
			this.nudHand = new System.Windows.Forms.NumericUpDown();
			this.lblVehHand = new System.Windows.Forms.Label();
			this.nudDefFore = new System.Windows.Forms.NumericUpDown();
			this.lblVehFDef = new System.Windows.Forms.Label();
			this.nudDefAft = new System.Windows.Forms.NumericUpDown();
			this.lblVehADef = new System.Windows.Forms.Label();
			this.nudDefPort = new System.Windows.Forms.NumericUpDown();
			this.lblVehPDef = new System.Windows.Forms.Label();
			this.nudDefStar = new System.Windows.Forms.NumericUpDown();
			this.lblVehSDef = new System.Windows.Forms.Label();
			this.nudHull = new System.Windows.Forms.NumericUpDown();
			this.lblVehHull = new System.Windows.Forms.Label();
			this.nudArmor = new System.Windows.Forms.NumericUpDown();
			this.lblVehArm = new System.Windows.Forms.Label();
			this.nudStrain = new System.Windows.Forms.NumericUpDown();
			this.lblVehStrain = new System.Windows.Forms.Label();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.lblVehType = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.dvgWeapons = new System.Windows.Forms.DataGridView();
			this.wsCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.wsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblVehStockWeap = new System.Windows.Forms.Label();
			this.chkStarship = new System.Windows.Forms.CheckBox();
			this.txtStarfighters = new System.Windows.Forms.TextBox();
			this.lblVehStar = new System.Windows.Forms.Label();
			this.nupRarity = new System.Windows.Forms.NumericUpDown();
			this.nupPrice = new System.Windows.Forms.NumericUpDown();
			this.nupHP = new System.Windows.Forms.NumericUpDown();
			this.lblVehHP = new System.Windows.Forms.Label();
			this.lblVehRar = new System.Windows.Forms.Label();
			this.lblVehPrice = new System.Windows.Forms.Label();
			this.txtMaxAlt = new System.Windows.Forms.TextBox();
			this.lblVehMaxAlt = new System.Windows.Forms.Label();
			this.chkNaviComputer = new System.Windows.Forms.CheckBox();
			this.txtKey = new System.Windows.Forms.TextBox();
			this.lblVehKey = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblVehMass = new System.Windows.Forms.Label();
			this.nudMassive = new System.Windows.Forms.NumericUpDown();
			this.chkSinglePilot = new System.Windows.Forms.CheckBox();
			this.chkRestricted = new System.Windows.Forms.CheckBox();
			this.lblVehAttTitle = new System.Windows.Forms.Label();
			this.dvgBuiltIn = new System.Windows.Forms.DataGridView();
			this.biCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.biName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnAdd = new ImageButton();
			this.btnCancel = new ImageButton();
			this.btnWepModify = new ImageButton();
			this.btnWepRemove = new ImageButton();
			this.btnWepNew = new ImageButton();
			this.ctlCats = new SWCharGen.ctlCategories();
			this.ctlBaseMods = new SWCharGen.ctlMods();
			this.ctlInnateWeapons1 = new SWCharGen.ctlInnateWeapons();
			this.cmbSource = new SWCharGen.ItemSourceCtl();
			this.cmbClass = new System.Windows.Forms.ComboBox();
			this.lblVehClass = new System.Windows.Forms.Label();
			this.chkUnique = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.nudHyperPrim)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHyperBack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEncum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPassengers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefFore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefAft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefStar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHull)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudArmor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStrain)).BeginInit();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupRarity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMassive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dvgBuiltIn)).BeginInit();
			this.SuspendLayout();
			// 
			// txtName
			// 
			this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName.Location = new System.Drawing.Point(156, 8);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(224, 23);
			this.txtName.TabIndex = 0;
			// 
			// lblVehName
			// 
			this.lblVehName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehName.Location = new System.Drawing.Point(4, 8);
			this.lblVehName.Name = "lblVehName";
			this.lblVehName.Size = new System.Drawing.Size(144, 23);
			this.lblVehName.TabIndex = 31;
			this.lblVehName.Text = "VEHICLE NAME:";
			this.lblVehName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudHyperPrim
			// 
			this.nudHyperPrim.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudHyperPrim.DecimalPlaces = 1;
			this.nudHyperPrim.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudHyperPrim.Location = new System.Drawing.Point(530, 116);
			this.nudHyperPrim.Name = "nudHyperPrim";
			this.nudHyperPrim.Size = new System.Drawing.Size(46, 19);
			this.nudHyperPrim.TabIndex = 20;
			// 
			// lblVehHyper
			// 
			this.lblVehHyper.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehHyper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehHyper.Location = new System.Drawing.Point(372, 118);
			this.lblVehHyper.Name = "lblVehHyper";
			this.lblVehHyper.Size = new System.Drawing.Size(149, 23);
			this.lblVehHyper.TabIndex = 35;
			this.lblVehHyper.Text = "HYPERDRIVE:";
			this.lblVehHyper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblVehHyperPrim
			// 
			this.lblVehHyperPrim.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehHyperPrim.ForeColor = System.Drawing.Color.Black;
			this.lblVehHyperPrim.Location = new System.Drawing.Point(578, 116);
			this.lblVehHyperPrim.Name = "lblVehHyperPrim";
			this.lblVehHyperPrim.Size = new System.Drawing.Size(68, 19);
			this.lblVehHyperPrim.TabIndex = 37;
			this.lblVehHyperPrim.Text = "Primary";
			this.lblVehHyperPrim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVehHyperBack
			// 
			this.lblVehHyperBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehHyperBack.ForeColor = System.Drawing.Color.Black;
			this.lblVehHyperBack.Location = new System.Drawing.Point(698, 116);
			this.lblVehHyperBack.Name = "lblVehHyperBack";
			this.lblVehHyperBack.Size = new System.Drawing.Size(60, 19);
			this.lblVehHyperBack.TabIndex = 39;
			this.lblVehHyperBack.Text = "Backup";
			this.lblVehHyperBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudHyperBack
			// 
			this.nudHyperBack.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudHyperBack.DecimalPlaces = 1;
			this.nudHyperBack.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudHyperBack.Location = new System.Drawing.Point(650, 116);
			this.nudHyperBack.Name = "nudHyperBack";
			this.nudHyperBack.Size = new System.Drawing.Size(46, 19);
			this.nudHyperBack.TabIndex = 21;
			// 
			// cmbRange
			// 
			this.cmbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbRange.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbRange.FormattingEnabled = true;
			this.cmbRange.Location = new System.Drawing.Point(530, 140);
			this.cmbRange.Name = "cmbRange";
			this.cmbRange.Size = new System.Drawing.Size(152, 23);
			this.cmbRange.TabIndex = 22;
			// 
			// lblVehSensor
			// 
			this.lblVehSensor.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehSensor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehSensor.Location = new System.Drawing.Point(372, 142);
			this.lblVehSensor.Name = "lblVehSensor";
			this.lblVehSensor.Size = new System.Drawing.Size(149, 23);
			this.lblVehSensor.TabIndex = 40;
			this.lblVehSensor.Text = "SENSOR RANGE:";
			this.lblVehSensor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCrew
			// 
			this.txtCrew.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCrew.Location = new System.Drawing.Point(530, 216);
			this.txtCrew.Name = "txtCrew";
			this.txtCrew.Size = new System.Drawing.Size(224, 23);
			this.txtCrew.TabIndex = 27;
			// 
			// lblVehCrew
			// 
			this.lblVehCrew.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehCrew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehCrew.Location = new System.Drawing.Point(372, 218);
			this.lblVehCrew.Name = "lblVehCrew";
			this.lblVehCrew.Size = new System.Drawing.Size(149, 23);
			this.lblVehCrew.TabIndex = 42;
			this.lblVehCrew.Text = "CREW:";
			this.lblVehCrew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudEncum
			// 
			this.nudEncum.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudEncum.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudEncum.Location = new System.Drawing.Point(530, 168);
			this.nudEncum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.nudEncum.Name = "nudEncum";
			this.nudEncum.Size = new System.Drawing.Size(68, 19);
			this.nudEncum.TabIndex = 23;
			// 
			// lblVehEnc
			// 
			this.lblVehEnc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehEnc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehEnc.Location = new System.Drawing.Point(372, 167);
			this.lblVehEnc.Name = "lblVehEnc";
			this.lblVehEnc.Size = new System.Drawing.Size(149, 23);
			this.lblVehEnc.TabIndex = 47;
			this.lblVehEnc.Text = "ENCUM CAP:";
			this.lblVehEnc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudPassengers
			// 
			this.nudPassengers.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudPassengers.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudPassengers.Location = new System.Drawing.Point(530, 192);
			this.nudPassengers.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.nudPassengers.Name = "nudPassengers";
			this.nudPassengers.Size = new System.Drawing.Size(56, 19);
			this.nudPassengers.TabIndex = 25;
			// 
			// lblVehPass
			// 
			this.lblVehPass.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehPass.Location = new System.Drawing.Point(372, 191);
			this.lblVehPass.Name = "lblVehPass";
			this.lblVehPass.Size = new System.Drawing.Size(149, 23);
			this.lblVehPass.TabIndex = 49;
			this.lblVehPass.Text = "PASSENGERS:";
			this.lblVehPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConsum
			// 
			this.txtConsum.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtConsum.Location = new System.Drawing.Point(530, 268);
			this.txtConsum.Name = "txtConsum";
			this.txtConsum.Size = new System.Drawing.Size(224, 23);
			this.txtConsum.TabIndex = 29;
			// 
			// lblVehConsum
			// 
			this.lblVehConsum.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehConsum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehConsum.Location = new System.Drawing.Point(372, 270);
			this.lblVehConsum.Name = "lblVehConsum";
			this.lblVehConsum.Size = new System.Drawing.Size(149, 23);
			this.lblVehConsum.TabIndex = 51;
			this.lblVehConsum.Text = "CONSUMABLES:";
			this.lblVehConsum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudSil
			// 
			this.nudSil.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudSil.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudSil.Location = new System.Drawing.Point(156, 64);
			this.nudSil.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.nudSil.Name = "nudSil";
			this.nudSil.Size = new System.Drawing.Size(40, 19);
			this.nudSil.TabIndex = 2;
			// 
			// lblVehSil
			// 
			this.lblVehSil.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehSil.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehSil.Location = new System.Drawing.Point(4, 62);
			this.lblVehSil.Name = "lblVehSil";
			this.lblVehSil.Size = new System.Drawing.Size(144, 19);
			this.lblVehSil.TabIndex = 53;
			this.lblVehSil.Text = "SILHOUETTE:";
			this.lblVehSil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudSpeed
			// 
			this.nudSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudSpeed.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudSpeed.Location = new System.Drawing.Point(156, 88);
			this.nudSpeed.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudSpeed.Name = "nudSpeed";
			this.nudSpeed.Size = new System.Drawing.Size(40, 19);
			this.nudSpeed.TabIndex = 3;
			// 
			// lblVehSpeed
			// 
			this.lblVehSpeed.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehSpeed.Location = new System.Drawing.Point(4, 88);
			this.lblVehSpeed.Name = "lblVehSpeed";
			this.lblVehSpeed.Size = new System.Drawing.Size(144, 19);
			this.lblVehSpeed.TabIndex = 55;
			this.lblVehSpeed.Text = "SPEED:";
			this.lblVehSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudHand
			// 
			this.nudHand.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudHand.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudHand.Location = new System.Drawing.Point(156, 112);
			this.nudHand.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudHand.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
			this.nudHand.Name = "nudHand";
			this.nudHand.Size = new System.Drawing.Size(40, 19);
			this.nudHand.TabIndex = 4;
			// 
			// lblVehHand
			// 
			this.lblVehHand.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehHand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehHand.Location = new System.Drawing.Point(4, 112);
			this.lblVehHand.Name = "lblVehHand";
			this.lblVehHand.Size = new System.Drawing.Size(144, 19);
			this.lblVehHand.TabIndex = 57;
			this.lblVehHand.Text = "HANDLING:";
			this.lblVehHand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudDefFore
			// 
			this.nudDefFore.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudDefFore.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudDefFore.Location = new System.Drawing.Point(156, 136);
			this.nudDefFore.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudDefFore.Name = "nudDefFore";
			this.nudDefFore.Size = new System.Drawing.Size(40, 19);
			this.nudDefFore.TabIndex = 5;
			// 
			// lblVehFDef
			// 
			this.lblVehFDef.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehFDef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehFDef.Location = new System.Drawing.Point(4, 136);
			this.lblVehFDef.Name = "lblVehFDef";
			this.lblVehFDef.Size = new System.Drawing.Size(144, 19);
			this.lblVehFDef.TabIndex = 59;
			this.lblVehFDef.Text = "FORE DEF:";
			this.lblVehFDef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudDefAft
			// 
			this.nudDefAft.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudDefAft.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudDefAft.Location = new System.Drawing.Point(156, 160);
			this.nudDefAft.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudDefAft.Name = "nudDefAft";
			this.nudDefAft.Size = new System.Drawing.Size(40, 19);
			this.nudDefAft.TabIndex = 6;
			// 
			// lblVehADef
			// 
			this.lblVehADef.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehADef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehADef.Location = new System.Drawing.Point(4, 160);
			this.lblVehADef.Name = "lblVehADef";
			this.lblVehADef.Size = new System.Drawing.Size(144, 19);
			this.lblVehADef.TabIndex = 61;
			this.lblVehADef.Text = "AFT DEF:";
			this.lblVehADef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudDefPort
			// 
			this.nudDefPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudDefPort.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudDefPort.Location = new System.Drawing.Point(156, 184);
			this.nudDefPort.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudDefPort.Name = "nudDefPort";
			this.nudDefPort.Size = new System.Drawing.Size(40, 19);
			this.nudDefPort.TabIndex = 7;
			// 
			// lblVehPDef
			// 
			this.lblVehPDef.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehPDef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehPDef.Location = new System.Drawing.Point(4, 184);
			this.lblVehPDef.Name = "lblVehPDef";
			this.lblVehPDef.Size = new System.Drawing.Size(144, 19);
			this.lblVehPDef.TabIndex = 63;
			this.lblVehPDef.Text = "PORT DEF:";
			this.lblVehPDef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudDefStar
			// 
			this.nudDefStar.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudDefStar.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudDefStar.Location = new System.Drawing.Point(156, 208);
			this.nudDefStar.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudDefStar.Name = "nudDefStar";
			this.nudDefStar.Size = new System.Drawing.Size(40, 19);
			this.nudDefStar.TabIndex = 8;
			// 
			// lblVehSDef
			// 
			this.lblVehSDef.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehSDef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehSDef.Location = new System.Drawing.Point(4, 208);
			this.lblVehSDef.Name = "lblVehSDef";
			this.lblVehSDef.Size = new System.Drawing.Size(144, 19);
			this.lblVehSDef.TabIndex = 65;
			this.lblVehSDef.Text = "STARBOARD DEF:";
			this.lblVehSDef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudHull
			// 
			this.nudHull.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudHull.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudHull.Location = new System.Drawing.Point(156, 256);
			this.nudHull.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudHull.Name = "nudHull";
			this.nudHull.Size = new System.Drawing.Size(70, 19);
			this.nudHull.TabIndex = 10;
			// 
			// lblVehHull
			// 
			this.lblVehHull.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehHull.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehHull.Location = new System.Drawing.Point(4, 256);
			this.lblVehHull.Name = "lblVehHull";
			this.lblVehHull.Size = new System.Drawing.Size(144, 19);
			this.lblVehHull.TabIndex = 68;
			this.lblVehHull.Text = "HULL TRAUMA:";
			this.lblVehHull.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudArmor
			// 
			this.nudArmor.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudArmor.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudArmor.Location = new System.Drawing.Point(156, 232);
			this.nudArmor.Name = "nudArmor";
			this.nudArmor.Size = new System.Drawing.Size(40, 19);
			this.nudArmor.TabIndex = 9;
			// 
			// lblVehArm
			// 
			this.lblVehArm.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehArm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehArm.Location = new System.Drawing.Point(4, 232);
			this.lblVehArm.Name = "lblVehArm";
			this.lblVehArm.Size = new System.Drawing.Size(144, 19);
			this.lblVehArm.TabIndex = 70;
			this.lblVehArm.Text = "ARMOR:";
			this.lblVehArm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudStrain
			// 
			this.nudStrain.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudStrain.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudStrain.Location = new System.Drawing.Point(156, 280);
			this.nudStrain.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudStrain.Name = "nudStrain";
			this.nudStrain.Size = new System.Drawing.Size(70, 19);
			this.nudStrain.TabIndex = 11;
			// 
			// lblVehStrain
			// 
			this.lblVehStrain.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehStrain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehStrain.Location = new System.Drawing.Point(4, 280);
			this.lblVehStrain.Name = "lblVehStrain";
			this.lblVehStrain.Size = new System.Drawing.Size(144, 19);
			this.lblVehStrain.TabIndex = 71;
			this.lblVehStrain.Text = "SYSTEM STRAIN:";
			this.lblVehStrain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbType
			// 
			this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbType.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbType.FormattingEnabled = true;
			this.cmbType.Location = new System.Drawing.Point(530, 320);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(224, 23);
			this.cmbType.TabIndex = 31;
			// 
			// lblVehType
			// 
			this.lblVehType.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehType.Location = new System.Drawing.Point(372, 321);
			this.lblVehType.Name = "lblVehType";
			this.lblVehType.Size = new System.Drawing.Size(149, 23);
			this.lblVehType.TabIndex = 73;
			this.lblVehType.Text = "TYPE:";
			this.lblVehType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel9
			// 
			this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
			this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel9.Controls.Add(this.dvgWeapons);
			this.panel9.Location = new System.Drawing.Point(4, 612);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(428, 208);
			this.panel9.TabIndex = 77;
			// 
			// dvgWeapons
			// 
			this.dvgWeapons.AllowUserToAddRows = false;
			this.dvgWeapons.AllowUserToDeleteRows = false;
			this.dvgWeapons.AllowUserToResizeColumns = false;
			this.dvgWeapons.AllowUserToResizeRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.dvgWeapons.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dvgWeapons.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dvgWeapons.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvgWeapons.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dvgWeapons.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgWeapons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dvgWeapons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvgWeapons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wsCount,
            this.wsName});
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dvgWeapons.DefaultCellStyle = dataGridViewCellStyle6;
			this.dvgWeapons.EnableHeadersVisualStyles = false;
			this.dvgWeapons.Location = new System.Drawing.Point(12, 14);
			this.dvgWeapons.MultiSelect = false;
			this.dvgWeapons.Name = "dvgWeapons";
			this.dvgWeapons.ReadOnly = true;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgWeapons.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dvgWeapons.RowHeadersVisible = false;
			this.dvgWeapons.RowTemplate.Height = 25;
			this.dvgWeapons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvgWeapons.ShowEditingIcon = false;
			this.dvgWeapons.Size = new System.Drawing.Size(404, 174);
			this.dvgWeapons.TabIndex = 0;
			// 
			// wsCount
			// 
			this.wsCount.HeaderText = "Count";
			this.wsCount.Name = "wsCount";
			this.wsCount.ReadOnly = true;
			this.wsCount.Width = 80;
			// 
			// wsName
			// 
			this.wsName.HeaderText = "Weapon";
			this.wsName.Name = "wsName";
			this.wsName.ReadOnly = true;
			this.wsName.Width = 300;
			// 
			// lblVehStockWeap
			// 
			this.lblVehStockWeap.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehStockWeap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehStockWeap.Location = new System.Drawing.Point(4, 588);
			this.lblVehStockWeap.Name = "lblVehStockWeap";
			this.lblVehStockWeap.Size = new System.Drawing.Size(240, 23);
			this.lblVehStockWeap.TabIndex = 78;
			this.lblVehStockWeap.Text = "STOCK WEAPON SYSTEMS:";
			this.lblVehStockWeap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkStarship
			// 
			this.chkStarship.AutoSize = true;
			this.chkStarship.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkStarship.Location = new System.Drawing.Point(634, 168);
			this.chkStarship.Name = "chkStarship";
			this.chkStarship.Size = new System.Drawing.Size(79, 20);
			this.chkStarship.TabIndex = 24;
			this.chkStarship.Text = "Starship";
			this.chkStarship.UseVisualStyleBackColor = true;
			// 
			// txtStarfighters
			// 
			this.txtStarfighters.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtStarfighters.Location = new System.Drawing.Point(530, 242);
			this.txtStarfighters.Name = "txtStarfighters";
			this.txtStarfighters.Size = new System.Drawing.Size(224, 23);
			this.txtStarfighters.TabIndex = 28;
			// 
			// lblVehStar
			// 
			this.lblVehStar.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehStar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehStar.Location = new System.Drawing.Point(372, 244);
			this.lblVehStar.Name = "lblVehStar";
			this.lblVehStar.Size = new System.Drawing.Size(149, 23);
			this.lblVehStar.TabIndex = 87;
			this.lblVehStar.Text = "STARFIGHTERS:";
			this.lblVehStar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nupRarity
			// 
			this.nupRarity.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nupRarity.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nupRarity.Location = new System.Drawing.Point(156, 352);
			this.nupRarity.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nupRarity.Name = "nupRarity";
			this.nupRarity.Size = new System.Drawing.Size(40, 19);
			this.nupRarity.TabIndex = 15;
			// 
			// nupPrice
			// 
			this.nupPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nupPrice.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nupPrice.Location = new System.Drawing.Point(156, 328);
			this.nupPrice.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
			this.nupPrice.Name = "nupPrice";
			this.nupPrice.Size = new System.Drawing.Size(100, 19);
			this.nupPrice.TabIndex = 13;
			// 
			// nupHP
			// 
			this.nupHP.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nupHP.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nupHP.Location = new System.Drawing.Point(156, 304);
			this.nupHP.Name = "nupHP";
			this.nupHP.Size = new System.Drawing.Size(40, 19);
			this.nupHP.TabIndex = 12;
			// 
			// lblVehHP
			// 
			this.lblVehHP.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehHP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehHP.Location = new System.Drawing.Point(4, 304);
			this.lblVehHP.Name = "lblVehHP";
			this.lblVehHP.Size = new System.Drawing.Size(144, 19);
			this.lblVehHP.TabIndex = 91;
			this.lblVehHP.Text = "HARD POINTS:";
			this.lblVehHP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblVehRar
			// 
			this.lblVehRar.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehRar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehRar.Location = new System.Drawing.Point(4, 352);
			this.lblVehRar.Name = "lblVehRar";
			this.lblVehRar.Size = new System.Drawing.Size(144, 19);
			this.lblVehRar.TabIndex = 90;
			this.lblVehRar.Text = "RARITY:";
			this.lblVehRar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblVehPrice
			// 
			this.lblVehPrice.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehPrice.Location = new System.Drawing.Point(4, 328);
			this.lblVehPrice.Name = "lblVehPrice";
			this.lblVehPrice.Size = new System.Drawing.Size(144, 19);
			this.lblVehPrice.TabIndex = 89;
			this.lblVehPrice.Text = "PRICE:";
			this.lblVehPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtMaxAlt
			// 
			this.txtMaxAlt.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMaxAlt.Location = new System.Drawing.Point(530, 294);
			this.txtMaxAlt.Name = "txtMaxAlt";
			this.txtMaxAlt.Size = new System.Drawing.Size(224, 23);
			this.txtMaxAlt.TabIndex = 30;
			// 
			// lblVehMaxAlt
			// 
			this.lblVehMaxAlt.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehMaxAlt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehMaxAlt.Location = new System.Drawing.Point(372, 296);
			this.lblVehMaxAlt.Name = "lblVehMaxAlt";
			this.lblVehMaxAlt.Size = new System.Drawing.Size(149, 23);
			this.lblVehMaxAlt.TabIndex = 95;
			this.lblVehMaxAlt.Text = "MAX ALTITUDE:";
			this.lblVehMaxAlt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkNaviComputer
			// 
			this.chkNaviComputer.AutoSize = true;
			this.chkNaviComputer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNaviComputer.Location = new System.Drawing.Point(634, 192);
			this.chkNaviComputer.Name = "chkNaviComputer";
			this.chkNaviComputer.Size = new System.Drawing.Size(117, 20);
			this.chkNaviComputer.TabIndex = 26;
			this.chkNaviComputer.Text = "NaviComputer";
			this.chkNaviComputer.UseVisualStyleBackColor = true;
			// 
			// txtKey
			// 
			this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtKey.Location = new System.Drawing.Point(156, 36);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(224, 23);
			this.txtKey.TabIndex = 1;
			// 
			// lblVehKey
			// 
			this.lblVehKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehKey.Location = new System.Drawing.Point(4, 36);
			this.lblVehKey.Name = "lblVehKey";
			this.lblVehKey.Size = new System.Drawing.Size(144, 23);
			this.lblVehKey.TabIndex = 98;
			this.lblVehKey.Text = "VEHICLE KEY:";
			this.lblVehKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSource
			// 
			this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblSource.Location = new System.Drawing.Point(388, 7);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(130, 23);
			this.lblSource.TabIndex = 107;
			this.lblSource.Text = "SOURCE:";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVehMass
			// 
			this.lblVehMass.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehMass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehMass.Location = new System.Drawing.Point(372, 344);
			this.lblVehMass.Name = "lblVehMass";
			this.lblVehMass.Size = new System.Drawing.Size(149, 23);
			this.lblVehMass.TabIndex = 109;
			this.lblVehMass.Text = "MASSIVE:";
			this.lblVehMass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudMassive
			// 
			this.nudMassive.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMassive.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMassive.Location = new System.Drawing.Point(530, 346);
			this.nudMassive.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.nudMassive.Name = "nudMassive";
			this.nudMassive.Size = new System.Drawing.Size(40, 19);
			this.nudMassive.TabIndex = 32;
			// 
			// chkSinglePilot
			// 
			this.chkSinglePilot.AutoSize = true;
			this.chkSinglePilot.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSinglePilot.Location = new System.Drawing.Point(590, 346);
			this.chkSinglePilot.Name = "chkSinglePilot";
			this.chkSinglePilot.Size = new System.Drawing.Size(135, 20);
			this.chkSinglePilot.TabIndex = 33;
			this.chkSinglePilot.Text = "Single-Pilot Craft";
			this.chkSinglePilot.UseVisualStyleBackColor = true;
			// 
			// chkRestricted
			// 
			this.chkRestricted.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRestricted.Location = new System.Drawing.Point(260, 349);
			this.chkRestricted.Name = "chkRestricted";
			this.chkRestricted.Size = new System.Drawing.Size(107, 20);
			this.chkRestricted.TabIndex = 16;
			this.chkRestricted.Text = "Restricted";
			this.chkRestricted.UseVisualStyleBackColor = true;
			// 
			// lblVehAttTitle
			// 
			this.lblVehAttTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehAttTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehAttTitle.Location = new System.Drawing.Point(5, 399);
			this.lblVehAttTitle.Name = "lblVehAttTitle";
			this.lblVehAttTitle.Size = new System.Drawing.Size(229, 23);
			this.lblVehAttTitle.TabIndex = 110;
			this.lblVehAttTitle.Text = "BUILT-IN ATTACHMENTS:";
			this.lblVehAttTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dvgBuiltIn
			// 
			this.dvgBuiltIn.AllowUserToAddRows = false;
			this.dvgBuiltIn.AllowUserToDeleteRows = false;
			this.dvgBuiltIn.AllowUserToResizeColumns = false;
			this.dvgBuiltIn.AllowUserToResizeRows = false;
			this.dvgBuiltIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			this.dvgBuiltIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvgBuiltIn.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dvgBuiltIn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgBuiltIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.dvgBuiltIn.ColumnHeadersHeight = 28;
			this.dvgBuiltIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvgBuiltIn.ColumnHeadersVisible = false;
			this.dvgBuiltIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.biCheck,
            this.biName});
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dvgBuiltIn.DefaultCellStyle = dataGridViewCellStyle9;
			this.dvgBuiltIn.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dvgBuiltIn.EnableHeadersVisualStyles = false;
			this.dvgBuiltIn.Location = new System.Drawing.Point(4, 425);
			this.dvgBuiltIn.MultiSelect = false;
			this.dvgBuiltIn.Name = "dvgBuiltIn";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgBuiltIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.dvgBuiltIn.RowHeadersVisible = false;
			this.dvgBuiltIn.RowTemplate.Height = 25;
			this.dvgBuiltIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvgBuiltIn.ShowEditingIcon = false;
			this.dvgBuiltIn.Size = new System.Drawing.Size(230, 141);
			this.dvgBuiltIn.TabIndex = 17;
			// 
			// biCheck
			// 
			this.biCheck.HeaderText = "";
			this.biCheck.Name = "biCheck";
			this.biCheck.Width = 25;
			// 
			// biName
			// 
			this.biName.HeaderText = "";
			this.biName.Name = "biName";
			this.biName.Width = 160;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Count";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 80;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "Weapon";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 300;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.HeaderText = "Attach";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.Width = 160;
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnAdd.FlipImage = false;
			this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.ForeColor = System.Drawing.Color.White;
			this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnAdd.Location = new System.Drawing.Point(11, 829);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PushedDown = false;
			this.btnAdd.Repeat = false;
			this.btnAdd.RotateImage = false;
			this.btnAdd.Size = new System.Drawing.Size(108, 44);
			this.btnAdd.SubText = "";
			this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottom = "";
			this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottomFont = null;
			this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.TabIndex = 37;
			this.btnAdd.Text = "Add";
			this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);

			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DefaultImage = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnCancel.FlipImage = false;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnCancel.Location = new System.Drawing.Point(125, 829);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new System.Drawing.Size(108, 44);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.TabIndex = 38;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnWepModify
			// 
			this.btnWepModify.BackColor = System.Drawing.Color.Transparent;
			this.btnWepModify.DefaultImage = null;
			this.btnWepModify.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnWepModify.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnWepModify.FlipImage = false;
			this.btnWepModify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWepModify.ForeColor = System.Drawing.Color.White;
			this.btnWepModify.Image = ((System.Drawing.Image)(resources.GetObject("btnWepModify.Image")));
			this.btnWepModify.Location = new System.Drawing.Point(441, 648);
			this.btnWepModify.Name = "btnWepModify";
			this.btnWepModify.PushedDown = false;
			this.btnWepModify.Repeat = false;
			this.btnWepModify.RotateImage = false;
			this.btnWepModify.Size = new System.Drawing.Size(92, 28);
			this.btnWepModify.SubText = "";
			this.btnWepModify.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnWepModify.SubTextBottom = "";
			this.btnWepModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnWepModify.SubTextBottomFont = null;
			this.btnWepModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWepModify.TabIndex = 36;
			this.btnWepModify.Text = "Modify";
			this.btnWepModify.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnWepModify.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnWepRemove
			// 
			this.btnWepRemove.BackColor = System.Drawing.Color.Transparent;
			this.btnWepRemove.DefaultImage = null;
			this.btnWepRemove.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnWepRemove.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnWepRemove.FlipImage = false;
			this.btnWepRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWepRemove.ForeColor = System.Drawing.Color.White;
			this.btnWepRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnWepRemove.Image")));
			this.btnWepRemove.Location = new System.Drawing.Point(441, 684);
			this.btnWepRemove.Name = "btnWepRemove";
			this.btnWepRemove.PushedDown = false;
			this.btnWepRemove.Repeat = false;
			this.btnWepRemove.RotateImage = false;
			this.btnWepRemove.Size = new System.Drawing.Size(92, 28);
			this.btnWepRemove.SubText = "";
			this.btnWepRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnWepRemove.SubTextBottom = "";
			this.btnWepRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnWepRemove.SubTextBottomFont = null;
			this.btnWepRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWepRemove.TabIndex = 37;
			this.btnWepRemove.Text = "Remove";
			this.btnWepRemove.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnWepRemove.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnWepNew
			// 
			this.btnWepNew.BackColor = System.Drawing.Color.Transparent;
			this.btnWepNew.DefaultImage = null;
			this.btnWepNew.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnWepNew.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnWepNew.FlipImage = false;
			this.btnWepNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWepNew.ForeColor = System.Drawing.Color.White;
			this.btnWepNew.Image = ((System.Drawing.Image)(resources.GetObject("btnWepNew.Image")));
			this.btnWepNew.Location = new System.Drawing.Point(441, 612);
			this.btnWepNew.Name = "btnWepNew";
			this.btnWepNew.PushedDown = false;
			this.btnWepNew.Repeat = false;
			this.btnWepNew.RotateImage = false;
			this.btnWepNew.Size = new System.Drawing.Size(92, 28);
			this.btnWepNew.SubText = "";
			this.btnWepNew.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnWepNew.SubTextBottom = "";
			this.btnWepNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnWepNew.SubTextBottomFont = null;
			this.btnWepNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWepNew.TabIndex = 35;
			this.btnWepNew.Text = "New";
			this.btnWepNew.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnWepNew.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// ctlCats
			// 
			this.ctlCats.BackColor = System.Drawing.Color.Transparent;
			this.ctlCats.Location = new System.Drawing.Point(254, 396);
			this.ctlCats.Name = "ctlCats";
			this.ctlCats.Size = new System.Drawing.Size(279, 212);
			this.ctlCats.TabIndex = 18;
			this.ctlCats.Title = "CATEGORIES:";
			// 
			// ctlBaseMods
			// 
			this.ctlBaseMods.ItemType = "Vehicle";
			this.ctlBaseMods.Location = new System.Drawing.Point(554, 399);
			this.ctlBaseMods.Name = "ctlBaseMods";
			this.ctlBaseMods.ShowInnate = true;
			this.ctlBaseMods.ShowWM = true;
			this.ctlBaseMods.Size = new System.Drawing.Size(296, 224);
			this.ctlBaseMods.TabIndex = 35;
			this.ctlBaseMods.Title = "BASE MODS:";
			// 
			// ctlInnateWeapons1
			// 
			this.ctlInnateWeapons1.ForVehicle = false;
			this.ctlInnateWeapons1.Location = new System.Drawing.Point(554, 648);
			this.ctlInnateWeapons1.Name = "ctlInnateWeapons1";
			this.ctlInnateWeapons1.Size = new System.Drawing.Size(276, 219);
			this.ctlInnateWeapons1.TabIndex = 36;
			this.ctlInnateWeapons1.Title = "Innate Weapons";
			// 
			// cmbSource
			// 
			this.cmbSource.Location = new System.Drawing.Point(388, 26);
			this.cmbSource.Name = "cmbSource";
			this.cmbSource.Size = new System.Drawing.Size(391, 81);
			this.cmbSource.TabIndex = 19;
			// 
			// cmbClass
			// 
			this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbClass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbClass.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbClass.FormattingEnabled = true;
			this.cmbClass.Location = new System.Drawing.Point(530, 370);
			this.cmbClass.Name = "cmbClass";
			this.cmbClass.Size = new System.Drawing.Size(152, 23);
			this.cmbClass.TabIndex = 34;
			// 
			// lblVehClass
			// 
			this.lblVehClass.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehClass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblVehClass.Location = new System.Drawing.Point(372, 372);
			this.lblVehClass.Name = "lblVehClass";
			this.lblVehClass.Size = new System.Drawing.Size(149, 23);
			this.lblVehClass.TabIndex = 115;
			this.lblVehClass.Text = "CLASSIFICATION:";
			this.lblVehClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkUnique
			// 
			this.chkUnique.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUnique.Location = new System.Drawing.Point(260, 328);
			this.chkUnique.Name = "chkUnique";
			this.chkUnique.Size = new System.Drawing.Size(109, 20);
			this.chkUnique.TabIndex = 14;
			this.chkUnique.Text = "Unique Item";
			this.chkUnique.UseVisualStyleBackColor = true;
			// 
			// frmAddVehicle
			// 
			this.AcceptButton = this.btnAdd;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(862, 885);
			this.Controls.Add(this.chkUnique);
			this.Controls.Add(this.cmbClass);
			this.Controls.Add(this.lblVehClass);
			this.Controls.Add(this.cmbSource);
			this.Controls.Add(this.ctlInnateWeapons1);
			this.Controls.Add(this.ctlBaseMods);
			this.Controls.Add(this.dvgBuiltIn);
			this.Controls.Add(this.lblVehAttTitle);
			this.Controls.Add(this.chkRestricted);
			this.Controls.Add(this.chkSinglePilot);
			this.Controls.Add(this.nudMassive);
			this.Controls.Add(this.lblVehMass);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.ctlCats);
			this.Controls.Add(this.txtKey);
			this.Controls.Add(this.lblVehKey);
			this.Controls.Add(this.chkNaviComputer);
			this.Controls.Add(this.txtMaxAlt);
			this.Controls.Add(this.lblVehMaxAlt);
			this.Controls.Add(this.nupRarity);
			this.Controls.Add(this.nupPrice);
			this.Controls.Add(this.nupHP);
			this.Controls.Add(this.lblVehHP);
			this.Controls.Add(this.lblVehRar);
			this.Controls.Add(this.lblVehPrice);
			this.Controls.Add(this.txtStarfighters);
			this.Controls.Add(this.lblVehStar);
			this.Controls.Add(this.chkStarship);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnWepModify);
			this.Controls.Add(this.btnWepRemove);
			this.Controls.Add(this.btnWepNew);
			this.Controls.Add(this.lblVehStockWeap);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.lblVehType);
			this.Controls.Add(this.nudStrain);
			this.Controls.Add(this.lblVehStrain);
			this.Controls.Add(this.lblVehArm);
			this.Controls.Add(this.nudHull);
			this.Controls.Add(this.lblVehHull);
			this.Controls.Add(this.nudArmor);
			this.Controls.Add(this.nudDefStar);
			this.Controls.Add(this.lblVehSDef);
			this.Controls.Add(this.nudDefPort);
			this.Controls.Add(this.lblVehPDef);
			this.Controls.Add(this.nudDefAft);
			this.Controls.Add(this.lblVehADef);
			this.Controls.Add(this.nudDefFore);
			this.Controls.Add(this.lblVehFDef);
			this.Controls.Add(this.nudHand);
			this.Controls.Add(this.lblVehHand);
			this.Controls.Add(this.nudSpeed);
			this.Controls.Add(this.lblVehSpeed);
			this.Controls.Add(this.nudSil);
			this.Controls.Add(this.lblVehSil);
			this.Controls.Add(this.txtConsum);
			this.Controls.Add(this.lblVehConsum);
			this.Controls.Add(this.nudPassengers);
			this.Controls.Add(this.lblVehPass);
			this.Controls.Add(this.nudEncum);
			this.Controls.Add(this.lblVehEnc);
			this.Controls.Add(this.txtCrew);
			this.Controls.Add(this.lblVehCrew);
			this.Controls.Add(this.cmbRange);
			this.Controls.Add(this.lblVehSensor);
			this.Controls.Add(this.lblVehHyperBack);
			this.Controls.Add(this.nudHyperBack);
			this.Controls.Add(this.lblVehHyperPrim);
			this.Controls.Add(this.nudHyperPrim);
			this.Controls.Add(this.lblVehHyper);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblVehName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddVehicle";
			this.Text = "Add or Modify Vehicle";
			((System.ComponentModel.ISupportInitialize)(this.nudHyperPrim)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHyperBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEncum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPassengers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefFore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefAft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefStar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudHull)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudArmor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStrain)).EndInit();
			this.panel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nupRarity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nupPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nupHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMassive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dvgBuiltIn)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
