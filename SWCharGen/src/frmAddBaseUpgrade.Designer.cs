namespace SWCharGen
{
	partial class frmAddBaseUpgrade
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddBaseUpgrade));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnCancel = new ImageButton();
			this.btnPurchase = new ImageButton();
			this.btnAdd = new ImageButton();
			this.lblPurchaseTitle = new System.Windows.Forms.Label();
			this.panSpeciesNonCareer = new System.Windows.Forms.Panel();
			this.dvgOptions = new System.Windows.Forms.DataGridView();
			this.opChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.opName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblOptionTitle = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.dvgUpgrade = new System.Windows.Forms.DataGridView();
			this.upName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.webDesc = new SWCharGenWebBrowser();
			this.radCredits = new System.Windows.Forms.RadioButton();
			this.radObligation = new System.Windows.Forms.RadioButton();
			this.chkConcealed = new System.Windows.Forms.CheckBox();
			this.panSpeciesNonCareer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvgOptions)).BeginInit();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvgUpgrade)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DefaultImage = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnCancel.FlipImage = false;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnCancel.Location = new System.Drawing.Point(445, 404);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new System.Drawing.Size(105, 38);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.TabIndex = 75;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnPurchase
			// 
			this.btnPurchase.BackColor = System.Drawing.Color.Transparent;
			this.btnPurchase.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnPurchase.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnPurchase.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnPurchase.FlipImage = false;
			this.btnPurchase.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPurchase.ForeColor = System.Drawing.Color.White;
			this.btnPurchase.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnPurchase.Location = new System.Drawing.Point(509, 360);
			this.btnPurchase.Name = "btnPurchase";
			this.btnPurchase.PushedDown = false;
			this.btnPurchase.Repeat = false;
			this.btnPurchase.RotateImage = false;
			this.btnPurchase.Size = new System.Drawing.Size(105, 38);
			this.btnPurchase.SubText = "";
			this.btnPurchase.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnPurchase.SubTextBottom = "";
			this.btnPurchase.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnPurchase.SubTextBottomFont = null;
			this.btnPurchase.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPurchase.TabIndex = 74;
			this.btnPurchase.Text = "Purchase";
			this.btnPurchase.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnPurchase.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnAdd.DefaultImage = null;
			this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnAdd.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnAdd.FlipImage = false;
			this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.ForeColor = System.Drawing.Color.White;
			this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnAdd.Location = new System.Drawing.Point(377, 360);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PushedDown = false;
			this.btnAdd.Repeat = false;
			this.btnAdd.RotateImage = false;
			this.btnAdd.Size = new System.Drawing.Size(105, 38);
			this.btnAdd.SubText = "";
			this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottom = "";
			this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottomFont = null;
			this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.TabIndex = 73;
			this.btnAdd.Text = "Add";
			this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// lblPurchaseTitle
			// 
			this.lblPurchaseTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblPurchaseTitle.Location = new System.Drawing.Point(348, 272);
			this.lblPurchaseTitle.Name = "lblPurchaseTitle";
			this.lblPurchaseTitle.Size = new System.Drawing.Size(292, 24);
			this.lblPurchaseTitle.TabIndex = 71;
			this.lblPurchaseTitle.Text = "To purchase this upgrade, it will cost:";
			this.lblPurchaseTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panSpeciesNonCareer
			// 
			this.panSpeciesNonCareer.BackgroundImage = global::SWCharGen.Properties.Resources.GreenPanel;
			this.panSpeciesNonCareer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panSpeciesNonCareer.Controls.Add(this.dvgOptions);
			this.panSpeciesNonCareer.Controls.Add(this.lblOptionTitle);
			this.panSpeciesNonCareer.Location = new System.Drawing.Point(344, 33);
			this.panSpeciesNonCareer.Name = "panSpeciesNonCareer";
			this.panSpeciesNonCareer.Size = new System.Drawing.Size(304, 205);
			this.panSpeciesNonCareer.TabIndex = 70;
			// 
			// dvgOptions
			// 
			this.dvgOptions.AllowUserToAddRows = false;
			this.dvgOptions.AllowUserToDeleteRows = false;
			this.dvgOptions.AllowUserToResizeColumns = false;
			this.dvgOptions.AllowUserToResizeRows = false;
			this.dvgOptions.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dvgOptions.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			this.dvgOptions.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvgOptions.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dvgOptions.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgOptions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dvgOptions.ColumnHeadersHeight = 25;
			this.dvgOptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvgOptions.ColumnHeadersVisible = false;
			this.dvgOptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.opChecked,
            this.opName});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dvgOptions.DefaultCellStyle = dataGridViewCellStyle2;
			this.dvgOptions.EnableHeadersVisualStyles = false;
			this.dvgOptions.Location = new System.Drawing.Point(12, 41);
			this.dvgOptions.MultiSelect = false;
			this.dvgOptions.Name = "dvgOptions";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgOptions.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dvgOptions.RowHeadersVisible = false;
			this.dvgOptions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvgOptions.ShowEditingIcon = false;
			this.dvgOptions.Size = new System.Drawing.Size(276, 151);
			this.dvgOptions.TabIndex = 73;
			// 
			// opChecked
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.NullValue = false;
			this.opChecked.DefaultCellStyle = dataGridViewCellStyle4;
			this.opChecked.HeaderText = "";
			this.opChecked.Name = "opChecked";
			this.opChecked.ReadOnly = true;
			this.opChecked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.opChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.opChecked.Width = 25;
			// 
			// opName
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.opName.DefaultCellStyle = dataGridViewCellStyle5;
			this.opName.HeaderText = "";
			this.opName.Name = "opName";
			this.opName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.opName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.opName.Width = 235;
			// 
			// lblOptionTitle
			// 
			this.lblOptionTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblOptionTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOptionTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(169)))), ((int)(((byte)(147)))));
			this.lblOptionTitle.Location = new System.Drawing.Point(40, 9);
			this.lblOptionTitle.Name = "lblOptionTitle";
			this.lblOptionTitle.Size = new System.Drawing.Size(220, 24);
			this.lblOptionTitle.TabIndex = 67;
			this.lblOptionTitle.Text = "SELECT UPGRADE OPTION:";
			this.lblOptionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblTitle.Location = new System.Drawing.Point(12, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(324, 22);
			this.lblTitle.TabIndex = 69;
			this.lblTitle.Text = "SELECT UPGRADE:";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel6
			// 
			this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
			this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel6.Controls.Add(this.dvgUpgrade);
			this.panel6.Location = new System.Drawing.Point(12, 33);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(324, 205);
			this.panel6.TabIndex = 68;
			// 
			// dvgUpgrade
			// 
			this.dvgUpgrade.AllowUserToAddRows = false;
			this.dvgUpgrade.AllowUserToDeleteRows = false;
			this.dvgUpgrade.AllowUserToResizeColumns = false;
			this.dvgUpgrade.AllowUserToResizeRows = false;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.dvgUpgrade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
			this.dvgUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dvgUpgrade.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dvgUpgrade.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvgUpgrade.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dvgUpgrade.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgUpgrade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dvgUpgrade.ColumnHeadersHeight = 20;
			this.dvgUpgrade.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvgUpgrade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.upName});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dvgUpgrade.DefaultCellStyle = dataGridViewCellStyle8;
			this.dvgUpgrade.EnableHeadersVisualStyles = false;
			this.dvgUpgrade.Location = new System.Drawing.Point(13, 15);
			this.dvgUpgrade.MultiSelect = false;
			this.dvgUpgrade.Name = "dvgUpgrade";
			this.dvgUpgrade.ReadOnly = true;
			this.dvgUpgrade.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgUpgrade.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dvgUpgrade.RowHeadersVisible = false;
			this.dvgUpgrade.RowTemplate.Height = 25;
			this.dvgUpgrade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvgUpgrade.ShowEditingIcon = false;
			this.dvgUpgrade.Size = new System.Drawing.Size(298, 169);
			this.dvgUpgrade.TabIndex = 24;
			// 
			// upName
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			this.upName.DefaultCellStyle = dataGridViewCellStyle10;
			this.upName.HeaderText = "Upgrade Name";
			this.upName.Name = "upName";
			this.upName.ReadOnly = true;
			this.upName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.upName.Width = 280;
			// 
			// webDesc
			// 
			this.webDesc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.webDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.webDesc.DisplayText = "";
			this.webDesc.HTMLAutoScroll = true;
			this.webDesc.HTMLPadding = new System.Windows.Forms.Padding(0);
			this.webDesc.Location = new System.Drawing.Point(12, 249);
			this.webDesc.MinimumSize = new System.Drawing.Size(20, 20);
			this.webDesc.Name = "webDesc";
			this.webDesc.Padding = new System.Windows.Forms.Padding(3);
			this.webDesc.Size = new System.Drawing.Size(324, 190);
			this.webDesc.TabIndex = 76;
			// 
			// radCredits
			// 
			this.radCredits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radCredits.Location = new System.Drawing.Point(395, 308);
			this.radCredits.Name = "radCredits";
			this.radCredits.Size = new System.Drawing.Size(209, 20);
			this.radCredits.TabIndex = 77;
			this.radCredits.TabStop = true;
			this.radCredits.Text = "radioButton1";
			this.radCredits.UseVisualStyleBackColor = true;
			// 
			// radObligation
			// 
			this.radObligation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radObligation.Location = new System.Drawing.Point(395, 334);
			this.radObligation.Name = "radObligation";
			this.radObligation.Size = new System.Drawing.Size(209, 20);
			this.radObligation.TabIndex = 78;
			this.radObligation.TabStop = true;
			this.radObligation.Text = "radioButton2";
			this.radObligation.UseVisualStyleBackColor = true;
			// 
			// chkConcealed
			// 
			this.chkConcealed.BackColor = System.Drawing.Color.Transparent;
			this.chkConcealed.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkConcealed.Location = new System.Drawing.Point(344, 244);
			this.chkConcealed.Name = "chkConcealed";
			this.chkConcealed.Size = new System.Drawing.Size(304, 23);
			this.chkConcealed.TabIndex = 79;
			this.chkConcealed.Text = "Upgrade is Concealed";
			this.chkConcealed.UseVisualStyleBackColor = false;
			// 
			// frmAddBaseUpgrade
			// 
			this.AcceptButton = this.btnPurchase;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(659, 448);
			this.Controls.Add(this.chkConcealed);
			this.Controls.Add(this.radObligation);
			this.Controls.Add(this.radCredits);
			this.Controls.Add(this.webDesc);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnPurchase);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.lblPurchaseTitle);
			this.Controls.Add(this.panSpeciesNonCareer);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.panel6);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddBaseUpgrade";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Upgrade to Base";
			this.panSpeciesNonCareer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvgOptions)).EndInit();
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvgUpgrade)).EndInit();
			this.ResumeLayout(false);

		}

		private ImageButton btnCancel;
		private ImageButton btnPurchase;
		private ImageButton btnAdd;
		private System.Windows.Forms.Label lblPurchaseTitle;
		private System.Windows.Forms.Panel panSpeciesNonCareer;
		private System.Windows.Forms.DataGridView dvgOptions;
		private System.Windows.Forms.Label lblOptionTitle;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.DataGridView dvgUpgrade;
		private SWCharGenWebBrowser webDesc;
		private System.Windows.Forms.RadioButton radCredits;
		private System.Windows.Forms.RadioButton radObligation;
		private System.Windows.Forms.DataGridViewCheckBoxColumn opChecked;
		private System.Windows.Forms.DataGridViewTextBoxColumn opName;
		private System.Windows.Forms.DataGridViewTextBoxColumn upName;
		private System.Windows.Forms.CheckBox chkConcealed;
	}
}
