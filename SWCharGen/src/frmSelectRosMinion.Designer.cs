namespace SWCharGen
{
    partial class frmSelectRosMinion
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
            this.lblGroups = new System.Windows.Forms.Label();
            this.dvgGroups = new System.Windows.Forms.DataGridView();
            this.grpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroups
            // 
            this.lblGroups.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroups.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblGroups.Location = new System.Drawing.Point(3, 9);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(340, 22);
            this.lblGroups.TabIndex = 0;
            this.lblGroups.Text = "MINION GROUP CREWING THE VEHICLE:";
            this.lblGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgGroups
            // 
            this.dvgGroups.AllowUserToAddRows = false;
            this.dvgGroups.AllowUserToDeleteRows = false;
            this.dvgGroups.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgGroups.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgGroups.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgGroups.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dvgGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgGroups.ColumnHeadersHeight = 20;
            this.dvgGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grpName,
            this.grpCount});
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgGroups.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgGroups.EnableHeadersVisualStyles = false;
            this.dvgGroups.Location = new System.Drawing.Point(12, 36);
            this.dvgGroups.MultiSelect = false;
            this.dvgGroups.Name = "dvgGroups";
            this.dvgGroups.RowHeadersVisible = false;
            this.dvgGroups.RowTemplate.Height = 24;
            this.dvgGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgGroups.ShowEditingIcon = false;
            this.dvgGroups.Size = new System.Drawing.Size(330, 200);
            this.dvgGroups.TabIndex = 1;
            this.dvgGroups.ReadOnly = true;
            // 
            // grpName
            // 
            this.grpName.HeaderText = "Group";
            this.grpName.Name = "grpName";
            this.grpName.ReadOnly = true;
            this.grpName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grpName.Width = 260;
            // 
            // grpCount
            // 
            this.grpCount.HeaderText = "Count";
            this.grpCount.Name = "grpCount";
            this.grpCount.ReadOnly = true;
            this.grpCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grpCount.Width = 60;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOK.Location = new System.Drawing.Point(69, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(108, 38);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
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
            this.btnCancel.Location = new System.Drawing.Point(183, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 38);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmSelectRosMinion
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 294);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dvgGroups);
            this.Controls.Add(this.lblGroups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectRosMinion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Minion Crew";
            ((System.ComponentModel.ISupportInitialize)(this.dvgGroups)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblGroups;
        private System.Windows.Forms.DataGridView dvgGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn grpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grpCount;
        private ImageButton btnOK;
        private ImageButton btnCancel;
    }
}
