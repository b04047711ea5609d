namespace SWCharGen
{
    partial class EditVehicle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.dvgVehicles = new System.Windows.Forms.DataGridView();
            this.vehName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNew = new SWCharGen.ImageButton();
            this.btnStock = new SWCharGen.ImageButton();
            this.btnCraft = new SWCharGen.ImageButton();
            this.btnLoad = new SWCharGen.ImageButton();
            this.btnRemove = new SWCharGen.ImageButton();
            this.btnPrint = new SWCharGen.ImageButton();
            this.btnStat = new SWCharGen.ImageButton();
            this.panButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.porVeh = new SWCharGen.ctlPortrait();
            this.btnSelectPort = new SWCharGen.ImageButton();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.webVeh = new SWCharGen.SWCharGenWebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).BeginInit();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(9, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(360, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "VEHICLES:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgVehicles
            // 
            this.dvgVehicles.AllowUserToAddRows = false;
            this.dvgVehicles.AllowUserToDeleteRows = false;
            this.dvgVehicles.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgVehicles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgVehicles.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgVehicles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgVehicles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgVehicles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dvgVehicles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgVehicles.ColumnHeadersHeight = 20;
            this.dvgVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgVehicles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vehName,
            this.vehModel});
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgVehicles.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgVehicles.EnableHeadersVisualStyles = false;
            this.dvgVehicles.Location = new System.Drawing.Point(12, 36);
            this.dvgVehicles.MultiSelect = false;
            this.dvgVehicles.Name = "dvgVehicles";
            this.dvgVehicles.RowHeadersVisible = false;
            this.dvgVehicles.RowTemplate.Height = 24;
            this.dvgVehicles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgVehicles.ShowEditingIcon = false;
            this.dvgVehicles.Size = new System.Drawing.Size(360, 480);
            this.dvgVehicles.TabIndex = 1;
            this.dvgVehicles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dvgVehicles.ReadOnly = true;
            // 
            // vehName
            // 
            this.vehName.HeaderText = "Name";
            this.vehName.Name = "vehName";
            this.vehName.ReadOnly = true;
            this.vehName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.vehName.Width = 170;
            // 
            // vehModel
            // 
            this.vehModel.HeaderText = "Model";
            this.vehModel.Name = "vehModel";
            this.vehModel.ReadOnly = true;
            this.vehModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.vehModel.Width = 190;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnNew.Location = new System.Drawing.Point(3, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(106, 39);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnNew.Margin = new System.Windows.Forms.Padding(3);
            // 
            // btnStock
            // 
            this.btnStock.BackColor = System.Drawing.Color.Transparent;
            this.btnStock.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnStock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStock.ForeColor = System.Drawing.Color.White;
            this.btnStock.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnStock.Location = new System.Drawing.Point(3, 48);
            this.btnStock.Name = "btnStock";
            this.btnStock.Size = new System.Drawing.Size(106, 39);
            this.btnStock.TabIndex = 1;
            this.btnStock.Text = "Stock";
            this.btnStock.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnStock.Margin = new System.Windows.Forms.Padding(3);
            this.btnStock.Visible = false;
            // 
            // btnCraft
            // 
            this.btnCraft.BackColor = System.Drawing.Color.Transparent;
            this.btnCraft.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCraft.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCraft.ForeColor = System.Drawing.Color.White;
            this.btnCraft.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnCraft.Location = new System.Drawing.Point(3, 93);
            this.btnCraft.Name = "btnCraft";
            this.btnCraft.Size = new System.Drawing.Size(106, 39);
            this.btnCraft.TabIndex = 2;
            this.btnCraft.Text = "Craft";
            this.btnCraft.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCraft.Margin = new System.Windows.Forms.Padding(3);
            this.btnCraft.Visible = false;
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.Transparent;
            this.btnLoad.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnLoad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.ForeColor = System.Drawing.Color.White;
            this.btnLoad.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnLoad.Location = new System.Drawing.Point(3, 138);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(106, 39);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "Load";
            this.btnLoad.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnLoad.Margin = new System.Windows.Forms.Padding(3);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnRemove.Location = new System.Drawing.Point(3, 183);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(106, 39);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRemove.Margin = new System.Windows.Forms.Padding(3);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnPrint.Location = new System.Drawing.Point(3, 228);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 39);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3);
            // 
            // btnStat
            // 
            this.btnStat.BackColor = System.Drawing.Color.Transparent;
            this.btnStat.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnStat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStat.ForeColor = System.Drawing.Color.White;
            this.btnStat.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnStat.Location = new System.Drawing.Point(3, 273);
            this.btnStat.Name = "btnStat";
            this.btnStat.Size = new System.Drawing.Size(106, 39);
            this.btnStat.TabIndex = 6;
            this.btnStat.Text = "Stat Block";
            this.btnStat.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnStat.Margin = new System.Windows.Forms.Padding(3);
            // 
            // panButtons
            // 
            this.panButtons.Controls.Add(this.btnNew);
            this.panButtons.Controls.Add(this.btnStock);
            this.panButtons.Controls.Add(this.btnCraft);
            this.panButtons.Controls.Add(this.btnLoad);
            this.panButtons.Controls.Add(this.btnRemove);
            this.panButtons.Controls.Add(this.btnPrint);
            this.panButtons.Controls.Add(this.btnStat);
            this.panButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panButtons.Location = new System.Drawing.Point(377, 33);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(112, 325);
            this.panButtons.TabIndex = 2;
            this.panButtons.WrapContents = false;
            // 
            // porVeh
            // 
            this.porVeh.AllowCopyPaste = true;
            this.porVeh.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.porVeh.FrameWidth = 3;
            this.porVeh.Location = new System.Drawing.Point(500, 36);
            this.porVeh.Name = "porVeh";
            this.porVeh.Size = new System.Drawing.Size(140, 140);
            this.porVeh.TabIndex = 3;
            // 
            // btnSelectPort
            // 
            this.btnSelectPort.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectPort.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnSelectPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectPort.ForeColor = System.Drawing.Color.White;
            this.btnSelectPort.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnSelectPort.Location = new System.Drawing.Point(517, 182);
            this.btnSelectPort.Name = "btnSelectPort";
            this.btnSelectPort.Size = new System.Drawing.Size(106, 39);
            this.btnSelectPort.TabIndex = 4;
            this.btnSelectPort.Text = "Portrait";
            this.btnSelectPort.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(650, 36);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(220, 22);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Name:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtName.Location = new System.Drawing.Point(650, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(230, 22);
            this.txtName.TabIndex = 6;
            // 
            // lblNotes
            // 
            this.lblNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Location = new System.Drawing.Point(650, 88);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(220, 22);
            this.lblNotes.TabIndex = 7;
            this.lblNotes.Text = "Notes:";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtNotes.Location = new System.Drawing.Point(650, 112);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(230, 100);
            this.txtNotes.TabIndex = 8;
            // 
            // webVeh
            // 
            this.webVeh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.webVeh.DisplayText = "";
            this.webVeh.Location = new System.Drawing.Point(500, 228);
            this.webVeh.Name = "webVeh";
            this.webVeh.Size = new System.Drawing.Size(380, 288);
            this.webVeh.TabIndex = 9;
            // 
            // EditVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dvgVehicles);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(this.porVeh);
            this.Controls.Add(this.btnSelectPort);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.webVeh);
            this.Name = "EditVehicle";
            this.Size = new System.Drawing.Size(891, 541);
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).EndInit();
            this.panButtons.ResumeLayout(false);
            this.panButtons.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dvgVehicles;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehName;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehModel;
        private ImageButton btnNew;
        private ImageButton btnStock;
        private ImageButton btnCraft;
        private ImageButton btnLoad;
        private ImageButton btnRemove;
        private ImageButton btnPrint;
        private ImageButton btnStat;
        private System.Windows.Forms.FlowLayoutPanel panButtons;
        private ctlPortrait porVeh;
        private ImageButton btnSelectPort;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private SWCharGenWebBrowser webVeh;
    }
}
