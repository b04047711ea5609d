namespace SWCharGen
{
    partial class frmAddSpecialization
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSpecialization));
            this.lblSpecName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.chkUniversal = new System.Windows.Forms.CheckBox();
            this.lblSpecCarSkill = new System.Windows.Forms.Label();
            this.lblSpecTals = new System.Windows.Forms.Label();
            this.panTalents = new System.Windows.Forms.Panel();
            this.shaTalents = new ShapeControl();
            this.dvgCareerSpec = new System.Windows.Forms.DataGridView();
            this.cskCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cskName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSpecAttrib = new System.Windows.Forms.Label();
            this.panAttrib = new System.Windows.Forms.Panel();
            this.panCarChoose = new System.Windows.Forms.Panel();
            this.cmbCarSkillType = new System.Windows.Forms.ComboBox();
            this.radCarSkillType = new System.Windows.Forms.RadioButton();
            this.radCareerAll = new System.Windows.Forms.RadioButton();
            this.nupCareerSkill = new System.Windows.Forms.NumericUpDown();
            this.lblSpecAttribWound = new System.Windows.Forms.Label();
            this.nupForce = new System.Windows.Forms.NumericUpDown();
            this.nupWound = new System.Windows.Forms.NumericUpDown();
            this.lblSpecAttribFR = new System.Windows.Forms.Label();
            this.lblSpecAttribStrain = new System.Windows.Forms.Label();
            this.nupSoak = new System.Windows.Forms.NumericUpDown();
            this.nupStrain = new System.Windows.Forms.NumericUpDown();
            this.lblSpecAttribSoak = new System.Windows.Forms.Label();
            this.lblSpecAttribMDef = new System.Windows.Forms.Label();
            this.nupDefRanged = new System.Windows.Forms.NumericUpDown();
            this.nupDefMelee = new System.Windows.Forms.NumericUpDown();
            this.lblSpecAttribRDef = new System.Windows.Forms.Label();
            this.shapeControl2 = new ShapeControl();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
            this.lblSpecKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.cmbSource = new ItemSourceCtl();
            this.nupMinFR = new System.Windows.Forms.NumericUpDown();
            this.lblMinFR = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panTalents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgCareerSpec)).BeginInit();
            this.panAttrib.SuspendLayout();
            this.panCarChoose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCareerSkill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupForce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSoak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupStrain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDefRanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDefMelee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupMinFR)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSpecName
            // 
            this.lblSpecName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecName.Location = new System.Drawing.Point(8, 8);
            this.lblSpecName.Name = "lblSpecName";
            this.lblSpecName.Size = new System.Drawing.Size(148, 23);
            this.lblSpecName.TabIndex = 61;
            this.lblSpecName.Text = "NAME:";
            this.lblSpecName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(166, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(188, 23);
            this.txtName.TabIndex = 0;
            // 
            // chkUniversal
            // 
            this.chkUniversal.AutoSize = true;
            this.chkUniversal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUniversal.Location = new System.Drawing.Point(493, 320);
            this.chkUniversal.Name = "chkUniversal";
            this.chkUniversal.Size = new System.Drawing.Size(181, 20);
            this.chkUniversal.TabIndex = 5;
            this.chkUniversal.Text = "Universal Specialization";
            this.chkUniversal.UseVisualStyleBackColor = true;
            // 
            // lblSpecCarSkill
            // 
            this.lblSpecCarSkill.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecCarSkill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecCarSkill.Location = new System.Drawing.Point(106, 117);
            this.lblSpecCarSkill.Name = "lblSpecCarSkill";
            this.lblSpecCarSkill.Size = new System.Drawing.Size(272, 24);
            this.lblSpecCarSkill.TabIndex = 65;
            this.lblSpecCarSkill.Text = "SPECIALIZATION CAREER SKILLS:";
            this.lblSpecCarSkill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpecTals
            // 
            this.lblSpecTals.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecTals.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecTals.Location = new System.Drawing.Point(8, 318);
            this.lblSpecTals.Name = "lblSpecTals";
            this.lblSpecTals.Size = new System.Drawing.Size(276, 22);
            this.lblSpecTals.TabIndex = 69;
            this.lblSpecTals.Text = "TALENTS:";
            this.lblSpecTals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panTalents
            // 
            this.panTalents.AutoScroll = true;
            this.panTalents.Controls.Add(this.shaTalents);
            this.panTalents.Location = new System.Drawing.Point(4, 345);
            this.panTalents.Name = "panTalents";
            this.panTalents.Size = new System.Drawing.Size(776, 300);
            this.panTalents.TabIndex = 70;
            // 
            // shaTalents
            // 
            this.shaTalents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shaTalents.BackColor = System.Drawing.Color.Transparent;
            this.shaTalents.BorderWidth = 4;
            this.shaTalents.DoubleClick = true;
            this.shaTalents.FillColor = System.Drawing.Color.Transparent;
            this.shaTalents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shaTalents.Location = new System.Drawing.Point(0, 0);
            this.shaTalents.Name = "shaTalents";
            this.shaTalents.ShapeType = ShapeControl.Shapes.Line;
            this.shaTalents.Size = new System.Drawing.Size(776, 300);
            this.shaTalents.TabIndex = 0;
            this.shaTalents.Text = "shapeControl1";
            this.shaTalents.UseFill = true;
            // 
            // dvgCareerSpec
            // 
            this.dvgCareerSpec.AllowUserToAddRows = false;
            this.dvgCareerSpec.AllowUserToDeleteRows = false;
            this.dvgCareerSpec.AllowUserToResizeColumns = false;
            this.dvgCareerSpec.AllowUserToResizeRows = false;
            this.dvgCareerSpec.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgCareerSpec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgCareerSpec.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgCareerSpec.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCareerSpec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgCareerSpec.ColumnHeadersHeight = 25;
            this.dvgCareerSpec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgCareerSpec.ColumnHeadersVisible = false;
            this.dvgCareerSpec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cskCheck,
            this.cskName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgCareerSpec.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvgCareerSpec.EnableHeadersVisualStyles = false;
            this.dvgCareerSpec.Location = new System.Drawing.Point(106, 145);
            this.dvgCareerSpec.MultiSelect = false;
            this.dvgCareerSpec.Name = "dvgCareerSpec";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCareerSpec.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvgCareerSpec.RowHeadersVisible = false;
            this.dvgCareerSpec.RowTemplate.Height = 24;
            this.dvgCareerSpec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgCareerSpec.ShowEditingIcon = false;
            this.dvgCareerSpec.Size = new System.Drawing.Size(272, 144);
            this.dvgCareerSpec.TabIndex = 3;
            // 
            // cskCheck
            // 
            this.cskCheck.HeaderText = "Checked";
            this.cskCheck.Name = "cskCheck";
            this.cskCheck.Width = 25;
            // 
            // cskName
            // 
            this.cskName.HeaderText = "";
            this.cskName.Name = "cskName";
            this.cskName.Width = 225;
            // 
            // lblSpecAttrib
            // 
            this.lblSpecAttrib.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecAttrib.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecAttrib.Location = new System.Drawing.Point(388, 117);
            this.lblSpecAttrib.Name = "lblSpecAttrib";
            this.lblSpecAttrib.Size = new System.Drawing.Size(286, 23);
            this.lblSpecAttrib.TabIndex = 84;
            this.lblSpecAttrib.Text = "ATTRIBUTE BONUS:";
            this.lblSpecAttrib.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panAttrib
            // 
            this.panAttrib.Controls.Add(this.label1);
            this.panAttrib.Controls.Add(this.panCarChoose);
            this.panAttrib.Controls.Add(this.nupCareerSkill);
            this.panAttrib.Controls.Add(this.lblSpecAttribWound);
            this.panAttrib.Controls.Add(this.nupForce);
            this.panAttrib.Controls.Add(this.nupWound);
            this.panAttrib.Controls.Add(this.lblSpecAttribFR);
            this.panAttrib.Controls.Add(this.lblSpecAttribStrain);
            this.panAttrib.Controls.Add(this.nupSoak);
            this.panAttrib.Controls.Add(this.nupStrain);
            this.panAttrib.Controls.Add(this.lblSpecAttribSoak);
            this.panAttrib.Controls.Add(this.lblSpecAttribMDef);
            this.panAttrib.Controls.Add(this.nupDefRanged);
            this.panAttrib.Controls.Add(this.nupDefMelee);
            this.panAttrib.Controls.Add(this.lblSpecAttribRDef);
            this.panAttrib.Controls.Add(this.shapeControl2);
            this.panAttrib.Location = new System.Drawing.Point(386, 145);
            this.panAttrib.Name = "panAttrib";
            this.panAttrib.Size = new System.Drawing.Size(288, 169);
            this.panAttrib.TabIndex = 83;
            // 
            // panCarChoose
            // 
            this.panCarChoose.BackColor = System.Drawing.Color.Transparent;
            this.panCarChoose.Controls.Add(this.cmbCarSkillType);
            this.panCarChoose.Controls.Add(this.radCarSkillType);
            this.panCarChoose.Controls.Add(this.radCareerAll);
            this.panCarChoose.Location = new System.Drawing.Point(19, 117);
            this.panCarChoose.Name = "panCarChoose";
            this.panCarChoose.Size = new System.Drawing.Size(248, 43);
            this.panCarChoose.TabIndex = 80;
            // 
            // cmbCarSkillType
            // 
            this.cmbCarSkillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarSkillType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCarSkillType.Font = new System.Drawing.Font("Candara", 8.75F);
            this.cmbCarSkillType.FormattingEnabled = true;
            this.cmbCarSkillType.Location = new System.Drawing.Point(149, 17);
            this.cmbCarSkillType.Name = "cmbCarSkillType";
            this.cmbCarSkillType.Size = new System.Drawing.Size(86, 22);
            this.cmbCarSkillType.TabIndex = 2;
            // 
            // radCarSkillType
            // 
            this.radCarSkillType.Checked = true;
            this.radCarSkillType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCarSkillType.Location = new System.Drawing.Point(3, 19);
            this.radCarSkillType.Name = "radCarSkillType";
            this.radCarSkillType.Size = new System.Drawing.Size(141, 18);
            this.radCarSkillType.TabIndex = 1;
            this.radCarSkillType.TabStop = true;
            this.radCarSkillType.Text = "Skills Of This Type:";
            this.radCarSkillType.UseVisualStyleBackColor = true;
            // 
            // radCareerAll
            // 
            this.radCareerAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCareerAll.Location = new System.Drawing.Point(3, -2);
            this.radCareerAll.Name = "radCareerAll";
            this.radCareerAll.Size = new System.Drawing.Size(141, 18);
            this.radCareerAll.TabIndex = 0;
            this.radCareerAll.Text = "Any Skill";
            this.radCareerAll.UseVisualStyleBackColor = true;
            // 
            // nupCareerSkill
            // 
            this.nupCareerSkill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupCareerSkill.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupCareerSkill.Location = new System.Drawing.Point(173, 94);
            this.nupCareerSkill.Name = "nupCareerSkill";
            this.nupCareerSkill.Size = new System.Drawing.Size(44, 19);
            this.nupCareerSkill.TabIndex = 79;
            // 
            // lblSpecAttribWound
            // 
            this.lblSpecAttribWound.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecAttribWound.ForeColor = System.Drawing.Color.Black;
            this.lblSpecAttribWound.Location = new System.Drawing.Point(11, 14);
            this.lblSpecAttribWound.Name = "lblSpecAttribWound";
            this.lblSpecAttribWound.Size = new System.Drawing.Size(73, 23);
            this.lblSpecAttribWound.TabIndex = 67;
            this.lblSpecAttribWound.Text = "Wound:";
            this.lblSpecAttribWound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupForce
            // 
            this.nupForce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupForce.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupForce.Location = new System.Drawing.Point(230, 70);
            this.nupForce.Name = "nupForce";
            this.nupForce.Size = new System.Drawing.Size(44, 19);
            this.nupForce.TabIndex = 5;
            // 
            // nupWound
            // 
            this.nupWound.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupWound.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupWound.Location = new System.Drawing.Point(86, 16);
            this.nupWound.Name = "nupWound";
            this.nupWound.Size = new System.Drawing.Size(44, 19);
            this.nupWound.TabIndex = 0;
            // 
            // lblSpecAttribFR
            // 
            this.lblSpecAttribFR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecAttribFR.ForeColor = System.Drawing.Color.Black;
            this.lblSpecAttribFR.Location = new System.Drawing.Point(137, 68);
            this.lblSpecAttribFR.Name = "lblSpecAttribFR";
            this.lblSpecAttribFR.Size = new System.Drawing.Size(87, 23);
            this.lblSpecAttribFR.TabIndex = 77;
            this.lblSpecAttribFR.Text = "Force Rating:";
            this.lblSpecAttribFR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpecAttribStrain
            // 
            this.lblSpecAttribStrain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecAttribStrain.ForeColor = System.Drawing.Color.Black;
            this.lblSpecAttribStrain.Location = new System.Drawing.Point(11, 42);
            this.lblSpecAttribStrain.Name = "lblSpecAttribStrain";
            this.lblSpecAttribStrain.Size = new System.Drawing.Size(73, 23);
            this.lblSpecAttribStrain.TabIndex = 69;
            this.lblSpecAttribStrain.Text = "Strain:";
            this.lblSpecAttribStrain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupSoak
            // 
            this.nupSoak.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupSoak.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupSoak.Location = new System.Drawing.Point(85, 70);
            this.nupSoak.Name = "nupSoak";
            this.nupSoak.Size = new System.Drawing.Size(44, 19);
            this.nupSoak.TabIndex = 4;
            // 
            // nupStrain
            // 
            this.nupStrain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupStrain.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupStrain.Location = new System.Drawing.Point(86, 44);
            this.nupStrain.Name = "nupStrain";
            this.nupStrain.Size = new System.Drawing.Size(44, 19);
            this.nupStrain.TabIndex = 2;
            // 
            // lblSpecAttribSoak
            // 
            this.lblSpecAttribSoak.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecAttribSoak.ForeColor = System.Drawing.Color.Black;
            this.lblSpecAttribSoak.Location = new System.Drawing.Point(11, 68);
            this.lblSpecAttribSoak.Name = "lblSpecAttribSoak";
            this.lblSpecAttribSoak.Size = new System.Drawing.Size(60, 23);
            this.lblSpecAttribSoak.TabIndex = 75;
            this.lblSpecAttribSoak.Text = "Soak:";
            this.lblSpecAttribSoak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpecAttribMDef
            // 
            this.lblSpecAttribMDef.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecAttribMDef.ForeColor = System.Drawing.Color.Black;
            this.lblSpecAttribMDef.Location = new System.Drawing.Point(137, 42);
            this.lblSpecAttribMDef.Name = "lblSpecAttribMDef";
            this.lblSpecAttribMDef.Size = new System.Drawing.Size(79, 23);
            this.lblSpecAttribMDef.TabIndex = 71;
            this.lblSpecAttribMDef.Text = "Melee Def:";
            this.lblSpecAttribMDef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nupDefRanged
            // 
            this.nupDefRanged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupDefRanged.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupDefRanged.Location = new System.Drawing.Point(230, 14);
            this.nupDefRanged.Name = "nupDefRanged";
            this.nupDefRanged.Size = new System.Drawing.Size(44, 19);
            this.nupDefRanged.TabIndex = 1;
            // 
            // nupDefMelee
            // 
            this.nupDefMelee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupDefMelee.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupDefMelee.Location = new System.Drawing.Point(230, 44);
            this.nupDefMelee.Name = "nupDefMelee";
            this.nupDefMelee.Size = new System.Drawing.Size(44, 19);
            this.nupDefMelee.TabIndex = 3;
            // 
            // lblSpecAttribRDef
            // 
            this.lblSpecAttribRDef.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecAttribRDef.ForeColor = System.Drawing.Color.Black;
            this.lblSpecAttribRDef.Location = new System.Drawing.Point(137, 12);
            this.lblSpecAttribRDef.Name = "lblSpecAttribRDef";
            this.lblSpecAttribRDef.Size = new System.Drawing.Size(87, 23);
            this.lblSpecAttribRDef.TabIndex = 73;
            this.lblSpecAttribRDef.Text = "Ranged Def:";
            this.lblSpecAttribRDef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // shapeControl2
            // 
            this.shapeControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl2.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl2.BorderWidth = 4;
            this.shapeControl2.DoubleClick = true;
            this.shapeControl2.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl2.Location = new System.Drawing.Point(0, 0);
            this.shapeControl2.Name = "shapeControl2";
            this.shapeControl2.ShapeType = ShapeControl.Shapes.Line;
            this.shapeControl2.Size = new System.Drawing.Size(288, 168);
            this.shapeControl2.TabIndex = 61;
            this.shapeControl2.Text = "shapeControl2";
            this.shapeControl2.UseFill = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Skill";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 225;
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
            this.btnCancel.Location = new System.Drawing.Point(392, 653);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(98, 38);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 7;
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
            this.btnAdd.Location = new System.Drawing.Point(290, 653);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(98, 38);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblSpecKey
            // 
            this.lblSpecKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecKey.Location = new System.Drawing.Point(360, 9);
            this.lblSpecKey.Name = "lblSpecKey";
            this.lblSpecKey.Size = new System.Drawing.Size(148, 23);
            this.lblSpecKey.TabIndex = 86;
            this.lblSpecKey.Text = "KEY:";
            this.lblSpecKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(514, 8);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(130, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSource.Location = new System.Drawing.Point(26, 33);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(130, 23);
            this.lblSource.TabIndex = 88;
            this.lblSource.Text = "SOURCE:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(164, 33);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 89;
            // 
            // nupMinFR
            // 
            this.nupMinFR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nupMinFR.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupMinFR.Location = new System.Drawing.Point(418, 321);
            this.nupMinFR.Name = "nupMinFR";
            this.nupMinFR.Size = new System.Drawing.Size(44, 19);
            this.nupMinFR.TabIndex = 90;
            // 
            // lblMinFR
            // 
            this.lblMinFR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinFR.ForeColor = System.Drawing.Color.Black;
            this.lblMinFR.Location = new System.Drawing.Point(236, 319);
            this.lblMinFR.Name = "lblMinFR";
            this.lblMinFR.Size = new System.Drawing.Size(176, 23);
            this.lblMinFR.TabIndex = 91;
            this.lblMinFR.Text = "Minimum Force Rating:";
            this.lblMinFR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(11, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 23);
            this.label1.TabIndex = 81;
            this.label1.Text = "Additional Career Skills:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAddSpecialization
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(787, 705);
            this.Controls.Add(this.nupMinFR);
            this.Controls.Add(this.lblMinFR);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblSpecKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblSpecAttrib);
            this.Controls.Add(this.panAttrib);
            this.Controls.Add(this.dvgCareerSpec);
            this.Controls.Add(this.panTalents);
            this.Controls.Add(this.lblSpecTals);
            this.Controls.Add(this.lblSpecCarSkill);
            this.Controls.Add(this.chkUniversal);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblSpecName);
            this.Controls.Add(this.txtName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddSpecialization";
            this.Text = "Add or Modify Specialization";
            this.panTalents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgCareerSpec)).EndInit();
            this.panAttrib.ResumeLayout(false);
            this.panCarChoose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupCareerSkill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupForce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSoak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupStrain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDefRanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDefMelee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupMinFR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private System.Windows.Forms.Label lblSpecName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.CheckBox chkUniversal;
        private System.Windows.Forms.Label lblSpecCarSkill;
        private ShapeControl shaTalents;
        private System.Windows.Forms.Label lblSpecTals;
        private System.Windows.Forms.Panel panTalents;
        private System.Windows.Forms.DataGridView dvgCareerSpec;
        private System.Windows.Forms.Label lblSpecAttrib;
        private System.Windows.Forms.Panel panAttrib;
        private System.Windows.Forms.Label lblSpecAttribWound;
        private System.Windows.Forms.NumericUpDown nupForce;
        private System.Windows.Forms.NumericUpDown nupWound;
        private System.Windows.Forms.Label lblSpecAttribFR;
        private System.Windows.Forms.Label lblSpecAttribStrain;
        private System.Windows.Forms.NumericUpDown nupSoak;
        private System.Windows.Forms.NumericUpDown nupStrain;
        private System.Windows.Forms.Label lblSpecAttribSoak;
        private System.Windows.Forms.Label lblSpecAttribMDef;
        private System.Windows.Forms.NumericUpDown nupDefRanged;
        private System.Windows.Forms.NumericUpDown nupDefMelee;
        private System.Windows.Forms.Label lblSpecAttribRDef;
        private ShapeControl shapeControl2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label lblSpecKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cskCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn cskName;
        private ItemSourceCtl cmbSource;
        private System.Windows.Forms.NumericUpDown nupMinFR;
        private System.Windows.Forms.Label lblMinFR;
        private System.Windows.Forms.Panel panCarChoose;
        private System.Windows.Forms.ComboBox cmbCarSkillType;
        private System.Windows.Forms.RadioButton radCarSkillType;
        private System.Windows.Forms.RadioButton radCareerAll;
        private System.Windows.Forms.NumericUpDown nupCareerSkill;
        private System.Windows.Forms.Label label1;
    }
}
