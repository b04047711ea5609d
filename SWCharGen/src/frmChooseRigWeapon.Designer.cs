namespace SWCharGen
{
    partial class frmChooseRigWeapon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseRigWeapon));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnWeapCancel = new ImageButton();
            this.btnWeapOK = new ImageButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dvgWeapons = new System.Windows.Forms.DataGridView();
            this.wepName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wepDam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wepCrit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.webWeap = new SWCharGenWebBrowser();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(12, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(489, 22);
            this.lblTitle.TabIndex = 75;
            this.lblTitle.Text = "SELECT WEAPON FOR SIGNATURE VEHICLE:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnWeapCancel
            // 
            this.btnWeapCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeapCancel.DefaultImage = null;
            this.btnWeapCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnWeapCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnWeapCancel.FlipImage = false;
            this.btnWeapCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapCancel.ForeColor = System.Drawing.Color.White;
            this.btnWeapCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnWeapCancel.Image")));
            this.btnWeapCancel.Location = new System.Drawing.Point(361, 275);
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
            this.btnWeapCancel.TabIndex = 78;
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
            this.btnWeapOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapOK.ForeColor = System.Drawing.Color.White;
            this.btnWeapOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnWeapOK.Location = new System.Drawing.Point(257, 275);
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
            this.btnWeapOK.TabIndex = 77;
            this.btnWeapOK.Text = "OK";
            this.btnWeapOK.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapOK.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Controls.Add(this.dvgWeapons);
            this.panel9.Location = new System.Drawing.Point(12, 33);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(344, 236);
            this.panel9.TabIndex = 76;
            // 
            // dvgWeapons
            // 
            this.dvgWeapons.AllowUserToAddRows = false;
            this.dvgWeapons.AllowUserToDeleteRows = false;
            this.dvgWeapons.AllowUserToResizeColumns = false;
            this.dvgWeapons.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgWeapons.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgWeapons.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgWeapons.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgWeapons.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgWeapons.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgWeapons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgWeapons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgWeapons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wepName,
            this.wepDam,
            this.wepCrit});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgWeapons.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgWeapons.EnableHeadersVisualStyles = false;
            this.dvgWeapons.Location = new System.Drawing.Point(12, 14);
            this.dvgWeapons.MultiSelect = false;
            this.dvgWeapons.Name = "dvgWeapons";
            this.dvgWeapons.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgWeapons.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgWeapons.RowHeadersVisible = false;
            this.dvgWeapons.RowTemplate.Height = 25;
            this.dvgWeapons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgWeapons.ShowEditingIcon = false;
            this.dvgWeapons.Size = new System.Drawing.Size(320, 206);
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
            // webWeap
            // 
            this.webWeap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webWeap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webWeap.DisplayText = "";
            this.webWeap.HTMLAutoScroll = true;
            this.webWeap.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webWeap.Location = new System.Drawing.Point(371, 33);
            this.webWeap.MinimumSize = new System.Drawing.Size(20, 20);
            this.webWeap.Name = "webWeap";
            this.webWeap.Padding = new System.Windows.Forms.Padding(3);
            this.webWeap.Size = new System.Drawing.Size(310, 235);
            this.webWeap.TabIndex = 79;
            // 
            // frmChooseRigWeapon
            // 
            this.AcceptButton = this.btnWeapOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnWeapCancel;
            this.ClientSize = new System.Drawing.Size(693, 326);
            this.Controls.Add(this.webWeap);
            this.Controls.Add(this.btnWeapCancel);
            this.Controls.Add(this.btnWeapOK);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseRigWeapon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Signature Vehicle Weapon";
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).EndInit();
            this.ResumeLayout(false);
        }

        private ImageButton btnWeapCancel;
        private ImageButton btnWeapOK;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridView dvgWeapons;
        private System.Windows.Forms.Label lblTitle;
        private SWCharGenWebBrowser webWeap;
        private System.Windows.Forms.DataGridViewTextBoxColumn wepName;
        private System.Windows.Forms.DataGridViewTextBoxColumn wepDam;
        private System.Windows.Forms.DataGridViewTextBoxColumn wepCrit;
    }
}
