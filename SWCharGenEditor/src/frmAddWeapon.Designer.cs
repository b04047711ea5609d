namespace SWCharGen
{
    partial class frmAddWeapon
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
            this.lblSkill = new System.Windows.Forms.Label();
            this.cmbSkill = new System.Windows.Forms.ComboBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.cmbRange = new System.Windows.Forms.ComboBox();
            this.lblHands = new System.Windows.Forms.Label();
            this.cmbHands = new System.Windows.Forms.ComboBox();
            this.lblScale = new System.Windows.Forms.Label();
            this.cmbScale = new System.Windows.Forms.ComboBox();
            this.lblDamage = new System.Windows.Forms.Label();
            this.nudDamage = new System.Windows.Forms.NumericUpDown();
            this.lblDamageAdd = new System.Windows.Forms.Label();
            this.nudDamageAdd = new System.Windows.Forms.NumericUpDown();
            this.lblCrit = new System.Windows.Forms.Label();
            this.nudCrit = new System.Windows.Forms.NumericUpDown();
            this.lblSizeLow = new System.Windows.Forms.Label();
            this.nudSizeLow = new System.Windows.Forms.NumericUpDown();
            this.lblSizeHigh = new System.Windows.Forms.Label();
            this.nudSizeHigh = new System.Windows.Forms.NumericUpDown();
            this.chkRestricted = new System.Windows.Forms.CheckBox();
            this.chkUnique = new System.Windows.Forms.CheckBox();
            this.chkOrdnance = new System.Windows.Forms.CheckBox();
            this.chkNoMelee = new System.Windows.Forms.CheckBox();
            this.chkNoReplace = new System.Windows.Forms.CheckBox();
            this.ctlCats = new SWCharGen.ctlCategories();
            this.ctlQualities = new SWCharGen.ctlMods();
            this.ctlBaseMods = new SWCharGen.ctlMods();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncumbrance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRarity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDamage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDamageAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCrit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSizeLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSizeHigh)).BeginInit();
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
            this.lblName.Text = "WEAPON NAME:";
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
            this.lblKey.Text = "WEAPON KEY:";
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
            // lblSkill
            // 
            this.lblSkill.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSkill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSkill.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSkill.Location = new System.Drawing.Point(236, 181);
            this.lblSkill.Name = "lblSkill";
            this.lblSkill.Size = new System.Drawing.Size(110, 23);
            this.lblSkill.Text = "SKILL:";
            // 
            // cmbSkill
            // 
            this.cmbSkill.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkill.Location = new System.Drawing.Point(356, 181);
            this.cmbSkill.Name = "cmbSkill";
            this.cmbSkill.Size = new System.Drawing.Size(150, 23);
            this.cmbSkill.TabIndex = 8;
            // 
            // lblRange
            // 
            this.lblRange.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRange.Location = new System.Drawing.Point(236, 209);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(110, 23);
            this.lblRange.Text = "RANGE:";
            // 
            // cmbRange
            // 
            this.cmbRange.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange.Location = new System.Drawing.Point(356, 209);
            this.cmbRange.Name = "cmbRange";
            this.cmbRange.Size = new System.Drawing.Size(150, 23);
            this.cmbRange.TabIndex = 9;
            // 
            // lblHands
            // 
            this.lblHands.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHands.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblHands.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHands.Location = new System.Drawing.Point(236, 237);
            this.lblHands.Name = "lblHands";
            this.lblHands.Size = new System.Drawing.Size(110, 23);
            this.lblHands.Text = "HANDS:";
            // 
            // cmbHands
            // 
            this.cmbHands.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbHands.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHands.Location = new System.Drawing.Point(356, 237);
            this.cmbHands.Name = "cmbHands";
            this.cmbHands.Size = new System.Drawing.Size(150, 23);
            this.cmbHands.TabIndex = 10;
            // 
            // lblScale
            // 
            this.lblScale.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblScale.Location = new System.Drawing.Point(236, 265);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(110, 23);
            this.lblScale.Text = "SCALE:";
            // 
            // cmbScale
            // 
            this.cmbScale.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScale.Location = new System.Drawing.Point(356, 265);
            this.cmbScale.Name = "cmbScale";
            this.cmbScale.Size = new System.Drawing.Size(150, 23);
            this.cmbScale.TabIndex = 11;
            // 
            // lblDamage
            // 
            this.lblDamage.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDamage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblDamage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDamage.Location = new System.Drawing.Point(514, 181);
            this.lblDamage.Name = "lblDamage";
            this.lblDamage.Size = new System.Drawing.Size(110, 23);
            this.lblDamage.Text = "DAMAGE:";
            // 
            // nudDamage
            // 
            this.nudDamage.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudDamage.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudDamage.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudDamage.Location = new System.Drawing.Point(634, 181);
            this.nudDamage.Name = "nudDamage";
            this.nudDamage.Size = new System.Drawing.Size(60, 23);
            this.nudDamage.TabIndex = 12;
            // 
            // lblDamageAdd
            // 
            this.lblDamageAdd.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDamageAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblDamageAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDamageAdd.Location = new System.Drawing.Point(514, 209);
            this.lblDamageAdd.Name = "lblDamageAdd";
            this.lblDamageAdd.Size = new System.Drawing.Size(110, 23);
            this.lblDamageAdd.Text = "+DAMAGE:";
            // 
            // nudDamageAdd
            // 
            this.nudDamageAdd.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudDamageAdd.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nudDamageAdd.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudDamageAdd.Location = new System.Drawing.Point(634, 209);
            this.nudDamageAdd.Name = "nudDamageAdd";
            this.nudDamageAdd.Size = new System.Drawing.Size(60, 23);
            this.nudDamageAdd.TabIndex = 13;
            // 
            // lblCrit
            // 
            this.lblCrit.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCrit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCrit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCrit.Location = new System.Drawing.Point(514, 237);
            this.lblCrit.Name = "lblCrit";
            this.lblCrit.Size = new System.Drawing.Size(110, 23);
            this.lblCrit.Text = "CRITICAL:";
            // 
            // nudCrit
            // 
            this.nudCrit.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudCrit.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudCrit.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudCrit.Location = new System.Drawing.Point(634, 237);
            this.nudCrit.Name = "nudCrit";
            this.nudCrit.Size = new System.Drawing.Size(60, 23);
            this.nudCrit.TabIndex = 14;
            // 
            // lblSizeLow
            // 
            this.lblSizeLow.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSizeLow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSizeLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSizeLow.Location = new System.Drawing.Point(514, 265);
            this.lblSizeLow.Name = "lblSizeLow";
            this.lblSizeLow.Size = new System.Drawing.Size(110, 23);
            this.lblSizeLow.Text = "MIN SIL:";
            // 
            // nudSizeLow
            // 
            this.nudSizeLow.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudSizeLow.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudSizeLow.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudSizeLow.Location = new System.Drawing.Point(634, 265);
            this.nudSizeLow.Name = "nudSizeLow";
            this.nudSizeLow.Size = new System.Drawing.Size(60, 23);
            this.nudSizeLow.TabIndex = 15;
            // 
            // lblSizeHigh
            // 
            this.lblSizeHigh.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSizeHigh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSizeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSizeHigh.Location = new System.Drawing.Point(514, 293);
            this.lblSizeHigh.Name = "lblSizeHigh";
            this.lblSizeHigh.Size = new System.Drawing.Size(110, 23);
            this.lblSizeHigh.Text = "MAX SIL:";
            // 
            // nudSizeHigh
            // 
            this.nudSizeHigh.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudSizeHigh.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudSizeHigh.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudSizeHigh.Location = new System.Drawing.Point(634, 293);
            this.nudSizeHigh.Name = "nudSizeHigh";
            this.nudSizeHigh.Size = new System.Drawing.Size(60, 23);
            this.nudSizeHigh.TabIndex = 16;
            // 
            // chkRestricted
            // 
            this.chkRestricted.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkRestricted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.chkRestricted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRestricted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRestricted.Location = new System.Drawing.Point(8, 321);
            this.chkRestricted.Name = "chkRestricted";
            this.chkRestricted.Size = new System.Drawing.Size(160, 23);
            this.chkRestricted.TabIndex = 17;
            this.chkRestricted.Text = "RESTRICTED:";
            // 
            // chkUnique
            // 
            this.chkUnique.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkUnique.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.chkUnique.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUnique.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUnique.Location = new System.Drawing.Point(178, 321);
            this.chkUnique.Name = "chkUnique";
            this.chkUnique.Size = new System.Drawing.Size(160, 23);
            this.chkUnique.TabIndex = 18;
            this.chkUnique.Text = "UNIQUE:";
            // 
            // chkOrdnance
            // 
            this.chkOrdnance.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkOrdnance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.chkOrdnance.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOrdnance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOrdnance.Location = new System.Drawing.Point(348, 321);
            this.chkOrdnance.Name = "chkOrdnance";
            this.chkOrdnance.Size = new System.Drawing.Size(160, 23);
            this.chkOrdnance.TabIndex = 19;
            this.chkOrdnance.Text = "ORDNANCE:";
            // 
            // chkNoMelee
            // 
            this.chkNoMelee.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkNoMelee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.chkNoMelee.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNoMelee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNoMelee.Location = new System.Drawing.Point(518, 321);
            this.chkNoMelee.Name = "chkNoMelee";
            this.chkNoMelee.Size = new System.Drawing.Size(160, 23);
            this.chkNoMelee.TabIndex = 20;
            this.chkNoMelee.Text = "NO MELEE:";
            // 
            // chkNoReplace
            // 
            this.chkNoReplace.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkNoReplace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.chkNoReplace.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNoReplace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNoReplace.Location = new System.Drawing.Point(688, 321);
            this.chkNoReplace.Name = "chkNoReplace";
            this.chkNoReplace.Size = new System.Drawing.Size(160, 23);
            this.chkNoReplace.TabIndex = 21;
            this.chkNoReplace.Text = "NO REPLACE:";
            // 
            // ctlCats
            // 
            this.ctlCats.Location = new System.Drawing.Point(8, 353);
            this.ctlCats.Name = "ctlCats";
            this.ctlCats.Size = new System.Drawing.Size(279, 212);
            this.ctlCats.TabIndex = 22;
            this.ctlCats.Title = "CATEGORIES:";
            // 
            // ctlQualities
            // 
            this.ctlQualities.Location = new System.Drawing.Point(295, 353);
            this.ctlQualities.Name = "ctlQualities";
            this.ctlQualities.Size = new System.Drawing.Size(296, 222);
            this.ctlQualities.TabIndex = 23;
            this.ctlQualities.Title = "QUALITIES:";
            // 
            // ctlBaseMods
            // 
            this.ctlBaseMods.Location = new System.Drawing.Point(599, 353);
            this.ctlBaseMods.Name = "ctlBaseMods";
            this.ctlBaseMods.Size = new System.Drawing.Size(296, 222);
            this.ctlBaseMods.TabIndex = 24;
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
            this.btnCancel.Location = new System.Drawing.Point(805, 585);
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
            this.btnAdd.Location = new System.Drawing.Point(705, 585);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 34);
            this.btnAdd.TabIndex = 89;
            this.btnAdd.Text = "Add";
            // 
            // frmAddWeapon
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(903, 629);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ctlBaseMods);
            this.Controls.Add(this.ctlQualities);
            this.Controls.Add(this.ctlCats);
            this.Controls.Add(this.chkNoReplace);
            this.Controls.Add(this.chkNoMelee);
            this.Controls.Add(this.chkOrdnance);
            this.Controls.Add(this.chkUnique);
            this.Controls.Add(this.chkRestricted);
            this.Controls.Add(this.nudSizeHigh);
            this.Controls.Add(this.lblSizeHigh);
            this.Controls.Add(this.nudSizeLow);
            this.Controls.Add(this.lblSizeLow);
            this.Controls.Add(this.nudCrit);
            this.Controls.Add(this.lblCrit);
            this.Controls.Add(this.nudDamageAdd);
            this.Controls.Add(this.lblDamageAdd);
            this.Controls.Add(this.nudDamage);
            this.Controls.Add(this.lblDamage);
            this.Controls.Add(this.cmbScale);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.cmbHands);
            this.Controls.Add(this.lblHands);
            this.Controls.Add(this.cmbRange);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.cmbSkill);
            this.Controls.Add(this.lblSkill);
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
            this.Name = "frmAddWeapon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add or Modify Weapon";
            ((System.ComponentModel.ISupportInitialize)(this.nudEncumbrance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRarity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDamage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDamageAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCrit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSizeLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSizeHigh)).EndInit();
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
        private System.Windows.Forms.Label lblSkill;
        private System.Windows.Forms.ComboBox cmbSkill;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.ComboBox cmbRange;
        private System.Windows.Forms.Label lblHands;
        private System.Windows.Forms.ComboBox cmbHands;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.ComboBox cmbScale;
        private System.Windows.Forms.Label lblDamage;
        private System.Windows.Forms.NumericUpDown nudDamage;
        private System.Windows.Forms.Label lblDamageAdd;
        private System.Windows.Forms.NumericUpDown nudDamageAdd;
        private System.Windows.Forms.Label lblCrit;
        private System.Windows.Forms.NumericUpDown nudCrit;
        private System.Windows.Forms.Label lblSizeLow;
        private System.Windows.Forms.NumericUpDown nudSizeLow;
        private System.Windows.Forms.Label lblSizeHigh;
        private System.Windows.Forms.NumericUpDown nudSizeHigh;
        private System.Windows.Forms.CheckBox chkRestricted;
        private System.Windows.Forms.CheckBox chkUnique;
        private System.Windows.Forms.CheckBox chkOrdnance;
        private System.Windows.Forms.CheckBox chkNoMelee;
        private System.Windows.Forms.CheckBox chkNoReplace;
        private SWCharGen.ctlCategories ctlCats;
        private SWCharGen.ctlMods ctlQualities;
        private SWCharGen.ctlMods ctlBaseMods;
        private SWCharGen.ImageButton btnCancel;
        private SWCharGen.ImageButton btnAdd;
    }
}
