namespace SWCharGen
{
    partial class frmAddRosterPosition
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblPositions = new System.Windows.Forms.Label();
            this.dvgPositions = new System.Windows.Forms.DataGridView();
            this.posName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAdversaries = new System.Windows.Forms.Label();
            this.dvgAdversaries = new System.Windows.Forms.DataGridView();
            this.advName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblActions = new System.Windows.Forms.Label();
            this.txtActions = new System.Windows.Forms.TextBox();
            this.btnOK = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgAdversaries)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPositions
            // 
            this.lblPositions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblPositions.Location = new System.Drawing.Point(3, 9);
            this.lblPositions.Name = "lblPositions";
            this.lblPositions.Size = new System.Drawing.Size(230, 22);
            this.lblPositions.TabIndex = 0;
            this.lblPositions.Text = "POSITION:";
            this.lblPositions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgPositions
            // 
            this.dvgPositions.AllowUserToAddRows = false;
            this.dvgPositions.AllowUserToDeleteRows = false;
            this.dvgPositions.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgPositions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgPositions.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgPositions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgPositions.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgPositions.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dvgPositions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgPositions.ColumnHeadersHeight = 20;
            this.dvgPositions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgPositions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.posName});
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgPositions.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgPositions.EnableHeadersVisualStyles = false;
            this.dvgPositions.Location = new System.Drawing.Point(12, 36);
            this.dvgPositions.MultiSelect = false;
            this.dvgPositions.Name = "dvgPositions";
            this.dvgPositions.RowHeadersVisible = false;
            this.dvgPositions.RowTemplate.Height = 24;
            this.dvgPositions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgPositions.ShowEditingIcon = false;
            this.dvgPositions.Size = new System.Drawing.Size(220, 200);
            this.dvgPositions.TabIndex = 1;
            this.dvgPositions.ReadOnly = true;
            // 
            // posName
            // 
            this.posName.HeaderText = "Position";
            this.posName.Name = "posName";
            this.posName.ReadOnly = true;
            this.posName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.posName.Width = 200;
            // 
            // lblAdversaries
            // 
            this.lblAdversaries.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdversaries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAdversaries.Location = new System.Drawing.Point(243, 9);
            this.lblAdversaries.Name = "lblAdversaries";
            this.lblAdversaries.Size = new System.Drawing.Size(250, 22);
            this.lblAdversaries.TabIndex = 2;
            this.lblAdversaries.Text = "FILLED BY:";
            this.lblAdversaries.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgAdversaries
            // 
            this.dvgAdversaries.AllowUserToAddRows = false;
            this.dvgAdversaries.AllowUserToDeleteRows = false;
            this.dvgAdversaries.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgAdversaries.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgAdversaries.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgAdversaries.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgAdversaries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgAdversaries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.dvgAdversaries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvgAdversaries.ColumnHeadersHeight = 20;
            this.dvgAdversaries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgAdversaries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.advName});
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgAdversaries.DefaultCellStyle = dataGridViewCellStyle6;
            this.dvgAdversaries.EnableHeadersVisualStyles = false;
            this.dvgAdversaries.Location = new System.Drawing.Point(252, 36);
            this.dvgAdversaries.MultiSelect = false;
            this.dvgAdversaries.Name = "dvgAdversaries";
            this.dvgAdversaries.RowHeadersVisible = false;
            this.dvgAdversaries.RowTemplate.Height = 24;
            this.dvgAdversaries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgAdversaries.ShowEditingIcon = false;
            this.dvgAdversaries.Size = new System.Drawing.Size(240, 200);
            this.dvgAdversaries.TabIndex = 3;
            this.dvgAdversaries.ReadOnly = true;
            // 
            // advName
            // 
            this.advName.HeaderText = "Adversary";
            this.advName.Name = "advName";
            this.advName.ReadOnly = true;
            this.advName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.advName.Width = 220;
            // 
            // lblActions
            // 
            this.lblActions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblActions.Location = new System.Drawing.Point(3, 244);
            this.lblActions.Name = "lblActions";
            this.lblActions.Size = new System.Drawing.Size(230, 22);
            this.lblActions.TabIndex = 4;
            this.lblActions.Text = "ACTIONS:";
            this.lblActions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtActions
            // 
            this.txtActions.Font = new System.Drawing.Font("Arial", 9F);
            this.txtActions.Location = new System.Drawing.Point(12, 270);
            this.txtActions.Multiline = true;
            this.txtActions.Name = "txtActions";
            this.txtActions.ReadOnly = true;
            this.txtActions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtActions.Size = new System.Drawing.Size(480, 70);
            this.txtActions.TabIndex = 5;
            this.txtActions.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOK.Location = new System.Drawing.Point(150, 350);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(108, 38);
            this.btnOK.TabIndex = 6;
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
            this.btnCancel.Location = new System.Drawing.Point(270, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 38);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmAddRosterPosition
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(504, 396);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtActions);
            this.Controls.Add(this.lblActions);
            this.Controls.Add(this.dvgAdversaries);
            this.Controls.Add(this.lblAdversaries);
            this.Controls.Add(this.dvgPositions);
            this.Controls.Add(this.lblPositions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddRosterPosition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Roster Position";
            ((System.ComponentModel.ISupportInitialize)(this.dvgPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgAdversaries)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblPositions;
        private System.Windows.Forms.DataGridView dvgPositions;
        private System.Windows.Forms.DataGridViewTextBoxColumn posName;
        private System.Windows.Forms.Label lblAdversaries;
        private System.Windows.Forms.DataGridView dvgAdversaries;
        private System.Windows.Forms.DataGridViewTextBoxColumn advName;
        private System.Windows.Forms.Label lblActions;
        private System.Windows.Forms.TextBox txtActions;
        private ImageButton btnOK;
        private ImageButton btnCancel;
    }
}
