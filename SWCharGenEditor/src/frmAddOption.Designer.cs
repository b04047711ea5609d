namespace SWCharGen {
    partial class frmAddOption {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddOption));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSpecOpPrev = new System.Windows.Forms.Label();
            this.lblSpecOpDesc = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblSpecOpName = new System.Windows.Forms.Label();
            this.lblSpecOpSkills = new System.Windows.Forms.Label();
            this.lblSpecOpTal = new System.Windows.Forms.Label();
            this.dvgTalents = new System.Windows.Forms.DataGridView();
            this.talCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.talName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.talRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.dvgSkills = new System.Windows.Forms.DataGridView();
            this.skCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.skName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.skCareer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnRemove = new SWCharGen.ImageButton();
            this.btnNew = new SWCharGen.ImageButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvgTraining = new System.Windows.Forms.DataGridView();
            this.trName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.trCount = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.lblSkillType = new System.Windows.Forms.Label();
            this.cmbSkillType = new System.Windows.Forms.ComboBox();
            this.lblSpecOpSkTrain = new System.Windows.Forms.Label();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.lblSpecOpCareer = new System.Windows.Forms.Label();
            this.webPreview = new SWCharGen.SWCharGenWebBrowser();
            this.ctlBoost = new SWCharGen.ctlDieModifiers();
            this.lblSpecOpXPCost = new System.Windows.Forms.Label();
            this.nudXPCost = new System.Windows.Forms.NumericUpDown();
            this.txtTalentFilter = new System.Windows.Forms.TextBox();
            this.lblTalentFilter = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkCraftImp = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTalents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTraining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXPCost)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSpecOpPrev
            // 
            this.lblSpecOpPrev.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecOpPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecOpPrev.Location = new System.Drawing.Point(356, 481);
            this.lblSpecOpPrev.Name = "lblSpecOpPrev";
            this.lblSpecOpPrev.Size = new System.Drawing.Size(253, 22);
            this.lblSpecOpPrev.TabIndex = 29;
            this.lblSpecOpPrev.Text = "PREVIEW:";
            this.lblSpecOpPrev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpecOpDesc
            // 
            this.lblSpecOpDesc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecOpDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecOpDesc.Location = new System.Drawing.Point(4, 481);
            this.lblSpecOpDesc.Name = "lblSpecOpDesc";
            this.lblSpecOpDesc.Size = new System.Drawing.Size(323, 22);
            this.lblSpecOpDesc.TabIndex = 28;
            this.lblSpecOpDesc.Text = "EDIT DESCRIPTION:";
            this.lblSpecOpDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Candara", 12F);
            this.txtDescription.Location = new System.Drawing.Point(4, 505);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(338, 112);
            this.txtDescription.TabIndex = 9;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtName.Location = new System.Drawing.Point(157, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(183, 23);
            this.txtName.TabIndex = 0;
            // 
            // lblSpecOpName
            // 
            this.lblSpecOpName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecOpName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecOpName.Location = new System.Drawing.Point(4, 8);
            this.lblSpecOpName.Name = "lblSpecOpName";
            this.lblSpecOpName.Size = new System.Drawing.Size(147, 22);
            this.lblSpecOpName.TabIndex = 69;
            this.lblSpecOpName.Text = "OPTION NAME:";
            this.lblSpecOpName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpecOpSkills
            // 
            this.lblSpecOpSkills.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecOpSkills.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecOpSkills.Location = new System.Drawing.Point(388, 8);
            this.lblSpecOpSkills.Name = "lblSpecOpSkills";
            this.lblSpecOpSkills.Size = new System.Drawing.Size(206, 22);
            this.lblSpecOpSkills.TabIndex = 74;
            this.lblSpecOpSkills.Text = "SKILLS:";
            this.lblSpecOpSkills.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpecOpTal
            // 
            this.lblSpecOpTal.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecOpTal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecOpTal.Location = new System.Drawing.Point(388, 216);
            this.lblSpecOpTal.Name = "lblSpecOpTal";
            this.lblSpecOpTal.Size = new System.Drawing.Size(303, 22);
            this.lblSpecOpTal.TabIndex = 73;
            this.lblSpecOpTal.Text = "TALENTS:";
            this.lblSpecOpTal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgTalents
            // 
            this.dvgTalents.AllowUserToAddRows = false;
            this.dvgTalents.AllowUserToDeleteRows = false;
            this.dvgTalents.AllowUserToResizeColumns = false;
            this.dvgTalents.AllowUserToResizeRows = false;
            this.dvgTalents.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgTalents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgTalents.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgTalents.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTalents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgTalents.ColumnHeadersHeight = 28;
            this.dvgTalents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgTalents.ColumnHeadersVisible = false;
            this.dvgTalents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.talCheck,
            this.talName,
            this.talRank});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Candara", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgTalents.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvgTalents.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgTalents.EnableHeadersVisualStyles = false;
            this.dvgTalents.Location = new System.Drawing.Point(388, 244);
            this.dvgTalents.MultiSelect = false;
            this.dvgTalents.Name = "dvgTalents";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTalents.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvgTalents.RowHeadersVisible = false;
            this.dvgTalents.RowTemplate.Height = 25;
            this.dvgTalents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgTalents.ShowEditingIcon = false;
            this.dvgTalents.Size = new System.Drawing.Size(304, 170);
            this.dvgTalents.TabIndex = 7;
            // 
            // talCheck
            // 
            this.talCheck.HeaderText = "";
            this.talCheck.Name = "talCheck";
            this.talCheck.ReadOnly = true;
            this.talCheck.Width = 25;
            // 
            // talName
            // 
            this.talName.HeaderText = "";
            this.talName.Name = "talName";
            this.talName.ReadOnly = true;
            this.talName.Width = 205;
            // 
            // talRank
            // 
            this.talRank.HeaderText = "";
            this.talRank.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.talRank.Name = "talRank";
            this.talRank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.talRank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.talRank.Width = 50;
            // 
            // dvgSkills
            // 
            this.dvgSkills.AllowUserToAddRows = false;
            this.dvgSkills.AllowUserToDeleteRows = false;
            this.dvgSkills.AllowUserToResizeColumns = false;
            this.dvgSkills.AllowUserToResizeRows = false;
            this.dvgSkills.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSkills.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgSkills.ColumnHeadersHeight = 28;
            this.dvgSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSkills.ColumnHeadersVisible = false;
            this.dvgSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skCheck,
            this.skName,
            this.skRank,
            this.skCareer});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Candara", 12F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgSkills.DefaultCellStyle = dataGridViewCellStyle5;
            this.dvgSkills.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgSkills.EnableHeadersVisualStyles = false;
            this.dvgSkills.Location = new System.Drawing.Point(388, 36);
            this.dvgSkills.MultiSelect = false;
            this.dvgSkills.Name = "dvgSkills";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkills.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvgSkills.RowHeadersVisible = false;
            this.dvgSkills.RowTemplate.Height = 25;
            this.dvgSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkills.ShowEditingIcon = false;
            this.dvgSkills.Size = new System.Drawing.Size(304, 170);
            this.dvgSkills.TabIndex = 6;
            // 
            // skCheck
            // 
            this.skCheck.HeaderText = "";
            this.skCheck.Name = "skCheck";
            this.skCheck.ReadOnly = true;
            this.skCheck.Width = 25;
            // 
            // skName
            // 
            this.skName.HeaderText = "";
            this.skName.Name = "skName";
            this.skName.ReadOnly = true;
            this.skName.Width = 180;
            // 
            // skRank
            // 
            this.skRank.HeaderText = "";
            this.skRank.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.skRank.Name = "skRank";
            this.skRank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.skRank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.skRank.Width = 50;
            // 
            // skCareer
            // 
            this.skCareer.HeaderText = "";
            this.skCareer.Name = "skCareer";
            this.skCareer.Width = 25;
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DefaultImage = null;
            this.btnRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRemove.FlipImage = false;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnRemove.Location = new System.Drawing.Point(288, 126);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PushedDown = false;
            this.btnRemove.Repeat = false;
            this.btnRemove.RotateImage = false;
            this.btnRemove.Size = new System.Drawing.Size(80, 28);
            this.btnRemove.SubText = "";
            this.btnRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnRemove.SubTextBottom = "";
            this.btnRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRemove.SubTextBottomFont = null;
            this.btnRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.DefaultImage = null;
            this.btnNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNew.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnNew.FlipImage = false;
            this.btnNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnNew.Location = new System.Drawing.Point(288, 94);
            this.btnNew.Name = "btnNew";
            this.btnNew.PushedDown = false;
            this.btnNew.Repeat = false;
            this.btnNew.RotateImage = false;
            this.btnNew.Size = new System.Drawing.Size(80, 28);
            this.btnNew.SubText = "";
            this.btnNew.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnNew.SubTextBottom = "";
            this.btnNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnNew.SubTextBottomFont = null;
            this.btnNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.dvgTraining);
            this.panel1.Location = new System.Drawing.Point(4, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(268, 133);
            this.panel1.TabIndex = 76;
            // 
            // dvgTraining
            // 
            this.dvgTraining.AllowUserToAddRows = false;
            this.dvgTraining.AllowUserToDeleteRows = false;
            this.dvgTraining.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgTraining.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dvgTraining.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgTraining.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgTraining.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgTraining.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgTraining.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTraining.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dvgTraining.ColumnHeadersHeight = 20;
            this.dvgTraining.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgTraining.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trName,
            this.trCount});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgTraining.DefaultCellStyle = dataGridViewCellStyle9;
            this.dvgTraining.EnableHeadersVisualStyles = false;
            this.dvgTraining.Location = new System.Drawing.Point(12, 12);
            this.dvgTraining.MultiSelect = false;
            this.dvgTraining.Name = "dvgTraining";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTraining.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dvgTraining.RowHeadersVisible = false;
            this.dvgTraining.RowTemplate.Height = 25;
            this.dvgTraining.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgTraining.ShowEditingIcon = false;
            this.dvgTraining.Size = new System.Drawing.Size(244, 112);
            this.dvgTraining.TabIndex = 0;
            // 
            // trName
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.trName.DefaultCellStyle = dataGridViewCellStyle11;
            this.trName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.trName.HeaderText = "Training";
            this.trName.Items.AddRange(new object[] {
            "Career",
            "Non-Career",
            "Specialization"});
            this.trName.Name = "trName";
            this.trName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.trName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.trName.Width = 170;
            // 
            // trCount
            // 
            this.trCount.HeaderText = "Count";
            this.trCount.Name = "trCount";
            this.trCount.Width = 50;
            // 
            // lblSkillType
            // 
            this.lblSkillType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSkillType.Location = new System.Drawing.Point(9, 233);
            this.lblSkillType.Name = "lblSkillType";
            this.lblSkillType.Size = new System.Drawing.Size(99, 23);
            this.lblSkillType.TabIndex = 87;
            this.lblSkillType.Text = "Skill Type:";
            this.lblSkillType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSkillType.Visible = false;
            // 
            // cmbSkillType
            // 
            this.cmbSkillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkillType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSkillType.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbSkillType.FormattingEnabled = true;
            this.cmbSkillType.Location = new System.Drawing.Point(111, 233);
            this.cmbSkillType.Name = "cmbSkillType";
            this.cmbSkillType.Size = new System.Drawing.Size(158, 23);
            this.cmbSkillType.TabIndex = 3;
            this.cmbSkillType.Visible = false;
            // 
            // lblSpecOpSkTrain
            // 
            this.lblSpecOpSkTrain.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecOpSkTrain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecOpSkTrain.Location = new System.Drawing.Point(4, 66);
            this.lblSpecOpSkTrain.Name = "lblSpecOpSkTrain";
            this.lblSpecOpSkTrain.Size = new System.Drawing.Size(268, 22);
            this.lblSpecOpSkTrain.TabIndex = 75;
            this.lblSpecOpSkTrain.Text = "SKILL TRAINING:";
            this.lblSpecOpSkTrain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(348, 628);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(97, 42);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.TabIndex = 11;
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
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(247, 628);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(97, 42);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblSpecOpCareer
            // 
            this.lblSpecOpCareer.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecOpCareer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecOpCareer.Location = new System.Drawing.Point(600, 12);
            this.lblSpecOpCareer.Name = "lblSpecOpCareer";
            this.lblSpecOpCareer.Size = new System.Drawing.Size(94, 23);
            this.lblSpecOpCareer.TabIndex = 81;
            this.lblSpecOpCareer.Text = "CAREER?";
            this.lblSpecOpCareer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // webPreview
            // 
            this.webPreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webPreview.DisplayText = "";
            this.webPreview.HTMLAutoScroll = true;
            this.webPreview.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webPreview.Location = new System.Drawing.Point(356, 505);
            this.webPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.webPreview.Name = "webPreview";
            this.webPreview.Padding = new System.Windows.Forms.Padding(3);
            this.webPreview.Size = new System.Drawing.Size(338, 112);
            this.webPreview.TabIndex = 6;
            // 
            // ctlBoost
            // 
            this.ctlBoost.Location = new System.Drawing.Point(4, 266);
            this.ctlBoost.Name = "ctlBoost";
            this.ctlBoost.RightJustified = false;
            this.ctlBoost.ShowTitle = true;
            this.ctlBoost.Size = new System.Drawing.Size(248, 177);
            this.ctlBoost.TabIndex = 4;
            // 
            // lblSpecOpXPCost
            // 
            this.lblSpecOpXPCost.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecOpXPCost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSpecOpXPCost.Location = new System.Drawing.Point(4, 39);
            this.lblSpecOpXPCost.Name = "lblSpecOpXPCost";
            this.lblSpecOpXPCost.Size = new System.Drawing.Size(147, 22);
            this.lblSpecOpXPCost.TabIndex = 83;
            this.lblSpecOpXPCost.Text = "XP BONUS/COST:";
            this.lblSpecOpXPCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudXPCost
            // 
            this.nudXPCost.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudXPCost.Location = new System.Drawing.Point(157, 37);
            this.nudXPCost.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudXPCost.Name = "nudXPCost";
            this.nudXPCost.Size = new System.Drawing.Size(50, 23);
            this.nudXPCost.TabIndex = 1;
            // 
            // txtTalentFilter
            // 
            this.txtTalentFilter.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtTalentFilter.Location = new System.Drawing.Point(511, 420);
            this.txtTalentFilter.Name = "txtTalentFilter";
            this.txtTalentFilter.Size = new System.Drawing.Size(183, 23);
            this.txtTalentFilter.TabIndex = 8;
            // 
            // lblTalentFilter
            // 
            this.lblTalentFilter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTalentFilter.Location = new System.Drawing.Point(388, 420);
            this.lblTalentFilter.Name = "lblTalentFilter";
            this.lblTalentFilter.Size = new System.Drawing.Size(117, 23);
            this.lblTalentFilter.TabIndex = 86;
            this.lblTalentFilter.Text = "Talent Filter:";
            this.lblTalentFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 180;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 205;
            // 
            // chkCraftImp
            // 
            this.chkCraftImp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.chkCraftImp.Location = new System.Drawing.Point(4, 452);
            this.chkCraftImp.Name = "chkCraftImp";
            this.chkCraftImp.Size = new System.Drawing.Size(340, 20);
            this.chkCraftImp.TabIndex = 5;
            this.chkCraftImp.Text = "Choose Craft Improvement (Rewards Only)";
            this.chkCraftImp.UseVisualStyleBackColor = true;
            // 
            // frmAddOption
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(703, 677);
            this.Controls.Add(this.lblSkillType);
            this.Controls.Add(this.chkCraftImp);
            this.Controls.Add(this.cmbSkillType);
            this.Controls.Add(this.lblTalentFilter);
            this.Controls.Add(this.txtTalentFilter);
            this.Controls.Add(this.nudXPCost);
            this.Controls.Add(this.lblSpecOpXPCost);
            this.Controls.Add(this.ctlBoost);
            this.Controls.Add(this.webPreview);
            this.Controls.Add(this.lblSpecOpCareer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblSpecOpSkTrain);
            this.Controls.Add(this.lblSpecOpSkills);
            this.Controls.Add(this.lblSpecOpTal);
            this.Controls.Add(this.dvgTalents);
            this.Controls.Add(this.dvgSkills);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblSpecOpName);
            this.Controls.Add(this.lblSpecOpPrev);
            this.Controls.Add(this.lblSpecOpDesc);
            this.Controls.Add(this.txtDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddOption";
            this.Text = "Add or Modify Choice Option";
            ((System.ComponentModel.ISupportInitialize)(this.dvgTalents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgTraining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXPCost)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSpecOpPrev;
        private System.Windows.Forms.Label lblSpecOpDesc;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblSpecOpName;
        private System.Windows.Forms.Label lblSpecOpSkills;
        private System.Windows.Forms.Label lblSpecOpTal;
        private System.Windows.Forms.DataGridView dvgTalents;
        private System.Windows.Forms.DataGridView dvgSkills;
        private ImageButton btnRemove;
        private ImageButton btnNew;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvgTraining;
        private System.Windows.Forms.Label lblSpecOpSkTrain;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private System.Windows.Forms.Label lblSpecOpCareer;
        private SWCharGenWebBrowser webPreview;
        private ctlDieModifiers ctlBoost;
        private System.Windows.Forms.Label lblSpecOpXPCost;
        private System.Windows.Forms.NumericUpDown nudXPCost;
        private System.Windows.Forms.DataGridViewCheckBoxColumn talCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn talName;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn talRank;
        private System.Windows.Forms.DataGridViewCheckBoxColumn skCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn skName;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn skRank;
        private System.Windows.Forms.DataGridViewCheckBoxColumn skCareer;
        private System.Windows.Forms.DataGridViewComboBoxColumn trName;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn trCount;
        private System.Windows.Forms.TextBox txtTalentFilter;
        private System.Windows.Forms.Label lblTalentFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.CheckBox chkCraftImp;
        private System.Windows.Forms.Label lblSkillType;
        private System.Windows.Forms.ComboBox cmbSkillType;
    }
}
