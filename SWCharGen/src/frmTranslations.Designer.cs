namespace SWCharGen
{
	partial class frmTranslations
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranslations));
			this.dvgTrans = new System.Windows.Forms.DataGridView();
			this.trSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.trName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.trOrig = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.trNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmbFiles = new System.Windows.Forms.ComboBox();
			this.btnAdd = new ImageButton();
			this.btnRemove = new ImageButton();
			this.btnCancel = new ImageButton();
			this.btnOK = new ImageButton();
			this.btnSave = new ImageButton();
			this.cmbSource = new System.Windows.Forms.ComboBox();
			this.chkKeyboard = new System.Windows.Forms.CheckBox();
			this.lblSelTrans = new System.Windows.Forms.Label();
			this.lblBySource = new System.Windows.Forms.Label();
			this.btnExport = new ImageButton();
			this.btnImport = new ImageButton();
			this.chkSetTrans = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.dvgTrans)).BeginInit();
			this.SuspendLayout();
			// 
			// dvgTrans
			// 
			this.dvgTrans.AllowDrop = true;
			this.dvgTrans.AllowUserToAddRows = false;
			this.dvgTrans.AllowUserToDeleteRows = false;
			this.dvgTrans.AllowUserToResizeColumns = false;
			this.dvgTrans.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.dvgTrans.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dvgTrans.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dvgTrans.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dvgTrans.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dvgTrans.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(70, 82, 84);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgTrans.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dvgTrans.ColumnHeadersHeight = 20;
			this.dvgTrans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvgTrans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.trSource,
			this.trName,
			this.trOrig,
			this.trNew});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgTrans.DefaultCellStyle = dataGridViewCellStyle3;
			this.dvgTrans.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dvgTrans.EnableHeadersVisualStyles = false;
			this.dvgTrans.Location = new System.Drawing.Point(12, 90);
			this.dvgTrans.MultiSelect = false;
			this.dvgTrans.Name = "dvgTrans";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgTrans.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dvgTrans.RowHeadersVisible = false;
			this.dvgTrans.RowTemplate.Height = 25;
			this.dvgTrans.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvgTrans.ShowEditingIcon = false;
			this.dvgTrans.Size = new System.Drawing.Size(821, 231);
			this.dvgTrans.TabIndex = 1;
			// 
			// trSource
			// 
			this.trSource.HeaderText = "Source";
			this.trSource.Name = "trSource";
			this.trSource.ReadOnly = true;
			// 
			// trName
			// 
			this.trName.HeaderText = "Name";
			this.trName.Name = "trName";
			this.trName.ReadOnly = true;
			this.trName.Width = 150;
			// 
			// trOrig
			// 
			this.trOrig.HeaderText = "Original Text";
			this.trOrig.Name = "trOrig";
			this.trOrig.ReadOnly = true;
			this.trOrig.Width = 275;
			// 
			// trNew
			// 
			this.trNew.HeaderText = "New Text";
			this.trNew.Name = "trNew";
			this.trNew.Width = 275;
			// 
			// cmbFiles
			// 
			this.cmbFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbFiles.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFiles.FormattingEnabled = true;
			this.cmbFiles.Location = new System.Drawing.Point(12, 54);
			this.cmbFiles.Name = "cmbFiles";
			this.cmbFiles.Size = new System.Drawing.Size(200, 23);
			this.cmbFiles.TabIndex = 52;
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
			this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAdd.DefaultImage = null;
			this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnAdd.FlipImage = false;
			this.btnAdd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.ForeColor = System.Drawing.Color.White;
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Location = new System.Drawing.Point(303, 51);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PushedDown = false;
			this.btnAdd.Repeat = false;
			this.btnAdd.RotateImage = false;
			this.btnAdd.Size = new System.Drawing.Size(84, 26);
			this.btnAdd.SubText = "";
			this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottom = "";
			this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottomFont = null;
			this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.TabIndex = 128;
			this.btnAdd.Text = "Add";
			this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnRemove
			// 
			this.btnRemove.BackColor = System.Drawing.Color.Transparent;
			this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
			this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRemove.DefaultImage = null;
			this.btnRemove.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnRemove.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnRemove.FlipImage = false;
			this.btnRemove.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRemove.ForeColor = System.Drawing.Color.White;
			this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
			this.btnRemove.Location = new System.Drawing.Point(393, 51);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.PushedDown = false;
			this.btnRemove.Repeat = false;
			this.btnRemove.RotateImage = false;
			this.btnRemove.Size = new System.Drawing.Size(84, 26);
			this.btnRemove.SubText = "";
			this.btnRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnRemove.SubTextBottom = "";
			this.btnRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnRemove.SubTextBottomFont = null;
			this.btnRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRemove.TabIndex = 129;
			this.btnRemove.Text = "Remove";
			this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnRemove.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DefaultImage = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnCancel.FlipImage = false;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnCancel.Location = new System.Drawing.Point(717, 333);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new System.Drawing.Size(116, 44);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.TabIndex = 131;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.Transparent;
			this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOK.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnOK.FlipImage = false;
			this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnOK.Location = new System.Drawing.Point(589, 333);
			this.btnOK.Name = "btnOK";
			this.btnOK.PushedDown = false;
			this.btnOK.Repeat = false;
			this.btnOK.RotateImage = false;
			this.btnOK.Size = new System.Drawing.Size(116, 44);
			this.btnOK.SubText = "";
			this.btnOK.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnOK.SubTextBottom = "";
			this.btnOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnOK.SubTextBottomFont = null;
			this.btnOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.TabIndex = 130;
			this.btnOK.Text = "OK";
			this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnOK.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
			this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSave.DefaultImage = null;
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnSave.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnSave.FlipImage = false;
			this.btnSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.ForeColor = System.Drawing.Color.White;
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.Location = new System.Drawing.Point(483, 51);
			this.btnSave.Name = "btnSave";
			this.btnSave.PushedDown = false;
			this.btnSave.Repeat = false;
			this.btnSave.RotateImage = false;
			this.btnSave.Size = new System.Drawing.Size(84, 26);
			this.btnSave.SubText = "";
			this.btnSave.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnSave.SubTextBottom = "";
			this.btnSave.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnSave.SubTextBottomFont = null;
			this.btnSave.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.TabIndex = 132;
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnSave.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// cmbSource
			// 
			this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSource.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbSource.FormattingEnabled = true;
			this.cmbSource.Location = new System.Drawing.Point(582, 54);
			this.cmbSource.Name = "cmbSource";
			this.cmbSource.Size = new System.Drawing.Size(250, 23);
			this.cmbSource.TabIndex = 133;
			// 
			// chkKeyboard
			// 
			this.chkKeyboard.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkKeyboard.Location = new System.Drawing.Point(12, 327);
			this.chkKeyboard.Name = "chkKeyboard";
			this.chkKeyboard.Size = new System.Drawing.Size(363, 20);
			this.chkKeyboard.TabIndex = 135;
			this.chkKeyboard.Text = "Change keyboard to current culture";
			this.chkKeyboard.UseVisualStyleBackColor = true;
			// 
			// lblSelTrans
			// 
			this.lblSelTrans.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelTrans.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
			this.lblSelTrans.Location = new System.Drawing.Point(12, 28);
			this.lblSelTrans.Name = "lblSelTrans";
			this.lblSelTrans.Size = new System.Drawing.Size(282, 22);
			this.lblSelTrans.TabIndex = 136;
			this.lblSelTrans.Text = "SELECT TRANSLATION FILE:";
			this.lblSelTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBySource
			// 
			this.lblBySource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBySource.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
			this.lblBySource.Location = new System.Drawing.Point(579, 28);
			this.lblBySource.Name = "lblBySource";
			this.lblBySource.Size = new System.Drawing.Size(247, 22);
			this.lblBySource.TabIndex = 137;
			this.lblBySource.Text = "FILTER BY SOURCE:";
			this.lblBySource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnExport
			// 
			this.btnExport.BackColor = System.Drawing.Color.Transparent;
			this.btnExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport.BackgroundImage")));
			this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnExport.DefaultImage = null;
			this.btnExport.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnExport.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnExport.FlipImage = false;
			this.btnExport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExport.ForeColor = System.Drawing.Color.White;
			this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
			this.btnExport.Location = new System.Drawing.Point(483, 19);
			this.btnExport.Name = "btnExport";
			this.btnExport.PushedDown = false;
			this.btnExport.Repeat = false;
			this.btnExport.RotateImage = false;
			this.btnExport.Size = new System.Drawing.Size(84, 26);
			this.btnExport.SubText = "";
			this.btnExport.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnExport.SubTextBottom = "";
			this.btnExport.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnExport.SubTextBottomFont = null;
			this.btnExport.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExport.TabIndex = 139;
			this.btnExport.Text = "Export";
			this.btnExport.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnExport.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnImport
			// 
			this.btnImport.BackColor = System.Drawing.Color.Transparent;
			this.btnImport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImport.BackgroundImage")));
			this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImport.DefaultImage = null;
			this.btnImport.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnImport.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnImport.FlipImage = false;
			this.btnImport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnImport.ForeColor = System.Drawing.Color.White;
			this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
			this.btnImport.Location = new System.Drawing.Point(393, 19);
			this.btnImport.Name = "btnImport";
			this.btnImport.PushedDown = false;
			this.btnImport.Repeat = false;
			this.btnImport.RotateImage = false;
			this.btnImport.Size = new System.Drawing.Size(84, 26);
			this.btnImport.SubText = "";
			this.btnImport.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnImport.SubTextBottom = "";
			this.btnImport.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnImport.SubTextBottomFont = null;
			this.btnImport.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnImport.TabIndex = 138;
			this.btnImport.Text = "Import";
			this.btnImport.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnImport.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// chkSetTrans
			// 
			this.chkSetTrans.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSetTrans.Location = new System.Drawing.Point(12, 353);
			this.chkSetTrans.Name = "chkSetTrans";
			this.chkSetTrans.Size = new System.Drawing.Size(388, 20);
			this.chkSetTrans.TabIndex = 140;
			this.chkSetTrans.Text = "Set Selected Translation File to Current";
			this.chkSetTrans.UseVisualStyleBackColor = true;
			// 
			// frmTranslations
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(844, 389);
			this.Controls.Add(this.chkSetTrans);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.lblBySource);
			this.Controls.Add(this.lblSelTrans);
			this.Controls.Add(this.chkKeyboard);
			this.Controls.Add(this.cmbSource);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.cmbFiles);
			this.Controls.Add(this.dvgTrans);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTranslations";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit Translations";
			((System.ComponentModel.ISupportInitialize)(this.dvgTrans)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.DataGridView dvgTrans;
		private System.Windows.Forms.ComboBox cmbFiles;
		private ImageButton btnAdd;
		private ImageButton btnRemove;
		private ImageButton btnCancel;
		private ImageButton btnOK;
		private ImageButton btnSave;
		private System.Windows.Forms.ComboBox cmbSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn trSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn trName;
		private System.Windows.Forms.DataGridViewTextBoxColumn trOrig;
		private System.Windows.Forms.DataGridViewTextBoxColumn trNew;
		private System.Windows.Forms.CheckBox chkKeyboard;
		private System.Windows.Forms.Label lblSelTrans;
		private System.Windows.Forms.Label lblBySource;
		private ImageButton btnExport;
		private ImageButton btnImport;
		private System.Windows.Forms.CheckBox chkSetTrans;
	}
}
