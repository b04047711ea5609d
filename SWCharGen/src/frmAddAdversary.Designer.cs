namespace SWCharGen
{
    public partial class frmAddAdversary : DpiForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddAdversary));
            tabMain = new System.Windows.Forms.TabControl();
            tabDescription = new System.Windows.Forms.TabPage();
            chkMount = new System.Windows.Forms.CheckBox();
            cmbSil = new System.Windows.Forms.ComboBox();
            lblDescSil = new System.Windows.Forms.Label();
            cmbCategory = new System.Windows.Forms.ComboBox();
            lblDescCat = new System.Windows.Forms.Label();
            webPreview = new SWCharGenWebBrowser();
            lblDescPrev = new System.Windows.Forms.Label();
            lblDescEdit = new System.Windows.Forms.Label();
            txtDescription = new System.Windows.Forms.TextBox();
            cmbType = new System.Windows.Forms.ComboBox();
            lblDescType = new System.Windows.Forms.Label();
            txtName = new System.Windows.Forms.TextBox();
            lblDescName = new System.Windows.Forms.Label();
            tabCharacteristics = new System.Windows.Forms.TabPage();
            webCharDesc = new SWCharGenWebBrowser();
            cmbCharChar = new System.Windows.Forms.ComboBox();
            lblCharChar = new System.Windows.Forms.Label();
            panCharMain = new System.Windows.Forms.Panel();
            panStatBlockVert = new System.Windows.Forms.Panel();
            lblCharFinalBrawn = new System.Windows.Forms.Label();
            lblBrawnTitle = new System.Windows.Forms.Label();
            lblAgilityTitle = new System.Windows.Forms.Label();
            lblIntellectTitle = new System.Windows.Forms.Label();
            lblCunningTitle = new System.Windows.Forms.Label();
            lblWillpowerTitle = new System.Windows.Forms.Label();
            lblPresenceTitle = new System.Windows.Forms.Label();
            lblCharFinalAgility = new System.Windows.Forms.Label();
            lblCharFinalInt = new System.Windows.Forms.Label();
            lblCharFinalCun = new System.Windows.Forms.Label();
            lblCharFinalWill = new System.Windows.Forms.Label();
            lblCharFinalPres = new System.Windows.Forms.Label();
            lblCharBuyPres = new System.Windows.Forms.Label();
            shapeControl4 = new ShapeControl();
            lblCharBuyWill = new System.Windows.Forms.Label();
            shapeControl3 = new ShapeControl();
            lblCharBuyCun = new System.Windows.Forms.Label();
            shapeControl2 = new ShapeControl();
            lblCharBuyAgil = new System.Windows.Forms.Label();
            shapeControl1 = new ShapeControl();
            lblCharBuyBrawn = new System.Windows.Forms.Label();
            cirCharBrawn = new ShapeControl();
            btnCharPresSub = new ImageButton();
            btnCharPresAdd = new ImageButton();
            btnCharWillSub = new ImageButton();
            btnCharWillAdd = new ImageButton();
            btnCharCunSub = new ImageButton();
            btnCharCunAdd = new ImageButton();
            lblCharBuyInt = new System.Windows.Forms.Label();
            btnCharIntSub = new ImageButton();
            btnCharIntAdd = new ImageButton();
            btnCharAgilSub = new ImageButton();
            btnCharAgilAdd = new ImageButton();
            lblCharFinal = new System.Windows.Forms.Label();
            btnCharBrawnSub = new ImageButton();
            btnCharBrawnAdd = new ImageButton();
            lblCharBuy = new System.Windows.Forms.Label();
            lblCharBase = new System.Windows.Forms.Label();
            shapeControl21 = new ShapeControl();
            lblCharBasePres = new System.Windows.Forms.Label();
            lblCharBaseWill = new System.Windows.Forms.Label();
            lblCharBaseCun = new System.Windows.Forms.Label();
            lblCharBaseInt = new System.Windows.Forms.Label();
            lblCharBaseAgil = new System.Windows.Forms.Label();
            lblCharBaseBrawn = new System.Windows.Forms.Label();
            shapeControl11 = new ShapeControl();
            shapeControl10 = new ShapeControl();
            shapeControl9 = new ShapeControl();
            shapeControl8 = new ShapeControl();
            shapeControl7 = new ShapeControl();
            shapeControl6 = new ShapeControl();
            tabAttributes = new System.Windows.Forms.TabPage();
            panAttrib = new System.Windows.Forms.Panel();
            panel12 = new System.Windows.Forms.Panel();
            lblAttribForceFinal = new System.Windows.Forms.Label();
            lblAttribForceTitle = new System.Windows.Forms.Label();
            lblAttribMDefBuy = new System.Windows.Forms.Label();
            lblAttribSoakItem = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            lblAttribMDefFinal = new System.Windows.Forms.Label();
            lblAttribMDefTitle = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            lblAttribRDefFinal = new System.Windows.Forms.Label();
            lblAttribRDefTitle = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            lblAttribSoakFinal = new System.Windows.Forms.Label();
            lblAttribSoakTitle = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            lblAttribStrainFinal = new System.Windows.Forms.Label();
            lblAttribStrainTitle = new System.Windows.Forms.Label();
            lblAttribMDefStart = new System.Windows.Forms.Label();
            panel8 = new System.Windows.Forms.Panel();
            lblAttribWoundFinal = new System.Windows.Forms.Label();
            lblAttribWoundTitle = new System.Windows.Forms.Label();
            lblAttribMDefTalent = new System.Windows.Forms.Label();
            shapeControl31 = new ShapeControl();
            lblAttribMDefItem = new System.Windows.Forms.Label();
            lblAttribChar = new System.Windows.Forms.Label();
            btnAttribMDefAdd = new ImageButton();
            lblAttribSoakStart = new System.Windows.Forms.Label();
            btnAttribMDefSub = new ImageButton();
            lblAttribForceChar = new System.Windows.Forms.Label();
            shapeControl38 = new ShapeControl();
            lblAttribSoakTalent = new System.Windows.Forms.Label();
            lblAttribRDefChar = new System.Windows.Forms.Label();
            lblAttribMDefChar = new System.Windows.Forms.Label();
            btnAttribSoakAdd = new ImageButton();
            btnAttribSoakSub = new ImageButton();
            lblAttribStrainChar = new System.Windows.Forms.Label();
            lblAttribSoakChar = new System.Windows.Forms.Label();
            lblAttribWoundChar = new System.Windows.Forms.Label();
            lblAttribSoakBuy = new System.Windows.Forms.Label();
            shapeControl22 = new ShapeControl();
            shapeControl25 = new ShapeControl();
            shapeControl23 = new ShapeControl();
            shapeControl26 = new ShapeControl();
            shapeControl27 = new ShapeControl();
            lblAttribItem = new System.Windows.Forms.Label();
            lblAttribForceBuy = new System.Windows.Forms.Label();
            shapeControl36 = new ShapeControl();
            lblAttribRDefBuy = new System.Windows.Forms.Label();
            shapeControl37 = new ShapeControl();
            lblAttribStrainBuy = new System.Windows.Forms.Label();
            shapeControl39 = new ShapeControl();
            lblAttribWoundBuy = new System.Windows.Forms.Label();
            shapeControl40 = new ShapeControl();
            lblAttribTalent = new System.Windows.Forms.Label();
            btnAttribForceSub = new ImageButton();
            btnAttribForceAdd = new ImageButton();
            btnAttribRDefSub = new ImageButton();
            btnAttribRDefAdd = new ImageButton();
            btnAttribStrainSub = new ImageButton();
            btnAttribStrainAdd = new ImageButton();
            lblAttribFinal = new System.Windows.Forms.Label();
            btnAttribWoundSub = new ImageButton();
            btnAttribWoundAdd = new ImageButton();
            lblAttribBuy = new System.Windows.Forms.Label();
            lblAttribBase = new System.Windows.Forms.Label();
            lblAttribForceItem = new System.Windows.Forms.Label();
            lblAttribForceTalent = new System.Windows.Forms.Label();
            lblAttribRDefItem = new System.Windows.Forms.Label();
            lblAttribRDefTalent = new System.Windows.Forms.Label();
            lblAttribStrainItem = new System.Windows.Forms.Label();
            lblAttribWoundItem = new System.Windows.Forms.Label();
            lblAttribStrainTalent = new System.Windows.Forms.Label();
            lblAttribWoundTalent = new System.Windows.Forms.Label();
            lblAttribForceStart = new System.Windows.Forms.Label();
            lblAttribRDefStart = new System.Windows.Forms.Label();
            lblAttribStrainStart = new System.Windows.Forms.Label();
            lblAttribWoundStart = new System.Windows.Forms.Label();
            shapeControl28 = new ShapeControl();
            shapeControl29 = new ShapeControl();
            shapeControl5 = new ShapeControl();
            shapeControl16 = new ShapeControl();
            shapeControl32 = new ShapeControl();
            shapeControl33 = new ShapeControl();
            shapeControl13 = new ShapeControl();
            shapeControl12 = new ShapeControl();
            shapeControl17 = new ShapeControl();
            shapeControl18 = new ShapeControl();
            shapeControl34 = new ShapeControl();
            shapeControl35 = new ShapeControl();
            shapeControl20 = new ShapeControl();
            shapeControl14 = new ShapeControl();
            shapeControl41 = new ShapeControl();
            shapeControl19 = new ShapeControl();
            shapeControl15 = new ShapeControl();
            shapeControl30 = new ShapeControl();
            shapeControl24 = new ShapeControl();
            tabSkills = new System.Windows.Forms.TabPage();
            lblFilterSkill = new System.Windows.Forms.Label();
            txtFilterSkill = new System.Windows.Forms.TextBox();
            lblFilterTalent = new System.Windows.Forms.Label();
            txtFilterTalent = new System.Windows.Forms.TextBox();
            btnChooseSkillChar = new ImageButton();
            panForce = new System.Windows.Forms.Panel();
            lblFilterForce = new System.Windows.Forms.Label();
            dvgForce = new System.Windows.Forms.DataGridView();
            forCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            forName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            forRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            txtFilterForce = new System.Windows.Forms.TextBox();
            lblFP = new System.Windows.Forms.Label();
            lblForceAbilities = new System.Windows.Forms.Label();
            cmbPowers = new System.Windows.Forms.ComboBox();
            dvgSkills = new System.Windows.Forms.DataGridView();
            skCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            skName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            skRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            lblSkDesc = new System.Windows.Forms.Label();
            webSkills = new SWCharGenWebBrowser();
            dvgTalents = new System.Windows.Forms.DataGridView();
            talCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            talName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            talRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            lblSkSkills = new System.Windows.Forms.Label();
            lblSkTalents = new System.Windows.Forms.Label();
            tabSpecial = new System.Windows.Forms.TabPage();
            ctlBoost = new ctlDieModifiers();
            webAbDesc = new SWCharGenWebBrowser();
            lblAbsPrev = new System.Windows.Forms.Label();
            lblAbDesc = new System.Windows.Forms.Label();
            txtAbDesc = new System.Windows.Forms.TextBox();
            txtAbName = new System.Windows.Forms.TextBox();
            lblAbName = new System.Windows.Forms.Label();
            lblAbTItle = new System.Windows.Forms.Label();
            btnAbInsert = new ImageButton();
            btnAbRemove = new ImageButton();
            btnAbNew = new ImageButton();
            panel1 = new System.Windows.Forms.Panel();
            dvgAbilities = new System.Windows.Forms.DataGridView();
            abName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabEquipment = new System.Windows.Forms.TabPage();
            equipEdit = new EditEquipment();
            tabCustom = new System.Windows.Forms.TabPage();
            cmbScale = new System.Windows.Forms.ComboBox();
            lblScale = new System.Windows.Forms.Label();
            lblFilterWeapQual = new System.Windows.Forms.Label();
            txtFilterWeapQual = new System.Windows.Forms.TextBox();
            chkNoMelee = new System.Windows.Forms.CheckBox();
            chkAllSkills = new System.Windows.Forms.CheckBox();
            btnCustomInsert = new ImageButton();
            dvgQuality = new System.Windows.Forms.DataGridView();
            qualSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            qualName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            qualRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            cmbRange = new System.Windows.Forms.ComboBox();
            nudCrit = new System.Windows.Forms.NumericUpDown();
            nudDamAdd = new System.Windows.Forms.NumericUpDown();
            nudDam = new System.Windows.Forms.NumericUpDown();
            cmbSkill = new System.Windows.Forms.ComboBox();
            txtWeapName = new System.Windows.Forms.TextBox();
            lblWepQual = new System.Windows.Forms.Label();
            lblWepRange = new System.Windows.Forms.Label();
            lblWepCrit = new System.Windows.Forms.Label();
            lblWepDamAdd = new System.Windows.Forms.Label();
            lblWepDam = new System.Windows.Forms.Label();
            lblWepSkill = new System.Windows.Forms.Label();
            lblWepName = new System.Windows.Forms.Label();
            lblWepCust = new System.Windows.Forms.Label();
            btnCustomRemove = new ImageButton();
            btnCustomNew = new ImageButton();
            panel4 = new System.Windows.Forms.Panel();
            dvgCustom = new System.Windows.Forms.DataGridView();
            cwepName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabCustItem = new System.Windows.Forms.TabPage();
            ctlItemMods = new ctlMods();
            btnItInsert = new ImageButton();
            webItDesc = new SWCharGenWebBrowser();
            lblItPrev = new System.Windows.Forms.Label();
            lblItDesc = new System.Windows.Forms.Label();
            txtItDesc = new System.Windows.Forms.TextBox();
            txtItName = new System.Windows.Forms.TextBox();
            lblItName = new System.Windows.Forms.Label();
            lblItCust = new System.Windows.Forms.Label();
            btnItRemove = new ImageButton();
            btnItNew = new ImageButton();
            panel5 = new System.Windows.Forms.Panel();
            dvgItems = new System.Windows.Forms.DataGridView();
            itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabSpecArmor = new System.Windows.Forms.TabPage();
            btnArmorInsert = new ImageButton();
            nudArmorDefense = new System.Windows.Forms.NumericUpDown();
            nudArmorSoak = new System.Windows.Forms.NumericUpDown();
            txtArmorName = new System.Windows.Forms.TextBox();
            lblArmDef = new System.Windows.Forms.Label();
            lblArmSoak = new System.Windows.Forms.Label();
            lblArmName = new System.Windows.Forms.Label();
            lblArmCust = new System.Windows.Forms.Label();
            btnArmorRemove = new ImageButton();
            btnArmorNew = new ImageButton();
            panel3 = new System.Windows.Forms.Panel();
            dvgArmor = new System.Windows.Forms.DataGridView();
            armName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblCurrentTab = new System.Windows.Forms.Label();
            panMainButtons = new System.Windows.Forms.Panel();
            tablayMainButtons = new System.Windows.Forms.TableLayoutPanel();
            btnCancel = new ImageButton();
            btnMainEquipment = new ImageButton();
            btnMainSpecial = new ImageButton();
            btnMainSkills = new ImageButton();
            btnMainDescription = new ImageButton();
            btnMainChar = new ImageButton();
            btnAdd = new ImageButton();
            btnMainAttrib = new ImageButton();
            btnMainCustom = new ImageButton();
            btnMainArmor = new ImageButton();
            btnMainItem = new ImageButton();
            ctlBottomSumm1 = new ctlBottomSummAdv();
            picTopRight = new System.Windows.Forms.PictureBox();
            picTopLeft = new System.Windows.Forms.PictureBox();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabMain.SuspendLayout();
            tabDescription.SuspendLayout();
            tabCharacteristics.SuspendLayout();
            panCharMain.SuspendLayout();
            panStatBlockVert.SuspendLayout();
            tabAttributes.SuspendLayout();
            panAttrib.SuspendLayout();
            panel12.SuspendLayout();
            panel11.SuspendLayout();
            panel2.SuspendLayout();
            panel10.SuspendLayout();
            panel9.SuspendLayout();
            panel8.SuspendLayout();
            tabSkills.SuspendLayout();
            panForce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvgForce).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dvgSkills).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dvgTalents).BeginInit();
            tabSpecial.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvgAbilities).BeginInit();
            tabEquipment.SuspendLayout();
            tabCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvgQuality).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudCrit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDamAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDam).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvgCustom).BeginInit();
            tabCustItem.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvgItems).BeginInit();
            tabSpecArmor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudArmorDefense).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudArmorSoak).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvgArmor).BeginInit();
            panMainButtons.SuspendLayout();
            tablayMainButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picTopRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picTopLeft).BeginInit();
            SuspendLayout();
            // 
            // tabMain
            // 
            tabMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabMain.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            tabMain.Controls.Add(tabDescription);
            tabMain.Controls.Add(tabCharacteristics);
            tabMain.Controls.Add(tabAttributes);
            tabMain.Controls.Add(tabSkills);
            tabMain.Controls.Add(tabSpecial);
            tabMain.Controls.Add(tabEquipment);
            tabMain.Controls.Add(tabCustom);
            tabMain.Controls.Add(tabCustItem);
            tabMain.Controls.Add(tabSpecArmor);
            tabMain.Location = new System.Drawing.Point(164, 44);
            tabMain.Name = "tabMain";
            tabMain.SelectedIndex = 0;
            tabMain.Size = new System.Drawing.Size(852, 540);
            tabMain.TabIndex = 18;
            // 
            // tabDescription
            // 
            tabDescription.AutoScroll = true;
            tabDescription.Controls.Add(chkMount);
            tabDescription.Controls.Add(cmbSil);
            tabDescription.Controls.Add(lblDescSil);
            tabDescription.Controls.Add(cmbCategory);
            tabDescription.Controls.Add(lblDescCat);
            tabDescription.Controls.Add(webPreview);
            tabDescription.Controls.Add(lblDescPrev);
            tabDescription.Controls.Add(lblDescEdit);
            tabDescription.Controls.Add(txtDescription);
            tabDescription.Controls.Add(cmbType);
            tabDescription.Controls.Add(lblDescType);
            tabDescription.Controls.Add(txtName);
            tabDescription.Controls.Add(lblDescName);
            tabDescription.Location = new System.Drawing.Point(4, 25);
            tabDescription.Name = "tabDescription";
            tabDescription.Padding = new System.Windows.Forms.Padding(3);
            tabDescription.Size = new System.Drawing.Size(844, 511);
            tabDescription.TabIndex = 0;
            tabDescription.Text = "Description";
            tabDescription.UseVisualStyleBackColor = true;
            // 
            // chkMount
            // 
            chkMount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkMount.Location = new System.Drawing.Point(192, 124);
            chkMount.Name = "chkMount";
            chkMount.Size = new System.Drawing.Size(354, 27);
            chkMount.TabIndex = 4;
            chkMount.Text = "This is a riding beast or other mount";
            chkMount.UseVisualStyleBackColor = true;
            // 
            // cmbSil
            // 
            cmbSil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbSil.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmbSil.FormattingEnabled = true;
            cmbSil.Location = new System.Drawing.Point(192, 63);
            cmbSil.Name = "cmbSil";
            cmbSil.Size = new System.Drawing.Size(54, 23);
            cmbSil.TabIndex = 2;
            // 
            // lblDescSil
            // 
            lblDescSil.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDescSil.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            lblDescSil.Location = new System.Drawing.Point(4, 65);
            lblDescSil.Name = "lblDescSil";
            lblDescSil.Size = new System.Drawing.Size(180, 22);
            lblDescSil.TabIndex = 91;
            lblDescSil.Text = "SILHOUETTE:";
            lblDescSil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCategory
            // 
            cmbCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbCategory.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmbCategory.FormattingEnabled = true;
            cmbCategory.Location = new System.Drawing.Point(192, 93);
            cmbCategory.Name = "cmbCategory";
            cmbCategory.Size = new System.Drawing.Size(315, 23);
            cmbCategory.TabIndex = 3;
            // 
            // lblDescCat
            // 
            lblDescCat.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDescCat.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            lblDescCat.Location = new System.Drawing.Point(4, 95);
            lblDescCat.Name = "lblDescCat";
            lblDescCat.Size = new System.Drawing.Size(180, 22);
            lblDescCat.TabIndex = 89;
            lblDescCat.Text = "CATEGORY:";
            lblDescCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // webPreview
            // 
            webPreview.AutoScroll = true;
            webPreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            webPreview.BackColor = System.Drawing.Color.FromArgb(118, 18, 19);
            webPreview.DisplayText = "";
            webPreview.HTMLAutoScroll = true;
            webPreview.HTMLPadding = new System.Windows.Forms.Padding(0);
            webPreview.Location = new System.Drawing.Point(367, 186);
            webPreview.MinimumSize = new System.Drawing.Size(20, 20);
            webPreview.Name = "webPreview";
            webPreview.Padding = new System.Windows.Forms.Padding(3);
            webPreview.Size = new System.Drawing.Size(338, 176);
            webPreview.TabIndex = 5;
            // 
            // lblDescPrev
            // 
            lblDescPrev.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDescPrev.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            lblDescPrev.Location = new System.Drawing.Point(367, 162);
            lblDescPrev.Name = "lblDescPrev";
            lblDescPrev.Size = new System.Drawing.Size(338, 22);
            lblDescPrev.TabIndex = 87;
            lblDescPrev.Text = "PREVIEW:";
            lblDescPrev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescEdit
            // 
            lblDescEdit.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDescEdit.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            lblDescEdit.Location = new System.Drawing.Point(6, 162);
            lblDescEdit.Name = "lblDescEdit";
            lblDescEdit.Size = new System.Drawing.Size(338, 22);
            lblDescEdit.TabIndex = 86;
            lblDescEdit.Text = "EDIT DESCRIPTION:";
            lblDescEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            txtDescription.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDescription.Location = new System.Drawing.Point(6, 186);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtDescription.Size = new System.Drawing.Size(338, 176);
            txtDescription.TabIndex = 5;
            // 
            // cmbType
            // 
            cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbType.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmbType.FormattingEnabled = true;
            cmbType.Location = new System.Drawing.Point(192, 34);
            cmbType.Name = "cmbType";
            cmbType.Size = new System.Drawing.Size(128, 23);
            cmbType.TabIndex = 1;
            // 
            // lblDescType
            // 
            lblDescType.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDescType.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            lblDescType.Location = new System.Drawing.Point(4, 36);
            lblDescType.Name = "lblDescType";
            lblDescType.Size = new System.Drawing.Size(180, 22);
            lblDescType.TabIndex = 44;
            lblDescType.Text = "ADVERSARY TYPE:";
            lblDescType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtName.Location = new System.Drawing.Point(192, 6);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(200, 23);
            txtName.TabIndex = 0;
            // 
            // lblDescName
            // 
            lblDescName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDescName.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            lblDescName.Location = new System.Drawing.Point(4, 8);
            lblDescName.Name = "lblDescName";
            lblDescName.Size = new System.Drawing.Size(180, 22);
            lblDescName.TabIndex = 42;
            lblDescName.Text = "ADVERSARY NAME:";
            lblDescName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabCharacteristics
            // 
            tabCharacteristics.AutoScroll = true;
            tabCharacteristics.Controls.Add(webCharDesc);
            tabCharacteristics.Controls.Add(cmbCharChar);
            tabCharacteristics.Controls.Add(lblCharChar);
            tabCharacteristics.Controls.Add(panCharMain);
            tabCharacteristics.Location = new System.Drawing.Point(4, 25);
            tabCharacteristics.Name = "tabCharacteristics";
            tabCharacteristics.Padding = new System.Windows.Forms.Padding(3);
            tabCharacteristics.Size = new System.Drawing.Size(844, 511);
            tabCharacteristics.TabIndex = 1;
            tabCharacteristics.Text = "Characteristics";
            tabCharacteristics.UseVisualStyleBackColor = true;
            // 
            // webCharDesc
            // 
            webCharDesc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            webCharDesc.BackColor = System.Drawing.Color.FromArgb(118, 18, 19);
            webCharDesc.DisplayText = "";
            webCharDesc.HTMLAutoScroll = true;
            webCharDesc.HTMLPadding = new System.Windows.Forms.Padding(0);
            webCharDesc.Location = new System.Drawing.Point(324, 35);
            webCharDesc.MinimumSize = new System.Drawing.Size(20, 20);
            webCharDesc.Name = "webCharDesc";
            webCharDesc.Padding = new System.Windows.Forms.Padding(3);
            webCharDesc.Size = new System.Drawing.Size(355, 410);
            webCharDesc.TabIndex = 30;
            // 
            // cmbCharChar
            // 
            cmbCharChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCharChar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbCharChar.Font = new System.Drawing.Font("Candara", 9.75F);
            cmbCharChar.FormattingEnabled = true;
            cmbCharChar.Location = new System.Drawing.Point(508, 8);
            cmbCharChar.Name = "cmbCharChar";
            cmbCharChar.Size = new System.Drawing.Size(171, 23);
            cmbCharChar.TabIndex = 29;
            // 
            // lblCharChar
            // 
            lblCharChar.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            lblCharChar.ForeColor = System.Drawing.Color.FromArgb(83, 100, 74);
            lblCharChar.Location = new System.Drawing.Point(324, 9);
            lblCharChar.Name = "lblCharChar";
            lblCharChar.Size = new System.Drawing.Size(172, 22);
            lblCharChar.TabIndex = 28;
            lblCharChar.Text = "CHARACTERISTIC:";
            lblCharChar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panCharMain
            // 
            panCharMain.BackColor = System.Drawing.Color.Transparent;
            panCharMain.BackgroundImage = Properties.Resources.BrownPanel2;
            panCharMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panCharMain.Controls.Add(panStatBlockVert);
            panCharMain.Controls.Add(lblCharBuyPres);
            panCharMain.Controls.Add(shapeControl4);
            panCharMain.Controls.Add(lblCharBuyWill);
            panCharMain.Controls.Add(shapeControl3);
            panCharMain.Controls.Add(lblCharBuyCun);
            panCharMain.Controls.Add(shapeControl2);
            panCharMain.Controls.Add(lblCharBuyAgil);
            panCharMain.Controls.Add(shapeControl1);
            panCharMain.Controls.Add(lblCharBuyBrawn);
            panCharMain.Controls.Add(cirCharBrawn);
            panCharMain.Controls.Add(btnCharPresSub);
            panCharMain.Controls.Add(btnCharPresAdd);
            panCharMain.Controls.Add(btnCharWillSub);
            panCharMain.Controls.Add(btnCharWillAdd);
            panCharMain.Controls.Add(btnCharCunSub);
            panCharMain.Controls.Add(btnCharCunAdd);
            panCharMain.Controls.Add(lblCharBuyInt);
            panCharMain.Controls.Add(btnCharIntSub);
            panCharMain.Controls.Add(btnCharIntAdd);
            panCharMain.Controls.Add(btnCharAgilSub);
            panCharMain.Controls.Add(btnCharAgilAdd);
            panCharMain.Controls.Add(lblCharFinal);
            panCharMain.Controls.Add(btnCharBrawnSub);
            panCharMain.Controls.Add(btnCharBrawnAdd);
            panCharMain.Controls.Add(lblCharBuy);
            panCharMain.Controls.Add(lblCharBase);
            panCharMain.Controls.Add(shapeControl21);
            panCharMain.Controls.Add(lblCharBasePres);
            panCharMain.Controls.Add(lblCharBaseWill);
            panCharMain.Controls.Add(lblCharBaseCun);
            panCharMain.Controls.Add(lblCharBaseInt);
            panCharMain.Controls.Add(lblCharBaseAgil);
            panCharMain.Controls.Add(lblCharBaseBrawn);
            panCharMain.Controls.Add(shapeControl11);
            panCharMain.Controls.Add(shapeControl10);
            panCharMain.Controls.Add(shapeControl9);
            panCharMain.Controls.Add(shapeControl8);
            panCharMain.Controls.Add(shapeControl7);
            panCharMain.Controls.Add(shapeControl6);
            panCharMain.Location = new System.Drawing.Point(4, 5);
            panCharMain.Name = "panCharMain";
            panCharMain.Size = new System.Drawing.Size(312, 440);
            panCharMain.TabIndex = 26;
            // 
            // panStatBlockVert
            // 
            panStatBlockVert.BackgroundImage = Properties.Resources.StatBlockVertical;
            panStatBlockVert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panStatBlockVert.Controls.Add(lblCharFinalBrawn);
            panStatBlockVert.Controls.Add(lblBrawnTitle);
            panStatBlockVert.Controls.Add(lblAgilityTitle);
            panStatBlockVert.Controls.Add(lblIntellectTitle);
            panStatBlockVert.Controls.Add(lblCunningTitle);
            panStatBlockVert.Controls.Add(lblWillpowerTitle);
            panStatBlockVert.Controls.Add(lblPresenceTitle);
            panStatBlockVert.Controls.Add(lblCharFinalAgility);
            panStatBlockVert.Controls.Add(lblCharFinalInt);
            panStatBlockVert.Controls.Add(lblCharFinalCun);
            panStatBlockVert.Controls.Add(lblCharFinalWill);
            panStatBlockVert.Controls.Add(lblCharFinalPres);
            panStatBlockVert.Location = new System.Drawing.Point(212, 48);
            panStatBlockVert.Name = "panStatBlockVert";
            panStatBlockVert.Size = new System.Drawing.Size(64, 388);
            panStatBlockVert.TabIndex = 31;
            // 
            // lblCharFinalBrawn
            // 
            lblCharFinalBrawn.BackColor = System.Drawing.Color.Transparent;
            lblCharFinalBrawn.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharFinalBrawn.Location = new System.Drawing.Point(5, 10);
            lblCharFinalBrawn.Margin = new System.Windows.Forms.Padding(0);
            lblCharFinalBrawn.Name = "lblCharFinalBrawn";
            lblCharFinalBrawn.Size = new System.Drawing.Size(54, 39);
            lblCharFinalBrawn.TabIndex = 34;
            lblCharFinalBrawn.Text = "5";
            lblCharFinalBrawn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBrawnTitle
            // 
            lblBrawnTitle.BackColor = System.Drawing.Color.Transparent;
            lblBrawnTitle.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblBrawnTitle.ForeColor = System.Drawing.Color.White;
            lblBrawnTitle.Location = new System.Drawing.Point(4, 52);
            lblBrawnTitle.Name = "lblBrawnTitle";
            lblBrawnTitle.Size = new System.Drawing.Size(56, 10);
            lblBrawnTitle.TabIndex = 21;
            lblBrawnTitle.Text = "BRAWN";
            lblBrawnTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAgilityTitle
            // 
            lblAgilityTitle.BackColor = System.Drawing.Color.Transparent;
            lblAgilityTitle.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblAgilityTitle.ForeColor = System.Drawing.Color.White;
            lblAgilityTitle.Location = new System.Drawing.Point(4, 116);
            lblAgilityTitle.Name = "lblAgilityTitle";
            lblAgilityTitle.Size = new System.Drawing.Size(56, 10);
            lblAgilityTitle.TabIndex = 23;
            lblAgilityTitle.Text = "AGILITY";
            lblAgilityTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIntellectTitle
            // 
            lblIntellectTitle.BackColor = System.Drawing.Color.Transparent;
            lblIntellectTitle.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblIntellectTitle.ForeColor = System.Drawing.Color.White;
            lblIntellectTitle.Location = new System.Drawing.Point(4, 180);
            lblIntellectTitle.Name = "lblIntellectTitle";
            lblIntellectTitle.Size = new System.Drawing.Size(56, 10);
            lblIntellectTitle.TabIndex = 24;
            lblIntellectTitle.Text = "INTELLECT";
            lblIntellectTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCunningTitle
            // 
            lblCunningTitle.BackColor = System.Drawing.Color.Transparent;
            lblCunningTitle.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCunningTitle.ForeColor = System.Drawing.Color.White;
            lblCunningTitle.Location = new System.Drawing.Point(4, 244);
            lblCunningTitle.Name = "lblCunningTitle";
            lblCunningTitle.Size = new System.Drawing.Size(56, 10);
            lblCunningTitle.TabIndex = 25;
            lblCunningTitle.Text = "CUNNING";
            lblCunningTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWillpowerTitle
            // 
            lblWillpowerTitle.BackColor = System.Drawing.Color.Transparent;
            lblWillpowerTitle.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblWillpowerTitle.ForeColor = System.Drawing.Color.White;
            lblWillpowerTitle.Location = new System.Drawing.Point(4, 308);
            lblWillpowerTitle.Name = "lblWillpowerTitle";
            lblWillpowerTitle.Size = new System.Drawing.Size(57, 10);
            lblWillpowerTitle.TabIndex = 26;
            lblWillpowerTitle.Text = "WILLPOWER";
            lblWillpowerTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPresenceTitle
            // 
            lblPresenceTitle.BackColor = System.Drawing.Color.Transparent;
            lblPresenceTitle.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPresenceTitle.ForeColor = System.Drawing.Color.White;
            lblPresenceTitle.Location = new System.Drawing.Point(4, 373);
            lblPresenceTitle.Name = "lblPresenceTitle";
            lblPresenceTitle.Size = new System.Drawing.Size(56, 10);
            lblPresenceTitle.TabIndex = 27;
            lblPresenceTitle.Text = "PRESENCE";
            lblPresenceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharFinalAgility
            // 
            lblCharFinalAgility.BackColor = System.Drawing.Color.Transparent;
            lblCharFinalAgility.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharFinalAgility.Location = new System.Drawing.Point(5, 73);
            lblCharFinalAgility.Margin = new System.Windows.Forms.Padding(0);
            lblCharFinalAgility.Name = "lblCharFinalAgility";
            lblCharFinalAgility.Size = new System.Drawing.Size(54, 39);
            lblCharFinalAgility.TabIndex = 35;
            lblCharFinalAgility.Text = "5";
            lblCharFinalAgility.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharFinalInt
            // 
            lblCharFinalInt.BackColor = System.Drawing.Color.Transparent;
            lblCharFinalInt.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharFinalInt.Location = new System.Drawing.Point(5, 138);
            lblCharFinalInt.Margin = new System.Windows.Forms.Padding(0);
            lblCharFinalInt.Name = "lblCharFinalInt";
            lblCharFinalInt.Size = new System.Drawing.Size(54, 39);
            lblCharFinalInt.TabIndex = 36;
            lblCharFinalInt.Text = "5";
            lblCharFinalInt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharFinalCun
            // 
            lblCharFinalCun.BackColor = System.Drawing.Color.Transparent;
            lblCharFinalCun.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharFinalCun.Location = new System.Drawing.Point(5, 202);
            lblCharFinalCun.Margin = new System.Windows.Forms.Padding(0);
            lblCharFinalCun.Name = "lblCharFinalCun";
            lblCharFinalCun.Size = new System.Drawing.Size(54, 39);
            lblCharFinalCun.TabIndex = 37;
            lblCharFinalCun.Text = "5";
            lblCharFinalCun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharFinalWill
            // 
            lblCharFinalWill.BackColor = System.Drawing.Color.Transparent;
            lblCharFinalWill.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharFinalWill.Location = new System.Drawing.Point(5, 266);
            lblCharFinalWill.Margin = new System.Windows.Forms.Padding(0);
            lblCharFinalWill.Name = "lblCharFinalWill";
            lblCharFinalWill.Size = new System.Drawing.Size(54, 39);
            lblCharFinalWill.TabIndex = 38;
            lblCharFinalWill.Text = "5";
            lblCharFinalWill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharFinalPres
            // 
            lblCharFinalPres.BackColor = System.Drawing.Color.Transparent;
            lblCharFinalPres.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharFinalPres.Location = new System.Drawing.Point(5, 330);
            lblCharFinalPres.Margin = new System.Windows.Forms.Padding(0);
            lblCharFinalPres.Name = "lblCharFinalPres";
            lblCharFinalPres.Size = new System.Drawing.Size(54, 39);
            lblCharFinalPres.TabIndex = 39;
            lblCharFinalPres.Text = "5";
            lblCharFinalPres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharBuyPres
            // 
            lblCharBuyPres.BackColor = System.Drawing.Color.White;
            lblCharBuyPres.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharBuyPres.ForeColor = System.Drawing.Color.FromArgb(70, 82, 84);
            lblCharBuyPres.Location = new System.Drawing.Point(129, 383);
            lblCharBuyPres.Name = "lblCharBuyPres";
            lblCharBuyPres.Size = new System.Drawing.Size(33, 27);
            lblCharBuyPres.TabIndex = 65;
            lblCharBuyPres.Text = "5";
            lblCharBuyPres.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl4
            // 
            shapeControl4.BackColor = System.Drawing.Color.Transparent;
            shapeControl4.BorderWidth = 3;
            shapeControl4.DoubleClick = true;
            shapeControl4.FillColor = System.Drawing.Color.White;
            shapeControl4.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            shapeControl4.Location = new System.Drawing.Point(118, 371);
            shapeControl4.Name = "shapeControl4";
            shapeControl4.ShapeType = ShapeControl.Shapes.Ellipse;
            shapeControl4.Size = new System.Drawing.Size(54, 50);
            shapeControl4.TabIndex = 77;
            shapeControl4.Text = "shapeControl4";
            shapeControl4.UseFill = true;
            // 
            // lblCharBuyWill
            // 
            lblCharBuyWill.BackColor = System.Drawing.Color.White;
            lblCharBuyWill.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharBuyWill.ForeColor = System.Drawing.Color.FromArgb(70, 82, 84);
            lblCharBuyWill.Location = new System.Drawing.Point(129, 318);
            lblCharBuyWill.Name = "lblCharBuyWill";
            lblCharBuyWill.Size = new System.Drawing.Size(33, 27);
            lblCharBuyWill.TabIndex = 61;
            lblCharBuyWill.Text = "5";
            lblCharBuyWill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl3
            // 
            shapeControl3.BackColor = System.Drawing.Color.Transparent;
            shapeControl3.BorderWidth = 3;
            shapeControl3.DoubleClick = true;
            shapeControl3.FillColor = System.Drawing.Color.White;
            shapeControl3.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            shapeControl3.Location = new System.Drawing.Point(118, 307);
            shapeControl3.Name = "shapeControl3";
            shapeControl3.ShapeType = ShapeControl.Shapes.Ellipse;
            shapeControl3.Size = new System.Drawing.Size(54, 50);
            shapeControl3.TabIndex = 76;
            shapeControl3.Text = "shapeControl3";
            shapeControl3.UseFill = true;
            // 
            // lblCharBuyCun
            // 
            lblCharBuyCun.BackColor = System.Drawing.Color.White;
            lblCharBuyCun.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharBuyCun.ForeColor = System.Drawing.Color.FromArgb(70, 82, 84);
            lblCharBuyCun.Location = new System.Drawing.Point(129, 257);
            lblCharBuyCun.Name = "lblCharBuyCun";
            lblCharBuyCun.Size = new System.Drawing.Size(33, 27);
            lblCharBuyCun.TabIndex = 57;
            lblCharBuyCun.Text = "5";
            lblCharBuyCun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl2
            // 
            shapeControl2.BackColor = System.Drawing.Color.Transparent;
            shapeControl2.BorderWidth = 3;
            shapeControl2.DoubleClick = true;
            shapeControl2.FillColor = System.Drawing.Color.White;
            shapeControl2.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            shapeControl2.Location = new System.Drawing.Point(118, 245);
            shapeControl2.Name = "shapeControl2";
            shapeControl2.ShapeType = ShapeControl.Shapes.Ellipse;
            shapeControl2.Size = new System.Drawing.Size(54, 50);
            shapeControl2.TabIndex = 75;
            shapeControl2.Text = "shapeControl2";
            shapeControl2.UseFill = true;
            // 
            // lblCharBuyAgil
            // 
            lblCharBuyAgil.BackColor = System.Drawing.Color.White;
            lblCharBuyAgil.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharBuyAgil.ForeColor = System.Drawing.Color.FromArgb(70, 82, 84);
            lblCharBuyAgil.Location = new System.Drawing.Point(129, 129);
            lblCharBuyAgil.Name = "lblCharBuyAgil";
            lblCharBuyAgil.Size = new System.Drawing.Size(33, 27);
            lblCharBuyAgil.TabIndex = 49;
            lblCharBuyAgil.Text = "5";
            lblCharBuyAgil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeControl1
            // 
            shapeControl1.BackColor = System.Drawing.Color.Transparent;
            shapeControl1.BorderWidth = 3;
            shapeControl1.DoubleClick = true;
            shapeControl1.FillColor = System.Drawing.Color.White;
            shapeControl1.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            shapeControl1.Location = new System.Drawing.Point(118, 119);
            shapeControl1.Name = "shapeControl1";
            shapeControl1.ShapeType = ShapeControl.Shapes.Ellipse;
            shapeControl1.Size = new System.Drawing.Size(54, 50);
            shapeControl1.TabIndex = 74;
            shapeControl1.Text = "shapeControl1";
            shapeControl1.UseFill = true;
            // 
            // lblCharBuyBrawn
            // 
            lblCharBuyBrawn.BackColor = System.Drawing.Color.White;
            lblCharBuyBrawn.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCharBuyBrawn.ForeColor = System.Drawing.Color.FromArgb(70, 82, 84);
            lblCharBuyBrawn.Location = new System.Drawing.Point(129, 67);
            lblCharBuyBrawn.Name = "lblCharBuyBrawn";
            lblCharBuyBrawn.Size = new System.Drawing.Size(33, 27);
            lblCharBuyBrawn.TabIndex = 44;
            lblCharBuyBrawn.Text = "5";
            lblCharBuyBrawn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cirCharBrawn
            // 
            cirCharBrawn.BackColor = System.Drawing.Color.Transparent;
            cirCharBrawn.BorderWidth = 3;
            cirCharBrawn.DoubleClick = true;
            cirCharBrawn.FillColor = System.Drawing.Color.White;
            cirCharBrawn.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            cirCharBrawn.Location = new System.Drawing.Point(118, 56);
            cirCharBrawn.Name = "cirCharBrawn";
            cirCharBrawn.ShapeType = ShapeControl.Shapes.Ellipse;
            cirCharBrawn.Size = new System.Drawing.Size(54, 50);
            cirCharBrawn.TabIndex = 73;
            cirCharBrawn.Text = "shapeControl1";
            cirCharBrawn.UseFill = true;
            // 
            // btnCharPresSub
            // 
            btnCharPresSub.BackColor = System.Drawing.Color.Transparent;
            btnCharPresSub.DefaultImage = null;
            btnCharPresSub.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCharPresSub.DisabledForeColor = System.Drawing.Color.LightGray;
            btnCharPresSub.FlipImage = false;
            btnCharPresSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCharPresSub.ForeColor = System.Drawing.Color.White;
            btnCharPresSub.Image = (System.Drawing.Image)resources.GetObject("btnCharPresSub.Image");
            btnCharPresSub.Location = new System.Drawing.Point(83, 382);
            btnCharPresSub.Name = "btnCharPresSub";
            btnCharPresSub.PushedDown = false;
            btnCharPresSub.Repeat = false;
            btnCharPresSub.RotateImage = false;
            btnCharPresSub.Size = new System.Drawing.Size(32, 30);
            btnCharPresSub.SubText = "";
            btnCharPresSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            btnCharPresSub.SubTextBottom = "";
            btnCharPresSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            btnCharPresSub.SubTextBottomFont = null;
            btnCharPresSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCharPresSub.TabIndex = 63;
            btnCharPresSub.Text = "-";
            btnCharPresSub.TextAlign = System.Drawing.StringAlignment.Center;
            btnCharPresSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharPresAdd
            // 
            btnCharPresAdd.BackColor = System.Drawing.Color.Transparent;
            btnCharPresAdd.DefaultImage = null;
            btnCharPresAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCharPresAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            btnCharPresAdd.FlipImage = false;
            btnCharPresAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCharPresAdd.ForeColor = System.Drawing.Color.White;
            btnCharPresAdd.Image = (System.Drawing.Image)resources.GetObject("btnCharPresAdd.Image");
            btnCharPresAdd.Location = new System.Drawing.Point(174, 382);
            btnCharPresAdd.Name = "btnCharPresAdd";
            btnCharPresAdd.PushedDown = false;
            btnCharPresAdd.Repeat = false;
            btnCharPresAdd.RotateImage = false;
            btnCharPresAdd.Size = new System.Drawing.Size(32, 30);
            btnCharPresAdd.SubText = "";
            btnCharPresAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            btnCharPresAdd.SubTextBottom = "";
            btnCharPresAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            btnCharPresAdd.SubTextBottomFont = null;
            btnCharPresAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCharPresAdd.TabIndex = 62;
            btnCharPresAdd.Text = "+";
            btnCharPresAdd.TextAlign = System.Drawing.StringAlignment.Center;
            btnCharPresAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharWillSub
            // 
            btnCharWillSub.BackColor = System.Drawing.Color.Transparent;
            btnCharWillSub.DefaultImage = null;
            btnCharWillSub.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCharWillSub.DisabledForeColor = System.Drawing.Color.LightGray;
            btnCharWillSub.FlipImage = false;
            btnCharWillSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCharWillSub.ForeColor = System.Drawing.Color.White;
            btnCharWillSub.Image = (System.Drawing.Image)resources.GetObject("btnCharWillSub.Image");
            btnCharWillSub.Location = new System.Drawing.Point(83, 319);
            btnCharWillSub.Name = "btnCharWillSub";
            btnCharWillSub.PushedDown = false;
            btnCharWillSub.Repeat = false;
            btnCharWillSub.RotateImage = false;
            btnCharWillSub.Size = new System.Drawing.Size(32, 30);
            btnCharWillSub.SubText = "";
            btnCharWillSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            btnCharWillSub.SubTextBottom = "";
            btnCharWillSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            btnCharWillSub.SubTextBottomFont = null;
            btnCharWillSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCharWillSub.TabIndex = 59;
            btnCharWillSub.Text = "-";
            btnCharWillSub.TextAlign = System.Drawing.StringAlignment.Center;
            btnCharWillSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharWillAdd
            // 
            btnCharWillAdd.BackColor = System.Drawing.Color.Transparent;
            btnCharWillAdd.DefaultImage = null;
            btnCharWillAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCharWillAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            btnCharWillAdd.FlipImage = false;
            btnCharWillAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCharWillAdd.ForeColor = System.Drawing.Color.White;
            btnCharWillAdd.Image = (System.Drawing.Image)resources.GetObject("btnCharWillAdd.Image");
            btnCharWillAdd.Location = new System.Drawing.Point(174, 319);
            btnCharWillAdd.Name = "btnCharWillAdd";
            btnCharWillAdd.PushedDown = false;
            btnCharWillAdd.Repeat = false;
            btnCharWillAdd.RotateImage = false;
            btnCharWillAdd.Size = new System.Drawing.Size(32, 30);
            btnCharWillAdd.SubText = "";
            btnCharWillAdd.SubTextAlign = System.Drawing.StringAlignment.Center;
            btnCharWillAdd.SubTextBottom = "";
            btnCharWillAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            btnCharWillAdd.SubTextBottomFont = null;
            btnCharWillAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCharWillAdd.TabIndex = 58;
            btnCharWillAdd.Text = "+";
            btnCharWillAdd.TextAlign = System.Drawing.StringAlignment.Center;
            btnCharWillAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharCunSub
            // 
            btnCharCunSub.BackColor = System.Drawing.Color.Transparent;
            btnCharCunSub.DefaultImage = null;
            btnCharCunSub.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCharCunSub.DisabledForeColor = System.Drawing.Color.LightGray;
            btnCharCunSub.FlipImage = false;
            btnCharCunSub.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCharCunSub.ForeColor = System.Drawing.Color.White;
            btnCharCunSub.Image = (System.Drawing.Image)resources.GetObject("btnCharCunSub.Image");
            btnCharCunSub.Location = new System.Drawing.Point(83, 256);
            btnCharCunSub.Name = "btnCharCunSub";
            btnCharCunSub.PushedDown = false;
            btnCharCunSub.Repeat = false;
            btnCharCunSub.RotateImage = false;
            btnCharCunSub.Size = new System.Drawing.Size(32, 30);
            btnCharCunSub.SubText = "";
            btnCharCunSub.SubTextAlign = System.Drawing.StringAlignment.Center;
            btnCharCunSub.SubTextBottom = "";
            btnCharCunSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            btnCharCunSub.SubTextBottomFont = null;
            btnCharCunSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCharCunSub.TabIndex = 55;
            btnCharCunSub.Text = "-";
            btnCharCunSub.TextAlign = System.Drawing.StringAlignment.Center;
            btnCharCunSub.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharCunAdd
            // 
            btnCharCunAdd.BackColor = System.Drawing.Color.Transparent;
            btnCharCunAdd.DefaultImage = null;
            btnCharCunAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCharCunAdd.DisabledForeColor = System.Drawing.Color.LightGray;
            btnCharCunAdd.FlipImage = false;
            btnCharCunAdd.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCharCunAdd.ForeColor = System.Drawing.Color.White;
            btnCharCunAdd.Image = (System.Drawing.Image)resources.GetObject("btnCharCunAdd.Image");
            btnCharCunAdd.Location = new System.Drawing.Point(174, 256);
            btnCharCunAdd.Name = "btnCharCunAdd";
            InitializeCharacteristicsAndAttributesLayout();
            InitializeAttributesAndSkillsLayout();
            InitializeSkillsSpecialAndCustomLayout();
            InitializeArmorButtonsAndFormLayout();
        }
    }
}
