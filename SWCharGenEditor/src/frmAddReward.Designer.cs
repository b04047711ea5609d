using System.Collections.Generic;
using System.Windows.Forms;
namespace SWCharGen
{
    public partial class frmAddReward : EditorForm
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddReward));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbSource = new SWCharGen.ItemSourceCtl();
            this.lblRewSource = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblRewKey = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblRewName = new System.Windows.Forms.Label();
            this.btnOCNew = new SWCharGen.ImageButton();
            this.btnOCRemove = new SWCharGen.ImageButton();
            this.btnOCModify = new SWCharGen.ImageButton();
            this.lblOpChoice = new System.Windows.Forms.Label();
            this.dvgOptionChoices = new System.Windows.Forms.DataGridView();
            this.ocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbRewardTitle = new System.Windows.Forms.ComboBox();
            this.lblRewardTitle = new System.Windows.Forms.Label();
            this.txtUserRewardTitle = new System.Windows.Forms.TextBox();
            this.lblUserRewardTitle = new System.Windows.Forms.Label();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptionChoices)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(145, 71);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 98;
            // 
            // lblRewSource
            // 
            this.lblRewSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRewSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblRewSource.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRewSource.Location = new System.Drawing.Point(7, 72);
            this.lblRewSource.Name = "lblRewSource";
            this.lblRewSource.Size = new System.Drawing.Size(132, 23);
            this.lblRewSource.TabIndex = 97;
            this.lblRewSource.Text = "SOURCE:";
            this.lblRewSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(145, 42);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(152, 23);
            this.txtKey.TabIndex = 94;
            // 
            // lblRewKey
            // 
            this.lblRewKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRewKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblRewKey.Location = new System.Drawing.Point(4, 42);
            this.lblRewKey.Name = "lblRewKey";
            this.lblRewKey.Size = new System.Drawing.Size(135, 23);
            this.lblRewKey.TabIndex = 96;
            this.lblRewKey.Text = "REWARD KEY:";
            this.lblRewKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(145, 13);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(152, 23);
            this.txtName.TabIndex = 93;
            // 
            // lblRewName
            // 
            this.lblRewName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRewName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblRewName.Location = new System.Drawing.Point(4, 13);
            this.lblRewName.Name = "lblRewName";
            this.lblRewName.Size = new System.Drawing.Size(135, 23);
            this.lblRewName.TabIndex = 95;
            this.lblRewName.Text = "REWARD NAME:";
            this.lblRewName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOCNew
            // 
            this.btnOCNew.BackColor = System.Drawing.Color.Transparent;
            this.btnOCNew.DefaultImage = null;
            this.btnOCNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOCNew.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOCNew.FlipImage = false;
            this.btnOCNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOCNew.ForeColor = System.Drawing.Color.White;
            this.btnOCNew.Image = ((System.Drawing.Image)(resources.GetObject("btnOCNew.Image")));
            this.btnOCNew.Location = new System.Drawing.Point(221, 192);
            this.btnOCNew.Name = "btnOCNew";
            this.btnOCNew.PushedDown = false;
            this.btnOCNew.Repeat = false;
            this.btnOCNew.RotateImage = false;
            this.btnOCNew.Size = new System.Drawing.Size(80, 28);
            this.btnOCNew.SubText = "";
            this.btnOCNew.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnOCNew.SubTextBottom = "";
            this.btnOCNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnOCNew.SubTextBottomFont = null;
            this.btnOCNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOCNew.TabIndex = 100;
            this.btnOCNew.Text = "New";
            this.btnOCNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOCNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnOCRemove
            // 
            this.btnOCRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnOCRemove.DefaultImage = null;
            this.btnOCRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOCRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOCRemove.FlipImage = false;
            this.btnOCRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOCRemove.ForeColor = System.Drawing.Color.White;
            this.btnOCRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnOCRemove.Image")));
            this.btnOCRemove.Location = new System.Drawing.Point(221, 264);
            this.btnOCRemove.Name = "btnOCRemove";
            this.btnOCRemove.PushedDown = false;
            this.btnOCRemove.Repeat = false;
            this.btnOCRemove.RotateImage = false;
            this.btnOCRemove.Size = new System.Drawing.Size(80, 28);
            this.btnOCRemove.SubText = "";
            this.btnOCRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnOCRemove.SubTextBottom = "";
            this.btnOCRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnOCRemove.SubTextBottomFont = null;
            this.btnOCRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOCRemove.TabIndex = 102;
            this.btnOCRemove.Text = "Remove";
            this.btnOCRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOCRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnOCModify
            // 
            this.btnOCModify.BackColor = System.Drawing.Color.Transparent;
            this.btnOCModify.DefaultImage = null;
            this.btnOCModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOCModify.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOCModify.FlipImage = false;
            this.btnOCModify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOCModify.ForeColor = System.Drawing.Color.White;
            this.btnOCModify.Image = ((System.Drawing.Image)(resources.GetObject("btnOCModify.Image")));
            this.btnOCModify.Location = new System.Drawing.Point(221, 228);
            this.btnOCModify.Name = "btnOCModify";
            this.btnOCModify.PushedDown = false;
            this.btnOCModify.Repeat = false;
            this.btnOCModify.RotateImage = false;
            this.btnOCModify.Size = new System.Drawing.Size(80, 28);
            this.btnOCModify.SubText = "";
            this.btnOCModify.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnOCModify.SubTextBottom = "";
            this.btnOCModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnOCModify.SubTextBottomFont = null;
            this.btnOCModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOCModify.TabIndex = 101;
            this.btnOCModify.Text = "Modify";
            this.btnOCModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOCModify.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblOpChoice
            // 
            this.lblOpChoice.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpChoice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblOpChoice.Location = new System.Drawing.Point(33, 164);
            this.lblOpChoice.Name = "lblOpChoice";
            this.lblOpChoice.Size = new System.Drawing.Size(176, 23);
            this.lblOpChoice.TabIndex = 103;
            this.lblOpChoice.Text = "OPTION CHOICES:";
            this.lblOpChoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgOptionChoices
            // 
            this.dvgOptionChoices.AllowUserToAddRows = false;
            this.dvgOptionChoices.AllowUserToDeleteRows = false;
            this.dvgOptionChoices.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgOptionChoices.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgOptionChoices.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgOptionChoices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgOptionChoices.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgOptionChoices.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgOptionChoices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvgOptionChoices.ColumnHeadersHeight = 28;
            this.dvgOptionChoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgOptionChoices.ColumnHeadersVisible = false;
            this.dvgOptionChoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ocName});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgOptionChoices.DefaultCellStyle = dataGridViewCellStyle4;
            this.dvgOptionChoices.EnableHeadersVisualStyles = false;
            this.dvgOptionChoices.Location = new System.Drawing.Point(12, 12);
            this.dvgOptionChoices.MultiSelect = false;
            this.dvgOptionChoices.Name = "dvgOptionChoices";
            this.dvgOptionChoices.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgOptionChoices.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvgOptionChoices.RowHeadersVisible = false;
            this.dvgOptionChoices.RowTemplate.Height = 25;
            this.dvgOptionChoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgOptionChoices.ShowEditingIcon = false;
            this.dvgOptionChoices.Size = new System.Drawing.Size(160, 164);
            this.dvgOptionChoices.TabIndex = 0;
            // 
            // ocName
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.ocName.DefaultCellStyle = dataGridViewCellStyle1;
            this.ocName.HeaderText = "";
            this.ocName.Name = "ocName";
            this.ocName.ReadOnly = true;
            this.ocName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ocName.Width = 140;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.dvgOptionChoices);
            this.panel1.Location = new System.Drawing.Point(29, 192);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(180, 200);
            this.panel1.TabIndex = 104;
            // 
            // cmbRewardTitle
            // 
            this.cmbRewardTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRewardTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRewardTitle.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRewardTitle.FormattingEnabled = true;
            this.cmbRewardTitle.Location = new System.Drawing.Point(323, 190);
            this.cmbRewardTitle.Name = "cmbRewardTitle";
            this.cmbRewardTitle.Size = new System.Drawing.Size(213, 23);
            this.cmbRewardTitle.TabIndex = 109;
            // 
            // lblRewardTitle
            // 
            this.lblRewardTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRewardTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblRewardTitle.Location = new System.Drawing.Point(320, 164);
            this.lblRewardTitle.Name = "lblRewardTitle";
            this.lblRewardTitle.Size = new System.Drawing.Size(216, 23);
            this.lblRewardTitle.TabIndex = 110;
            this.lblRewardTitle.Text = "REWARD TITLE TYPE:";
            this.lblRewardTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUserRewardTitle
            // 
            this.txtUserRewardTitle.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserRewardTitle.Location = new System.Drawing.Point(323, 242);
            this.txtUserRewardTitle.Name = "txtUserRewardTitle";
            this.txtUserRewardTitle.Size = new System.Drawing.Size(213, 23);
            this.txtUserRewardTitle.TabIndex = 115;
            // 
            // lblUserRewardTitle
            // 
            this.lblUserRewardTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserRewardTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblUserRewardTitle.Location = new System.Drawing.Point(320, 216);
            this.lblUserRewardTitle.Name = "lblUserRewardTitle";
            this.lblUserRewardTitle.Size = new System.Drawing.Size(216, 23);
            this.lblUserRewardTitle.TabIndex = 116;
            this.lblUserRewardTitle.Text = "USER REWARD TITLE:";
            this.lblUserRewardTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnCancel.Location = new System.Drawing.Point(276, 405);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(105, 40);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 119;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.FlipImage = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(167, 405);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(105, 40);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 118;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // frmAddReward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 456);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtUserRewardTitle);
            this.Controls.Add(this.lblUserRewardTitle);
            this.Controls.Add(this.lblRewardTitle);
            this.Controls.Add(this.cmbRewardTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblOpChoice);
            this.Controls.Add(this.btnOCModify);
            this.Controls.Add(this.btnOCRemove);
            this.Controls.Add(this.btnOCNew);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.lblRewSource);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblRewKey);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblRewName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAddReward";
            this.Text = "Add or Edit Reward";
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptionChoices)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ItemSourceCtl cmbSource;
        private Label lblRewSource;
        private TextBox txtKey;
        private Label lblRewKey;
        private TextBox txtName;
        private Label lblRewName;
        private SWCharGen.ImageButton btnOCNew;
        private SWCharGen.ImageButton btnOCRemove;
        private SWCharGen.ImageButton btnOCModify;
        private Label lblOpChoice;
        private DataGridView dvgOptionChoices;
        private DataGridViewTextBoxColumn ocName;
        private Panel panel1;
        private ComboBox cmbRewardTitle;
        private Label lblRewardTitle;
        private TextBox txtUserRewardTitle;
        private Label lblUserRewardTitle;
        private SWCharGen.ImageButton btnCancel;
        private SWCharGen.ImageButton btnAdd;
    }
}
