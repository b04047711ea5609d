namespace SWCharGen
{
    partial class frmSelectChars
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
            this.lblMembers = new System.Windows.Forms.Label();
            this.dvgMembers = new System.Windows.Forms.DataGridView();
            this.memPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.memName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOptions = new System.Windows.Forms.Label();
            this.chkDetails = new System.Windows.Forms.CheckBox();
            this.chkDestiny = new System.Windows.Forms.CheckBox();
            this.chkObligation = new System.Windows.Forms.CheckBox();
            this.chkDuty = new System.Windows.Forms.CheckBox();
            this.chkZeroDuty = new System.Windows.Forms.CheckBox();
            this.chkMorality = new System.Windows.Forms.CheckBox();
            this.chkEquipment = new System.Windows.Forms.CheckBox();
            this.chkVehicles = new System.Windows.Forms.CheckBox();
            this.chkBases = new System.Windows.Forms.CheckBox();
            this.btnPrint = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMembers
            // 
            this.lblMembers.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMembers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblMembers.Location = new System.Drawing.Point(3, 9);
            this.lblMembers.Name = "lblMembers";
            this.lblMembers.Size = new System.Drawing.Size(240, 22);
            this.lblMembers.TabIndex = 0;
            this.lblMembers.Text = "MEMBERS TO PRINT:";
            this.lblMembers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgMembers
            // 
            this.dvgMembers.AllowUserToAddRows = false;
            this.dvgMembers.AllowUserToDeleteRows = false;
            this.dvgMembers.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgMembers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgMembers.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgMembers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgMembers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgMembers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dvgMembers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgMembers.ColumnHeadersHeight = 20;
            this.dvgMembers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgMembers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.memPrint,
            this.memName});
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgMembers.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgMembers.EnableHeadersVisualStyles = false;
            this.dvgMembers.Location = new System.Drawing.Point(12, 36);
            this.dvgMembers.MultiSelect = false;
            this.dvgMembers.Name = "dvgMembers";
            this.dvgMembers.RowHeadersVisible = false;
            this.dvgMembers.RowTemplate.Height = 24;
            this.dvgMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgMembers.ShowEditingIcon = false;
            this.dvgMembers.Size = new System.Drawing.Size(230, 252);
            this.dvgMembers.TabIndex = 1;
            this.dvgMembers.ReadOnly = true;
            // 
            // memPrint
            // 
            this.memPrint.HeaderText = "";
            this.memPrint.Name = "memPrint";
            this.memPrint.ReadOnly = true;
            this.memPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.memPrint.Width = 30;
            // 
            // memName
            // 
            this.memName.HeaderText = "Name";
            this.memName.Name = "memName";
            this.memName.ReadOnly = true;
            this.memName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.memName.Width = 200;
            // 
            // lblOptions
            // 
            this.lblOptions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblOptions.Location = new System.Drawing.Point(252, 9);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(300, 22);
            this.lblOptions.TabIndex = 2;
            this.lblOptions.Text = "PRINT OPTIONS:";
            this.lblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDetails
            // 
            this.chkDetails.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDetails.Location = new System.Drawing.Point(260, 36);
            this.chkDetails.Name = "chkDetails";
            this.chkDetails.Size = new System.Drawing.Size(292, 20);
            this.chkDetails.TabIndex = 3;
            this.chkDetails.Text = "Show member details";
            this.chkDetails.UseVisualStyleBackColor = true;
            // 
            // chkDestiny
            // 
            this.chkDestiny.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDestiny.Location = new System.Drawing.Point(260, 60);
            this.chkDestiny.Name = "chkDestiny";
            this.chkDestiny.Size = new System.Drawing.Size(292, 20);
            this.chkDestiny.TabIndex = 4;
            this.chkDestiny.Text = "Include destiny";
            this.chkDestiny.UseVisualStyleBackColor = true;
            // 
            // chkObligation
            // 
            this.chkObligation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkObligation.Location = new System.Drawing.Point(260, 84);
            this.chkObligation.Name = "chkObligation";
            this.chkObligation.Size = new System.Drawing.Size(292, 20);
            this.chkObligation.TabIndex = 5;
            this.chkObligation.Text = "Include obligation";
            this.chkObligation.UseVisualStyleBackColor = true;
            // 
            // chkDuty
            // 
            this.chkDuty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDuty.Location = new System.Drawing.Point(260, 108);
            this.chkDuty.Name = "chkDuty";
            this.chkDuty.Size = new System.Drawing.Size(292, 20);
            this.chkDuty.TabIndex = 6;
            this.chkDuty.Text = "Include duty";
            this.chkDuty.UseVisualStyleBackColor = true;
            // 
            // chkZeroDuty
            // 
            this.chkZeroDuty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkZeroDuty.Location = new System.Drawing.Point(260, 132);
            this.chkZeroDuty.Name = "chkZeroDuty";
            this.chkZeroDuty.Size = new System.Drawing.Size(292, 20);
            this.chkZeroDuty.TabIndex = 7;
            this.chkZeroDuty.Text = "Include members with no duty";
            this.chkZeroDuty.UseVisualStyleBackColor = true;
            // 
            // chkMorality
            // 
            this.chkMorality.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMorality.Location = new System.Drawing.Point(260, 156);
            this.chkMorality.Name = "chkMorality";
            this.chkMorality.Size = new System.Drawing.Size(292, 20);
            this.chkMorality.TabIndex = 8;
            this.chkMorality.Text = "Include morality";
            this.chkMorality.UseVisualStyleBackColor = true;
            // 
            // chkEquipment
            // 
            this.chkEquipment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEquipment.Location = new System.Drawing.Point(260, 180);
            this.chkEquipment.Name = "chkEquipment";
            this.chkEquipment.Size = new System.Drawing.Size(292, 20);
            this.chkEquipment.TabIndex = 9;
            this.chkEquipment.Text = "Include equipment";
            this.chkEquipment.UseVisualStyleBackColor = true;
            // 
            // chkVehicles
            // 
            this.chkVehicles.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVehicles.Location = new System.Drawing.Point(260, 204);
            this.chkVehicles.Name = "chkVehicles";
            this.chkVehicles.Size = new System.Drawing.Size(292, 20);
            this.chkVehicles.TabIndex = 10;
            this.chkVehicles.Text = "Include vehicles";
            this.chkVehicles.UseVisualStyleBackColor = true;
            // 
            // chkBases
            // 
            this.chkBases.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBases.Location = new System.Drawing.Point(260, 228);
            this.chkBases.Name = "chkBases";
            this.chkBases.Size = new System.Drawing.Size(292, 20);
            this.chkBases.TabIndex = 11;
            this.chkBases.Text = "Include bases";
            this.chkBases.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnPrint.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnPrint.Location = new System.Drawing.Point(165, 300);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 38);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(285, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 38);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmSelectChars
            // 
            this.AcceptButton = this.btnPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 346);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.chkBases);
            this.Controls.Add(this.chkVehicles);
            this.Controls.Add(this.chkEquipment);
            this.Controls.Add(this.chkMorality);
            this.Controls.Add(this.chkZeroDuty);
            this.Controls.Add(this.chkDuty);
            this.Controls.Add(this.chkObligation);
            this.Controls.Add(this.chkDestiny);
            this.Controls.Add(this.chkDetails);
            this.Controls.Add(this.lblOptions);
            this.Controls.Add(this.dvgMembers);
            this.Controls.Add(this.lblMembers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectChars";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Group";
            ((System.ComponentModel.ISupportInitialize)(this.dvgMembers)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblMembers;
        private System.Windows.Forms.DataGridView dvgMembers;
        private System.Windows.Forms.DataGridViewCheckBoxColumn memPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn memName;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.CheckBox chkDetails;
        private System.Windows.Forms.CheckBox chkDestiny;
        private System.Windows.Forms.CheckBox chkObligation;
        private System.Windows.Forms.CheckBox chkDuty;
        private System.Windows.Forms.CheckBox chkZeroDuty;
        private System.Windows.Forms.CheckBox chkMorality;
        private System.Windows.Forms.CheckBox chkEquipment;
        private System.Windows.Forms.CheckBox chkVehicles;
        private System.Windows.Forms.CheckBox chkBases;
        private ImageButton btnPrint;
        private ImageButton btnCancel;
    }
}
