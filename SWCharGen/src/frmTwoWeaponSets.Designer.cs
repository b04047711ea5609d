namespace SWCharGen
{
	partial class frmTwoWeaponSets
	{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTwoWeaponSets));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblPrim = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.dvgWeapons = new System.Windows.Forms.DataGridView();
			this.btnWeapCancel = new SWCharGen.ImageButton();
			this.btnWeapOK = new SWCharGen.ImageButton();
			this.btnBaseModify = new SWCharGen.ImageButton();
			this.btnBaseRemove = new SWCharGen.ImageButton();
			this.btnBaseNew = new SWCharGen.ImageButton();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.wepShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.wepName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPrim
			// 
			this.lblPrim.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrim.Location = new System.Drawing.Point(12, 36);
			this.lblPrim.Name = "lblPrim";
			this.lblPrim.Size = new System.Drawing.Size(348, 20);
			this.lblPrim.TabIndex = 84;
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblTitle.Location = new System.Drawing.Point(8, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(344, 22);
			this.lblTitle.TabIndex = 83;
			this.lblTitle.Text = "TWO-WEAPON SETS:";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel9
			// 
			this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
			this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel9.Controls.Add(this.dvgWeapons);
			this.panel9.Location = new System.Drawing.Point(8, 60);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(344, 148);
			this.panel9.TabIndex = 85;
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
            this.wepShow,
            this.wepName});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dvgWeapons.DefaultCellStyle = dataGridViewCellStyle3;
			this.dvgWeapons.EnableHeadersVisualStyles = false;
			this.dvgWeapons.Location = new System.Drawing.Point(12, 9);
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
			this.dvgWeapons.Size = new System.Drawing.Size(320, 128);
			this.dvgWeapons.TabIndex = 24;
			// 
			// btnWeapCancel
			// 
			this.btnWeapCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnWeapCancel.DefaultImage = null;
			this.btnWeapCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnWeapCancel.DisabledForeColor = System.Drawing.Color.LightGray;
			this.btnWeapCancel.FlipImage = false;
			this.btnWeapCancel.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold);
			this.btnWeapCancel.ForeColor = System.Drawing.Color.White;
			this.btnWeapCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnWeapCancel.Location = new System.Drawing.Point(238, 224);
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
			this.btnWeapCancel.TabIndex = 87;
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
			this.btnWeapOK.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold);
			this.btnWeapOK.ForeColor = System.Drawing.Color.White;
			this.btnWeapOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnWeapOK.Location = new System.Drawing.Point(134, 224);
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
			this.btnWeapOK.TabIndex = 86;
			this.btnWeapOK.Text = "OK";
			this.btnWeapOK.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnWeapOK.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnBaseModify
			// 
			this.btnBaseModify.BackColor = System.Drawing.Color.Transparent;
			this.btnBaseModify.DefaultImage = null;
			this.btnBaseModify.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBaseModify.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnBaseModify.FlipImage = false;
			this.btnBaseModify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBaseModify.ForeColor = System.Drawing.Color.White;
			this.btnBaseModify.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnBaseModify.Location = new System.Drawing.Point(360, 96);
			this.btnBaseModify.Name = "btnBaseModify";
			this.btnBaseModify.PushedDown = false;
			this.btnBaseModify.Repeat = false;
			this.btnBaseModify.RotateImage = false;
			this.btnBaseModify.Size = new System.Drawing.Size(80, 28);
			this.btnBaseModify.SubText = "";
			this.btnBaseModify.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnBaseModify.SubTextBottom = "";
			this.btnBaseModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnBaseModify.SubTextBottomFont = null;
			this.btnBaseModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBaseModify.TabIndex = 109;
			this.btnBaseModify.Text = "Modify";
			this.btnBaseModify.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnBaseModify.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnBaseRemove
			// 
			this.btnBaseRemove.BackColor = System.Drawing.Color.Transparent;
			this.btnBaseRemove.DefaultImage = null;
			this.btnBaseRemove.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBaseRemove.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnBaseRemove.FlipImage = false;
			this.btnBaseRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBaseRemove.ForeColor = System.Drawing.Color.White;
			this.btnBaseRemove.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnBaseRemove.Location = new System.Drawing.Point(360, 132);
			this.btnBaseRemove.Name = "btnBaseRemove";
			this.btnBaseRemove.PushedDown = false;
			this.btnBaseRemove.Repeat = false;
			this.btnBaseRemove.RotateImage = false;
			this.btnBaseRemove.Size = new System.Drawing.Size(80, 28);
			this.btnBaseRemove.SubText = "";
			this.btnBaseRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnBaseRemove.SubTextBottom = "";
			this.btnBaseRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnBaseRemove.SubTextBottomFont = null;
			this.btnBaseRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBaseRemove.TabIndex = 110;
			this.btnBaseRemove.Text = "Remove";
			this.btnBaseRemove.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnBaseRemove.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnBaseNew
			// 
			this.btnBaseNew.BackColor = System.Drawing.Color.Transparent;
			this.btnBaseNew.DefaultImage = null;
			this.btnBaseNew.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBaseNew.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnBaseNew.FlipImage = false;
			this.btnBaseNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBaseNew.ForeColor = System.Drawing.Color.White;
			this.btnBaseNew.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
			this.btnBaseNew.Location = new System.Drawing.Point(360, 60);
			this.btnBaseNew.Name = "btnBaseNew";
			this.btnBaseNew.PushedDown = false;
			this.btnBaseNew.Repeat = false;
			this.btnBaseNew.RotateImage = false;
			this.btnBaseNew.Size = new System.Drawing.Size(80, 28);
			this.btnBaseNew.SubText = "";
			this.btnBaseNew.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnBaseNew.SubTextBottom = "";
			this.btnBaseNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnBaseNew.SubTextBottomFont = null;
			this.btnBaseNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBaseNew.TabIndex = 108;
			this.btnBaseNew.Text = "New";
			this.btnBaseNew.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnBaseNew.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Secondary Weapon";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.Width = 250;
			// 
			// wepShow
			// 
			this.wepShow.HeaderText = "Show";
			this.wepShow.Name = "wepShow";
			this.wepShow.ReadOnly = true;
			this.wepShow.Width = 50;
			// 
			// wepName
			// 
			this.wepName.HeaderText = "Secondary Weapon";
			this.wepName.Name = "wepName";
			this.wepName.ReadOnly = true;
			this.wepName.Width = 250;
			// 
			// frmTwoWeaponSets
			// 
			this.AcceptButton = this.btnWeapOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnWeapCancel;
			this.ClientSize = new System.Drawing.Size(453, 280);
			this.Controls.Add(this.btnBaseModify);
			this.Controls.Add(this.btnBaseRemove);
			this.Controls.Add(this.btnBaseNew);
			this.Controls.Add(this.btnWeapCancel);
			this.Controls.Add(this.btnWeapOK);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.lblPrim);
			this.Controls.Add(this.lblTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTwoWeaponSets";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Two-Weapon Sets";
			this.panel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.DataGridView dvgWeapons;
		private System.Windows.Forms.Label lblPrim;
		private System.Windows.Forms.Label lblTitle;
		private ImageButton btnWeapCancel;
		private ImageButton btnWeapOK;
		private ImageButton btnBaseModify;
		private ImageButton btnBaseRemove;
		private ImageButton btnBaseNew;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewCheckBoxColumn wepShow;
		private System.Windows.Forms.DataGridViewTextBoxColumn wepName;
	}
}
