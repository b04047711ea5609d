namespace SWCharGen
{
    partial class EditAdversaries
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCounts = new System.Windows.Forms.Label();
            this.panFilters = new System.Windows.Forms.Panel();
            this.lblByType = new System.Windows.Forms.Label();
            this.cmbShow = new System.Windows.Forms.ComboBox();
            this.lblByCat = new System.Windows.Forms.Label();
            this.cmbCategories = new System.Windows.Forms.ComboBox();
            this.lblByName = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.dvgAdversaries = new System.Windows.Forms.DataGridView();
            this.dvColAdvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvColAdvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvColAdvCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.webAdversary = new SWCharGen.SWCharGenWebBrowser();
            this.btnAdvSelect = new SWCharGen.ImageButton();
            this.btnAdvNew = new SWCharGen.ImageButton();
            this.btnAdvRemove = new SWCharGen.ImageButton();
            this.btnAdvCopy = new SWCharGen.ImageButton();
            this.btnAdvImport = new SWCharGen.ImageButton();
            this.btnAdvExport = new SWCharGen.ImageButton();
            this.btnAdvStat = new SWCharGen.ImageButton();
            this.btnAdvMount = new SWCharGen.ImageButton();
            this.btnAdvDroid = new SWCharGen.ImageButton();
            this.panFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgAdversaries)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(6, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(250, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "ADVERSARIES:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCounts
            // 
            this.lblCounts.BackColor = System.Drawing.Color.Transparent;
            this.lblCounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lblCounts.Location = new System.Drawing.Point(256, 8);
            this.lblCounts.Name = "lblCounts";
            this.lblCounts.Size = new System.Drawing.Size(257, 18);
            this.lblCounts.TabIndex = 1;
            this.lblCounts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panFilters
            // 
            this.panFilters.BackColor = System.Drawing.Color.Transparent;
            this.panFilters.Controls.Add(this.dvgAdversaries);
            this.panFilters.Controls.Add(this.lblByType);
            this.panFilters.Controls.Add(this.cmbShow);
            this.panFilters.Controls.Add(this.lblByCat);
            this.panFilters.Controls.Add(this.cmbCategories);
            this.panFilters.Controls.Add(this.lblByName);
            this.panFilters.Controls.Add(this.txtFilter);
            this.panFilters.Location = new System.Drawing.Point(9, 35);
            this.panFilters.Name = "panFilters";
            this.panFilters.Size = new System.Drawing.Size(504, 266);
            this.panFilters.TabIndex = 2;
            // 
            // lblByType
            // 
            this.lblByType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblByType.Location = new System.Drawing.Point(32, 179);
            this.lblByType.Name = "lblByType";
            this.lblByType.Size = new System.Drawing.Size(180, 20);
            this.lblByType.Text = "Filter by Type:";
            this.lblByType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbShow
            // 
            this.cmbShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbShow.FormattingEnabled = true;
            this.cmbShow.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbShow.Location = new System.Drawing.Point(216, 176);
            this.cmbShow.Name = "cmbShow";
            this.cmbShow.Size = new System.Drawing.Size(272, 23);
            // 
            // lblByCat
            // 
            this.lblByCat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblByCat.Location = new System.Drawing.Point(32, 208);
            this.lblByCat.Name = "lblByCat";
            this.lblByCat.Size = new System.Drawing.Size(180, 20);
            this.lblByCat.Text = "Filter by Category:";
            this.lblByCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCategories
            // 
            this.cmbCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategories.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCategories.FormattingEnabled = true;
            this.cmbCategories.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbCategories.Location = new System.Drawing.Point(216, 205);
            this.cmbCategories.Name = "cmbCategories";
            this.cmbCategories.Size = new System.Drawing.Size(272, 23);
            // 
            // lblByName
            // 
            this.lblByName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblByName.Location = new System.Drawing.Point(32, 237);
            this.lblByName.Name = "lblByName";
            this.lblByName.Size = new System.Drawing.Size(180, 20);
            this.lblByName.Text = "Filter by Name:";
            this.lblByName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilter
            // 
            this.txtFilter.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtFilter.Location = new System.Drawing.Point(216, 234);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(272, 23);
            // 
            // dvgAdversaries
            // 
            this.dvgAdversaries.AllowUserToAddRows = false;
            this.dvgAdversaries.AllowUserToDeleteRows = false;
            this.dvgAdversaries.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgAdversaries.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgAdversaries.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgAdversaries.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgAdversaries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgAdversaries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dvgAdversaries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgAdversaries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgAdversaries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvColAdvName,
            this.dvColAdvType,
            this.dvColAdvCat});
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgAdversaries.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgAdversaries.EnableHeadersVisualStyles = false;
            this.dvgAdversaries.Location = new System.Drawing.Point(17, 8);
            this.dvgAdversaries.MultiSelect = false;
            this.dvgAdversaries.Name = "dvgAdversaries";
            this.dvgAdversaries.ReadOnly = true;
            this.dvgAdversaries.RowHeadersVisible = false;
            this.dvgAdversaries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgAdversaries.Size = new System.Drawing.Size(471, 162);
            this.dvgAdversaries.TabIndex = 0;
            // 
            // dvColAdvName
            // 
            this.dvColAdvName.HeaderText = "Adversary Name";
            this.dvColAdvName.Name = "dvColAdvName";
            this.dvColAdvName.ReadOnly = true;
            this.dvColAdvName.Width = 220;
            // 
            // dvColAdvType
            // 
            this.dvColAdvType.HeaderText = "Type";
            this.dvColAdvType.Name = "dvColAdvType";
            this.dvColAdvType.ReadOnly = true;
            this.dvColAdvType.Width = 80;
            // 
            // dvColAdvCat
            // 
            this.dvColAdvCat.HeaderText = "Category";
            this.dvColAdvCat.Name = "dvColAdvCat";
            this.dvColAdvCat.ReadOnly = true;
            this.dvColAdvCat.Width = 150;
            // 
            // webAdversary
            // 
            this.webAdversary.DisplayText = "";
            this.webAdversary.HTMLAutoScroll = true;
            this.webAdversary.Location = new System.Drawing.Point(9, 303);
            this.webAdversary.Name = "webAdversary";
            this.webAdversary.Size = new System.Drawing.Size(504, 168);
            this.webAdversary.TabIndex = 3;
            // 
            // btnAdvSelect
            // 
            this.btnAdvSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvSelect.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdvSelect.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAdvSelect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdvSelect.ForeColor = System.Drawing.Color.White;
            this.btnAdvSelect.Image = Properties.Resources.GreenButton;
            this.btnAdvSelect.Location = new System.Drawing.Point(525, 36);
            this.btnAdvSelect.Name = "btnAdvSelect";
            this.btnAdvSelect.Size = new System.Drawing.Size(136, 39);
            this.btnAdvSelect.TabIndex = 4;
            this.btnAdvSelect.Text = "Modify";
            this.btnAdvSelect.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdvNew
            // 
            this.btnAdvNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvNew.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdvNew.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAdvNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdvNew.ForeColor = System.Drawing.Color.White;
            this.btnAdvNew.Image = Properties.Resources.GreenButton;
            this.btnAdvNew.Location = new System.Drawing.Point(525, 83);
            this.btnAdvNew.Name = "btnAdvNew";
            this.btnAdvNew.Size = new System.Drawing.Size(136, 39);
            this.btnAdvNew.TabIndex = 5;
            this.btnAdvNew.Text = "New";
            this.btnAdvNew.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdvRemove
            // 
            this.btnAdvRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvRemove.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdvRemove.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAdvRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdvRemove.ForeColor = System.Drawing.Color.White;
            this.btnAdvRemove.Image = Properties.Resources.GreenButton;
            this.btnAdvRemove.Location = new System.Drawing.Point(525, 130);
            this.btnAdvRemove.Name = "btnAdvRemove";
            this.btnAdvRemove.Size = new System.Drawing.Size(136, 39);
            this.btnAdvRemove.TabIndex = 6;
            this.btnAdvRemove.Text = "Remove";
            this.btnAdvRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdvCopy
            // 
            this.btnAdvCopy.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvCopy.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdvCopy.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAdvCopy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdvCopy.ForeColor = System.Drawing.Color.White;
            this.btnAdvCopy.Image = Properties.Resources.GreenButton;
            this.btnAdvCopy.Location = new System.Drawing.Point(525, 177);
            this.btnAdvCopy.Name = "btnAdvCopy";
            this.btnAdvCopy.Size = new System.Drawing.Size(136, 39);
            this.btnAdvCopy.TabIndex = 7;
            this.btnAdvCopy.Text = "Copy";
            this.btnAdvCopy.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdvImport
            // 
            this.btnAdvImport.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvImport.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdvImport.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAdvImport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdvImport.ForeColor = System.Drawing.Color.White;
            this.btnAdvImport.Image = Properties.Resources.GreenButton;
            this.btnAdvImport.Location = new System.Drawing.Point(525, 224);
            this.btnAdvImport.Name = "btnAdvImport";
            this.btnAdvImport.Size = new System.Drawing.Size(136, 39);
            this.btnAdvImport.TabIndex = 8;
            this.btnAdvImport.Text = "Import";
            this.btnAdvImport.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdvExport
            // 
            this.btnAdvExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvExport.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdvExport.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAdvExport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdvExport.ForeColor = System.Drawing.Color.White;
            this.btnAdvExport.Image = Properties.Resources.GreenButton;
            this.btnAdvExport.Location = new System.Drawing.Point(525, 271);
            this.btnAdvExport.Name = "btnAdvExport";
            this.btnAdvExport.Size = new System.Drawing.Size(136, 39);
            this.btnAdvExport.TabIndex = 9;
            this.btnAdvExport.Text = "Export";
            this.btnAdvExport.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdvStat
            // 
            this.btnAdvStat.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvStat.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdvStat.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAdvStat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdvStat.ForeColor = System.Drawing.Color.White;
            this.btnAdvStat.Image = Properties.Resources.GreenButton;
            this.btnAdvStat.Location = new System.Drawing.Point(525, 318);
            this.btnAdvStat.Name = "btnAdvStat";
            this.btnAdvStat.Size = new System.Drawing.Size(136, 39);
            this.btnAdvStat.TabIndex = 10;
            this.btnAdvStat.Text = "Stat Block";
            this.btnAdvStat.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdvMount
            // 
            this.btnAdvMount.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvMount.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdvMount.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAdvMount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdvMount.ForeColor = System.Drawing.Color.White;
            this.btnAdvMount.Image = Properties.Resources.GreenButton;
            this.btnAdvMount.Location = new System.Drawing.Point(525, 365);
            this.btnAdvMount.Name = "btnAdvMount";
            this.btnAdvMount.Size = new System.Drawing.Size(136, 39);
            this.btnAdvMount.TabIndex = 11;
            this.btnAdvMount.Text = "Create Mount";
            this.btnAdvMount.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdvDroid
            // 
            this.btnAdvDroid.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvDroid.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdvDroid.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnAdvDroid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdvDroid.ForeColor = System.Drawing.Color.White;
            this.btnAdvDroid.Image = Properties.Resources.GreenButton;
            this.btnAdvDroid.Location = new System.Drawing.Point(525, 412);
            this.btnAdvDroid.Name = "btnAdvDroid";
            this.btnAdvDroid.Size = new System.Drawing.Size(136, 39);
            this.btnAdvDroid.TabIndex = 12;
            this.btnAdvDroid.Text = "Craft Droid";
            this.btnAdvDroid.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // EditAdversaries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCounts);
            this.Controls.Add(this.panFilters);
            this.Controls.Add(this.webAdversary);
            this.Controls.Add(this.btnAdvSelect);
            this.Controls.Add(this.btnAdvNew);
            this.Controls.Add(this.btnAdvRemove);
            this.Controls.Add(this.btnAdvCopy);
            this.Controls.Add(this.btnAdvImport);
            this.Controls.Add(this.btnAdvExport);
            this.Controls.Add(this.btnAdvStat);
            this.Controls.Add(this.btnAdvMount);
            this.Controls.Add(this.btnAdvDroid);
            this.Name = "EditAdversaries";
            this.Size = new System.Drawing.Size(670, 480);
            this.panFilters.ResumeLayout(false);
            this.panFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgAdversaries)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCounts;
        private System.Windows.Forms.Panel panFilters;
        private System.Windows.Forms.Label lblByType;
        private System.Windows.Forms.ComboBox cmbShow;
        private System.Windows.Forms.Label lblByCat;
        private System.Windows.Forms.ComboBox cmbCategories;
        private System.Windows.Forms.Label lblByName;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.DataGridView dvgAdversaries;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvColAdvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvColAdvType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvColAdvCat;
        private SWCharGenWebBrowser webAdversary;
        private ImageButton btnAdvSelect;
        private ImageButton btnAdvNew;
        private ImageButton btnAdvRemove;
        private ImageButton btnAdvCopy;
        private ImageButton btnAdvImport;
        private ImageButton btnAdvExport;
        private ImageButton btnAdvStat;
        private ImageButton btnAdvMount;
        private ImageButton btnAdvDroid;
    }
}
