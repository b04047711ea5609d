using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SWCharGen
{
	partial class frmConvert
	{
		private IContainer components;
		private Label lblConvert1;
		private Label lblConvert2;
		private ImageButton btnTransferCustom;
		private TextBox txtResults;
		private Label lblResults;
		private Label lblConvert3;
		private Panel panel8;
		private DataGridView dvgItems;
		private ComboBox cmbTables;
		private Label lblTable;
		private ImageButton btnUnselectAll;
		private ImageButton btnSelectAll;
		private ImageButton btnTransferDesc;
		private ImageButton btnClear;
		private ImageButton btnFinish;
		private Label lblConvert4;
		private ImageButton btnTransferAll;
		private ImageButton btnUnselectAllTables;
		private DataGridViewCheckBoxColumn itChecked;
		private DataGridViewTextBoxColumn itKey;
		private DataGridViewTextBoxColumn itName;
		private DataGridViewTextBoxColumn itDesc;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConvert));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			this.lblConvert1 = new Label();
			this.lblConvert2 = new Label();
			this.btnTransferCustom = new ImageButton();
			this.txtResults = new TextBox();
			this.lblResults = new Label();
			this.lblConvert3 = new Label();
			this.panel8 = new Panel();
			this.btnUnselectAll = new ImageButton();
			this.btnSelectAll = new ImageButton();
			this.dvgItems = new DataGridView();
			this.itChecked = new DataGridViewCheckBoxColumn();
			this.itKey = new DataGridViewTextBoxColumn();
			this.itName = new DataGridViewTextBoxColumn();
			this.itDesc = new DataGridViewTextBoxColumn();
			this.cmbTables = new ComboBox();
			this.lblTable = new Label();
			this.btnTransferDesc = new ImageButton();
			this.btnClear = new ImageButton();
			this.btnFinish = new ImageButton();
			this.lblConvert4 = new Label();
			this.btnTransferAll = new ImageButton();
			this.btnUnselectAllTables = new ImageButton();
			this.panel8.SuspendLayout();
			((ISupportInitialize)this.dvgItems).BeginInit();
			this.SuspendLayout();
			// 
			// lblConvert1
			// 
			this.lblConvert1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblConvert1.Location = new Point(4, 8);
			this.lblConvert1.Name = "lblConvert1";
			this.lblConvert1.Size = new Size(580, 48);
			this.lblConvert1.TabIndex = 0;
			this.lblConvert1.Text = resources.GetString("lblConvert1.Text");
			// 
			// lblConvert2
			// 
			this.lblConvert2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblConvert2.Location = new Point(4, 76);
			this.lblConvert2.Name = "lblConvert2";
			this.lblConvert2.Size = new Size(247, 24);
			this.lblConvert2.TabIndex = 1;
			this.lblConvert2.Text = "Step 1: Transfer New Custom Items";
			// 
			// btnTransferCustom
			// 
			this.btnTransferCustom.BackColor = Color.Transparent;
			this.btnTransferCustom.DefaultImage = null;
			this.btnTransferCustom.DialogResult = DialogResult.None;
			this.btnTransferCustom.DisabledForeColor = Color.Silver;
			this.btnTransferCustom.FlipImage = false;
			this.btnTransferCustom.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnTransferCustom.ForeColor = Color.White;
			this.btnTransferCustom.Image = Properties.Resources.GreenButtonThin;
			this.btnTransferCustom.Location = new Point(456, 72);
			this.btnTransferCustom.Name = "btnTransferCustom";
			this.btnTransferCustom.PushedDown = false;
			this.btnTransferCustom.Repeat = false;
			this.btnTransferCustom.RotateImage = false;
			this.btnTransferCustom.Size = new Size(128, 28);
			this.btnTransferCustom.SubText = "";
			this.btnTransferCustom.SubTextAlign = StringAlignment.Near;
			this.btnTransferCustom.SubTextBottom = "";
			this.btnTransferCustom.SubTextBottomAlign = StringAlignment.Near;
			this.btnTransferCustom.SubTextBottomFont = null;
			this.btnTransferCustom.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnTransferCustom.TabIndex = 30;
			this.btnTransferCustom.Text = "Perform Step 1";
			this.btnTransferCustom.TextAlign = StringAlignment.Center;
			this.btnTransferCustom.TextOffset = new Point(0, 0);
			// 
			// txtResults
			// 
			this.txtResults.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.txtResults.Location = new Point(4, 594);
			this.txtResults.Multiline = true;
			this.txtResults.Name = "txtResults";
			this.txtResults.ReadOnly = true;
			this.txtResults.ScrollBars = ScrollBars.Vertical;
			this.txtResults.Size = new Size(584, 92);
			this.txtResults.TabIndex = 31;
			// 
			// lblResults
			// 
			this.lblResults.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblResults.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblResults.Location = new Point(4, 570);
			this.lblResults.Name = "lblResults";
			this.lblResults.Size = new Size(68, 20);
			this.lblResults.TabIndex = 32;
			this.lblResults.Text = "Results:";
			// 
			// lblConvert3
			// 
			this.lblConvert3.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblConvert3.Location = new Point(4, 124);
			this.lblConvert3.Name = "lblConvert3";
			this.lblConvert3.Size = new Size(444, 68);
			this.lblConvert3.TabIndex = 33;
			this.lblConvert3.Text = "Step 2: Transfer Descriptions\r\nChoose items for which you want to have descriptions saved, but otherwise use the base item.  Their descriptions will be safe when updating base data.";
			// 
			// panel8
			// 
			this.panel8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.panel8.BackColor = Color.Transparent;
			this.panel8.BackgroundImage = (Image)resources.GetObject("panel8.BackgroundImage");
			this.panel8.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel8.Controls.Add(this.btnUnselectAll);
			this.panel8.Controls.Add(this.btnSelectAll);
			this.panel8.Controls.Add(this.dvgItems);
			this.panel8.Location = new Point(4, 328);
			this.panel8.Name = "panel8";
			this.panel8.Size = new Size(580, 232);
			this.panel8.TabIndex = 34;
			// 
			// btnUnselectAll
			// 
			this.btnUnselectAll.BackColor = Color.Transparent;
			this.btnUnselectAll.DefaultImage = null;
			this.btnUnselectAll.DialogResult = DialogResult.None;
			this.btnUnselectAll.DisabledForeColor = Color.Silver;
			this.btnUnselectAll.FlipImage = false;
			this.btnUnselectAll.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnUnselectAll.ForeColor = Color.White;
			this.btnUnselectAll.Image = Properties.Resources.GreenButtonThin;
			this.btnUnselectAll.Location = new Point(296, 200);
			this.btnUnselectAll.Name = "btnUnselectAll";
			this.btnUnselectAll.PushedDown = false;
			this.btnUnselectAll.Repeat = false;
			this.btnUnselectAll.RotateImage = false;
			this.btnUnselectAll.Size = new Size(81, 24);
			this.btnUnselectAll.SubText = "";
			this.btnUnselectAll.SubTextAlign = StringAlignment.Near;
			this.btnUnselectAll.SubTextBottom = "";
			this.btnUnselectAll.SubTextBottomAlign = StringAlignment.Near;
			this.btnUnselectAll.SubTextBottomFont = null;
			this.btnUnselectAll.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnUnselectAll.TabIndex = 38;
			this.btnUnselectAll.Text = "Unselect All";
			this.btnUnselectAll.TextAlign = StringAlignment.Center;
			this.btnUnselectAll.TextOffset = new Point(0, 0);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.BackColor = Color.Transparent;
			this.btnSelectAll.DefaultImage = null;
			this.btnSelectAll.DialogResult = DialogResult.None;
			this.btnSelectAll.DisabledForeColor = Color.Silver;
			this.btnSelectAll.FlipImage = false;
			this.btnSelectAll.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnSelectAll.ForeColor = Color.White;
			this.btnSelectAll.Image = Properties.Resources.GreenButtonThin;
			this.btnSelectAll.Location = new Point(200, 200);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.PushedDown = false;
			this.btnSelectAll.Repeat = false;
			this.btnSelectAll.RotateImage = false;
			this.btnSelectAll.Size = new Size(81, 24);
			this.btnSelectAll.SubText = "";
			this.btnSelectAll.SubTextAlign = StringAlignment.Near;
			this.btnSelectAll.SubTextBottom = "";
			this.btnSelectAll.SubTextBottomAlign = StringAlignment.Near;
			this.btnSelectAll.SubTextBottomFont = null;
			this.btnSelectAll.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnSelectAll.TabIndex = 37;
			this.btnSelectAll.Text = "Select All";
			this.btnSelectAll.TextAlign = StringAlignment.Center;
			this.btnSelectAll.TextOffset = new Point(0, 0);
			// 
			// dvgItems
			// 
			this.dvgItems.AllowUserToAddRows = false;
			this.dvgItems.AllowUserToDeleteRows = false;
			this.dvgItems.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(230, 230, 230);
			this.dvgItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dvgItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dvgItems.BackgroundColor = SystemColors.Control;
			this.dvgItems.BorderStyle = BorderStyle.None;
			this.dvgItems.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.dvgItems.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.BottomLeft;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(70, 82, 84);
			dataGridViewCellStyle2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			dataGridViewCellStyle2.ForeColor = Color.White;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dvgItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dvgItems.ColumnHeadersHeight = 24;
			this.dvgItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvgItems.Columns.AddRange(new DataGridViewColumn[] { this.itChecked, this.itKey, this.itName, this.itDesc });
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.dvgItems.DefaultCellStyle = dataGridViewCellStyle3;
			this.dvgItems.EnableHeadersVisualStyles = false;
			this.dvgItems.Location = new Point(10, 12);
			this.dvgItems.MultiSelect = false;
			this.dvgItems.Name = "dvgItems";
			this.dvgItems.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			this.dvgItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dvgItems.RowHeadersVisible = false;
			this.dvgItems.RowTemplate.Height = 25;
			this.dvgItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dvgItems.ShowEditingIcon = false;
			this.dvgItems.Size = new Size(560, 184);
			this.dvgItems.TabIndex = 24;
			// 
			// itChecked
			// 
			this.itChecked.HeaderText = "";
			this.itChecked.Name = "itChecked";
			this.itChecked.ReadOnly = true;
			this.itChecked.Width = 25;
			// 
			// itKey
			// 
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.BottomLeft;
			this.itKey.DefaultCellStyle = dataGridViewCellStyle5;
			this.itKey.HeaderText = "Key";
			this.itKey.Name = "itKey";
			this.itKey.ReadOnly = true;
			this.itKey.Resizable = DataGridViewTriState.True;
			// 
			// itName
			// 
			this.itName.HeaderText = "Name";
			this.itName.Name = "itName";
			this.itName.ReadOnly = true;
			this.itName.Width = 150;
			// 
			// itDesc
			// 
			this.itDesc.HeaderText = "Description";
			this.itDesc.Name = "itDesc";
			this.itDesc.ReadOnly = true;
			this.itDesc.Width = 550;
			// 
			// cmbTables
			// 
			this.cmbTables.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbTables.FlatStyle = FlatStyle.Flat;
			this.cmbTables.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.cmbTables.FormattingEnabled = true;
			this.cmbTables.Location = new Point(81, 301);
			this.cmbTables.Name = "cmbTables";
			this.cmbTables.Size = new Size(200, 23);
			this.cmbTables.TabIndex = 35;
			// 
			// lblTable
			// 
			this.lblTable.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblTable.ForeColor = Color.FromArgb(118, 18, 19);
			this.lblTable.Location = new Point(4, 304);
			this.lblTable.Name = "lblTable";
			this.lblTable.Size = new Size(71, 18);
			this.lblTable.TabIndex = 36;
			this.lblTable.Text = "TABLE:";
			// 
			// btnTransferDesc
			// 
			this.btnTransferDesc.BackColor = Color.Transparent;
			this.btnTransferDesc.DefaultImage = null;
			this.btnTransferDesc.DialogResult = DialogResult.None;
			this.btnTransferDesc.DisabledForeColor = Color.Silver;
			this.btnTransferDesc.FlipImage = false;
			this.btnTransferDesc.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnTransferDesc.ForeColor = Color.White;
			this.btnTransferDesc.Image = Properties.Resources.GreenButtonThin;
			this.btnTransferDesc.Location = new Point(456, 120);
			this.btnTransferDesc.Name = "btnTransferDesc";
			this.btnTransferDesc.PushedDown = false;
			this.btnTransferDesc.Repeat = false;
			this.btnTransferDesc.RotateImage = false;
			this.btnTransferDesc.Size = new Size(128, 28);
			this.btnTransferDesc.SubText = "";
			this.btnTransferDesc.SubTextAlign = StringAlignment.Near;
			this.btnTransferDesc.SubTextBottom = "";
			this.btnTransferDesc.SubTextBottomAlign = StringAlignment.Near;
			this.btnTransferDesc.SubTextBottomFont = null;
			this.btnTransferDesc.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnTransferDesc.TabIndex = 37;
			this.btnTransferDesc.Text = "Perform Step 2";
			this.btnTransferDesc.TextAlign = StringAlignment.Center;
			this.btnTransferDesc.TextOffset = new Point(0, 0);
			// 
			// btnClear
			// 
			this.btnClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnClear.BackColor = Color.Transparent;
			this.btnClear.DefaultImage = null;
			this.btnClear.DialogResult = DialogResult.None;
			this.btnClear.DisabledForeColor = Color.Silver;
			this.btnClear.FlipImage = false;
			this.btnClear.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnClear.ForeColor = Color.White;
			this.btnClear.Image = Properties.Resources.GreenButtonThin;
			this.btnClear.Location = new Point(484, 569);
			this.btnClear.Name = "btnClear";
			this.btnClear.PushedDown = false;
			this.btnClear.Repeat = false;
			this.btnClear.RotateImage = false;
			this.btnClear.Size = new Size(101, 22);
			this.btnClear.SubText = "";
			this.btnClear.SubTextAlign = StringAlignment.Near;
			this.btnClear.SubTextBottom = "";
			this.btnClear.SubTextBottomAlign = StringAlignment.Near;
			this.btnClear.SubTextBottomFont = null;
			this.btnClear.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnClear.TabIndex = 38;
			this.btnClear.Text = "Clear Results";
			this.btnClear.TextAlign = StringAlignment.Center;
			this.btnClear.TextOffset = new Point(0, 0);
			// 
			// btnFinish
			// 
			this.btnFinish.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.btnFinish.BackColor = Color.Transparent;
			this.btnFinish.DefaultImage = Properties.Resources.GreenButtonDefault;
			this.btnFinish.DialogResult = DialogResult.Cancel;
			this.btnFinish.DisabledForeColor = Color.Silver;
			this.btnFinish.FlipImage = false;
			this.btnFinish.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnFinish.ForeColor = Color.White;
			this.btnFinish.Image = Properties.Resources.GreenButton;
			this.btnFinish.Location = new Point(240, 695);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.PushedDown = false;
			this.btnFinish.Repeat = false;
			this.btnFinish.RotateImage = false;
			this.btnFinish.Size = new Size(112, 41);
			this.btnFinish.SubText = "";
			this.btnFinish.SubTextAlign = StringAlignment.Near;
			this.btnFinish.SubTextBottom = "";
			this.btnFinish.SubTextBottomAlign = StringAlignment.Near;
			this.btnFinish.SubTextBottomFont = null;
			this.btnFinish.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnFinish.TabIndex = 39;
			this.btnFinish.Text = "Finish";
			this.btnFinish.TextAlign = StringAlignment.Center;
			this.btnFinish.TextOffset = new Point(0, 0);
			// 
			// lblConvert4
			// 
			this.lblConvert4.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblConvert4.Location = new Point(4, 212);
			this.lblConvert4.Name = "lblConvert4";
			this.lblConvert4.Size = new Size(444, 84);
			this.lblConvert4.TabIndex = 40;
			this.lblConvert4.Text = resources.GetString("lblConvert4.Text");
			// 
			// btnTransferAll
			// 
			this.btnTransferAll.BackColor = Color.Transparent;
			this.btnTransferAll.DefaultImage = null;
			this.btnTransferAll.DialogResult = DialogResult.None;
			this.btnTransferAll.DisabledForeColor = Color.Silver;
			this.btnTransferAll.FlipImage = false;
			this.btnTransferAll.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnTransferAll.ForeColor = Color.White;
			this.btnTransferAll.Image = Properties.Resources.GreenButtonThin;
			this.btnTransferAll.Location = new Point(456, 208);
			this.btnTransferAll.Name = "btnTransferAll";
			this.btnTransferAll.PushedDown = false;
			this.btnTransferAll.Repeat = false;
			this.btnTransferAll.RotateImage = false;
			this.btnTransferAll.Size = new Size(128, 28);
			this.btnTransferAll.SubText = "";
			this.btnTransferAll.SubTextAlign = StringAlignment.Near;
			this.btnTransferAll.SubTextBottom = "";
			this.btnTransferAll.SubTextBottomAlign = StringAlignment.Near;
			this.btnTransferAll.SubTextBottomFont = null;
			this.btnTransferAll.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnTransferAll.TabIndex = 41;
			this.btnTransferAll.Text = "Perform Step 3";
			this.btnTransferAll.TextAlign = StringAlignment.Center;
			this.btnTransferAll.TextOffset = new Point(0, 0);
			// 
			// btnUnselectAllTables
			// 
			this.btnUnselectAllTables.BackColor = Color.Transparent;
			this.btnUnselectAllTables.DefaultImage = null;
			this.btnUnselectAllTables.DialogResult = DialogResult.None;
			this.btnUnselectAllTables.DisabledForeColor = Color.Silver;
			this.btnUnselectAllTables.FlipImage = false;
			this.btnUnselectAllTables.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnUnselectAllTables.ForeColor = Color.White;
			this.btnUnselectAllTables.Image = Properties.Resources.GreenButtonThin;
			this.btnUnselectAllTables.Location = new Point(288, 300);
			this.btnUnselectAllTables.Name = "btnUnselectAllTables";
			this.btnUnselectAllTables.PushedDown = false;
			this.btnUnselectAllTables.Repeat = false;
			this.btnUnselectAllTables.RotateImage = false;
			this.btnUnselectAllTables.Size = new Size(136, 24);
			this.btnUnselectAllTables.SubText = "";
			this.btnUnselectAllTables.SubTextAlign = StringAlignment.Near;
			this.btnUnselectAllTables.SubTextBottom = "";
			this.btnUnselectAllTables.SubTextBottomAlign = StringAlignment.Near;
			this.btnUnselectAllTables.SubTextBottomFont = null;
			this.btnUnselectAllTables.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.btnUnselectAllTables.TabIndex = 42;
			this.btnUnselectAllTables.Text = "Unselect All Tables";
			this.btnUnselectAllTables.TextAlign = StringAlignment.Center;
			this.btnUnselectAllTables.TextOffset = new Point(0, 0);
			// 
			// frmConvert
			// 
			this.AcceptButton = this.btnFinish;
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.CancelButton = this.btnFinish;
			this.ClientSize = new Size(590, 744);
			this.Controls.Add(this.btnUnselectAllTables);
			this.Controls.Add(this.btnTransferAll);
			this.Controls.Add(this.lblConvert4);
			this.Controls.Add(this.btnFinish);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnTransferDesc);
			this.Controls.Add(this.lblTable);
			this.Controls.Add(this.cmbTables);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.lblConvert3);
			this.Controls.Add(this.lblResults);
			this.Controls.Add(this.txtResults);
			this.Controls.Add(this.btnTransferCustom);
			this.Controls.Add(this.lblConvert2);
			this.Controls.Add(this.lblConvert1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConvert";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Convert Old Data";
			this.panel8.ResumeLayout(false);
			((ISupportInitialize)this.dvgItems).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
