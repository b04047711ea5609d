namespace SWCharGen
{
    partial class frmTwoWeapons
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
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTwoWeapons));
            this.webWep = new SWCharGenWebBrowser();
            this.btnWeapCancel = new ImageButton();
            this.btnWeapOK = new ImageButton();
            this.dvgWeapons = new System.Windows.Forms.DataGridView();
            this.wepName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wepDam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wepCrit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).BeginInit();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // webWep
            // 
            this.webWep.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webWep.BackColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.webWep.DisplayText = "";
            this.webWep.HTMLAutoScroll = true;
            this.webWep.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webWep.Location = new System.Drawing.Point(8, 192);
            this.webWep.MinimumSize = new System.Drawing.Size(20, 20);
            this.webWep.Name = "webWep";
            this.webWep.Padding = new System.Windows.Forms.Padding(3);
            this.webWep.Size = new System.Drawing.Size(344, 116);
            this.webWep.TabIndex = 86;
            // 
            // btnWeapCancel
            // 
            this.btnWeapCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeapCancel.DefaultImage = null;
            this.btnWeapCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnWeapCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnWeapCancel.FlipImage = false;
            this.btnWeapCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnWeapCancel.ForeColor = System.Drawing.Color.White;
            this.btnWeapCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnWeapCancel.Location = new System.Drawing.Point(182, 320);
            this.btnWeapCancel.Name = "btnWeapCancel";
            this.btnWeapCancel.PushedDown = false;
            this.btnWeapCancel.Repeat = false;
            this.btnWeapCancel.RotateImage = false;
            this.btnWeapCancel.Size = new System.Drawing.Size(100, 39);
            this.btnWeapCancel.SubText = "";
            this.btnWeapCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapCancel.SubTextBottom = "";
            this.btnWeapCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnWeapCancel.SubTextBottomFont = null;
            this.btnWeapCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapCancel.TabIndex = 85;
            this.btnWeapCancel.Text = "Cancel";
            this.btnWeapCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnWeapOK
            // 
            this.btnWeapOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeapOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnWeapOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnWeapOK.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnWeapOK.FlipImage = false;
            this.btnWeapOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnWeapOK.ForeColor = System.Drawing.Color.White;
            this.btnWeapOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnWeapOK.Location = new System.Drawing.Point(78, 320);
            this.btnWeapOK.Name = "btnWeapOK";
            this.btnWeapOK.PushedDown = false;
            this.btnWeapOK.Repeat = false;
            this.btnWeapOK.RotateImage = false;
            this.btnWeapOK.Size = new System.Drawing.Size(100, 39);
            this.btnWeapOK.SubText = "";
            this.btnWeapOK.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapOK.SubTextBottom = "";
            this.btnWeapOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnWeapOK.SubTextBottomFont = null;
            this.btnWeapOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapOK.TabIndex = 84;
            this.btnWeapOK.Text = "OK";
            this.btnWeapOK.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapOK.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // dvgWeapons
            // 
            this.dvgWeapons.AllowUserToAddRows = false;
            this.dvgWeapons.AllowUserToDeleteRows = false;
            this.dvgWeapons.AllowUserToResizeColumns = false;
            this.dvgWeapons.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.dvgWeapons.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dvgWeapons.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgWeapons.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgWeapons.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgWeapons.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(70, 82, 84);
            headerStyle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgWeapons.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvgWeapons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgWeapons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wepName,
            this.wepDam,
            this.wepCrit});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Candara", 9.75F);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgWeapons.DefaultCellStyle = cellStyle;
            this.dvgWeapons.EnableHeadersVisualStyles = false;
            this.dvgWeapons.Location = new System.Drawing.Point(12, 9);
            this.dvgWeapons.MultiSelect = false;
            this.dvgWeapons.Name = "dvgWeapons";
            this.dvgWeapons.ReadOnly = true;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgWeapons.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dvgWeapons.RowHeadersVisible = false;
            this.dvgWeapons.RowTemplate.Height = 25;
            this.dvgWeapons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgWeapons.ShowEditingIcon = false;
            this.dvgWeapons.Size = new System.Drawing.Size(320, 128);
            this.dvgWeapons.TabIndex = 24;
            // 
            // wepName
            // 
            this.wepName.HeaderText = "Weapon";
            this.wepName.Name = "wepName";
            this.wepName.ReadOnly = true;
            this.wepName.Width = 200;
            // 
            // wepDam
            // 
            this.wepDam.HeaderText = "Dam";
            this.wepDam.Name = "wepDam";
            this.wepDam.ReadOnly = true;
            this.wepDam.Width = 50;
            // 
            // wepCrit
            // 
            this.wepCrit.HeaderText = "Crit";
            this.wepCrit.Name = "wepCrit";
            this.wepCrit.ReadOnly = true;
            this.wepCrit.Width = 50;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Controls.Add(this.dvgWeapons);
            this.panel9.Location = new System.Drawing.Point(8, 40);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(344, 148);
            this.panel9.TabIndex = 82;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblTitle.Location = new System.Drawing.Point(4, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(344, 22);
            this.lblTitle.TabIndex = 79;
            this.lblTitle.Text = "SELECT SECONDARY WEAPON:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Weapon";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Dam";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Crit";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 50;
            // 
            // frmTwoWeapons
            // 
            this.AcceptButton = this.btnWeapOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnWeapCancel;
            this.ClientSize = new System.Drawing.Size(360, 371);
            this.Controls.Add(this.webWep);
            this.Controls.Add(this.btnWeapCancel);
            this.Controls.Add(this.btnWeapOK);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTwoWeapons";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Secondary Weapon";
            ((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).EndInit();
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ImageButton btnWeapCancel;
        private ImageButton btnWeapOK;
        private SWCharGenWebBrowser webWep;
        private System.Windows.Forms.DataGridView dvgWeapons;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn wepName;
        private System.Windows.Forms.DataGridViewTextBoxColumn wepDam;
        private System.Windows.Forms.DataGridViewTextBoxColumn wepCrit;
    }
}
