using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace SWCharGen
{
	partial class frmAddAction
	{
		private IContainer components;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Label lblActKey;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblActName;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label lblActType;
		private System.Windows.Forms.CheckBox chkPilotOnly;
		private System.Windows.Forms.DataGridView dvgSkills;
		private System.Windows.Forms.Label lblAssocSkill;
		private System.Windows.Forms.Label lblActSilLim;
		private ImageButton btnCancel;
		private ImageButton btnAdd;
		private System.Windows.Forms.ComboBox cmbSilLow;
		private System.Windows.Forms.ComboBox cmbSilHigh;
		private System.Windows.Forms.Label lblTo1;
		private System.Windows.Forms.Label lblTo2;
		private System.Windows.Forms.ComboBox cmbSpeedHigh;
		private System.Windows.Forms.ComboBox cmbSpeedLow;
		private System.Windows.Forms.Label lblActSpeedLim;
		private System.Windows.Forms.CheckBox chkActive;
		private System.Windows.Forms.DataGridViewCheckBoxColumn skChecked;
		private System.Windows.Forms.DataGridViewTextBoxColumn skName;
		private System.Windows.Forms.CheckBox chkRequiresSpeed;
		private ItemSourceCtl cmbSource;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSource = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblActKey = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblActName = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblActType = new System.Windows.Forms.Label();
            this.chkPilotOnly = new System.Windows.Forms.CheckBox();
            this.dvgSkills = new System.Windows.Forms.DataGridView();
            this.skChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.skName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAssocSkill = new System.Windows.Forms.Label();
            this.lblActSilLim = new System.Windows.Forms.Label();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.cmbSilLow = new System.Windows.Forms.ComboBox();
            this.cmbSilHigh = new System.Windows.Forms.ComboBox();
            this.lblTo1 = new System.Windows.Forms.Label();
            this.lblTo2 = new System.Windows.Forms.Label();
            this.cmbSpeedHigh = new System.Windows.Forms.ComboBox();
            this.cmbSpeedLow = new System.Windows.Forms.ComboBox();
            this.lblActSpeedLim = new System.Windows.Forms.Label();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.chkRequiresSpeed = new System.Windows.Forms.CheckBox();
            this.cmbSource = new SWCharGen.ItemSourceCtl();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSource
            // 
            this.lblSource.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblSource.Location = new System.Drawing.Point(8, 88);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(130, 23);
            this.lblSource.TabIndex = 59;
            this.lblSource.Text = "SOURCE:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new Font("Candara", 9.75F);
            this.txtKey.Location = new System.Drawing.Point(148, 33);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(175, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblActKey
            // 
            this.lblActKey.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActKey.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblActKey.Location = new System.Drawing.Point(8, 33);
            this.lblActKey.Name = "lblActKey";
            this.lblActKey.Size = new System.Drawing.Size(130, 23);
            this.lblActKey.TabIndex = 58;
            this.lblActKey.Text = "ACTION KEY:";
            this.lblActKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new Font("Candara", 9.75F);
            this.txtName.Location = new System.Drawing.Point(148, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(175, 23);
            this.txtName.TabIndex = 0;
            // 
            // lblActName
            // 
            this.lblActName.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActName.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblActName.Location = new System.Drawing.Point(8, 8);
            this.lblActName.Name = "lblActName";
            this.lblActName.Size = new System.Drawing.Size(130, 23);
            this.lblActName.TabIndex = 57;
            this.lblActName.Text = "ACTION NAME:";
            this.lblActName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbType.Font = new Font("Candara", 9.75F);
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(148, 62);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(175, 23);
            this.cmbType.TabIndex = 2;
            // 
            // lblActType
            // 
            this.lblActType.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActType.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblActType.Location = new System.Drawing.Point(8, 62);
            this.lblActType.Name = "lblActType";
            this.lblActType.Size = new System.Drawing.Size(130, 23);
            this.lblActType.TabIndex = 61;
            this.lblActType.Text = "ACTION TYPE:";
            this.lblActType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPilotOnly
            // 
            this.chkPilotOnly.Font = new Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkPilotOnly.Location = new System.Drawing.Point(305, 222);
            this.chkPilotOnly.Name = "chkPilotOnly";
            this.chkPilotOnly.Size = new System.Drawing.Size(393, 20);
            this.chkPilotOnly.TabIndex = 9;
            this.chkPilotOnly.Text = "Pilot Only";
            this.chkPilotOnly.UseVisualStyleBackColor = true;
            // 
            // dvgSkills
            // 
            this.dvgSkills.AllowUserToAddRows = false;
            this.dvgSkills.AllowUserToDeleteRows = false;
            this.dvgSkills.AllowUserToResizeColumns = false;
            this.dvgSkills.AllowUserToResizeRows = false;
            this.dvgSkills.BackgroundColor = System.Drawing.Color.FromArgb(70, 82, 84);
            this.dvgSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSkills.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(70, 82, 84);
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(70, 82, 84);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgSkills.ColumnHeadersHeight = 25;
            this.dvgSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSkills.ColumnHeadersVisible = false;
            this.dvgSkills.Columns.AddRange(new DataGridViewColumn[] { this.skChecked, this.skName });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(70, 82, 84);
            dataGridViewCellStyle2.Font = new Font("Candara", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(70, 82, 84);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgSkills.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvgSkills.EnableHeadersVisualStyles = false;
            this.dvgSkills.Location = new System.Drawing.Point(12, 222);
            this.dvgSkills.MultiSelect = false;
            this.dvgSkills.Name = "dvgSkills";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkills.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvgSkills.RowHeadersVisible = false;
            this.dvgSkills.RowTemplate.Height = 24;
            this.dvgSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkills.ShowEditingIcon = false;
            this.dvgSkills.Size = new System.Drawing.Size(272, 144);
            this.dvgSkills.TabIndex = 8;
            // 
            // skChecked
            // 
            this.skChecked.HeaderText = "";
            this.skChecked.Name = "skChecked";
            this.skChecked.Width = 25;
            // 
            // skName
            // 
            this.skName.HeaderText = "";
            this.skName.Name = "skName";
            this.skName.Width = 225;
            // 
            // lblAssocSkill
            // 
            this.lblAssocSkill.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAssocSkill.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblAssocSkill.Location = new System.Drawing.Point(12, 194);
            this.lblAssocSkill.Name = "lblAssocSkill";
            this.lblAssocSkill.Size = new System.Drawing.Size(272, 24);
            this.lblAssocSkill.TabIndex = 68;
            this.lblAssocSkill.Text = "ASSOCIATED SKILLS:";
            this.lblAssocSkill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActSilLim
            // 
            this.lblActSilLim.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActSilLim.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblActSilLim.Location = new System.Drawing.Point(322, 6);
            this.lblActSilLim.Name = "lblActSilLim";
            this.lblActSilLim.Size = new System.Drawing.Size(184, 23);
            this.lblActSilLim.TabIndex = 70;
            this.lblActSilLim.Text = "SILHOUETTE LIMITS:";
            this.lblActSilLim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(504, 328);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 34);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.FlipImage = false;
            this.btnAdd.Font = new Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(410, 328);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(90, 34);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new Font("Microsoft Sans Serif", 8.25F);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // cmbSilLow
            // 
            this.cmbSilLow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSilLow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSilLow.Font = new Font("Candara", 9.75F);
            this.cmbSilLow.FormattingEnabled = true;
            this.cmbSilLow.Location = new System.Drawing.Point(510, 6);
            this.cmbSilLow.Name = "cmbSilLow";
            this.cmbSilLow.Size = new System.Drawing.Size(84, 23);
            this.cmbSilLow.TabIndex = 4;
            // 
            // cmbSilHigh
            // 
            this.cmbSilHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSilHigh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSilHigh.Font = new Font("Candara", 9.75F);
            this.cmbSilHigh.FormattingEnabled = true;
            this.cmbSilHigh.Location = new System.Drawing.Point(622, 6);
            this.cmbSilHigh.Name = "cmbSilHigh";
            this.cmbSilHigh.Size = new System.Drawing.Size(84, 23);
            this.cmbSilHigh.TabIndex = 5;
            // 
            // lblTo1
            // 
            this.lblTo1.Font = new Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTo1.Location = new System.Drawing.Point(598, 10);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(20, 16);
            this.lblTo1.TabIndex = 78;
            this.lblTo1.Text = "to";
            this.lblTo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTo2
            // 
            this.lblTo2.Font = new Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTo2.Location = new System.Drawing.Point(598, 38);
            this.lblTo2.Name = "lblTo2";
            this.lblTo2.Size = new System.Drawing.Size(20, 16);
            this.lblTo2.TabIndex = 82;
            this.lblTo2.Text = "to";
            this.lblTo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbSpeedHigh
            // 
            this.cmbSpeedHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedHigh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpeedHigh.Font = new Font("Candara", 9.75F);
            this.cmbSpeedHigh.FormattingEnabled = true;
            this.cmbSpeedHigh.Location = new System.Drawing.Point(622, 34);
            this.cmbSpeedHigh.Name = "cmbSpeedHigh";
            this.cmbSpeedHigh.Size = new System.Drawing.Size(84, 23);
            this.cmbSpeedHigh.TabIndex = 7;
            // 
            // cmbSpeedLow
            // 
            this.cmbSpeedLow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedLow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpeedLow.Font = new Font("Candara", 9.75F);
            this.cmbSpeedLow.FormattingEnabled = true;
            this.cmbSpeedLow.Location = new System.Drawing.Point(510, 34);
            this.cmbSpeedLow.Name = "cmbSpeedLow";
            this.cmbSpeedLow.Size = new System.Drawing.Size(84, 23);
            this.cmbSpeedLow.TabIndex = 6;
            // 
            // lblActSpeedLim
            // 
            this.lblActSpeedLim.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActSpeedLim.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblActSpeedLim.Location = new System.Drawing.Point(322, 34);
            this.lblActSpeedLim.Name = "lblActSpeedLim";
            this.lblActSpeedLim.Size = new System.Drawing.Size(184, 23);
            this.lblActSpeedLim.TabIndex = 79;
            this.lblActSpeedLim.Text = "SPEED LIMITS:";
            this.lblActSpeedLim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkActive
            // 
            this.chkActive.Font = new Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkActive.Location = new System.Drawing.Point(305, 248);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(393, 20);
            this.chkActive.TabIndex = 10;
            this.chkActive.Text = "Stays active for an amount of time";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // chkRequiresSpeed
            // 
            this.chkRequiresSpeed.Font = new Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkRequiresSpeed.Location = new System.Drawing.Point(305, 274);
            this.chkRequiresSpeed.Name = "chkRequiresSpeed";
            this.chkRequiresSpeed.Size = new System.Drawing.Size(393, 20);
            this.chkRequiresSpeed.TabIndex = 83;
            this.chkRequiresSpeed.Text = "Requires a vehicle with a base speed of 1 or more";
            this.chkRequiresSpeed.UseVisualStyleBackColor = true;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(148, 91);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 84;
            // 
            // frmAddAction
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(713, 378);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.chkRequiresSpeed);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.lblTo2);
            this.Controls.Add(this.cmbSpeedHigh);
            this.Controls.Add(this.cmbSpeedLow);
            this.Controls.Add(this.lblActSpeedLim);
            this.Controls.Add(this.lblTo1);
            this.Controls.Add(this.cmbSilHigh);
            this.Controls.Add(this.cmbSilLow);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblActSilLim);
            this.Controls.Add(this.dvgSkills);
            this.Controls.Add(this.lblAssocSkill);
            this.Controls.Add(this.chkPilotOnly);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblActType);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblActKey);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblActName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddAction";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or Modify Vehicle Actions";
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
