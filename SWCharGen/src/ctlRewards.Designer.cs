namespace SWCharGen
{
    partial class ctlRewards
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlRewards));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panRewardOptions = new System.Windows.Forms.Panel();
            this.panRewardOptionButtons = new System.Windows.Forms.Panel();
            this.btnRewardChoice3 = new ImageButton();
            this.btnRewardChoice2 = new ImageButton();
            this.btnRewardChoice1 = new ImageButton();
            this.panRewardOC = new System.Windows.Forms.Panel();
            this.cmbMakersMark = new System.Windows.Forms.ComboBox();
            this.btnTalentChoose = new ImageButton();
            this.lblRewardXP = new System.Windows.Forms.Label();
            this.webRewardOption = new SWCharGenWebBrowser();
            this.cmbRewardOptions = new System.Windows.Forms.ComboBox();
            this.lblRewardOptions = new System.Windows.Forms.Label();
            this.txtRewardSphere = new System.Windows.Forms.TextBox();
            this.lblRewardSphere = new System.Windows.Forms.Label();
            this.lblRewardNotes = new System.Windows.Forms.Label();
            this.lblRewardTitle = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvgReward = new System.Windows.Forms.DataGridView();
            this.dvcolRewardType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.webReward = new SWCharGenWebBrowser();
            this.btnRewardRemove = new ImageButton();
            this.btnRewardNew = new ImageButton();
            this.txtRewardNotes = new System.Windows.Forms.TextBox();
            this.panRewardOptions.SuspendLayout();
            this.panRewardOptionButtons.SuspendLayout();
            this.panRewardOC.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgReward)).BeginInit();
            this.SuspendLayout();
            // 
            // panRewardOptions
            // 
            this.panRewardOptions.BackgroundImage = global::SWCharGen.Properties.Resources.BrownPanel2;
            this.panRewardOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panRewardOptions.Controls.Add(this.panRewardOptionButtons);
            this.panRewardOptions.Controls.Add(this.panRewardOC);
            this.panRewardOptions.Controls.Add(this.lblRewardOptions);
            this.panRewardOptions.Location = new System.Drawing.Point(352, 268);
            this.panRewardOptions.Name = "panRewardOptions";
            this.panRewardOptions.Size = new System.Drawing.Size(395, 274);
            this.panRewardOptions.TabIndex = 53;
            // 
            // panRewardOptionButtons
            // 
            this.panRewardOptionButtons.BackColor = System.Drawing.Color.Transparent;
            this.panRewardOptionButtons.Controls.Add(this.btnRewardChoice3);
            this.panRewardOptionButtons.Controls.Add(this.btnRewardChoice2);
            this.panRewardOptionButtons.Controls.Add(this.btnRewardChoice1);
            this.panRewardOptionButtons.Location = new System.Drawing.Point(5, 31);
            this.panRewardOptionButtons.Name = "panRewardOptionButtons";
            this.panRewardOptionButtons.Size = new System.Drawing.Size(385, 38);
            this.panRewardOptionButtons.TabIndex = 116;
            // 
            // btnRewardChoice3
            // 
            this.btnRewardChoice3.BackColor = System.Drawing.Color.Transparent;
            this.btnRewardChoice3.DefaultImage = null;
            this.btnRewardChoice3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRewardChoice3.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnRewardChoice3.FlipImage = false;
            this.btnRewardChoice3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnRewardChoice3.ForeColor = System.Drawing.Color.White;
            this.btnRewardChoice3.Image = ((System.Drawing.Image)(resources.GetObject("btnRewardChoice3.Image")));
            this.btnRewardChoice3.Location = new System.Drawing.Point(252, 7);
            this.btnRewardChoice3.Name = "btnRewardChoice3";
            this.btnRewardChoice3.PushedDown = false;
            this.btnRewardChoice3.Repeat = false;
            this.btnRewardChoice3.RotateImage = false;
            this.btnRewardChoice3.Size = new System.Drawing.Size(126, 25);
            this.btnRewardChoice3.SubText = "";
            this.btnRewardChoice3.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardChoice3.SubTextBottom = "";
            this.btnRewardChoice3.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRewardChoice3.SubTextBottomFont = null;
            this.btnRewardChoice3.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRewardChoice3.TabIndex = 53;
            this.btnRewardChoice3.Text = "New";
            this.btnRewardChoice3.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardChoice3.TextOffset = new System.Drawing.Point(0, 0);
            this.btnRewardChoice3.Visible = false;
            // 
            // btnRewardChoice2
            // 
            this.btnRewardChoice2.BackColor = System.Drawing.Color.Transparent;
            this.btnRewardChoice2.DefaultImage = null;
            this.btnRewardChoice2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRewardChoice2.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnRewardChoice2.FlipImage = false;
            this.btnRewardChoice2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnRewardChoice2.ForeColor = System.Drawing.Color.White;
            this.btnRewardChoice2.Image = ((System.Drawing.Image)(resources.GetObject("btnRewardChoice2.Image")));
            this.btnRewardChoice2.Location = new System.Drawing.Point(126, 7);
            this.btnRewardChoice2.Name = "btnRewardChoice2";
            this.btnRewardChoice2.PushedDown = false;
            this.btnRewardChoice2.Repeat = false;
            this.btnRewardChoice2.RotateImage = false;
            this.btnRewardChoice2.Size = new System.Drawing.Size(126, 25);
            this.btnRewardChoice2.SubText = "";
            this.btnRewardChoice2.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardChoice2.SubTextBottom = "";
            this.btnRewardChoice2.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRewardChoice2.SubTextBottomFont = null;
            this.btnRewardChoice2.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRewardChoice2.TabIndex = 52;
            this.btnRewardChoice2.Text = "New";
            this.btnRewardChoice2.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardChoice2.TextOffset = new System.Drawing.Point(0, 0);
            this.btnRewardChoice2.Visible = false;
            // 
            // btnRewardChoice1
            // 
            this.btnRewardChoice1.BackColor = System.Drawing.Color.Transparent;
            this.btnRewardChoice1.DefaultImage = null;
            this.btnRewardChoice1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRewardChoice1.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnRewardChoice1.FlipImage = false;
            this.btnRewardChoice1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnRewardChoice1.ForeColor = System.Drawing.Color.White;
            this.btnRewardChoice1.Image = ((System.Drawing.Image)(resources.GetObject("btnRewardChoice1.Image")));
            this.btnRewardChoice1.Location = new System.Drawing.Point(0, 7);
            this.btnRewardChoice1.Name = "btnRewardChoice1";
            this.btnRewardChoice1.PushedDown = false;
            this.btnRewardChoice1.Repeat = false;
            this.btnRewardChoice1.RotateImage = false;
            this.btnRewardChoice1.Size = new System.Drawing.Size(126, 25);
            this.btnRewardChoice1.SubText = "";
            this.btnRewardChoice1.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardChoice1.SubTextBottom = "";
            this.btnRewardChoice1.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRewardChoice1.SubTextBottomFont = null;
            this.btnRewardChoice1.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRewardChoice1.TabIndex = 51;
            this.btnRewardChoice1.Text = "New";
            this.btnRewardChoice1.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardChoice1.TextOffset = new System.Drawing.Point(0, 0);
            this.btnRewardChoice1.Visible = false;
            // 
            // panRewardOC
            // 
            this.panRewardOC.BackColor = System.Drawing.Color.Transparent;
            this.panRewardOC.Controls.Add(this.cmbMakersMark);
            this.panRewardOC.Controls.Add(this.btnTalentChoose);
            this.panRewardOC.Controls.Add(this.lblRewardXP);
            this.panRewardOC.Controls.Add(this.webRewardOption);
            this.panRewardOC.Controls.Add(this.cmbRewardOptions);
            this.panRewardOC.Location = new System.Drawing.Point(16, 72);
            this.panRewardOC.Name = "panRewardOC";
            this.panRewardOC.Size = new System.Drawing.Size(362, 199);
            this.panRewardOC.TabIndex = 56;
            // 
            // cmbMakersMark
            // 
            this.cmbMakersMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMakersMark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMakersMark.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbMakersMark.FormattingEnabled = true;
            this.cmbMakersMark.Location = new System.Drawing.Point(3, 168);
            this.cmbMakersMark.Name = "cmbMakersMark";
            this.cmbMakersMark.Size = new System.Drawing.Size(355, 23);
            this.cmbMakersMark.TabIndex = 116;
            // 
            // btnTalentChoose
            // 
            this.btnTalentChoose.BackColor = System.Drawing.Color.Transparent;
            this.btnTalentChoose.DefaultImage = null;
            this.btnTalentChoose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTalentChoose.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnTalentChoose.FlipImage = false;
            this.btnTalentChoose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnTalentChoose.ForeColor = System.Drawing.Color.White;
            this.btnTalentChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnTalentChoose.Image")));
            this.btnTalentChoose.Location = new System.Drawing.Point(224, 136);
            this.btnTalentChoose.Name = "btnTalentChoose";
            this.btnTalentChoose.PushedDown = false;
            this.btnTalentChoose.Repeat = false;
            this.btnTalentChoose.RotateImage = false;
            this.btnTalentChoose.Size = new System.Drawing.Size(134, 28);
            this.btnTalentChoose.SubText = "";
            this.btnTalentChoose.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnTalentChoose.SubTextBottom = "";
            this.btnTalentChoose.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnTalentChoose.SubTextBottomFont = null;
            this.btnTalentChoose.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnTalentChoose.TabIndex = 115;
            this.btnTalentChoose.Text = "Talent Choices";
            this.btnTalentChoose.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnTalentChoose.TextOffset = new System.Drawing.Point(0, 0);
            this.btnTalentChoose.Visible = false;
            // 
            // lblRewardXP
            // 
            this.lblRewardXP.BackColor = System.Drawing.Color.Transparent;
            this.lblRewardXP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRewardXP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(83)))), ((int)(((byte)(85)))));
            this.lblRewardXP.Location = new System.Drawing.Point(3, 141);
            this.lblRewardXP.Name = "lblRewardXP";
            this.lblRewardXP.Size = new System.Drawing.Size(164, 20);
            this.lblRewardXP.TabIndex = 57;
            this.lblRewardXP.Text = "XP Cost";
            this.lblRewardXP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webRewardOption
            // 
            this.webRewardOption.AutoScroll = true;
            this.webRewardOption.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webRewardOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webRewardOption.DisplayText = "";
            this.webRewardOption.HTMLAutoScroll = true;
            this.webRewardOption.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webRewardOption.Location = new System.Drawing.Point(0, 38);
            this.webRewardOption.MinimumSize = new System.Drawing.Size(20, 20);
            this.webRewardOption.Name = "webRewardOption";
            this.webRewardOption.Padding = new System.Windows.Forms.Padding(3);
            this.webRewardOption.Size = new System.Drawing.Size(359, 95);
            this.webRewardOption.TabIndex = 54;
            // 
            // cmbRewardOptions
            // 
            this.cmbRewardOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRewardOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRewardOptions.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbRewardOptions.FormattingEnabled = true;
            this.cmbRewardOptions.Location = new System.Drawing.Point(4, 4);
            this.cmbRewardOptions.Name = "cmbRewardOptions";
            this.cmbRewardOptions.Size = new System.Drawing.Size(355, 23);
            this.cmbRewardOptions.TabIndex = 53;
            // 
            // lblRewardOptions
            // 
            this.lblRewardOptions.BackColor = System.Drawing.Color.Transparent;
            this.lblRewardOptions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRewardOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(100)))), ((int)(((byte)(73)))));
            this.lblRewardOptions.Location = new System.Drawing.Point(24, 6);
            this.lblRewardOptions.Name = "lblRewardOptions";
            this.lblRewardOptions.Size = new System.Drawing.Size(351, 22);
            this.lblRewardOptions.TabIndex = 51;
            this.lblRewardOptions.Text = "Reward Options";
            this.lblRewardOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRewardSphere
            // 
            this.txtRewardSphere.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRewardSphere.Location = new System.Drawing.Point(530, 240);
            this.txtRewardSphere.Name = "txtRewardSphere";
            this.txtRewardSphere.Size = new System.Drawing.Size(217, 23);
            this.txtRewardSphere.TabIndex = 81;
            // 
            // lblRewardSphere
            // 
            this.lblRewardSphere.BackColor = System.Drawing.Color.Transparent;
            this.lblRewardSphere.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRewardSphere.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(83)))), ((int)(((byte)(85)))));
            this.lblRewardSphere.Location = new System.Drawing.Point(349, 244);
            this.lblRewardSphere.Name = "lblRewardSphere";
            this.lblRewardSphere.Size = new System.Drawing.Size(177, 20);
            this.lblRewardSphere.TabIndex = 56;
            this.lblRewardSphere.Text = "Sphere of Influence:";
            this.lblRewardSphere.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRewardNotes
            // 
            this.lblRewardNotes.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRewardNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(100)))), ((int)(((byte)(74)))));
            this.lblRewardNotes.Location = new System.Drawing.Point(349, 10);
            this.lblRewardNotes.Name = "lblRewardNotes";
            this.lblRewardNotes.Size = new System.Drawing.Size(475, 22);
            this.lblRewardNotes.TabIndex = 54;
            this.lblRewardNotes.Text = "NOTES:";
            this.lblRewardNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRewardTitle
            // 
            this.lblRewardTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRewardTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblRewardTitle.Location = new System.Drawing.Point(0, 10);
            this.lblRewardTitle.Name = "lblRewardTitle";
            this.lblRewardTitle.Size = new System.Drawing.Size(342, 22);
            this.lblRewardTitle.TabIndex = 58;
            this.lblRewardTitle.Text = "SELECT REWARD:";
            this.lblRewardTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.dvgReward);
            this.panel5.Location = new System.Drawing.Point(3, 36);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(339, 199);
            this.panel5.TabIndex = 55;
            // 
            // dvgReward
            // 
            this.dvgReward.AllowUserToAddRows = false;
            this.dvgReward.AllowUserToDeleteRows = false;
            this.dvgReward.AllowUserToResizeColumns = false;
            this.dvgReward.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgReward.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgReward.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgReward.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgReward.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgReward.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgReward.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgReward.ColumnHeadersHeight = 20;
            this.dvgReward.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgReward.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvcolRewardType});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgReward.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgReward.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvgReward.EnableHeadersVisualStyles = false;
            this.dvgReward.Location = new System.Drawing.Point(12, 14);
            this.dvgReward.MultiSelect = false;
            this.dvgReward.Name = "dvgReward";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgReward.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgReward.RowHeadersVisible = false;
            this.dvgReward.RowTemplate.Height = 25;
            this.dvgReward.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgReward.ShowEditingIcon = false;
            this.dvgReward.Size = new System.Drawing.Size(316, 166);
            this.dvgReward.TabIndex = 24;
            // 
            // dvcolRewardType
            // 
            this.dvcolRewardType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dvcolRewardType.DisplayStyleForCurrentCellOnly = true;
            this.dvcolRewardType.HeaderText = "Reward Type";
            this.dvcolRewardType.Name = "dvcolRewardType";
            this.dvcolRewardType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvcolRewardType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dvcolRewardType.Width = 295;
            // 
            // webReward
            // 
            this.webReward.AutoScroll = true;
            this.webReward.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webReward.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webReward.DisplayText = "";
            this.webReward.HTMLAutoScroll = true;
            this.webReward.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webReward.Location = new System.Drawing.Point(5, 289);
            this.webReward.MinimumSize = new System.Drawing.Size(20, 20);
            this.webReward.Name = "webReward";
            this.webReward.Padding = new System.Windows.Forms.Padding(3);
            this.webReward.Size = new System.Drawing.Size(338, 253);
            this.webReward.TabIndex = 61;
            // 
            // btnRewardRemove
            // 
            this.btnRewardRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnRewardRemove.DefaultImage = null;
            this.btnRewardRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRewardRemove.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnRewardRemove.Enabled = false;
            this.btnRewardRemove.FlipImage = false;
            this.btnRewardRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRewardRemove.ForeColor = System.Drawing.Color.White;
            this.btnRewardRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRewardRemove.Image")));
            this.btnRewardRemove.Location = new System.Drawing.Point(174, 243);
            this.btnRewardRemove.Name = "btnRewardRemove";
            this.btnRewardRemove.PushedDown = false;
            this.btnRewardRemove.Repeat = false;
            this.btnRewardRemove.RotateImage = false;
            this.btnRewardRemove.Size = new System.Drawing.Size(100, 40);
            this.btnRewardRemove.SubText = "";
            this.btnRewardRemove.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardRemove.SubTextBottom = "";
            this.btnRewardRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRewardRemove.SubTextBottomFont = null;
            this.btnRewardRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRewardRemove.TabIndex = 59;
            this.btnRewardRemove.Text = "Remove";
            this.btnRewardRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnRewardNew
            // 
            this.btnRewardNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnRewardNew.DefaultImage = null;
            this.btnRewardNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRewardNew.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnRewardNew.Enabled = false;
            this.btnRewardNew.FlipImage = false;
            this.btnRewardNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRewardNew.ForeColor = System.Drawing.Color.White;
            this.btnRewardNew.Image = ((System.Drawing.Image)(resources.GetObject("btnRewardNew.Image")));
            this.btnRewardNew.Location = new System.Drawing.Point(60, 243);
            this.btnRewardNew.Name = "btnRewardNew";
            this.btnRewardNew.PushedDown = false;
            this.btnRewardNew.Repeat = false;
            this.btnRewardNew.RotateImage = false;
            this.btnRewardNew.Size = new System.Drawing.Size(98, 40);
            this.btnRewardNew.SubText = "";
            this.btnRewardNew.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardNew.SubTextBottom = "";
            this.btnRewardNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRewardNew.SubTextBottomFont = null;
            this.btnRewardNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRewardNew.TabIndex = 56;
            this.btnRewardNew.Text = "New";
            this.btnRewardNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRewardNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // txtRewardNotes
            // 
            this.txtRewardNotes.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtRewardNotes.Location = new System.Drawing.Point(352, 35);
            this.txtRewardNotes.Multiline = true;
            this.txtRewardNotes.Name = "txtRewardNotes";
            this.txtRewardNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRewardNotes.Size = new System.Drawing.Size(395, 200);
            this.txtRewardNotes.TabIndex = 62;
            // 
            // ctlRewards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtRewardNotes);
            this.Controls.Add(this.lblRewardNotes);
            this.Controls.Add(this.txtRewardSphere);
            this.Controls.Add(this.lblRewardTitle);
            this.Controls.Add(this.lblRewardSphere);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.webReward);
            this.Controls.Add(this.btnRewardRemove);
            this.Controls.Add(this.btnRewardNew);
            this.Controls.Add(this.panRewardOptions);
            this.Name = "ctlRewards";
            this.Size = new System.Drawing.Size(831, 774);
            this.panRewardOptions.ResumeLayout(false);
            this.panRewardOptionButtons.ResumeLayout(false);
            this.panRewardOC.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgReward)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panRewardOptions;
        private System.Windows.Forms.Panel panRewardOptionButtons;
        private ImageButton btnRewardChoice3;
        private ImageButton btnRewardChoice2;
        private ImageButton btnRewardChoice1;
        private System.Windows.Forms.Panel panRewardOC;
        private SWCharGenWebBrowser webRewardOption;
        private System.Windows.Forms.ComboBox cmbRewardOptions;
        private System.Windows.Forms.Label lblRewardOptions;
        private System.Windows.Forms.Label lblRewardNotes;
        private System.Windows.Forms.Label lblRewardTitle;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dvgReward;
        private SWCharGenWebBrowser webReward;
        private ImageButton btnRewardRemove;
        private ImageButton btnRewardNew;
        private System.Windows.Forms.TextBox txtRewardNotes;
        private System.Windows.Forms.DataGridViewComboBoxColumn dvcolRewardType;
        private System.Windows.Forms.Label lblRewardXP;
        private System.Windows.Forms.Label lblRewardSphere;
        private System.Windows.Forms.TextBox txtRewardSphere;
        private ImageButton btnTalentChoose;
        private System.Windows.Forms.ComboBox cmbMakersMark;
    }
}
