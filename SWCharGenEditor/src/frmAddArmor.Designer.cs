namespace SWCharGen
{
    partial class frmAddArmor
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.cmbSource = new SWCharGen.ItemSourceCtl();
            this.lblEncumbrance = new System.Windows.Forms.Label();
            this.nudEncumbrance = new System.Windows.Forms.NumericUpDown();
            this.lblHP = new System.Windows.Forms.Label();
            this.nudHP = new System.Windows.Forms.NumericUpDown();
            this.lblPrice = new System.Windows.Forms.Label();
            this.nudPrice = new System.Windows.Forms.NumericUpDown();
            this.lblRarity = new System.Windows.Forms.Label();
            this.nudRarity = new System.Windows.Forms.NumericUpDown();
            this.lblDefense = new System.Windows.Forms.Label();
            this.nudDefense = new System.Windows.Forms.NumericUpDown();
            this.lblSoak = new System.Windows.Forms.Label();
            this.nudSoak = new System.Windows.Forms.NumericUpDown();
            this.chkRestricted = new System.Windows.Forms.CheckBox();
            this.chkUnique = new System.Windows.Forms.CheckBox();
            this.ctlCats = new SWCharGen.ctlCategories();
            this.ctlBaseMods = new SWCharGen.ctlMods();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncumbrance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRarity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoak)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(8, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(130, 23);
            this.lblName.Text = "ARMOR NAME:";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtName.Location = new System.Drawing.Point(148, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(175, 23);
            this.txtName.TabIndex = 0;
            // 
            // lblKey
            // 
            this.lblKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKey.Location = new System.Drawing.Point(8, 36);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(130, 23);
            this.lblKey.Text = "ARMOR KEY:";
            // 
            // txtKey
            // 
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Location = new System.Drawing.Point(148, 36);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(175, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblType.Location = new System.Drawing.Point(8, 64);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(130, 23);
            this.lblType.Text = "TYPE:";
            // 
            // cmbType
            // 
            this.cmbType.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbType.Location = new System.Drawing.Point(148, 64);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(175, 23);
            this.cmbType.TabIndex = 2;
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSource.Location = new System.Drawing.Point(8, 92);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(130, 23);
            this.lblSource.Text = "SOURCE:";
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(148, 92);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 3;
            // 
            // lblEncumbrance
            // 
            this.lblEncumbrance.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEncumbrance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblEncumbrance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEncumbrance.Location = new System.Drawing.Point(8, 181);
            this.lblEncumbrance.Name = "lblEncumbrance";
            this.lblEncumbrance.Size = new System.Drawing.Size(130, 23);
            this.lblEncumbrance.Text = "ENCUMBRANCE:";
            // 
            // nudEncumbrance
            // 
            this.nudEncumbrance.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudEncumbrance.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nudEncumbrance.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudEncumbrance.Location = new System.Drawing.Point(148, 181);
            this.nudEncumbrance.Name = "nudEncumbrance";
            this.nudEncumbrance.Size = new System.Drawing.Size(80, 23);
            this.nudEncumbrance.TabIndex = 4;
            // 
            // lblHP
            // 
            this.lblHP.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblHP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHP.Location = new System.Drawing.Point(8, 209);
            this.lblHP.Name = "lblHP";
            this.lblHP.Size = new System.Drawing.Size(130, 23);
            this.lblHP.Text = "HARD POINTS:";
            // 
            // nudHP
            // 
            this.nudHP.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudHP.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudHP.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudHP.Location = new System.Drawing.Point(148, 209);
            this.nudHP.Name = "nudHP";
            this.nudHP.Size = new System.Drawing.Size(80, 23);
            this.nudHP.TabIndex = 5;
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrice.Location = new System.Drawing.Point(8, 237);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(130, 23);
            this.lblPrice.Text = "PRICE:";
            // 
            // nudPrice
            // 
            this.nudPrice.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudPrice.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPrice.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nudPrice.Location = new System.Drawing.Point(148, 237);
            this.nudPrice.Name = "nudPrice";
            this.nudPrice.Size = new System.Drawing.Size(80, 23);
            this.nudPrice.TabIndex = 6;
            // 
            // lblRarity
            // 
            this.lblRarity.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRarity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblRarity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRarity.Location = new System.Drawing.Point(8, 265);
            this.lblRarity.Name = "lblRarity";
            this.lblRarity.Size = new System.Drawing.Size(130, 23);
            this.lblRarity.Text = "RARITY:";
            // 
            // nudRarity
            // 
            this.nudRarity.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudRarity.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudRarity.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudRarity.Location = new System.Drawing.Point(148, 265);
            this.nudRarity.Name = "nudRarity";
            this.nudRarity.Size = new System.Drawing.Size(80, 23);
            this.nudRarity.TabIndex = 7;
            // 
            // lblDefense
            // 
            this.lblDefense.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDefense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblDefense.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDefense.Location = new System.Drawing.Point(236, 181);
            this.lblDefense.Name = "lblDefense";
            this.lblDefense.Size = new System.Drawing.Size(110, 23);
            this.lblDefense.Text = "DEFENSE:";
            // 
            // nudDefense
            // 
            this.nudDefense.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudDefense.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudDefense.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudDefense.Location = new System.Drawing.Point(356, 181);
            this.nudDefense.Name = "nudDefense";
            this.nudDefense.Size = new System.Drawing.Size(60, 23);
            this.nudDefense.TabIndex = 8;
            // 
            // lblSoak
            // 
            this.lblSoak.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSoak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSoak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSoak.Location = new System.Drawing.Point(236, 209);
            this.lblSoak.Name = "lblSoak";
            this.lblSoak.Size = new System.Drawing.Size(110, 23);
            this.lblSoak.Text = "SOAK:";
            // 
            // nudSoak
            // 
            this.nudSoak.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudSoak.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudSoak.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSoak.Location = new System.Drawing.Point(356, 209);
            this.nudSoak.Name = "nudSoak";
            this.nudSoak.Size = new System.Drawing.Size(60, 23);
            this.nudSoak.TabIndex = 9;
            // 
            // chkRestricted
            // 
            this.chkRestricted.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkRestricted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.chkRestricted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRestricted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRestricted.Location = new System.Drawing.Point(8, 293);
            this.chkRestricted.Name = "chkRestricted";
            this.chkRestricted.Size = new System.Drawing.Size(160, 23);
            this.chkRestricted.TabIndex = 10;
            this.chkRestricted.Text = "RESTRICTED:";
            // 
            // chkUnique
            // 
            this.chkUnique.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkUnique.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.chkUnique.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUnique.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUnique.Location = new System.Drawing.Point(178, 293);
            this.chkUnique.Name = "chkUnique";
            this.chkUnique.Size = new System.Drawing.Size(160, 23);
            this.chkUnique.TabIndex = 11;
            this.chkUnique.Text = "UNIQUE:";
            // 
            // ctlCats
            // 
            this.ctlCats.Location = new System.Drawing.Point(8, 325);
            this.ctlCats.Name = "ctlCats";
            this.ctlCats.Size = new System.Drawing.Size(279, 212);
            this.ctlCats.TabIndex = 12;
            this.ctlCats.Title = "CATEGORIES:";
            // 
            // ctlBaseMods
            // 
            this.ctlBaseMods.Location = new System.Drawing.Point(295, 325);
            this.ctlBaseMods.Name = "ctlBaseMods";
            this.ctlBaseMods.Size = new System.Drawing.Size(296, 222);
            this.ctlBaseMods.TabIndex = 13;
            this.ctlBaseMods.Title = "BASE MODS:";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(501, 557);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 34);
            this.btnCancel.TabIndex = 90;
            this.btnCancel.Text = "Cancel";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.Location = new System.Drawing.Point(401, 557);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 34);
            this.btnAdd.TabIndex = 89;
            this.btnAdd.Text = "Add";
            // 
            // frmAddArmor
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(599, 601);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ctlBaseMods);
            this.Controls.Add(this.ctlCats);
            this.Controls.Add(this.chkUnique);
            this.Controls.Add(this.chkRestricted);
            this.Controls.Add(this.nudSoak);
            this.Controls.Add(this.lblSoak);
            this.Controls.Add(this.nudDefense);
            this.Controls.Add(this.lblDefense);
            this.Controls.Add(this.nudRarity);
            this.Controls.Add(this.lblRarity);
            this.Controls.Add(this.nudPrice);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.nudHP);
            this.Controls.Add(this.lblHP);
            this.Controls.Add(this.nudEncumbrance);
            this.Controls.Add(this.lblEncumbrance);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddArmor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or Modify Armor";
            ((System.ComponentModel.ISupportInitialize)(this.nudEncumbrance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRarity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoak)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblSource;
        private SWCharGen.ItemSourceCtl cmbSource;
        private System.Windows.Forms.Label lblEncumbrance;
        private System.Windows.Forms.NumericUpDown nudEncumbrance;
        private System.Windows.Forms.Label lblHP;
        private System.Windows.Forms.NumericUpDown nudHP;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.NumericUpDown nudPrice;
        private System.Windows.Forms.Label lblRarity;
        private System.Windows.Forms.NumericUpDown nudRarity;
        private System.Windows.Forms.Label lblDefense;
        private System.Windows.Forms.NumericUpDown nudDefense;
        private System.Windows.Forms.Label lblSoak;
        private System.Windows.Forms.NumericUpDown nudSoak;
        private System.Windows.Forms.CheckBox chkRestricted;
        private System.Windows.Forms.CheckBox chkUnique;
        private SWCharGen.ctlCategories ctlCats;
        private SWCharGen.ctlMods ctlBaseMods;
        private SWCharGen.ImageButton btnCancel;
        private SWCharGen.ImageButton btnAdd;
    }
}
