/*
 * Runs a modal dialog that moves equipment, and in one case credits, between a source inventory
 * chosen from a combo box and one fixed destination inventory. TransferEquipment is the entry
 * point. It clears every Dirty flag, binds the sources, fills both grids, forces the weapon
 * filter, shows the form, and returns whether the destination's items changed and Transfer was
 * pressed. Each grid's Tag holds its TransferSource and each row's Tag holds its CharModdableItem,
 * so handlers read their state from the grids. Every edit rebuilds a grid with SetGrid, reapplies
 * the type filter with FilterGrid and recomputes button states in CheckButtons. Cancel only closes
 * the form and reverts nothing already done to the TransferSource lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public class frmTransferEquipment : DpiForm
    {
        /// <summary>
        /// Set true only by the Transfer button; TransferEquipment returns it ANDed with
        /// dest.ItemsChanged.
        /// </summary>
        bool OK;
		List<TransferSource> sources;
		/// <summary>
		/// The fixed right-hand inventory. It is read by SetCredits, CheckButtons and
		/// AfterTranslation, so it must be assigned before any of them run.
		/// </summary>
		TransferSource dest;
		/// <summary>
		/// Row filter: typeof CharArmor, CharGear or CharWeapon. It is still null during the first
		/// source-combo refresh, so FilterGrid then hides every source row (no GetType() equals
		/// null) until EquipButClick sets weapons.
		/// </summary>
		Type currType;
    	private System.ComponentModel.IContainer components;
    	private System.Windows.Forms.DataGridViewTextBoxColumn dName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn sName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn sPrice;

        public frmTransferEquipment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button and spinner handlers are attached here. The source-combo handler is attached
        /// in SetSourceCombo so that binding the data does not fire it early.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.FixForScaling();

            btnEquipArmor.Click += new EventHandler(EquipButClick);
            btnEquipWeapon.Click += new EventHandler(EquipButClick);
            btnEquipGear.Click += new EventHandler(EquipButClick);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnTrans.Click += new EventHandler(btnTrans_Click);
            btnMoveToDest.Click += new EventHandler(btnMoveToDest_Click);
            btnMoveToSource.Click += new EventHandler(btnMoveToSource_Click);
            btnWeapSplit.Click += new EventHandler(btnWeapSplit_Click);
            btnWeapComb.Click += new EventHandler(btnWeapComb_Click);
            btnCreditsFrom.Click += new EventHandler(MoveCreditsClick);
            btnCreditsTo.Click += new EventHandler(MoveCreditsClick);
            nudCreditsFrom.ValueChanged += new EventHandler(nudCreditsFrom_ValueChanged);
            nudCreditsTo.ValueChanged += new EventHandler(nudCreditsTo_ValueChanged);
        }

        /// <summary>
        /// The "&lt;&lt;" button (btnCreditsFrom) takes the nudCreditsTo amount from dest back to
        /// the source, and "&gt;&gt;" moves the nudCreditsFrom amount from the source to dest.
        /// Example: source 500, dest 100, nudCreditsFrom 200, press "&gt;&gt;": source 300, dest
        /// 300. SetCredits then zeroes both spinners and caps them at the new balances.
        /// </summary>
        void MoveCreditsClick(object sender, EventArgs e)
        {
            TransferSource from = dvgSource.Tag as TransferSource;

            if (sender == btnCreditsFrom)
            {
                // flip to and from
                dest.CurrCredits -= (int)nudCreditsTo.Value;
                from.CurrCredits += (int)nudCreditsTo.Value;

                dest.Dirty = true;
                from.Dirty = true;
            }
            else
            {
                from.CurrCredits -= (int)nudCreditsFrom.Value;
                dest.CurrCredits += (int)nudCreditsFrom.Value;

                from.Dirty = true;
                dest.Dirty = true;
            }

            SetCredits();
            CheckButtons();
        }

        /// <summary>
        /// The amount typed under the destination feeds the "&lt;&lt;" button, so a zero there
        /// disables that arrow. When SetCredits resets a nonzero value to 0, this fires and
        /// disables the arrow again.
        /// </summary>
        void nudCreditsTo_ValueChanged(object sender, EventArgs e)
        {
            if (nudCreditsTo.Value == 0)
            {
                btnCreditsFrom.Enabled = false;
            }
            else
            {
                btnCreditsFrom.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of the handler above: the source-side amount drives the "&gt;&gt;" button.
        /// </summary>
        void nudCreditsFrom_ValueChanged(object sender, EventArgs e)
        {
            if (nudCreditsFrom.Value == 0)
            {
                btnCreditsTo.Enabled = false;
            }
            else
            {
                btnCreditsTo.Enabled = true;
            }

        }

        void btnMoveToSource_Click(object sender, EventArgs e)
        {
            MoveEquipment(dvgDest, dvgSource);
        }

        void btnMoveToDest_Click(object sender, EventArgs e)
        {
            MoveEquipment(dvgSource, dvgDest);
        }

        /// <summary>
        /// Items whose refItem.HP is 0 are treated as stackable counts, and any other item moves as
        /// a single object. Example: a stack of 5 with 2 chosen gives the target +2 (a new clone or
        /// an existing stack with the same Key), and the source keeps 3. Choosing all 5 removes the
        /// source entry. Nothing moves when the quantity comes back 0.
        /// </summary>
        private void MoveEquipment(DataGridView fromGrid, DataGridView toGrid)
        {
            if (fromGrid.SelectedRows.Count > 0)
            {
                TransferSource from = fromGrid.Tag as TransferSource;
                TransferSource to = toGrid.Tag as TransferSource;
                CharModdableItem moditem = fromGrid.SelectedRows[0].Tag as CharModdableItem;
                if (moditem.refItem.HP == 0)
                {
                    int quantity = 0;

                    if (moditem.Count == 1)
                    {
                        quantity = 1;
                    }
                    else
                    {
                        frmGetQuantity dd = new frmGetQuantity();
                        quantity = dd.GetQuantity(tr("SelectQuant", "SELECT QUANTITY:"), moditem.Count, this, moditem.Count, true);
                    }

                    if (quantity > 0)
                    {
                        // Stacks merge by Key only. When MySettings.NoStack is set, every move
                        // creates a separate entry.
                        CharModdableItem cit = to.Items.Find(ss => ss.Key == moditem.Key);
                        if (cit == null || MySettings.NoStack)
                        {
                            // Cloning with Count 0 and then adding lets new and existing stacks
                            // share one increment path.
                            cit = moditem.Clone();
                            cit.Count = 0;
                            to.Items.Add(cit);
                        }
                        cit.Count += quantity;

                        moditem.Count -= quantity;
                        if (moditem.Count == 0)
                        {
                            from.Items.Remove(moditem);
                        }
                    }
                }
                else
                {
                    // The same object changes lists, so its state travels with it.
                    to.Items.Add(moditem);
                    from.Items.Remove(moditem);
                }

                from.Dirty = true;
                to.Dirty = true;

                // SetGrid shows all item types, so both grids must be filtered again after the
                // rebuild.
                SetGrid(fromGrid, from);
                SetGrid(toGrid, to);
                FilterGrid(dvgSource, currType);
                FilterGrid(dvgDest, currType);
            }
        }

        void btnTrans_Click(object sender, EventArgs e)
        {
            // Set before Close, so TransferEquipment sees it after ShowDialog returns.
            OK = true;
            Close();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Acts as a three-way toggle. Any sender other than the armor or gear button selects
        /// weapons, including the synthetic call from TransferEquipment.
        /// </summary>
        void EquipButClick(object sender, EventArgs e)
        {
            ImageButton ibut = sender as ImageButton;
            if (ibut == btnEquipArmor)
            {
                currType = typeof(CharArmor);
                btnEquipArmor.PushedDown = true;
                btnEquipGear.PushedDown = false;
                btnEquipWeapon.PushedDown = false;
            }
            else if (ibut == btnEquipGear)
            {
                currType = typeof(CharGear);
                btnEquipArmor.PushedDown = false;
                btnEquipGear.PushedDown = true;
                btnEquipWeapon.PushedDown = false;
            }
            else
            {
                currType = typeof(CharWeapon);
                btnEquipArmor.PushedDown = false;
                btnEquipGear.PushedDown = false;
                btnEquipWeapon.PushedDown = true;
            }
            FilterGrid(dvgSource, currType);
            FilterGrid(dvgDest, currType);
            CheckButtons();
        }

        /// <summary>
        /// Matching uses exact GetType() equality, so subclasses of whichType are hidden. Hidden
        /// rows are deselected so that SelectedRows, and therefore CheckButtons and MoveEquipment,
        /// only ever act on visible rows. Vehicle and ordnance weapons are always hidden.
        /// </summary>
        void FilterGrid(DataGridView grid, Type whichType)
        {
            foreach (DataGridViewRow dr in grid.Rows)
            {
                dr.Visible = (dr.Tag.GetType() == whichType);
                if (!dr.Visible)
                {
                    if (dr.Selected)
                        dr.Selected = false;
                }
                if (dr.Visible)
                {
                    if (dr.Tag is CharWeapon)
                    {
                        CharWeapon wtag = dr.Tag as CharWeapon;
                        if (wtag.refWeap.Type == "Vehicle" || wtag.refWeap.Ordnance)
                        {
                            dr.Visible = false;
                        }
                    }
                }
            }
            // Categories always come from dvgSource, even when the grid just filtered is dvgDest.
            SetCategories();
        }

        public override void AfterTranslation()
        {
            base.AfterTranslation();

            // Reads dest.Name, so dest must already be set when translation is applied.
            lblFrom.Text = tr("TransferTo", "TRANSFER TO {0}", dest.Name.ToUpper());
        }

        /// <summary>
        /// The fields are assigned before SetSourceCombo because its handler calls SetCredits,
        /// which reads dest. The source grid is filled before dvgDest because SetGrid calls
        /// CheckButtons.
        /// </summary>
        public bool TransferEquipment(List<TransferSource> sources, TransferSource dest, IWin32Window parent)
        {
            PrepareForm();

            this.sources = sources;
            this.dest = dest;

            foreach (TransferSource ts in sources)
            {
                // Dirty flags are cleared up front, so after the dialog only the inventories the
                // user actually touched are marked.
                ts.Dirty = false;
            }
            dest.Dirty = false;

            MyGlobals.EnsureLabelSize(lblFrom, -1, -1, false);
            SetSourceCombo();
            SetGrid(dvgDest, dest);
            EquipButClick(btnEquipWeapon, new EventArgs());

            OK = false;
            ShowDialog(parent);
            return (dest.ItemsChanged && OK);
        }

        /// <summary>
        /// SelectedIndex is cleared before the handler is attached and then set to 0, so the
        /// handler runs exactly once here, for the first source. An empty sources list makes the
        /// SelectedIndex = 0 assignment throw.
        /// </summary>
        private void SetSourceCombo()
        {
			cmbSources.DataSource = sources;
			cmbSources.SelectedIndex = -1;
			cmbSources.SelectedIndexChanged += new EventHandler(cmbSources_SelectedIndexChanged);
			cmbSources.SelectedIndex = 0;
        }

		void cmbSources_SelectedIndexChanged(object sender, EventArgs e) {
			TransferSource ts = cmbSources.SelectedValue as TransferSource;
			SetGrid(dvgSource, ts);
            FilterGrid(dvgSource, currType);
            SetCredits();
		}

        /// <summary>
        /// The credits panel appears only when the source's refParent is a Group and dest's is a
        /// Character. Both spinners are zeroed and their Maximum set to that side's balance, so a
        /// single move cannot exceed what the side holds.
        /// </summary>
        void SetCredits()
        {
            TransferSource from = dvgSource.Tag as TransferSource;
            if (from.refParent is SWCharGen.Group && dest.refParent is SWCharGen.Character)
            {
                lblCreditsFrom.Text = tr("CreditsFrom", "Credits From: {0}", from.CurrCredits.ToString("N"));
                lblCreditsTo.Text = tr("CreditsTo", "Credits To: {0}", dest.CurrCredits.ToString("N"));

                nudCreditsFrom.Value = 0;
                nudCreditsFrom.Maximum = from.CurrCredits;
                nudCreditsTo.Value = 0;
                nudCreditsTo.Maximum = dest.CurrCredits;
                panCredits.Visible = true;
            }
            else
            {
                panCredits.Visible = false;
            }
        }

        /// <summary>
        /// The category list is built only from visible dvgSource rows, with the "All" entry at
        /// index 0 and duplicates skipped. The handler is detached during rebinding so the new
        /// DataSource does not run the filter. Reassigning SelectedIndex after reattaching restores
        /// the previous category and reapplies it through cmbCat_SelectedIndexChanged.
        /// </summary>
        void SetCategories()
        {
            string lastVal = (string)cmbCat.SelectedValue;

            // Removing a freshly created delegate works because delegates compare equal by target
            // and method.
            cmbCat.SelectedIndexChanged -= new EventHandler(cmbCat_SelectedIndexChanged);
            List<string> cat = new List<string>();
            cat.Add(tr("AllCategories","<All Categories>"));
            foreach (DataGridViewRow dr in dvgSource.Rows)
            {
                if (dr.Visible)
                {
                    foreach (string cc in ((CharModdableItem)dr.Tag).refItem.Categories)
                    {
                        string tmp = cc;
                        if (!cat.Exists(ii => ii == tmp))
                        {
                            cat.Add(cc);
                        }
                    }
                }
            }

            cmbCat.DataSource = null;
            cmbCat.DataSource = cat;

            cmbCat.SelectedIndexChanged += new EventHandler(cmbCat_SelectedIndexChanged);
            if (cat.Exists(ss => ss == lastVal))
            {
                cmbCat.SelectedIndex = cat.IndexOf(lastVal);
            }
        }

        /// <summary>
        /// Visibility is recomputed from scratch with the same type, vehicle and ordnance rules as
        /// FilterGrid, plus the category test. Index 0 ("All") passes every category.
        /// </summary>
        void cmbCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dvgSource.Rows)
            {
                dr.Visible = (dr.Tag.GetType() == currType && (((CharModdableItem)dr.Tag).refItem.Categories.Exists(ss => ss == (string)cmbCat.SelectedValue) || cmbCat.SelectedIndex == 0))
                    && !(dr.Tag is CharWeapon && (((CharWeapon)dr.Tag).refWeap.Type == "Vehicle" || ((CharWeapon)dr.Tag).refWeap.Ordnance));
                if (!dr.Visible)
                {
                    if (dr.Selected)
                        dr.Selected = false;
                }
            }

            CheckButtons();
        }

        /// <summary>
        /// SelectionChanged is detached while rows are cleared and re-added, and CheckButtons runs
        /// once at the end. The Tag assignment is what every handler uses to find this grid's
        /// inventory. Innate weapons are skipped, and rows of all types are added, so callers must
        /// filter afterwards.
        /// </summary>
        void SetGrid(DataGridView grid, TransferSource source)
        {
            grid.SelectionChanged -= new EventHandler(grid_SelectionChanged);
            grid.Rows.Clear();
            grid.Tag = source;

            foreach (CharModdableItem cmi in source.Items)
            {
                // Don't display Innate weapons since you can't move them out
                if (cmi is CharWeapon == false || (cmi is CharWeapon && !((CharWeapon)cmi).Innate))
                {
                    DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                    row.Tag = cmi;

                    row.Cells[0].Value = cmi.Name;
                    row.Cells[1].Value = cmi.Count.ToString();
                    row.Cells[2].Value = cmi.RealEncumbrance(null).ToString();
                    row.Cells[3].Value = cmi.refItem.Price.ToString();
                }
            }
            SetCategories();

            CheckButtons();
            grid.SelectionChanged += new EventHandler(grid_SelectionChanged);
        }

        void grid_SelectionChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        /// <summary>
        /// Move &gt;&gt; needs a source selection and &lt;&lt; Move needs a destination selection.
        /// Split needs Count above 1. Combine needs TotalHP 0 and another entry in the source list
        /// of the same class, with the same refItem.Key and the same Name. Transfer is enabled only
        /// while dest.ItemsChanged is true.
        /// </summary>
        private void CheckButtons()
        {
            if (dvgSource.SelectedRows.Count > 0)
            {
                btnMoveToDest.Enabled = true;
                CharModdableItem citem = dvgSource.SelectedRows[0].Tag as CharModdableItem;
                if (citem != null)
                {
                    // enable or disable the combine/split buttons accordingly
                    if (citem.Count > 1)
                    {
                        btnWeapSplit.Enabled = true;
                    }
                    else
                    {
                        btnWeapSplit.Enabled = false;
                    }

                    // find whether there's another instance of this item.
                    if (citem.TotalHP == 0)
                    {
                        TransferSource ts = dvgSource.Tag as TransferSource;
                        // This predicate must stay in step with the one in btnWeapComb_Click, or
                        // the Combine button's state will disagree with what Combine does.
                        if (ts.Items.Exists(cc => {
                                if ((citem is CharWeapon && cc is CharWeapon) ||
                                    (citem is CharArmor && cc is CharArmor) ||
                                    (citem is CharGear && cc is CharGear))
                                {
                                    if (cc != citem && cc.refItem.Key == citem.refItem.Key)
                                    {
                                        return cc.Name==citem.Name;
                                    }
                                }
                                return false;
                            }))
                        {
                            btnWeapComb.Enabled = true;
                        }
                        else
                        {
                            btnWeapComb.Enabled = false;
                        }
                    }
                    else
                    {
                        btnWeapComb.Enabled = false;
                    }
                }
                else
                {
                    btnWeapComb.Enabled = false;
                    btnWeapSplit.Enabled = false;
                }
            }
            else
            {
                btnMoveToDest.Enabled = false;
                btnWeapSplit.Enabled = false;
                btnWeapComb.Enabled = false;
            }

            if (dvgDest.SelectedRows.Count > 0)
            {
                btnMoveToSource.Enabled = true;
            }
            else
            {
                btnMoveToSource.Enabled = false;
            }

            if (dest.ItemsChanged)
            {
                btnTrans.Enabled = true;
            }
            else
            {
                btnTrans.Enabled = false;
            }

        }

        /// <summary>
        /// Folds every other matching entry into the selected one. Example: selected Count 2 plus
        /// matches of 3 and 1 gives Count 6, and both matches are removed from the list. The HP
        /// condition is not rechecked here; the button state set by CheckButtons gates it.
        /// </summary>
        void btnWeapComb_Click(object sender, EventArgs e)
        {
            if (dvgSource.SelectedRows.Count > 0)
            {
                DataGridViewRow dgr = dvgSource.SelectedRows[0];
                CharModdableItem cmod = dgr.Tag as CharModdableItem;
                TransferSource ts = dvgSource.Tag as TransferSource;

                if (cmod != null)
                {
                    // get all other instances of this item
                    List<CharModdableItem> lgoAhead = ts.Items.FindAll(cc => {
                                if ((cmod is CharWeapon && cc is CharWeapon) ||
                                    (cmod is CharArmor && cc is CharArmor) ||
                                    (cmod is CharGear && cc is CharGear))
                                {
                                    if (cc != cmod && cc.refItem.Key == cmod.refItem.Key)
                                    {
                                        return cc.Name==cmod.Name;
                                    }
                                }
                                return false;
                            });

                    foreach (CharModdableItem cc in lgoAhead)
                    {
                        cmod.Count += cc.Count;
                        ts.Items.Remove(cc);
                    }

                    SetGrid(dvgSource, ts);
                    FilterGrid(dvgSource, currType);

                    ts.Dirty = true;
                }
            }
        }

        /// <summary>
        /// The split dialog receives the item and the source's list. The grid is rebuilt from that
        /// list afterwards, so any entries the dialog adds or changes show up.
        /// </summary>
        void btnWeapSplit_Click(object sender, EventArgs e)
        {
            if (dvgSource.SelectedRows.Count > 0)
            {
                DataGridViewRow dgr = dvgSource.SelectedRows[0];
                CharModdableItem cmod = dgr.Tag as CharModdableItem;
                TransferSource ts = dvgSource.Tag as TransferSource;

                if (cmod != null)
                {
                    using (frmSplitStack ffs = new frmSplitStack())
                    {
                        ffs.SplitStack(cmod, ts.Items, this);
                    }
                    MyGlobals.Collect();
                    SetGrid(dvgSource, ts);
                    FilterGrid(dvgSource, currType);

                    ts.Dirty = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spinner Value and Maximum set here are replaced by SetCredits before the credits
        /// panel is made visible. Enter and Esc map to Transfer and Cancel through AcceptButton and
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferEquipment));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblDestination = new System.Windows.Forms.Label();
			this.cmbSources = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.dvgDest = new System.Windows.Forms.DataGridView();
			this.dName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel7 = new System.Windows.Forms.Panel();
			this.btnWeapSplit = new SWCharGen.ImageButton();
			this.lblByCat = new System.Windows.Forms.Label();
			this.btnWeapComb = new SWCharGen.ImageButton();
			this.cmbCat = new System.Windows.Forms.ComboBox();
			this.dvgSource = new System.Windows.Forms.DataGridView();
			this.sName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnCancel = new SWCharGen.ImageButton();
			this.btnTrans = new SWCharGen.ImageButton();
			this.btnMoveToSource = new SWCharGen.ImageButton();
			this.btnMoveToDest = new SWCharGen.ImageButton();
			this.btnEquipGear = new SWCharGen.ImageButton();
			this.btnEquipArmor = new SWCharGen.ImageButton();
			this.btnEquipWeapon = new SWCharGen.ImageButton();
			this.lblFrom = new System.Windows.Forms.Label();
			this.panCredits = new System.Windows.Forms.Panel();
			this.btnCreditsTo = new SWCharGen.ImageButton();
			this.btnCreditsFrom = new SWCharGen.ImageButton();
			this.nudCreditsTo = new System.Windows.Forms.NumericUpDown();
			this.nudCreditsFrom = new System.Windows.Forms.NumericUpDown();
			this.lblCreditsTo = new System.Windows.Forms.Label();
			this.lblCreditsFrom = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvgDest)).BeginInit();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvgSource)).BeginInit();
			this.panCredits.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCreditsTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCreditsFrom)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDestination
			// 
			this.lblDestination.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblDestination.Location = new System.Drawing.Point(9, 8);
			this.lblDestination.Name = "lblDestination";
			this.lblDestination.Size = new System.Drawing.Size(159, 22);
			this.lblDestination.TabIndex = 67;
			this.lblDestination.Text = "TRANSFER FROM";
			this.lblDestination.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbSources
			// 
			this.cmbSources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSources.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSources.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbSources.FormattingEnabled = true;
			this.cmbSources.Location = new System.Drawing.Point(8, 36);
			this.cmbSources.Name = "cmbSources";
			this.cmbSources.Size = new System.Drawing.Size(349, 23);
			this.cmbSources.TabIndex = 69;
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.dvgDest);
			this.panel1.Location = new System.Drawing.Point(460, 104);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(349, 212);
			this.panel1.TabIndex = 83;
			// 
			// dvgDest
			// 
			this.dvgDest.AllowUserToAddRows = false;
			this.dvgDest.AllowUserToDeleteRows = false;
			this.dvgDest.AllowUserToResizeColumns = false;
			this.dvgDest.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.dvgDest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dvgDest.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dvgDest.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvgDest.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dvgDest.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgDest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dvgDest.ColumnHeadersHeight = 20;
			this.dvgDest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvgDest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dName,
            this.dQty,
            this.dEnc,
            this.dPrice});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dvgDest.DefaultCellStyle = dataGridViewCellStyle3;
			this.dvgDest.EnableHeadersVisualStyles = false;
			this.dvgDest.Location = new System.Drawing.Point(12, 12);
			this.dvgDest.MultiSelect = false;
			this.dvgDest.Name = "dvgDest";
			this.dvgDest.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgDest.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dvgDest.RowHeadersVisible = false;
			this.dvgDest.RowTemplate.Height = 25;
			this.dvgDest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvgDest.ShowEditingIcon = false;
			this.dvgDest.Size = new System.Drawing.Size(324, 184);
			this.dvgDest.TabIndex = 25;
			// 
			// dName
			// 
			this.dName.HeaderText = "Name";
			this.dName.Name = "dName";
			this.dName.ReadOnly = true;
			this.dName.Width = 165;
			// 
			// dQty
			// 
			this.dQty.HeaderText = "Qty";
			this.dQty.Name = "dQty";
			this.dQty.ReadOnly = true;
			this.dQty.Width = 40;
			// 
			// dEnc
			// 
			this.dEnc.HeaderText = "Enc";
			this.dEnc.Name = "dEnc";
			this.dEnc.ReadOnly = true;
			this.dEnc.Width = 40;
			// 
			// dPrice
			// 
			this.dPrice.HeaderText = "Price";
			this.dPrice.Name = "dPrice";
			this.dPrice.ReadOnly = true;
			this.dPrice.Width = 60;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.Transparent;
			this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
			this.panel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel7.Controls.Add(this.btnWeapSplit);
			this.panel7.Controls.Add(this.lblByCat);
			this.panel7.Controls.Add(this.btnWeapComb);
			this.panel7.Controls.Add(this.cmbCat);
			this.panel7.Controls.Add(this.dvgSource);
			this.panel7.Location = new System.Drawing.Point(8, 104);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(349, 212);
			this.panel7.TabIndex = 82;
			// 
			// btnWeapSplit
			// 
			this.btnWeapSplit.BackColor = System.Drawing.Color.Transparent;
			this.btnWeapSplit.DefaultImage = null;
			this.btnWeapSplit.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnWeapSplit.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnWeapSplit.FlipImage = false;
			this.btnWeapSplit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWeapSplit.ForeColor = System.Drawing.Color.White;
			this.btnWeapSplit.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnWeapSplit.Location = new System.Drawing.Point(156, 151);
			this.btnWeapSplit.Name = "btnWeapSplit";
			this.btnWeapSplit.PushedDown = false;
			this.btnWeapSplit.Repeat = false;
			this.btnWeapSplit.RotateImage = false;
			this.btnWeapSplit.Size = new System.Drawing.Size(88, 27);
			this.btnWeapSplit.SubText = "";
			this.btnWeapSplit.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnWeapSplit.SubTextBottom = "";
			this.btnWeapSplit.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnWeapSplit.SubTextBottomFont = null;
			this.btnWeapSplit.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWeapSplit.TabIndex = 94;
			this.btnWeapSplit.Text = "Split";
			this.btnWeapSplit.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnWeapSplit.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// lblByCat
			// 
			this.lblByCat.BackColor = System.Drawing.Color.Transparent;
			this.lblByCat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblByCat.Location = new System.Drawing.Point(16, 186);
			this.lblByCat.Name = "lblByCat";
			this.lblByCat.Size = new System.Drawing.Size(133, 17);
			this.lblByCat.TabIndex = 60;
			this.lblByCat.Text = "Filter by Category:";
			this.lblByCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnWeapComb
			// 
			this.btnWeapComb.BackColor = System.Drawing.Color.Transparent;
			this.btnWeapComb.DefaultImage = null;
			this.btnWeapComb.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnWeapComb.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnWeapComb.FlipImage = false;
			this.btnWeapComb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWeapComb.ForeColor = System.Drawing.Color.White;
			this.btnWeapComb.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnWeapComb.Location = new System.Drawing.Point(248, 151);
			this.btnWeapComb.Name = "btnWeapComb";
			this.btnWeapComb.PushedDown = false;
			this.btnWeapComb.Repeat = false;
			this.btnWeapComb.RotateImage = false;
			this.btnWeapComb.Size = new System.Drawing.Size(88, 27);
			this.btnWeapComb.SubText = "";
			this.btnWeapComb.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnWeapComb.SubTextBottom = "";
			this.btnWeapComb.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnWeapComb.SubTextBottomFont = null;
			this.btnWeapComb.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnWeapComb.TabIndex = 93;
			this.btnWeapComb.Text = "Combine";
			this.btnWeapComb.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnWeapComb.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// cmbCat
			// 
			this.cmbCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbCat.Font = new System.Drawing.Font("Candara", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbCat.FormattingEnabled = true;
			this.cmbCat.Location = new System.Drawing.Point(156, 184);
			this.cmbCat.Name = "cmbCat";
			this.cmbCat.Size = new System.Drawing.Size(180, 21);
			this.cmbCat.TabIndex = 59;
			// 
			// dvgSource
			// 
			this.dvgSource.AllowUserToAddRows = false;
			this.dvgSource.AllowUserToDeleteRows = false;
			this.dvgSource.AllowUserToResizeColumns = false;
			this.dvgSource.AllowUserToResizeRows = false;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.dvgSource.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dvgSource.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dvgSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvgSource.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dvgSource.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgSource.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dvgSource.ColumnHeadersHeight = 20;
			this.dvgSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvgSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sName,
            this.sQty,
            this.sEnc,
            this.sPrice});
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Candara", 9.75F);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dvgSource.DefaultCellStyle = dataGridViewCellStyle7;
			this.dvgSource.EnableHeadersVisualStyles = false;
			this.dvgSource.Location = new System.Drawing.Point(12, 12);
			this.dvgSource.MultiSelect = false;
			this.dvgSource.Name = "dvgSource";
			this.dvgSource.ReadOnly = true;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgSource.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.dvgSource.RowHeadersVisible = false;
			this.dvgSource.RowTemplate.Height = 25;
			this.dvgSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvgSource.ShowEditingIcon = false;
			this.dvgSource.Size = new System.Drawing.Size(324, 130);
			this.dvgSource.TabIndex = 25;
			// 
			// sName
			// 
			this.sName.HeaderText = "Name";
			this.sName.Name = "sName";
			this.sName.ReadOnly = true;
			this.sName.Width = 165;
			// 
			// sQty
			// 
			this.sQty.HeaderText = "Qty";
			this.sQty.Name = "sQty";
			this.sQty.ReadOnly = true;
			this.sQty.Width = 40;
			// 
			// sEnc
			// 
			this.sEnc.FillWeight = 125F;
			this.sEnc.HeaderText = "Enc";
			this.sEnc.Name = "sEnc";
			this.sEnc.ReadOnly = true;
			this.sEnc.Width = 40;
			// 
			// sPrice
			// 
			this.sPrice.HeaderText = "Price";
			this.sPrice.Name = "sPrice";
			this.sPrice.ReadOnly = true;
			this.sPrice.Width = 60;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DefaultImage = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.btnCancel.FlipImage = false;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnCancel.Location = new System.Drawing.Point(364, 279);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new System.Drawing.Size(88, 32);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.TabIndex = 90;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnTrans
			// 
			this.btnTrans.BackColor = System.Drawing.Color.Transparent;
			this.btnTrans.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnTrans.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnTrans.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnTrans.FlipImage = false;
			this.btnTrans.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTrans.ForeColor = System.Drawing.Color.White;
			this.btnTrans.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnTrans.Location = new System.Drawing.Point(364, 238);
			this.btnTrans.Name = "btnTrans";
			this.btnTrans.PushedDown = false;
			this.btnTrans.Repeat = false;
			this.btnTrans.RotateImage = false;
			this.btnTrans.Size = new System.Drawing.Size(88, 32);
			this.btnTrans.SubText = "";
			this.btnTrans.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnTrans.SubTextBottom = "";
			this.btnTrans.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnTrans.SubTextBottomFont = null;
			this.btnTrans.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTrans.TabIndex = 89;
			this.btnTrans.Text = "Transfer";
			this.btnTrans.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnTrans.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnMoveToSource
			// 
			this.btnMoveToSource.BackColor = System.Drawing.Color.Transparent;
			this.btnMoveToSource.DefaultImage = null;
			this.btnMoveToSource.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnMoveToSource.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnMoveToSource.FlipImage = false;
			this.btnMoveToSource.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMoveToSource.ForeColor = System.Drawing.Color.White;
			this.btnMoveToSource.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnMoveToSource.Location = new System.Drawing.Point(364, 140);
			this.btnMoveToSource.Name = "btnMoveToSource";
			this.btnMoveToSource.PushedDown = false;
			this.btnMoveToSource.Repeat = false;
			this.btnMoveToSource.RotateImage = false;
			this.btnMoveToSource.Size = new System.Drawing.Size(88, 24);
			this.btnMoveToSource.SubText = "";
			this.btnMoveToSource.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnMoveToSource.SubTextBottom = "";
			this.btnMoveToSource.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnMoveToSource.SubTextBottomFont = null;
			this.btnMoveToSource.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMoveToSource.TabIndex = 88;
			this.btnMoveToSource.Text = "<< Move";
			this.btnMoveToSource.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnMoveToSource.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnMoveToDest
			// 
			this.btnMoveToDest.BackColor = System.Drawing.Color.Transparent;
			this.btnMoveToDest.DefaultImage = null;
			this.btnMoveToDest.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnMoveToDest.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnMoveToDest.FlipImage = false;
			this.btnMoveToDest.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMoveToDest.ForeColor = System.Drawing.Color.White;
			this.btnMoveToDest.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnMoveToDest.Location = new System.Drawing.Point(364, 108);
			this.btnMoveToDest.Name = "btnMoveToDest";
			this.btnMoveToDest.PushedDown = false;
			this.btnMoveToDest.Repeat = false;
			this.btnMoveToDest.RotateImage = false;
			this.btnMoveToDest.Size = new System.Drawing.Size(88, 24);
			this.btnMoveToDest.SubText = "";
			this.btnMoveToDest.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnMoveToDest.SubTextBottom = "";
			this.btnMoveToDest.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnMoveToDest.SubTextBottomFont = null;
			this.btnMoveToDest.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMoveToDest.TabIndex = 87;
			this.btnMoveToDest.Text = "Move >>";
			this.btnMoveToDest.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnMoveToDest.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnEquipGear
			// 
			this.btnEquipGear.BackColor = System.Drawing.Color.Transparent;
			this.btnEquipGear.DefaultImage = null;
			this.btnEquipGear.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnEquipGear.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.btnEquipGear.FlipImage = false;
			this.btnEquipGear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEquipGear.ForeColor = System.Drawing.Color.White;
			this.btnEquipGear.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnEquipGear.Location = new System.Drawing.Point(239, 68);
			this.btnEquipGear.Name = "btnEquipGear";
			this.btnEquipGear.PushedDown = false;
			this.btnEquipGear.Repeat = false;
			this.btnEquipGear.RotateImage = false;
			this.btnEquipGear.Size = new System.Drawing.Size(112, 27);
			this.btnEquipGear.SubText = "";
			this.btnEquipGear.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnEquipGear.SubTextBottom = "";
			this.btnEquipGear.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnEquipGear.SubTextBottomFont = null;
			this.btnEquipGear.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEquipGear.TabIndex = 86;
			this.btnEquipGear.Text = "Gear";
			this.btnEquipGear.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnEquipGear.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnEquipArmor
			// 
			this.btnEquipArmor.BackColor = System.Drawing.Color.Transparent;
			this.btnEquipArmor.DefaultImage = null;
			this.btnEquipArmor.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnEquipArmor.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.btnEquipArmor.FlipImage = false;
			this.btnEquipArmor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEquipArmor.ForeColor = System.Drawing.Color.White;
			this.btnEquipArmor.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnEquipArmor.Location = new System.Drawing.Point(124, 68);
			this.btnEquipArmor.Name = "btnEquipArmor";
			this.btnEquipArmor.PushedDown = false;
			this.btnEquipArmor.Repeat = false;
			this.btnEquipArmor.RotateImage = false;
			this.btnEquipArmor.Size = new System.Drawing.Size(112, 27);
			this.btnEquipArmor.SubText = "";
			this.btnEquipArmor.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnEquipArmor.SubTextBottom = "";
			this.btnEquipArmor.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnEquipArmor.SubTextBottomFont = null;
			this.btnEquipArmor.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEquipArmor.TabIndex = 85;
			this.btnEquipArmor.Text = "Armor";
			this.btnEquipArmor.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnEquipArmor.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnEquipWeapon
			// 
			this.btnEquipWeapon.BackColor = System.Drawing.Color.Transparent;
			this.btnEquipWeapon.DefaultImage = null;
			this.btnEquipWeapon.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnEquipWeapon.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.btnEquipWeapon.FlipImage = false;
			this.btnEquipWeapon.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEquipWeapon.ForeColor = System.Drawing.Color.White;
			this.btnEquipWeapon.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnEquipWeapon.Location = new System.Drawing.Point(9, 68);
			this.btnEquipWeapon.Name = "btnEquipWeapon";
			this.btnEquipWeapon.PushedDown = false;
			this.btnEquipWeapon.Repeat = false;
			this.btnEquipWeapon.RotateImage = false;
			this.btnEquipWeapon.Size = new System.Drawing.Size(112, 27);
			this.btnEquipWeapon.SubText = "";
			this.btnEquipWeapon.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnEquipWeapon.SubTextBottom = "";
			this.btnEquipWeapon.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnEquipWeapon.SubTextBottomFont = null;
			this.btnEquipWeapon.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEquipWeapon.TabIndex = 84;
			this.btnEquipWeapon.Text = "Weapons";
			this.btnEquipWeapon.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnEquipWeapon.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// lblFrom
			// 
			this.lblFrom.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblFrom.Location = new System.Drawing.Point(460, 8);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(348, 40);
			this.lblFrom.TabIndex = 91;
			this.lblFrom.Text = "TRANSFER FROM";
			// 
			// panCredits
			// 
			this.panCredits.BackColor = System.Drawing.Color.Transparent;
			this.panCredits.Controls.Add(this.btnCreditsTo);
			this.panCredits.Controls.Add(this.btnCreditsFrom);
			this.panCredits.Controls.Add(this.nudCreditsTo);
			this.panCredits.Controls.Add(this.nudCreditsFrom);
			this.panCredits.Controls.Add(this.lblCreditsTo);
			this.panCredits.Controls.Add(this.lblCreditsFrom);
			this.panCredits.Location = new System.Drawing.Point(460, 60);
			this.panCredits.Name = "panCredits";
			this.panCredits.Size = new System.Drawing.Size(348, 40);
			this.panCredits.TabIndex = 92;
			this.panCredits.Visible = false;
			// 
			// btnCreditsTo
			// 
			this.btnCreditsTo.BackColor = System.Drawing.Color.Transparent;
			this.btnCreditsTo.DefaultImage = null;
			this.btnCreditsTo.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnCreditsTo.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnCreditsTo.FlipImage = false;
			this.btnCreditsTo.ForeColor = System.Drawing.Color.White;
			this.btnCreditsTo.Image = ((System.Drawing.Image)(resources.GetObject("btnCreditsTo.Image")));
			this.btnCreditsTo.Location = new System.Drawing.Point(176, 18);
			this.btnCreditsTo.Name = "btnCreditsTo";
			this.btnCreditsTo.PushedDown = false;
			this.btnCreditsTo.Repeat = false;
			this.btnCreditsTo.RotateImage = false;
			this.btnCreditsTo.Size = new System.Drawing.Size(40, 20);
			this.btnCreditsTo.SubText = "";
			this.btnCreditsTo.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCreditsTo.SubTextBottom = "";
			this.btnCreditsTo.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCreditsTo.SubTextBottomFont = null;
			this.btnCreditsTo.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCreditsTo.TabIndex = 103;
			this.btnCreditsTo.Text = ">>";
			this.btnCreditsTo.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnCreditsTo.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnCreditsFrom
			// 
			this.btnCreditsFrom.BackColor = System.Drawing.Color.Transparent;
			this.btnCreditsFrom.DefaultImage = null;
			this.btnCreditsFrom.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnCreditsFrom.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnCreditsFrom.FlipImage = false;
			this.btnCreditsFrom.ForeColor = System.Drawing.Color.White;
			this.btnCreditsFrom.Image = ((System.Drawing.Image)(resources.GetObject("btnCreditsFrom.Image")));
			this.btnCreditsFrom.Location = new System.Drawing.Point(132, 18);
			this.btnCreditsFrom.Name = "btnCreditsFrom";
			this.btnCreditsFrom.PushedDown = false;
			this.btnCreditsFrom.Repeat = false;
			this.btnCreditsFrom.RotateImage = false;
			this.btnCreditsFrom.Size = new System.Drawing.Size(40, 20);
			this.btnCreditsFrom.SubText = "";
			this.btnCreditsFrom.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCreditsFrom.SubTextBottom = "";
			this.btnCreditsFrom.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCreditsFrom.SubTextBottomFont = null;
			this.btnCreditsFrom.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCreditsFrom.TabIndex = 102;
			this.btnCreditsFrom.Text = "<<";
			this.btnCreditsFrom.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnCreditsFrom.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// nudCreditsTo
			// 
			this.nudCreditsTo.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudCreditsTo.Location = new System.Drawing.Point(244, 17);
			this.nudCreditsTo.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.nudCreditsTo.Name = "nudCreditsTo";
			this.nudCreditsTo.Size = new System.Drawing.Size(104, 23);
			this.nudCreditsTo.TabIndex = 101;
			this.nudCreditsTo.ThousandsSeparator = true;
			this.nudCreditsTo.Value = new decimal(new int[] {
            1555666,
            0,
            0,
            0});
			// 
			// nudCreditsFrom
			// 
			this.nudCreditsFrom.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudCreditsFrom.Location = new System.Drawing.Point(0, 17);
			this.nudCreditsFrom.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.nudCreditsFrom.Name = "nudCreditsFrom";
			this.nudCreditsFrom.Size = new System.Drawing.Size(104, 23);
			this.nudCreditsFrom.TabIndex = 100;
			this.nudCreditsFrom.ThousandsSeparator = true;
			this.nudCreditsFrom.Value = new decimal(new int[] {
            1555666,
            0,
            0,
            0});
			// 
			// lblCreditsTo
			// 
			this.lblCreditsTo.BackColor = System.Drawing.Color.Transparent;
			this.lblCreditsTo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreditsTo.Location = new System.Drawing.Point(184, 0);
			this.lblCreditsTo.Name = "lblCreditsTo";
			this.lblCreditsTo.Size = new System.Drawing.Size(164, 15);
			this.lblCreditsTo.TabIndex = 99;
			this.lblCreditsTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCreditsFrom
			// 
			this.lblCreditsFrom.BackColor = System.Drawing.Color.Transparent;
			this.lblCreditsFrom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreditsFrom.Location = new System.Drawing.Point(0, 0);
			this.lblCreditsFrom.Name = "lblCreditsFrom";
			this.lblCreditsFrom.Size = new System.Drawing.Size(164, 15);
			this.lblCreditsFrom.TabIndex = 98;
			// 
			// frmTransferEquipment
			// 
			this.AcceptButton = this.btnTrans;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(817, 330);
			this.Controls.Add(this.panCredits);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnTrans);
			this.Controls.Add(this.btnMoveToSource);
			this.Controls.Add(this.btnMoveToDest);
			this.Controls.Add(this.btnEquipGear);
			this.Controls.Add(this.btnEquipArmor);
			this.Controls.Add(this.btnEquipWeapon);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.cmbSources);
			this.Controls.Add(this.lblDestination);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTransferEquipment";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Transfer Equipment";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvgDest)).EndInit();
			this.panel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvgSource)).EndInit();
			this.panCredits.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudCreditsTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCreditsFrom)).EndInit();
			this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblDestination;
		private System.Windows.Forms.ComboBox cmbSources;
		private ImageButton btnCancel;
		private ImageButton btnTrans;
		private ImageButton btnMoveToSource;
		private ImageButton btnMoveToDest;
		private ImageButton btnEquipGear;
		private ImageButton btnEquipArmor;
		private ImageButton btnEquipWeapon;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Its Tag always holds dest, set by SetGrid.
		/// </summary>
		private System.Windows.Forms.DataGridView dvgDest;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label lblByCat;
		private System.Windows.Forms.ComboBox cmbCat;
		/// <summary>
		/// Its Tag holds the currently selected source. Only its rows feed the category list and
		/// the Split and Combine buttons.
		/// </summary>
		private System.Windows.Forms.DataGridView dvgSource;
		private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Panel panCredits;
        private ImageButton btnCreditsTo;
        private ImageButton btnCreditsFrom;
        /// <summary>
        /// The amount taken from dest by the "&lt;&lt;" button, capped at dest's credits.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCreditsTo;
        /// <summary>
        /// The amount sent to dest by the "&gt;&gt;" button, capped at the source's credits.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCreditsFrom;
        private System.Windows.Forms.Label lblCreditsTo;
        private System.Windows.Forms.Label lblCreditsFrom;
        private ImageButton btnWeapSplit;
        private ImageButton btnWeapComb;
    }
}
