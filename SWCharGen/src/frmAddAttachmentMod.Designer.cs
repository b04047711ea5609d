namespace SWCharGen
{
    partial class frmAddAttachmentMod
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddAttachmentMod));
            this.lblAttSel = new System.Windows.Forms.Label();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.lblCount = new System.Windows.Forms.Label();
            this.cmbMods = new System.Windows.Forms.ComboBox();
            this.chkTalents = new System.Windows.Forms.CheckBox();
            this.chkSkills = new System.Windows.Forms.CheckBox();
            this.chkCharacteristics = new System.Windows.Forms.CheckBox();
            this.chkQualities = new System.Windows.Forms.CheckBox();
            this.chkOther = new System.Windows.Forms.CheckBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkReplace = new System.Windows.Forms.CheckBox();
            this.chkCareer = new System.Windows.Forms.CheckBox();
            this.chkRanked = new System.Windows.Forms.CheckBox();
            this.ctlBoost = new SWCharGen.ctlDieModifiers();
            this.panBottom = new System.Windows.Forms.Panel();
            this.lblNoTags = new System.Windows.Forms.Label();
            this.webPreview = new SWCharGen.SWCharGenWebBrowser();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.lblPreview = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblAdHocTitle = new System.Windows.Forms.Label();
            this.ctlInnateSkills1 = new SWCharGen.ctlInnateSkills();
            this.chkForce = new System.Windows.Forms.CheckBox();
            this.grpCrafting = new System.Windows.Forms.GroupBox();
            this.nudCraftLimit = new System.Windows.Forms.NumericUpDown();
            this.nudCraftInc = new System.Windows.Forms.NumericUpDown();
            this.lblCraftinc = new System.Windows.Forms.Label();
            this.lblCraftLimit = new System.Windows.Forms.Label();
            this.chkWM = new System.Windows.Forms.CheckBox();
            this.nudWM = new System.Windows.Forms.NumericUpDown();
            this.chkSet = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            this.panBottom.SuspendLayout();
            this.grpCrafting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCraftLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCraftInc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWM)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAttSel
            // 
            this.lblAttSel.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttSel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAttSel.Location = new System.Drawing.Point(4, 8);
            this.lblAttSel.Name = "lblAttSel";
            this.lblAttSel.Size = new System.Drawing.Size(272, 22);
            this.lblAttSel.TabIndex = 114;
            this.lblAttSel.Text = "SELECT STANDARD MOD:";
            this.lblAttSel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudCount
            // 
            this.nudCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCount.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCount.Location = new System.Drawing.Point(96, 164);
            this.nudCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCount.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(40, 19);
            this.nudCount.TabIndex = 8;
            this.nudCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCount.Location = new System.Drawing.Point(4, 164);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(84, 22);
            this.lblCount.TabIndex = 121;
            this.lblCount.Text = "COUNT:";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMods
            // 
            this.cmbMods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMods.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMods.FormattingEnabled = true;
            this.cmbMods.Location = new System.Drawing.Point(4, 36);
            this.cmbMods.Name = "cmbMods";
            this.cmbMods.Size = new System.Drawing.Size(367, 23);
            this.cmbMods.TabIndex = 0;
            // 
            // chkTalents
            // 
            this.chkTalents.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkTalents.Location = new System.Drawing.Point(8, 68);
            this.chkTalents.Name = "chkTalents";
            this.chkTalents.Size = new System.Drawing.Size(179, 19);
            this.chkTalents.TabIndex = 1;
            this.chkTalents.Text = "Talents";
            this.chkTalents.UseVisualStyleBackColor = true;
            // 
            // chkSkills
            // 
            this.chkSkills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkSkills.Location = new System.Drawing.Point(7, 116);
            this.chkSkills.Name = "chkSkills";
            this.chkSkills.Size = new System.Drawing.Size(180, 19);
            this.chkSkills.TabIndex = 5;
            this.chkSkills.Text = "Skills";
            this.chkSkills.UseVisualStyleBackColor = true;
            // 
            // chkCharacteristics
            // 
            this.chkCharacteristics.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkCharacteristics.Location = new System.Drawing.Point(8, 92);
            this.chkCharacteristics.Name = "chkCharacteristics";
            this.chkCharacteristics.Size = new System.Drawing.Size(179, 19);
            this.chkCharacteristics.TabIndex = 3;
            this.chkCharacteristics.Text = "Characteristics";
            this.chkCharacteristics.UseVisualStyleBackColor = true;
            // 
            // chkQualities
            // 
            this.chkQualities.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkQualities.Location = new System.Drawing.Point(204, 68);
            this.chkQualities.Name = "chkQualities";
            this.chkQualities.Size = new System.Drawing.Size(167, 19);
            this.chkQualities.TabIndex = 2;
            this.chkQualities.Text = "Qualities";
            this.chkQualities.UseVisualStyleBackColor = true;
            // 
            // chkOther
            // 
            this.chkOther.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkOther.Location = new System.Drawing.Point(204, 92);
            this.chkOther.Name = "chkOther";
            this.chkOther.Size = new System.Drawing.Size(167, 19);
            this.chkOther.TabIndex = 4;
            this.chkOther.Text = "Other";
            this.chkOther.UseVisualStyleBackColor = true;
            // 
            // chkAll
            // 
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkAll.Location = new System.Drawing.Point(116, 140);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(86, 19);
            this.chkAll.TabIndex = 7;
            this.chkAll.Text = "All";
            this.chkAll.UseVisualStyleBackColor = true;
            // 
            // chkReplace
            // 
            this.chkReplace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkReplace.Location = new System.Drawing.Point(4, 187);
            this.chkReplace.Name = "chkReplace";
            this.chkReplace.Size = new System.Drawing.Size(351, 19);
            this.chkReplace.TabIndex = 9;
            this.chkReplace.Text = "Count should replace any existing  quality";
            this.chkReplace.UseVisualStyleBackColor = true;
            // 
            // chkCareer
            // 
            this.chkCareer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkCareer.Location = new System.Drawing.Point(4, 262);
            this.chkCareer.Name = "chkCareer";
            this.chkCareer.Size = new System.Drawing.Size(351, 19);
            this.chkCareer.TabIndex = 12;
            this.chkCareer.Text = "Make skill a career skill";
            this.chkCareer.UseVisualStyleBackColor = true;
            // 
            // chkRanked
            // 
            this.chkRanked.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkRanked.Location = new System.Drawing.Point(4, 284);
            this.chkRanked.Name = "chkRanked";
            this.chkRanked.Size = new System.Drawing.Size(351, 19);
            this.chkRanked.TabIndex = 13;
            this.chkRanked.Text = "Add to skill only if skill is ranked";
            this.chkRanked.UseVisualStyleBackColor = true;
            // 
            // ctlBoost
            // 
            this.ctlBoost.Location = new System.Drawing.Point(377, 189);
            this.ctlBoost.Name = "ctlBoost";
            this.ctlBoost.RightJustified = false;
            this.ctlBoost.ShowTitle = true;
            this.ctlBoost.Size = new System.Drawing.Size(244, 175);
            this.ctlBoost.TabIndex = 15;
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.lblNoTags);
            this.panBottom.Controls.Add(this.webPreview);
            this.panBottom.Controls.Add(this.btnCancel);
            this.panBottom.Controls.Add(this.btnAdd);
            this.panBottom.Controls.Add(this.lblPreview);
            this.panBottom.Controls.Add(this.txtDescription);
            this.panBottom.Controls.Add(this.lblAdHocTitle);
            this.panBottom.Location = new System.Drawing.Point(4, 380);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(725, 204);
            this.panBottom.TabIndex = 136;
            // 
            // lblNoTags
            // 
            this.lblNoTags.Font = new System.Drawing.Font("Arial Narrow", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblNoTags.Location = new System.Drawing.Point(4, 139);
            this.lblNoTags.Name = "lblNoTags";
            this.lblNoTags.Size = new System.Drawing.Size(717, 17);
            this.lblNoTags.TabIndex = 142;
            this.lblNoTags.Text = "For an optional attachment mod with a count greater than one, do not use [tags]  " +
    "or HTML in the ad hoc description.";
            this.lblNoTags.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoTags.Visible = false;
            // 
            // webPreview
            // 
            this.webPreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webPreview.DisplayText = "";
            this.webPreview.HTMLAutoScroll = true;
            this.webPreview.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webPreview.Location = new System.Drawing.Point(373, 27);
            this.webPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.webPreview.Name = "webPreview";
            this.webPreview.Padding = new System.Windows.Forms.Padding(3);
            this.webPreview.Size = new System.Drawing.Size(348, 109);
            this.webPreview.TabIndex = 141;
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
            this.btnCancel.Location = new System.Drawing.Point(362, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(100, 39);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 2;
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
            this.btnAdd.Location = new System.Drawing.Point(258, 158);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(100, 39);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblPreview
            // 
            this.lblPreview.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblPreview.Location = new System.Drawing.Point(370, 3);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(346, 22);
            this.lblPreview.TabIndex = 140;
            this.lblPreview.Text = "PREVIEW:";
            this.lblPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(3, 27);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(348, 109);
            this.txtDescription.TabIndex = 0;
            // 
            // lblAdHocTitle
            // 
            this.lblAdHocTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdHocTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAdHocTitle.Location = new System.Drawing.Point(0, 3);
            this.lblAdHocTitle.Name = "lblAdHocTitle";
            this.lblAdHocTitle.Size = new System.Drawing.Size(351, 22);
            this.lblAdHocTitle.TabIndex = 139;
            this.lblAdHocTitle.Text = "ENTER AD HOC MOD DESCRIPTION HERE:";
            this.lblAdHocTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlInnateSkills1
            // 
            this.ctlInnateSkills1.Location = new System.Drawing.Point(377, 8);
            this.ctlInnateSkills1.Name = "ctlInnateSkills1";
            this.ctlInnateSkills1.Size = new System.Drawing.Size(273, 171);
            this.ctlInnateSkills1.TabIndex = 14;
            // 
            // chkForce
            // 
            this.chkForce.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkForce.Location = new System.Drawing.Point(204, 117);
            this.chkForce.Name = "chkForce";
            this.chkForce.Size = new System.Drawing.Size(167, 19);
            this.chkForce.TabIndex = 6;
            this.chkForce.Text = "Force Abilities";
            this.chkForce.UseVisualStyleBackColor = true;
            // 
            // grpCrafting
            // 
            this.grpCrafting.Controls.Add(this.nudCraftLimit);
            this.grpCrafting.Controls.Add(this.nudCraftInc);
            this.grpCrafting.Controls.Add(this.lblCraftinc);
            this.grpCrafting.Controls.Add(this.lblCraftLimit);
            this.grpCrafting.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCrafting.Location = new System.Drawing.Point(10, 308);
            this.grpCrafting.Name = "grpCrafting";
            this.grpCrafting.Size = new System.Drawing.Size(328, 66);
            this.grpCrafting.TabIndex = 138;
            this.grpCrafting.TabStop = false;
            this.grpCrafting.Text = "Crafting Effects:";
            this.grpCrafting.Visible = false;
            // 
            // nudCraftLimit
            // 
            this.nudCraftLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCraftLimit.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCraftLimit.Location = new System.Drawing.Point(214, 18);
            this.nudCraftLimit.Name = "nudCraftLimit";
            this.nudCraftLimit.Size = new System.Drawing.Size(40, 19);
            this.nudCraftLimit.TabIndex = 0;
            // 
            // nudCraftInc
            // 
            this.nudCraftInc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCraftInc.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCraftInc.Location = new System.Drawing.Point(214, 43);
            this.nudCraftInc.Name = "nudCraftInc";
            this.nudCraftInc.Size = new System.Drawing.Size(40, 19);
            this.nudCraftInc.TabIndex = 1;
            // 
            // lblCraftinc
            // 
            this.lblCraftinc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCraftinc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCraftinc.Location = new System.Drawing.Point(6, 43);
            this.lblCraftinc.Name = "lblCraftinc";
            this.lblCraftinc.Size = new System.Drawing.Size(198, 22);
            this.lblCraftinc.TabIndex = 125;
            this.lblCraftinc.Text = "INCREMENT COUNT BY:";
            this.lblCraftinc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCraftLimit
            // 
            this.lblCraftLimit.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCraftLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCraftLimit.Location = new System.Drawing.Point(6, 18);
            this.lblCraftLimit.Name = "lblCraftLimit";
            this.lblCraftLimit.Size = new System.Drawing.Size(198, 22);
            this.lblCraftLimit.TabIndex = 124;
            this.lblCraftLimit.Text = "LIMIT TOTAL COUNT TO:";
            this.lblCraftLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkWM
            // 
            this.chkWM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkWM.Location = new System.Drawing.Point(4, 242);
            this.chkWM.Name = "chkWM";
            this.chkWM.Size = new System.Drawing.Size(220, 19);
            this.chkWM.TabIndex = 11;
            this.chkWM.Text = "Apply to Weapon Modifier Index";
            this.chkWM.UseVisualStyleBackColor = true;
            // 
            // nudWM
            // 
            this.nudWM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudWM.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudWM.Location = new System.Drawing.Point(236, 242);
            this.nudWM.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudWM.Name = "nudWM";
            this.nudWM.Size = new System.Drawing.Size(40, 19);
            this.nudWM.TabIndex = 10;
            // 
            // chkSet
            // 
            this.chkSet.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkSet.Location = new System.Drawing.Point(4, 205);
            this.chkSet.Name = "chkSet";
            this.chkSet.Size = new System.Drawing.Size(351, 36);
            this.chkSet.TabIndex = 10;
            this.chkSet.Text = "Quality will be granted.  If quality exists, will replace if count is greater.";
            this.chkSet.UseVisualStyleBackColor = true;
            // 
            // frmAddAttachmentMod
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(732, 587);
            this.Controls.Add(this.chkSet);
            this.Controls.Add(this.nudWM);
            this.Controls.Add(this.chkWM);
            this.Controls.Add(this.grpCrafting);
            this.Controls.Add(this.chkForce);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.ctlInnateSkills1);
            this.Controls.Add(this.chkRanked);
            this.Controls.Add(this.chkCareer);
            this.Controls.Add(this.chkReplace);
            this.Controls.Add(this.ctlBoost);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.chkOther);
            this.Controls.Add(this.chkQualities);
            this.Controls.Add(this.chkCharacteristics);
            this.Controls.Add(this.chkSkills);
            this.Controls.Add(this.chkTalents);
            this.Controls.Add(this.cmbMods);
            this.Controls.Add(this.nudCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblAttSel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddAttachmentMod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or Modify Attachment Mod";
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.grpCrafting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCraftLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCraftInc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblAttSel;
        private System.Windows.Forms.NumericUpDown nudCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ComboBox cmbMods;
        private System.Windows.Forms.CheckBox chkTalents;
        private System.Windows.Forms.CheckBox chkSkills;
        private System.Windows.Forms.CheckBox chkCharacteristics;
        private System.Windows.Forms.CheckBox chkQualities;
        private System.Windows.Forms.CheckBox chkOther;
        private System.Windows.Forms.CheckBox chkAll;
        private ctlDieModifiers ctlBoost;
        private System.Windows.Forms.CheckBox chkReplace;
        private System.Windows.Forms.CheckBox chkCareer;
        private System.Windows.Forms.CheckBox chkRanked;
        private ctlInnateSkills ctlInnateSkills1;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Label lblNoTags;
        private SWCharGenWebBrowser webPreview;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblAdHocTitle;
        private System.Windows.Forms.CheckBox chkForce;
        private System.Windows.Forms.GroupBox grpCrafting;
        private System.Windows.Forms.NumericUpDown nudCraftLimit;
        private System.Windows.Forms.NumericUpDown nudCraftInc;
        private System.Windows.Forms.Label lblCraftinc;
        private System.Windows.Forms.Label lblCraftLimit;
        private System.Windows.Forms.CheckBox chkWM;
        private System.Windows.Forms.NumericUpDown nudWM;
        private System.Windows.Forms.CheckBox chkSet;
    }
}
