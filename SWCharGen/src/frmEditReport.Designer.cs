namespace SWCharGen
{
    partial class frmEditReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblCollections = new System.Windows.Forms.Label();
            this.lblGroupBy = new System.Windows.Forms.Label();
            this.lblOrientation = new System.Windows.Forms.Label();
            this.lblProps = new System.Windows.Forms.Label();
            this.lblColumns = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.chkCollections = new System.Windows.Forms.CheckedListBox();
            this.cmbGroupBy = new System.Windows.Forms.ComboBox();
            this.cmbGroupByProp = new System.Windows.Forms.ComboBox();
            this.cmbOrientation = new System.Windows.Forms.ComboBox();
            this.chkPageNumbers = new System.Windows.Forms.CheckBox();
            this.lblPageOffset = new System.Windows.Forms.Label();
            this.nudPageOffset = new System.Windows.Forms.NumericUpDown();
            this.lstProps = new System.Windows.Forms.ListBox();
            this.btnColAdd = new SWCharGen.ImageButton();
            this.btnColRemove = new SWCharGen.ImageButton();
            this.btnColUp = new SWCharGen.ImageButton();
            this.btnColDown = new SWCharGen.ImageButton();
            this.dvgColumns = new System.Windows.Forms.DataGridView();
            this.colProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSort = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblFilterStatus = new System.Windows.Forms.Label();
            this.btnOK = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudPageOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblName.Location = new System.Drawing.Point(12, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(340, 20);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "NAME:";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblTitle.Location = new System.Drawing.Point(12, 58);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(340, 20);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "TITLE:";
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblType.Location = new System.Drawing.Point(12, 108);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(340, 20);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "REPORT TYPE:";
            // 
            // lblCollections
            // 
            this.lblCollections.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCollections.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblCollections.Location = new System.Drawing.Point(12, 158);
            this.lblCollections.Name = "lblCollections";
            this.lblCollections.Size = new System.Drawing.Size(340, 20);
            this.lblCollections.TabIndex = 3;
            this.lblCollections.Text = "COLLECTIONS:";
            // 
            // lblGroupBy
            // 
            this.lblGroupBy.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGroupBy.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblGroupBy.Location = new System.Drawing.Point(12, 326);
            this.lblGroupBy.Name = "lblGroupBy";
            this.lblGroupBy.Size = new System.Drawing.Size(340, 20);
            this.lblGroupBy.TabIndex = 4;
            this.lblGroupBy.Text = "GROUP BY:";
            // 
            // lblOrientation
            // 
            this.lblOrientation.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOrientation.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblOrientation.Location = new System.Drawing.Point(12, 404);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(340, 20);
            this.lblOrientation.TabIndex = 5;
            this.lblOrientation.Text = "ORIENTATION:";
            // 
            // lblProps
            // 
            this.lblProps.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProps.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblProps.Location = new System.Drawing.Point(364, 8);
            this.lblProps.Name = "lblProps";
            this.lblProps.Size = new System.Drawing.Size(384, 20);
            this.lblProps.TabIndex = 6;
            this.lblProps.Text = "AVAILABLE PROPERTIES:";
            // 
            // lblColumns
            // 
            this.lblColumns.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblColumns.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblColumns.Location = new System.Drawing.Point(364, 226);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(384, 20);
            this.lblColumns.TabIndex = 7;
            this.lblColumns.Text = "COLUMNS:";
            // 
            // lblFilter
            // 
            this.lblFilter.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFilter.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblFilter.Location = new System.Drawing.Point(364, 424);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(384, 20);
            this.lblFilter.TabIndex = 8;
            this.lblFilter.Text = "FILTER:";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 10F);
            this.txtName.Location = new System.Drawing.Point(12, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(340, 23);
            this.txtName.TabIndex = 9;
            // 
            // txtTitle
            // 
            this.txtTitle.Font = new System.Drawing.Font("Candara", 10F);
            this.txtTitle.Location = new System.Drawing.Point(12, 78);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(340, 23);
            this.txtTitle.TabIndex = 10;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Font = new System.Drawing.Font("Candara", 10F);
            this.cmbType.Location = new System.Drawing.Point(12, 128);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(340, 23);
            this.cmbType.TabIndex = 11;
            // 
            // chkCollections
            // 
            this.chkCollections.CheckOnClick = true;
            this.chkCollections.Font = new System.Drawing.Font("Candara", 10F);
            this.chkCollections.IntegralHeight = false;
            this.chkCollections.Location = new System.Drawing.Point(12, 178);
            this.chkCollections.Name = "chkCollections";
            this.chkCollections.Size = new System.Drawing.Size(340, 140);
            this.chkCollections.TabIndex = 12;
            // 
            // cmbGroupBy
            // 
            this.cmbGroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupBy.Font = new System.Drawing.Font("Candara", 10F);
            this.cmbGroupBy.Location = new System.Drawing.Point(12, 346);
            this.cmbGroupBy.Name = "cmbGroupBy";
            this.cmbGroupBy.Size = new System.Drawing.Size(340, 23);
            this.cmbGroupBy.TabIndex = 13;
            // 
            // cmbGroupByProp
            // 
            this.cmbGroupByProp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupByProp.Font = new System.Drawing.Font("Candara", 10F);
            this.cmbGroupByProp.Location = new System.Drawing.Point(12, 374);
            this.cmbGroupByProp.Name = "cmbGroupByProp";
            this.cmbGroupByProp.Size = new System.Drawing.Size(340, 23);
            this.cmbGroupByProp.TabIndex = 14;
            // 
            // cmbOrientation
            // 
            this.cmbOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrientation.Font = new System.Drawing.Font("Candara", 10F);
            this.cmbOrientation.Location = new System.Drawing.Point(12, 424);
            this.cmbOrientation.Name = "cmbOrientation";
            this.cmbOrientation.Size = new System.Drawing.Size(340, 23);
            this.cmbOrientation.TabIndex = 15;
            // 
            // chkPageNumbers
            // 
            this.chkPageNumbers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.chkPageNumbers.Location = new System.Drawing.Point(12, 458);
            this.chkPageNumbers.Name = "chkPageNumbers";
            this.chkPageNumbers.Size = new System.Drawing.Size(160, 20);
            this.chkPageNumbers.TabIndex = 16;
            this.chkPageNumbers.Text = "Page numbers";
            this.chkPageNumbers.UseVisualStyleBackColor = true;
            // 
            // lblPageOffset
            // 
            this.lblPageOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblPageOffset.Location = new System.Drawing.Point(180, 458);
            this.lblPageOffset.Name = "lblPageOffset";
            this.lblPageOffset.Size = new System.Drawing.Size(110, 20);
            this.lblPageOffset.TabIndex = 17;
            this.lblPageOffset.Text = "Add to numbers:";
            this.lblPageOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudPageOffset
            // 
            this.nudPageOffset.Font = new System.Drawing.Font("Candara", 10F);
            this.nudPageOffset.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudPageOffset.Location = new System.Drawing.Point(296, 456);
            this.nudPageOffset.Name = "nudPageOffset";
            this.nudPageOffset.Size = new System.Drawing.Size(56, 23);
            this.nudPageOffset.TabIndex = 18;
            // 
            // lstProps
            // 
            this.lstProps.Font = new System.Drawing.Font("Candara", 10F);
            this.lstProps.IntegralHeight = false;
            this.lstProps.Location = new System.Drawing.Point(364, 28);
            this.lstProps.Name = "lstProps";
            this.lstProps.Size = new System.Drawing.Size(384, 150);
            this.lstProps.TabIndex = 19;
            // 
            // btnColAdd
            // 
            this.btnColAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnColAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnColAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnColAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnColAdd.ForeColor = System.Drawing.Color.White;
            this.btnColAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnColAdd.Location = new System.Drawing.Point(364, 184);
            this.btnColAdd.Name = "btnColAdd";
            this.btnColAdd.Size = new System.Drawing.Size(90, 36);
            this.btnColAdd.TabIndex = 20;
            this.btnColAdd.Text = "Add";
            this.btnColAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnColRemove
            // 
            this.btnColRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnColRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnColRemove.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnColRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnColRemove.ForeColor = System.Drawing.Color.White;
            this.btnColRemove.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnColRemove.Location = new System.Drawing.Point(462, 184);
            this.btnColRemove.Name = "btnColRemove";
            this.btnColRemove.Size = new System.Drawing.Size(90, 36);
            this.btnColRemove.TabIndex = 21;
            this.btnColRemove.Text = "Remove";
            this.btnColRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnColUp
            // 
            this.btnColUp.BackColor = System.Drawing.Color.Transparent;
            this.btnColUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnColUp.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnColUp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnColUp.ForeColor = System.Drawing.Color.White;
            this.btnColUp.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnColUp.Location = new System.Drawing.Point(560, 184);
            this.btnColUp.Name = "btnColUp";
            this.btnColUp.Size = new System.Drawing.Size(90, 36);
            this.btnColUp.TabIndex = 22;
            this.btnColUp.Text = "Up";
            this.btnColUp.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnColDown
            // 
            this.btnColDown.BackColor = System.Drawing.Color.Transparent;
            this.btnColDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnColDown.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnColDown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnColDown.ForeColor = System.Drawing.Color.White;
            this.btnColDown.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnColDown.Location = new System.Drawing.Point(658, 184);
            this.btnColDown.Name = "btnColDown";
            this.btnColDown.Size = new System.Drawing.Size(90, 36);
            this.btnColDown.TabIndex = 23;
            this.btnColDown.Text = "Down";
            this.btnColDown.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // dvgColumns
            // 
            this.dvgColumns.AllowUserToAddRows = false;
            this.dvgColumns.AllowUserToDeleteRows = false;
            this.dvgColumns.AllowUserToResizeRows = false;
            this.dvgColumns.BackgroundColor = System.Drawing.Color.White;
            this.dvgColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvgColumns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProperty,
            this.colTitle,
            this.colSort});
            this.dvgColumns.MultiSelect = false;
            this.dvgColumns.RowHeadersVisible = false;
            this.dvgColumns.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgColumns.Location = new System.Drawing.Point(364, 246);
            this.dvgColumns.Name = "dvgColumns";
            this.dvgColumns.Size = new System.Drawing.Size(384, 170);
            this.dvgColumns.TabIndex = 24;
            // 
            // colProperty
            // 
            this.colProperty.HeaderText = "Property";
            this.colProperty.Name = "colProperty";
            this.colProperty.ReadOnly = true;
            this.colProperty.Width = 120;
            // 
            // colTitle
            // 
            this.colTitle.HeaderText = "Heading";
            this.colTitle.Name = "colTitle";
            this.colTitle.Width = 150;
            // 
            // colSort
            // 
            this.colSort.HeaderText = "Sort";
            this.colSort.Name = "colSort";
            this.colSort.Width = 110;
            // 
            // txtFilter
            // 
            this.txtFilter.Font = new System.Drawing.Font("Candara", 10F);
            this.txtFilter.Multiline = true;
            this.txtFilter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFilter.Location = new System.Drawing.Point(364, 444);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(384, 48);
            this.txtFilter.TabIndex = 25;
            // 
            // lblFilterStatus
            // 
            this.lblFilterStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblFilterStatus.Location = new System.Drawing.Point(364, 496);
            this.lblFilterStatus.Name = "lblFilterStatus";
            this.lblFilterStatus.Size = new System.Drawing.Size(384, 20);
            this.lblFilterStatus.TabIndex = 26;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOK.Location = new System.Drawing.Point(520, 528);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(108, 36);
            this.btnOK.TabIndex = 27;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(640, 528);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 36);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmEditReport
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(760, 576);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblFilterStatus);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.dvgColumns);
            this.Controls.Add(this.btnColDown);
            this.Controls.Add(this.btnColUp);
            this.Controls.Add(this.btnColRemove);
            this.Controls.Add(this.btnColAdd);
            this.Controls.Add(this.lstProps);
            this.Controls.Add(this.nudPageOffset);
            this.Controls.Add(this.lblPageOffset);
            this.Controls.Add(this.chkPageNumbers);
            this.Controls.Add(this.cmbOrientation);
            this.Controls.Add(this.cmbGroupByProp);
            this.Controls.Add(this.cmbGroupBy);
            this.Controls.Add(this.chkCollections);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.lblColumns);
            this.Controls.Add(this.lblProps);
            this.Controls.Add(this.lblOrientation);
            this.Controls.Add(this.lblGroupBy);
            this.Controls.Add(this.lblCollections);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Report";
            ((System.ComponentModel.ISupportInitialize)(this.nudPageOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgColumns)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblCollections;
        private System.Windows.Forms.Label lblGroupBy;
        private System.Windows.Forms.Label lblOrientation;
        private System.Windows.Forms.Label lblProps;
        private System.Windows.Forms.Label lblColumns;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.CheckedListBox chkCollections;
        private System.Windows.Forms.ComboBox cmbGroupBy;
        private System.Windows.Forms.ComboBox cmbGroupByProp;
        private System.Windows.Forms.ComboBox cmbOrientation;
        private System.Windows.Forms.CheckBox chkPageNumbers;
        private System.Windows.Forms.Label lblPageOffset;
        private System.Windows.Forms.NumericUpDown nudPageOffset;
        private System.Windows.Forms.ListBox lstProps;
        private ImageButton btnColAdd;
        private ImageButton btnColRemove;
        private ImageButton btnColUp;
        private ImageButton btnColDown;
        private System.Windows.Forms.DataGridView dvgColumns;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSort;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblFilterStatus;
        private ImageButton btnOK;
        private ImageButton btnCancel;
    }
}
