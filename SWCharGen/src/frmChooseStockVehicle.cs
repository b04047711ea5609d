/*
 * A modal dialog lets the user pick one stock vehicle from a grid and then either add a copy of it
 * or buy it from a credit balance. GetStockVehicle loads the list through a VehListLoader, fills
 * the grid, wires up the handlers and then blocks on ShowDialog. The handlers update currCveh,
 * currCredits and OK, and GetStockVehicle reads those after the dialog closes. SetVehicleGrid
 * rebuilds the rows on load and again whenever the loader raises OutsideChange, keeping the
 * earlier selection when its key is still listed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SWCharGen
{
    public class frmChooseStockVehicle :
        DpiForm
    {
        CharData myData;
        VehListLoader vehLoad;
        /// <summary>
        /// The vehicle shown in the summary panel and returned on success; set by SetVehicleGrid
        /// and by the selection handler.
        /// </summary>
        CharVehicle currCveh;
        /// <summary>
        /// A working copy of the caller's balance; it goes back to the caller only when OK is true.
        /// </summary>
        int currCredits;
        /// <summary>
        /// Set true only by Add or by a confirmed Purchase; Cancel or closing the window leaves it
        /// false.
        /// </summary>
        bool OK;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panVehGrid;
        private System.Windows.Forms.DataGridView dvgVehicles;
        private System.Windows.Forms.Label lblTitle;
        private VehicleSumm vehSumm;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehName;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehModel;
        private ImageButton btnPurchase;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private ctlPortrait porVeh;

        public frmChooseStockVehicle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when there are no stock vehicles or the dialog closes without OK. Credits
        /// is written only on success: with Credits 500, a purchase costing 200 returns 300, while
        /// Add returns 500 unchanged.
        /// </summary>
        public CharVehicle GetStockVehicle(CharData myData, ref int Credits, IWin32Window parent)
        {
            // Load up control data
            this.myData = myData;
            currCredits = Credits;

            // If the credits are negative, hide the "Purchase" button
            if(currCredits < 0)
            {
                btnPurchase.Visible = false;
            }

            vehLoad = new VehListLoader(myData);
            vehLoad.Reload();

            // Returns before any handler is attached and before ShowDialog, so the dialog is never
            // displayed.
            if(vehLoad.VehicleList.Count == 0)
            {
                MessageBox.Show(
                    tr("NoStock", "No stock vehicles have been defined.  Stock vehicles can be defined using the GM Tools"),
                    tr("NoStockTitle", "No Stock Vehicles"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            vehLoad.OutsideChange += new OutsideChangeDelegate(vehLoad_OutsideChange);
            // This must run before the next two lines because it selects the first row and sets
            // currCveh; the list is non-empty at this point.
            SetVehicleGrid();

            // The selection handler is not attached yet, so the panel and portrait for the initial
            // row are filled in by hand here.
            vehSumm.UpdateVehSummPanel(currCveh, true);
            porVeh.PortraitImage = currCveh.Portrait;

            // Set up all event handing
            dvgVehicles.SelectionChanged += new EventHandler(dvgVehicles_SelectionChanged);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnPurchase.Click += new EventHandler(btnPurchase_Click);

            // Run the main selector dialog
            ShowDialog(parent);

            // Return results
            if (OK)
            {
                Credits = currCredits;
                return currCveh;
            }
            else
            {
                return null;
            }
        }

        void vehLoad_OutsideChange(object sender, OutsideChangeEventArgs e)
        {
            try
            {
                // The grid rebuild runs on the form's thread through Invoke; any exception from it
                // is discarded, so that change is ignored.
                Invoke(new Action(() => { SetVehicleGrid(); }));
            }
            catch { }

        }

        void OutsideChange()
        {
            // Redraw the vehicle grid to account for any outside (probably GM tools) changes
            SetVehicleGrid();
        }
        
        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Accepts the vehicle without touching currCredits, so the caller gets the vehicle for
        /// free.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            // Add the vehicle via nice copy
            if (MessageBox.Show(tr("Add", "Add copy of {0}.  Are you sure?", currCveh.refVehicle.Name), tr("AddTiele", "Add Stock Vehicle"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OK = true;
                Close();
            }
        }

        void btnPurchase_Click(object sender, EventArgs e)
        {
            int cost = 0;
            int avail = 0;
            // A vehicle with an empty ItemKey cannot be bought; the click does nothing.
            if (currCveh.ItemKey.Length == 0)
                return;

            frmSellItem dlg = new frmSellItem();
            if (dlg.PurchaseVehicle(currCveh, ref cost, ref avail, this))
            {
                // Do the actual purchase
                if (cost > currCredits)
                {
                    MessageBox.Show(
                        tr("NoCredits", "You do not have enough credits to purchase this vehicle.  You may Add it, however, with the GM's permission."),
                        tr("NoCreditsTitle", "Not Enough Credits"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Confirm purchase
                string purchName = "";
                // Falls back to the underlying item's name when the vehicle has no name of its
                // own.
                if (currCveh.Name.Length == 0)
                {
                    purchName = currCveh.refItem.Name;
                }
                else
                {
                    purchName = currCveh.Name;
                }
                if (MessageBox.Show(
                    tr("Purchase", "Purchase {0} for {1} Credits.  Are you sure?", purchName, cost.ToString("N0")), tr("PurchaseTitle", "Purchase Vehicle"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Update credits
                    currCredits -= cost;

                    // Return
                    OK = true;
                    Close(); ;
                }

            }
        }

        void dvgVehicles_SelectionChanged(object sender, EventArgs e)
        {
            // Rows.Clear in SetVehicleGrid can leave no selected row, so this guard skips those
            // events.
            if (dvgVehicles.SelectedRows.Count == 0)
                return;
            
            DataGridViewRow row = dvgVehicles.SelectedRows[0];
            // Row.Tag holds the CharVehicle stored by SetVehicleGrid.
            currCveh = row.Tag as CharVehicle;

            vehSumm.UpdateVehSummPanel(currCveh, true);
            porVeh.PortraitImage = currCveh.Portrait;
            // Purchase is offered only for items that are not marked unique.
            btnPurchase.Visible = !currCveh.refItem.UniqueItem;
        }

        /// <summary>
        /// Rebuilds all rows from the loader. It re-selects the earlier vehicle when it has an
        /// ItemKey and its Key matches a listed vehicle; otherwise it selects the first row, and
        /// with no rows it sets currCveh to null.
        /// </summary>
        void SetVehicleGrid()
        {
            DataGridViewRow currRow = null;

            dvgVehicles.Rows.Clear();

            // Remember previous selection
            CharVehicle prevVeh = currCveh;

            // Load vehicles up in the grid
            foreach (CharVehicle cVeh in vehLoad.VehicleList)
            {
                // Add to listbox
                DataGridViewRow row = dvgVehicles.Rows[dvgVehicles.Rows.Add()];
                row.Tag = cVeh;
                row.Cells[0].Value = cVeh.Name.Length > 0 ? cVeh.Name : tr("NoName", "<No Name>");
                row.Cells[1].Value = cVeh.refVehicle.Name;
                // Selection is decided once after the loop, so each new row starts unselected.
                row.Selected = false;

                // If this was the previously selected row
                if ((prevVeh != null) && (prevVeh.ItemKey.Length > 0) && (cVeh.Key == prevVeh.Key))
                {
                    currRow = row;
                }
            }

            // Restore seletion if there is one
            if (currRow != null)
            {
                currRow.Selected = true;
                currCveh = currRow.Tag as CharVehicle;
                // Scrolls so that the restored row is visible after the rebuild.
                dvgVehicles.FirstDisplayedScrollingRowIndex = currRow.Index;
            }
            else if (dvgVehicles.Rows.Count > 0)
            {
                dvgVehicles.Rows[0].Selected = true;
                currCveh = dvgVehicles.Rows[0].Tag as CharVehicle;
            }
            else
            {
                currCveh = null;
            }
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseStockVehicle));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panVehGrid = new System.Windows.Forms.Panel();
            this.dvgVehicles = new System.Windows.Forms.DataGridView();
            this.vehName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehSumm = new SWCharGen.VehicleSumm();
            this.btnPurchase = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.porVeh = new SWCharGen.ctlPortrait();
            this.panVehGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(6, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(381, 22);
            this.lblTitle.TabIndex = 144;
            this.lblTitle.Text = "SELECT STOCK VEHICLE:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panVehGrid
            // 
            this.panVehGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panVehGrid.BackgroundImage")));
            this.panVehGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panVehGrid.Controls.Add(this.dvgVehicles);
            this.panVehGrid.Location = new System.Drawing.Point(8, 33);
            this.panVehGrid.Name = "panVehGrid";
            this.panVehGrid.Size = new System.Drawing.Size(380, 291);
            this.panVehGrid.TabIndex = 143;
            // 
            // dvgVehicles
            // 
            this.dvgVehicles.AllowUserToAddRows = false;
            this.dvgVehicles.AllowUserToDeleteRows = false;
            this.dvgVehicles.AllowUserToResizeColumns = false;
            this.dvgVehicles.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgVehicles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgVehicles.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgVehicles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgVehicles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgVehicles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgVehicles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgVehicles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vehName,
            this.vehModel});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgVehicles.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgVehicles.EnableHeadersVisualStyles = false;
            this.dvgVehicles.Location = new System.Drawing.Point(10, 14);
            this.dvgVehicles.MultiSelect = false;
            this.dvgVehicles.Name = "dvgVehicles";
            this.dvgVehicles.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgVehicles.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgVehicles.RowHeadersVisible = false;
            this.dvgVehicles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgVehicles.ShowEditingIcon = false;
            this.dvgVehicles.Size = new System.Drawing.Size(360, 254);
            this.dvgVehicles.TabIndex = 24;
            // 
            // vehName
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.vehName.DefaultCellStyle = dataGridViewCellStyle5;
            this.vehName.HeaderText = "Vehicle";
            this.vehName.Name = "vehName";
            this.vehName.ReadOnly = true;
            this.vehName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vehName.Width = 170;
            // 
            // vehModel
            // 
            this.vehModel.HeaderText = "Model";
            this.vehModel.Name = "vehModel";
            this.vehModel.ReadOnly = true;
            this.vehModel.Width = 170;
            // 
            // vehSumm
            // 
            this.vehSumm.BackColor = System.Drawing.Color.Transparent;
            this.vehSumm.Location = new System.Drawing.Point(508, 32);
            this.vehSumm.Name = "vehSumm";
            this.vehSumm.Size = new System.Drawing.Size(460, 296);
            this.vehSumm.TabIndex = 145;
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
            this.btnPurchase.Location = new System.Drawing.Point(396, 82);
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
            this.btnPurchase.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchase.TabIndex = 148;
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
            this.btnCancel.Location = new System.Drawing.Point(396, 132);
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
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 147;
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
            this.btnAdd.Location = new System.Drawing.Point(396, 32);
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
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 146;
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
            this.porVeh.Location = new System.Drawing.Point(394, 198);
            this.porVeh.ManualResize = false;
            this.porVeh.Name = "porVeh";
            this.porVeh.PortraitImage = null;
            this.porVeh.Size = new System.Drawing.Size(110, 110);
            this.porVeh.TabIndex = 149;
            // 
            // frmChooseStockVehicle
            // 
            this.AcceptButton = this.btnPurchase;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(970, 334);
            this.Controls.Add(this.porVeh);
            this.Controls.Add(this.btnPurchase);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.vehSumm);
            this.Controls.Add(this.panVehGrid);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseStockVehicle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stock Vehicle";
            this.panVehGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
