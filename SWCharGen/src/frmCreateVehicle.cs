/*
 * A modal picker for vehicle models. The user filters a grid of vehicles and then either adds the
 * selected one or buys it with credits. NewVehicle fills the grid through SetVehicleGrid, shows
 * the dialog, writes the credit balance back to the caller and returns the chosen CharVehicle only
 * when OK was set. Each grid selection replaces cveh with a fresh CharVehicle and redraws the
 * summary and portrait. FilterVehicleGrid sets which rows are visible, then calls FillCats, which
 * rebuilds the three filter combos. FillCats detaches the combos' change handler while it works,
 * so filling them does not re-run the filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using SWCharGen;
using System.ComponentModel;

namespace SWCharGen
{
    public class frmCreateVehicle : DpiForm
    {
        public frmCreateVehicle()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Focus starts in the model text box, so typing filters the grid straight away.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ActiveControl = txtFilterModel;
        }

        /// <summary>
        /// A negative currCredits turns purchasing off for the whole dialog. The caller's credits
        /// change only through a confirmed purchase, for example 5000 credits and a price of 1200
        /// leave the caller with 3800. Returns null when the dialog is closed without a confirmed
        /// Add or Purchase.
        /// </summary>
        public CharVehicle NewVehicle(CharData data, ref int currCredits, IWin32Window parent, string title = null, VehicleTypeEnum? typeFilter = null, bool useSourceFilter = false)
        {
            this.PrepareForm();
            // A null or empty title keeps the default caption set in InitializeComponent.
            if (!string.IsNullOrEmpty(title)) Text = title;
            this.AllData = data;
            this.currCredits = currCredits;
            if (currCredits < 0) btnPurchase.Visible = false;
            // Add and Purchase do nothing until cveh has a non-empty ItemKey, and selecting a grid
            // row is what supplies one.
            this.cveh = new CharVehicle();
            this.cveh.SetCharData(this.AllData);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            btnPurchase.Click += new EventHandler(btnPurchase_Click);
            this.txtFilterModel.TextChanged += new EventHandler(this.txtFilterModel_TextChanged);

            this.SetVehicleGrid(typeFilter,useSourceFilter);
            this.UpdateSummPanel();
            // OK is reset so that only the confirmations in btnAdd_Click and btnPurchase_Click can
            // make this call return a vehicle.
            this.OK = false;
            // Blocks until a handler calls Close or the Escape key triggers the CancelButton.
            base.ShowDialog(parent);
            // Copied back whether or not a vehicle was chosen, so a cancelled dialog returns the
            // balance unchanged.
            currCredits = this.currCredits;
            if (this.OK)
            {
                return this.cveh;
            }
            else
            {
                return null;
            }
        }

        private void txtFilterModel_TextChanged(object sender, EventArgs e)
        {
            FilterVehicleGrid();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds the vehicle without any credit check or deduction, after a Yes/No confirmation. A
        /// double-click on a grid row also lands here.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.cveh.ItemKey.Length != 0)
            {
                if (MessageBox.Show(tr("Add", "Add {0}.  Are you sure?", this.cveh.refVehicle.Name), tr("AddTitle", "Add Vehicle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.OK = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// frmSellItem.PurchaseItem fills cost through its ref arguments and reports whether a
        /// charge applies. A price above the balance only shows a warning and keeps the dialog
        /// open. For example, with 1000 credits a cost of 1500 is refused, while a cost of 800 asks
        /// for confirmation and leaves 200.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            if (this.cveh.ItemKey.Length != 0)
            {
                int cost = 0;
                int disc = 0;
                frmSellItem sellDialog = new frmSellItem();
                bool addCost = sellDialog.PurchaseItem(cveh.refVehicle, ref cost, ref disc, this,false);
                if (addCost)
                {
                    if (cost > currCredits)
                    {
                        MessageBox.Show(tr("NoCredits", "You do not have enough credits to purchase this vehicle.  You may Add it, however, with the GM's permission."), tr("NoCreditsTitle", "Not Enough Credits"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (MessageBox.Show(tr("Purchase", "Purchase {0} for {1} Credits.  Are you sure?", cveh.refVehicle.Name, cost.ToString("N0")), tr("PurchaseTitle", "Purchase Vehicle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            currCredits -= cost;
                            OK = true;
                            this.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Price cells hold strings formatted with "N0", and a plain text sort would put "10,000"
        /// before "9,000". This handler therefore compares the Vehicle.Price values stored in the
        /// row Tags instead. For any other column, or rows without a Vehicle tag, Handled stays
        /// false and the grid's default comparison applies.
        /// </summary>
        private void Grid_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.RowIndex1 >= 0 && e.RowIndex2 >= 0)
            {
                DataGridView dvg = sender as DataGridView;
                DataGridViewRow row = dvg.Rows[e.RowIndex1];
                DataGridViewRow row2 = dvg.Rows[e.RowIndex2];
                if (row.Tag != null && row2.Tag != null)
                {
                    Vehicle vehA = row.Tag as Vehicle;
                    Vehicle vehB = row2.Tag as Vehicle;

                    if (vehA != null && vehB != null)
                    {
                        // Column 3 is the Price column, going by the column order Model, Category,
                        // Type, Price added in InitializeComponent.
                        if (e.Column.Index == 3)
                        {
                            if (vehA.Price > vehB.Price)
                            {
                                e.SortResult = 1;
                            }
                            else
                            {
                                if (vehB.Price > vehA.Price)
                                {
                                    e.SortResult = -1;
                                }
                                else
                                {
                                    e.SortResult = 0;
                                }
                            }
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void UpdateAll()
        {
            this.UpdateSummPanel();
        }

        /// <summary>
        /// Reads cveh, so it must run after cveh has been replaced for it to show the current
        /// selection.
        /// </summary>
        private void UpdateSummPanel()
        {
            int oldcost = this.cveh.TotalValue;
            if (oldcost < 0) oldcost = 0;
            // Update Vehicle summary
            vehicleSumm1.UpdateVehSummPanel(this.cveh,true);
            porVeh.PortraitImage = MyGlobals.GetPicture("VehicleImages", this.cveh.ItemKey, "Default");
        }

        /// <summary>
        /// Adds one row per vehicle that passes typeFilter and collects the distinct types,
        /// categories and source names along the way. It sorts the rows by model, then loads each
        /// combo with an "All" entry at index 0. FilterVehicleGrid and FillCats both treat index 0
        /// as no filter. The selection and radio handlers are attached only after the rows exist,
        /// so building the rows does not create a CharVehicle.
        /// </summary>
        private void SetVehicleGrid(VehicleTypeEnum? typeFilter, bool useSourceFilter)
        {
            List<string> cats = new List<string>();
            List<string> types = new List<string>();
            List<string> sources = new List<string>();
            dvgVehicles.SortCompare += new DataGridViewSortCompareEventHandler(this.Grid_SortCompare);
            // ListBySource is used in place of the full vehicle list when the caller asks for
            // source filtering.
            List<Vehicle> theList = useSourceFilter ? AllData.Vehicles.ListBySource : AllData.Vehicles.ToList();
            foreach (Vehicle veh in theList)
            {
                // With no typeFilter every vehicle is listed; otherwise only vehicles whose
                // VehicleType equals it are listed.
                if (!typeFilter.HasValue || (typeFilter.HasValue && veh.VehicleType == typeFilter.Value))
                {
                    if (!types.Exists((string cc) => cc == veh.Type))
                    {
                        types.Add(veh.Type);
                    }
                    foreach (string cat in veh.Categories)
                    {
                        if (cats.Find((string cc) => cc == cat) == null)
                        {
                            cats.Add(cat);
                        }
                    }
                    foreach (Source src in veh.AllSources)
                    {
                        if (sources.Find((string cc) => cc == src.SourceName) == null)
                        {
                            sources.Add(src.SourceName);
                        }
                    }
                    // Rows.Add() returns the index of the new row, and that index is used to fetch
                    // the row.
                    DataGridViewRow row = this.dvgVehicles.Rows[this.dvgVehicles.Rows.Add()];
                    // Sorting, filtering and selection all read the Vehicle back from Tag, so
                    // every row needs one.
                    row.Tag = veh;
                    row.Cells[0].Value = veh.Name;
                    row.Cells[1].Value = veh.CategoryList;
                    row.Cells[2].Value = veh.Type;
                    row.Cells[3].Value = veh.Price.ToString("N0");
                    row.Selected = false;
                }
            }
            // The initial order is by model name, which is the first column.
            this.dvgVehicles.Sort(this.dvgVehicles.Columns[0],ListSortDirection.Ascending);
            List<string> cats2 = cats.OrderBy((string ss) => ss).ToList();
            List<string> types2 = types.OrderBy((string ss) => ss).ToList();
            List<string> sources2 = sources.OrderBy((string ss) => ss).ToList();
            // The "All" entries at index 0 are what the filter code treats as no filter.
            cats2.Insert(0, tr("AllCategories", "All Categories"));
            types2.Insert(0, tr("AllTypes", "All Types"));
            sources2.Insert(0, tr("AllSources", "All Sources"));
            // No combo change handler is attached yet (FillCats attaches it), so setting these
            // DataSources triggers no filtering.
            cmbFilterCat.DataSource = cats2;
            cmbFilterType.DataSource = types2;
            cmbFilterSource.DataSource = sources2;
            // Both radio groups start at All before the first filter pass, so every row that
            // passes the combos is shown.
            radVehAll.Checked = true;
            radAvAll.Checked = true;
            dvgVehicles.SelectionChanged += new EventHandler(dvgVehicles_SelectionChanged);
            dvgVehicles.CellDoubleClick += new DataGridViewCellEventHandler(dvgVehicles_CellDoubleClick);
            dvgVehicles.MouseEnter += new EventHandler(dvgVehicles_MouseEnter);
            // This first pass also runs FillCats, which attaches the combo change handlers for the
            // first time.
            this.FilterVehicleGrid();

            // The vehicle-kind radios sit in panel8 and the availability radios in panel2, so they
            // form two independent groups. A click in either group re-runs the same filter.
            this.radVehAll.Click += new EventHandler(radVehClick);
            this.radVehStarships.Click += new EventHandler(radVehClick);
            this.radVehNonStarships.Click += new EventHandler(radVehClick);
            this.radAvAll.Click += new EventHandler(radVehClick);
            this.radAvRest.Click += new EventHandler(radVehClick);
            this.radAvUnrest.Click += new EventHandler(radVehClick);
        }

        /// <summary>
        /// Gives the grid focus whenever the pointer enters it, so keyboard input goes to the grid.
        /// </summary>
        void dvgVehicles_MouseEnter(object sender, EventArgs e)
        {
            dvgVehicles.Focus();
        }

        /// <summary>
        /// RowIndex is -1 for the header row, which is excluded here, so only a double-click on a
        /// data row acts like Add, including its confirmation.
        /// </summary>
        void dvgVehicles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dvgVehicles.SelectedRows.Count > 0)
            {
                this.btnAdd_Click(this.btnAdd, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Builds a new CharVehicle from the selected row's Vehicle key instead of changing the old
        /// one. The Purchase button is shown only when purchasing is on and the item's refItem is
        /// not marked UniqueItem.
        /// </summary>
        void dvgVehicles_SelectionChanged(object sender, EventArgs e)
        {
            if (dvgVehicles.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dvgVehicles.SelectedRows[0];
                Vehicle veh = row.Tag as Vehicle;
                CharVehicle newVeh = new CharVehicle();
                newVeh.ItemKey = veh.Key;
                newVeh.SetCharData(AllData);
                cveh = newVeh;
                btnPurchase.Visible = currCredits >= 0 && !newVeh.refItem.UniqueItem;
                UpdateAll();
            }
        }

        private void radVehClick(object sender, EventArgs e)
        {
            this.FilterVehicleGrid();
        }

        /// <summary>
        /// A row stays visible only if it passes the availability radio, the kind radio, the model
        /// text and each combo that is not at index 0. The text match ignores case: typing "wing"
        /// keeps "X-Wing", because "x-wing" contains "wing". Afterwards the previous selection is
        /// kept if it is still visible; otherwise it moves to the first visible row.
        /// </summary>
        private void FilterVehicleGrid()
        {
            DataGridViewRow RowFirstVis = null;
            DataGridViewRow RowSelVis = null;
            if (dvgVehicles.SelectedRows.Count > 0)
            {
                RowSelVis = dvgVehicles.SelectedRows[0];
            }
            foreach (DataGridViewRow row in dvgVehicles.Rows)
            {
                Vehicle veh = row.Tag as Vehicle;
                bool availMatches = (this.radAvAll.Checked || (this.radAvRest.Checked && veh.Restricted) || (this.radAvUnrest.Checked && !veh.Restricted));
                bool kindMatches = (this.radVehAll.Checked || (this.radVehStarships.Checked && veh.Starship) || (this.radVehNonStarships.Checked && !veh.Starship));
                if (availMatches && kindMatches)
                {
                    // Empty filter text skips the name test.
                    bool filter = this.txtFilterModel.Text.ToLower().Length > 0 &&
                                    !veh.Name.ToLower().Contains(this.txtFilterModel.Text.ToLower());
                    if (filter)
                    {
                        row.Visible = false;
                    }
                    else 
                    {
                        // With all three combos on "All", a row that passed the radios and text is
                        // shown without further checks.
                        if (this.cmbFilterType.SelectedIndex == 0 && 
                            this.cmbFilterCat.SelectedIndex == 0 && 
                            this.cmbFilterSource.SelectedIndex == 0)
                        {
                            row.Visible = true;
                        }
                        else
                        {
                            bool combosMatch = true;
                            if (this.cmbFilterCat.SelectedIndex != 0)
                            {
                                bool catSelected = veh.Categories.Exists((string cc) => cc == (string)this.cmbFilterCat.SelectedItem);
                                if (!catSelected)
                                {
                                    combosMatch = false;
                                }
                            }
                            if (this.cmbFilterType.SelectedIndex != 0 && veh.Type != (string)this.cmbFilterType.SelectedItem)
                            {
                                combosMatch = false;
                            }
                            if (this.cmbFilterSource.SelectedIndex != 0)
                            {
                                bool sourceSelected = veh.AllSources.Exists((Source cc) => cc.SourceName == (string)this.cmbFilterSource.SelectedItem);
                                if (!sourceSelected)
                                {
                                    combosMatch = false;
                                }
                            }
                            row.Visible = combosMatch;
                            // Clears the selection on rows that went through the combo checks. The
                            // remembered row is selected again near the end of the method.
                            row.Selected = false;
                        }
                    }
                }
                else
                {
                    row.Visible = false;
                }
                // The first visible row in the current sort order becomes the fallback selection.
                if (row.Visible && RowFirstVis == null)
                {
                    RowFirstVis = row;
                }
            }
            // Must run after visibility is set, because FillCats builds its lists from
            // row.Visible.
            this.FillCats();
            // A hidden selected row gives way to the first visible row. This only happens when
            // something was selected before the pass.
            if (RowSelVis != null && !RowSelVis.Visible)
            {
                RowSelVis = RowFirstVis;
            }
            if (RowSelVis != null && RowSelVis.Visible)
            {
                RowSelVis.Selected = true;
                // Scrolls so that the selected row is the top displayed row.
                dvgVehicles.FirstDisplayedScrollingRowIndex = RowSelVis.Index;
            }
        }

        /// <summary>
        /// Each combo's list comes from the visible rows. It comes from every row, ignoring the
        /// radio and text filters, when the other two combos are both on "All". So with only a
        /// category chosen, the category list stays complete and the user can switch categories.
        /// The type and source lists, by contrast, shrink to what the visible rows contain.
        /// </summary>
        private void FillCats()
        {
            // Replacing DataSource and SelectedIndex below raises SelectedIndexChanged, which
            // would call FilterVehicleGrid and then this method again. Detaching first prevents
            // that, and removing a handler that was never attached does nothing.
            this.cmbFilterCat.SelectedIndexChanged -= new EventHandler(this.cmbAll_SelectedIndexChanged);
            this.cmbFilterType.SelectedIndexChanged -= new EventHandler(this.cmbAll_SelectedIndexChanged);
            this.cmbFilterSource.SelectedIndexChanged -= new EventHandler(this.cmbAll_SelectedIndexChanged);
            string cat = null;
            string typ = null;
            string src = null;
            List<string> cats = new List<string>();
            List<string> types = new List<string>();
            List<string> sources = new List<string>();

            // The current choices are saved before the DataSources are replaced.
            cat = this.cmbFilterCat.SelectedIndex == 0 ? null :
                (string)this.cmbFilterCat.SelectedItem;
            typ = this.cmbFilterType.SelectedIndex == 0 ? null :
                (string)this.cmbFilterType.SelectedItem;
            src = this.cmbFilterSource.SelectedIndex == 0 ? null :
                (string)this.cmbFilterSource.SelectedItem;

            foreach (DataGridViewRow row in this.dvgVehicles.Rows)
            {
                Vehicle veh = row.Tag as Vehicle;
                if (row.Visible || (this.cmbFilterType.SelectedIndex == 0 && cmbFilterSource.SelectedIndex == 0))
                {
                    foreach (string ct in veh.Categories)
                    {
                        if (!cats.Exists((string ss) => ss == ct))
                        {
                            cats.Add(ct);
                        }
                    }
                }
                if (row.Visible || (this.cmbFilterCat.SelectedIndex == 0 && cmbFilterSource.SelectedIndex == 0))
                {
                    if (!types.Exists((string ss) => ss == veh.Type))
                    {
                        types.Add(veh.Type);
                    }
                }
                if (row.Visible || (this.cmbFilterCat.SelectedIndex == 0 && cmbFilterType.SelectedIndex == 0))
                {
                    foreach (Source srce in veh.AllSources)
                    {
                        if (!sources.Exists((string ss) => ss == srce.SourceName))
                        {
                            sources.Add(srce.SourceName);
                        }
                    }
                }
            }
            List<string> cats2 = cats.OrderBy((string ss) => ss).ToList();
            cats2.Insert(0, tr("AllCategories", "All Categories"));
            this.cmbFilterCat.DataSource = cats2;
            if (cat == null)
            {
                this.cmbFilterCat.SelectedIndex = 0;
            }
            else
            {
                // Restores the earlier choice when it is still in the rebuilt list, and otherwise
                // falls back to "All".
                int num = this.cmbFilterCat.Items.IndexOf(cat);
                if (num >= 0)
                {
                    this.cmbFilterCat.SelectedIndex = num;
                }
                else
                {
                    this.cmbFilterCat.SelectedIndex = 0;
                }
            }
            cats2 = types.OrderBy((string ss) => ss).ToList();
            cats2.Insert(0, tr("AllTypes", "All Types"));
            this.cmbFilterType.DataSource = cats2;
            if (typ == null)
            {
                this.cmbFilterType.SelectedIndex = 0;
            }
            else
            {
                int num = this.cmbFilterType.Items.IndexOf(typ);
                if (num >= 0)
                {
                    this.cmbFilterType.SelectedIndex = num;
                }
                else
                {
                    this.cmbFilterType.SelectedIndex = 0;
                }
            }
            cats2 = sources.OrderBy((string ss) => ss).ToList();
            cats2.Insert(0, tr("AllSources", "All Sources"));
            this.cmbFilterSource.DataSource = cats2;
            if (src == null)
            {
                this.cmbFilterSource.SelectedIndex = 0;
            }
            else
            {
                int num = this.cmbFilterSource.Items.IndexOf(src);
                if (num >= 0)
                {
                    this.cmbFilterSource.SelectedIndex = num;
                }
                else
                {
                    this.cmbFilterSource.SelectedIndex = 0;
                }
            }
            this.cmbFilterCat.SelectedIndexChanged += new EventHandler(this.cmbAll_SelectedIndexChanged);
            this.cmbFilterType.SelectedIndexChanged += new EventHandler(this.cmbAll_SelectedIndexChanged);
            this.cmbFilterSource.SelectedIndexChanged += new EventHandler(this.cmbAll_SelectedIndexChanged);
        }

        /// <summary>
        /// Shared by all three combos: any new choice re-filters the grid.
        /// </summary>
        private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FilterVehicleGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order here (Model, Category, Type, Price) fixes the cell indices 0–3 used in
        /// SetVehicleGrid and Grid_SortCompare. AcceptButton is Purchase and CancelButton is
        /// Cancel, so Enter starts a purchase and Escape closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCreateVehicle));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblByModel = new System.Windows.Forms.Label();
            this.txtFilterModel = new System.Windows.Forms.TextBox();
            this.lblBySource = new System.Windows.Forms.Label();
            this.cmbFilterSource = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblAvail = new System.Windows.Forms.Label();
            this.radAvAll = new System.Windows.Forms.RadioButton();
            this.radAvUnrest = new System.Windows.Forms.RadioButton();
            this.radAvRest = new System.Windows.Forms.RadioButton();
            this.lblVeh = new System.Windows.Forms.Label();
            this.lblByCat = new System.Windows.Forms.Label();
            this.lblByType = new System.Windows.Forms.Label();
            this.cmbFilterCat = new System.Windows.Forms.ComboBox();
            this.cmbFilterType = new System.Windows.Forms.ComboBox();
            this.radVehAll = new System.Windows.Forms.RadioButton();
            this.radVehNonStarships = new System.Windows.Forms.RadioButton();
            this.radVehStarships = new System.Windows.Forms.RadioButton();
            this.dvgVehicles = new System.Windows.Forms.DataGridView();
            this.vehModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPurchase = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.porVeh = new SWCharGen.ctlPortrait();
            this.vehicleSumm1 = new SWCharGen.VehicleSumm();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(8, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(532, 22);
            this.lblTitle.TabIndex = 43;
            this.lblTitle.Text = "SELECT VEHICLE MODEL:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.lblByModel);
            this.panel8.Controls.Add(this.txtFilterModel);
            this.panel8.Controls.Add(this.lblBySource);
            this.panel8.Controls.Add(this.cmbFilterSource);
            this.panel8.Controls.Add(this.panel2);
            this.panel8.Controls.Add(this.lblVeh);
            this.panel8.Controls.Add(this.lblByCat);
            this.panel8.Controls.Add(this.lblByType);
            this.panel8.Controls.Add(this.cmbFilterCat);
            this.panel8.Controls.Add(this.cmbFilterType);
            this.panel8.Controls.Add(this.radVehAll);
            this.panel8.Controls.Add(this.radVehNonStarships);
            this.panel8.Controls.Add(this.radVehStarships);
            this.panel8.Controls.Add(this.dvgVehicles);
            this.panel8.Location = new System.Drawing.Point(4, 32);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(536, 320);
            this.panel8.TabIndex = 134;
            // 
            // lblByModel
            // 
            this.lblByModel.BackColor = System.Drawing.Color.Transparent;
            this.lblByModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByModel.Location = new System.Drawing.Point(280, 270);
            this.lblByModel.Name = "lblByModel";
            this.lblByModel.Size = new System.Drawing.Size(204, 20);
            this.lblByModel.TabIndex = 154;
            this.lblByModel.Text = "Filter by Model:";
            this.lblByModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFilterModel
            // 
            this.txtFilterModel.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtFilterModel.Location = new System.Drawing.Point(280, 290);
            this.txtFilterModel.Name = "txtFilterModel";
            this.txtFilterModel.Size = new System.Drawing.Size(208, 23);
            this.txtFilterModel.TabIndex = 153;
            // 
            // lblBySource
            // 
            this.lblBySource.BackColor = System.Drawing.Color.Transparent;
            this.lblBySource.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBySource.Location = new System.Drawing.Point(44, 270);
            this.lblBySource.Name = "lblBySource";
            this.lblBySource.Size = new System.Drawing.Size(224, 20);
            this.lblBySource.TabIndex = 147;
            this.lblBySource.Text = "Filter by Source:";
            // 
            // cmbFilterSource
            // 
            this.cmbFilterSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFilterSource.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbFilterSource.FormattingEnabled = true;
            this.cmbFilterSource.Location = new System.Drawing.Point(44, 290);
            this.cmbFilterSource.Name = "cmbFilterSource";
            this.cmbFilterSource.Size = new System.Drawing.Size(224, 23);
            this.cmbFilterSource.TabIndex = 146;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lblAvail);
            this.panel2.Controls.Add(this.radAvAll);
            this.panel2.Controls.Add(this.radAvUnrest);
            this.panel2.Controls.Add(this.radAvRest);
            this.panel2.Location = new System.Drawing.Point(64, 176);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 22);
            this.panel2.TabIndex = 145;
            // 
            // lblAvail
            // 
            this.lblAvail.BackColor = System.Drawing.Color.Transparent;
            this.lblAvail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvail.Location = new System.Drawing.Point(4, 6);
            this.lblAvail.Name = "lblAvail";
            this.lblAvail.Size = new System.Drawing.Size(92, 16);
            this.lblAvail.TabIndex = 0;
            this.lblAvail.Text = "Availability:";
            // 
            // radAvAll
            // 
            this.radAvAll.BackColor = System.Drawing.Color.Transparent;
            this.radAvAll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAvAll.Location = new System.Drawing.Point(108, 4);
            this.radAvAll.Name = "radAvAll";
            this.radAvAll.Size = new System.Drawing.Size(59, 20);
            this.radAvAll.TabIndex = 1;
            this.radAvAll.TabStop = true;
            this.radAvAll.Text = "All";
            this.radAvAll.UseVisualStyleBackColor = false;
            // 
            // radAvUnrest
            // 
            this.radAvUnrest.BackColor = System.Drawing.Color.Transparent;
            this.radAvUnrest.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAvUnrest.Location = new System.Drawing.Point(276, 4);
            this.radAvUnrest.Name = "radAvUnrest";
            this.radAvUnrest.Size = new System.Drawing.Size(144, 20);
            this.radAvUnrest.TabIndex = 3;
            this.radAvUnrest.TabStop = true;
            this.radAvUnrest.Text = "Unrestricted";
            this.radAvUnrest.UseVisualStyleBackColor = false;
            // 
            // radAvRest
            // 
            this.radAvRest.BackColor = System.Drawing.Color.Transparent;
            this.radAvRest.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAvRest.Location = new System.Drawing.Point(172, 4);
            this.radAvRest.Name = "radAvRest";
            this.radAvRest.Size = new System.Drawing.Size(97, 20);
            this.radAvRest.TabIndex = 2;
            this.radAvRest.TabStop = true;
            this.radAvRest.Text = "Restricted";
            this.radAvRest.UseVisualStyleBackColor = false;
            // 
            // lblVeh
            // 
            this.lblVeh.BackColor = System.Drawing.Color.Transparent;
            this.lblVeh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVeh.Location = new System.Drawing.Point(68, 203);
            this.lblVeh.Name = "lblVeh";
            this.lblVeh.Size = new System.Drawing.Size(92, 16);
            this.lblVeh.TabIndex = 1;
            this.lblVeh.Text = "Vehicle:";
            // 
            // lblByCat
            // 
            this.lblByCat.BackColor = System.Drawing.Color.Transparent;
            this.lblByCat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByCat.Location = new System.Drawing.Point(44, 224);
            this.lblByCat.Name = "lblByCat";
            this.lblByCat.Size = new System.Drawing.Size(224, 20);
            this.lblByCat.TabIndex = 145;
            this.lblByCat.Text = "Filter by Category:";
            // 
            // lblByType
            // 
            this.lblByType.BackColor = System.Drawing.Color.Transparent;
            this.lblByType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByType.Location = new System.Drawing.Point(280, 224);
            this.lblByType.Name = "lblByType";
            this.lblByType.Size = new System.Drawing.Size(204, 20);
            this.lblByType.TabIndex = 107;
            this.lblByType.Text = "Filter by Type:";
            // 
            // cmbFilterCat
            // 
            this.cmbFilterCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFilterCat.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbFilterCat.FormattingEnabled = true;
            this.cmbFilterCat.Location = new System.Drawing.Point(44, 244);
            this.cmbFilterCat.Name = "cmbFilterCat";
            this.cmbFilterCat.Size = new System.Drawing.Size(224, 23);
            this.cmbFilterCat.TabIndex = 5;
            // 
            // cmbFilterType
            // 
            this.cmbFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFilterType.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbFilterType.FormattingEnabled = true;
            this.cmbFilterType.Location = new System.Drawing.Point(280, 244);
            this.cmbFilterType.Name = "cmbFilterType";
            this.cmbFilterType.Size = new System.Drawing.Size(204, 23);
            this.cmbFilterType.TabIndex = 6;
            // 
            // radVehAll
            // 
            this.radVehAll.BackColor = System.Drawing.Color.Transparent;
            this.radVehAll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radVehAll.Location = new System.Drawing.Point(172, 201);
            this.radVehAll.Name = "radVehAll";
            this.radVehAll.Size = new System.Drawing.Size(59, 20);
            this.radVehAll.TabIndex = 2;
            this.radVehAll.TabStop = true;
            this.radVehAll.Text = "All";
            this.radVehAll.UseVisualStyleBackColor = false;
            // 
            // radVehNonStarships
            // 
            this.radVehNonStarships.BackColor = System.Drawing.Color.Transparent;
            this.radVehNonStarships.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radVehNonStarships.Location = new System.Drawing.Point(340, 201);
            this.radVehNonStarships.Name = "radVehNonStarships";
            this.radVehNonStarships.Size = new System.Drawing.Size(144, 20);
            this.radVehNonStarships.TabIndex = 4;
            this.radVehNonStarships.TabStop = true;
            this.radVehNonStarships.Text = "Other Vehicles";
            this.radVehNonStarships.UseVisualStyleBackColor = false;
            // 
            // radVehStarships
            // 
            this.radVehStarships.BackColor = System.Drawing.Color.Transparent;
            this.radVehStarships.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radVehStarships.Location = new System.Drawing.Point(236, 201);
            this.radVehStarships.Name = "radVehStarships";
            this.radVehStarships.Size = new System.Drawing.Size(97, 20);
            this.radVehStarships.TabIndex = 3;
            this.radVehStarships.TabStop = true;
            this.radVehStarships.Text = "Starships";
            this.radVehStarships.UseVisualStyleBackColor = false;
            // 
            // dvgVehicles
            // 
            this.dvgVehicles.AllowUserToAddRows = false;
            this.dvgVehicles.AllowUserToDeleteRows = false;
            this.dvgVehicles.AllowUserToResizeColumns = false;
            this.dvgVehicles.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgVehicles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgVehicles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgVehicles.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgVehicles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgVehicles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgVehicles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgVehicles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgVehicles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.vehModel,
                this.vehCat,
                this.vehType,
                this.vehPrice});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgVehicles.DefaultCellStyle = dataGridViewCellStyle5;
            this.dvgVehicles.EnableHeadersVisualStyles = false;
            this.dvgVehicles.Location = new System.Drawing.Point(8, 8);
            this.dvgVehicles.MultiSelect = false;
            this.dvgVehicles.Name = "dvgVehicles";
            this.dvgVehicles.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgVehicles.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvgVehicles.RowHeadersVisible = false;
            this.dvgVehicles.RowTemplate.Height = 25;
            this.dvgVehicles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgVehicles.ShowEditingIcon = false;
            this.dvgVehicles.Size = new System.Drawing.Size(520, 168);
            this.dvgVehicles.TabIndex = 0;
            // 
            // vehModel
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.vehModel.DefaultCellStyle = dataGridViewCellStyle7;
            this.vehModel.HeaderText = "Model";
            this.vehModel.Name = "vehModel";
            this.vehModel.ReadOnly = true;
            this.vehModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vehModel.Width = 170;
            // 
            // vehCat
            // 
            this.vehCat.HeaderText = "Category";
            this.vehCat.Name = "vehCat";
            this.vehCat.ReadOnly = true;
            this.vehCat.Width = 150;
            // 
            // vehType
            // 
            this.vehType.HeaderText = "Type";
            this.vehType.Name = "vehType";
            this.vehType.ReadOnly = true;
            this.vehType.Width = 120;
            // 
            // vehPrice
            // 
            this.vehPrice.HeaderText = "Price";
            this.vehPrice.Name = "vehPrice";
            this.vehPrice.ReadOnly = true;
            this.vehPrice.Width = 60;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "Model";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 170;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Category";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Type";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Price";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 60;
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.Transparent;
            this.btnPurchase.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnPurchase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPurchase.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPurchase.FlipImage = false;
            this.btnPurchase.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchase.ForeColor = System.Drawing.Color.White;
            this.btnPurchase.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnPurchase.Location = new System.Drawing.Point(556, 82);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.PushedDown = false;
            this.btnPurchase.Repeat = false;
            this.btnPurchase.RotateImage = false;
            this.btnPurchase.Size = new System.Drawing.Size(100, 42);
            this.btnPurchase.SubText = "";
            this.btnPurchase.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnPurchase.SubTextBottom = "";
            this.btnPurchase.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnPurchase.SubTextBottomFont = null;
            this.btnPurchase.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnPurchase.TabIndex = 1;
            this.btnPurchase.Text = "Purchase";
            this.btnPurchase.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnPurchase.TextOffset = new System.Drawing.Point(0, 0);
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
            this.btnCancel.Location = new System.Drawing.Point(556, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(100, 42);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = null;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.FlipImage = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(556, 32);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(100, 42);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // porVeh
            // 
            this.porVeh.AllowCopyPaste = false;
            this.porVeh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("porVeh.BackgroundImage")));
            this.porVeh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.porVeh.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.porVeh.FrameWidth = 3;
            this.porVeh.Location = new System.Drawing.Point(468, 510);
            this.porVeh.ManualResize = false;
            this.porVeh.Name = "porVeh";
            this.porVeh.PortraitImage = null;
            this.porVeh.Size = new System.Drawing.Size(150, 141);
            this.porVeh.TabIndex = 135;
            // 
            // vehicleSumm1
            // 
            this.vehicleSumm1.BackColor = System.Drawing.Color.Transparent;
            this.vehicleSumm1.Location = new System.Drawing.Point(4, 358);
            this.vehicleSumm1.Name = "vehicleSumm1";
            this.vehicleSumm1.Size = new System.Drawing.Size(458, 297);
            this.vehicleSumm1.TabIndex = 136;
            // 
            // frmCreateVehicle
            // 
            this.AcceptButton = this.btnPurchase;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(668, 667);
            this.Controls.Add(this.vehicleSumm1);
            this.Controls.Add(this.porVeh);
            this.Controls.Add(this.btnPurchase);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.lblTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateVehicle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Vehicle";
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The character data supplied to NewVehicle. It is the source of the vehicle list and is
        /// passed to every CharVehicle created here.
        /// </summary>
        private CharData AllData;

        /// <summary>
        /// Set to true only after a confirmed Add or Purchase, and it decides whether NewVehicle
        /// returns cveh or null.
        /// </summary>
        private bool OK;

        /// <summary>
        /// Working copy of the caller's credits. A negative value disables purchasing, a confirmed
        /// purchase lowers it, and NewVehicle copies it back.
        /// </summary>
        private int currCredits;

        /// <summary>
        /// The vehicle for the current grid selection, replaced each time the selection changes,
        /// and the object NewVehicle returns.
        /// </summary>
        private CharVehicle cveh;

        private IContainer components;

        private Label lblTitle;

        private Panel panel8;

        private Label lblByType;

        private ComboBox cmbFilterType;

        private RadioButton radVehAll;

        private RadioButton radVehNonStarships;

        private RadioButton radVehStarships;

        private DataGridView dvgVehicles;

        private Label lblByCat;

        private ComboBox cmbFilterCat;

        private ImageButton btnPurchase;

        private ImageButton btnCancel;

        private ImageButton btnAdd;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        private Label lblVeh;

        private Panel panel2;

        private Label lblAvail;

        private RadioButton radAvAll;

        private RadioButton radAvUnrest;

        private RadioButton radAvRest;

        private ctlPortrait porVeh;
        private Label lblBySource;
        private ComboBox cmbFilterSource;
        private Label lblByModel;
        private TextBox txtFilterModel;
        private DataGridViewTextBoxColumn vehModel;
        private DataGridViewTextBoxColumn vehCat;
        private DataGridViewTextBoxColumn vehType;
        private DataGridViewTextBoxColumn vehPrice;

        private VehicleSumm vehicleSumm1;
    }
}
