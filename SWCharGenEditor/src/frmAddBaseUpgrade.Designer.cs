
namespace SWCharGen
{
    partial class frmAddBaseUpgrade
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddBaseUpgrade));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblBasUpName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.dvgOptions = new System.Windows.Forms.DataGridView();
            this.ocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblBasUpOptions = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOCRemove = new ImageButton();
            this.btnOCNew = new ImageButton();
            this.btnOCModify = new ImageButton();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblBasUpKey = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.chkPerPC = new System.Windows.Forms.CheckBox();
            this.nudPurchaseCount = new System.Windows.Forms.NumericUpDown();
            this.lblBasUpMax = new System.Windows.Forms.Label();
            this.nudProfit = new System.Windows.Forms.NumericUpDown();
            this.lblBasUpProf = new System.Windows.Forms.Label();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
            this.nudOblig = new System.Windows.Forms.NumericUpDown();
            this.lblBasUpOb = new System.Windows.Forms.Label();
            this.nudCredits = new System.Windows.Forms.NumericUpDown();
            this.lblBasUpCred = new System.Windows.Forms.Label();
            this.nudRarity = new System.Windows.Forms.NumericUpDown();
            this.lblBasUpRar = new System.Windows.Forms.Label();
            this.lblBasUpSkChoice = new System.Windows.Forms.Label();
            this.dvgSkills = new System.Windows.Forms.DataGridView();
            this.skCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.skName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSource = new ItemSourceCtl();
            this.chkRefit = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptions)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPurchaseCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOblig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRarity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBasUpName
            // 
            this.lblBasUpName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasUpName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBasUpName.Location = new System.Drawing.Point(12, 8);
            this.lblBasUpName.Name = "lblBasUpName";
            this.lblBasUpName.Size = new System.Drawing.Size(199, 22);
            this.lblBasUpName.TabIndex = 23;
            this.lblBasUpName.Text = "BASE UPGRADE NAME:";
            this.lblBasUpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(216, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(152, 23);
            this.txtName.TabIndex = 0;
            // 
            // dvgOptions
            // 
            this.dvgOptions.AllowUserToAddRows = false;
            this.dvgOptions.AllowUserToDeleteRows = false;
            this.dvgOptions.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgOptions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgOptions.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgOptions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgOptions.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgOptions.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgOptions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgOptions.ColumnHeadersHeight = 28;
            this.dvgOptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgOptions.ColumnHeadersVisible = false;
            this.dvgOptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ocName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgOptions.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgOptions.EnableHeadersVisualStyles = false;
            this.dvgOptions.Location = new System.Drawing.Point(12, 12);
            this.dvgOptions.MultiSelect = false;
            this.dvgOptions.Name = "dvgOptions";
            this.dvgOptions.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgOptions.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgOptions.RowHeadersVisible = false;
            this.dvgOptions.RowTemplate.Height = 25;
            this.dvgOptions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgOptions.ShowEditingIcon = false;
            this.dvgOptions.Size = new System.Drawing.Size(160, 164);
            this.dvgOptions.TabIndex = 0;
            // 
            // ocName
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.ocName.DefaultCellStyle = dataGridViewCellStyle5;
            this.ocName.HeaderText = "";
            this.ocName.Name = "ocName";
            this.ocName.ReadOnly = true;
            this.ocName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ocName.Width = 140;
            // 
            // lblBasUpOptions
            // 
            this.lblBasUpOptions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasUpOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBasUpOptions.Location = new System.Drawing.Point(16, 215);
            this.lblBasUpOptions.Name = "lblBasUpOptions";
            this.lblBasUpOptions.Size = new System.Drawing.Size(262, 22);
            this.lblBasUpOptions.TabIndex = 55;
            this.lblBasUpOptions.Text = "UPGRADE OPTIONS:";
            this.lblBasUpOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.dvgOptions);
            this.panel1.Location = new System.Drawing.Point(12, 243);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(180, 200);
            this.panel1.TabIndex = 60;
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
            this.btnOCRemove.Location = new System.Drawing.Point(204, 315);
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
            this.btnOCRemove.TabIndex = 12;
            this.btnOCRemove.Text = "Remove";
            this.btnOCRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOCRemove.TextOffset = new System.Drawing.Point(0, 0);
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
            this.btnOCNew.Location = new System.Drawing.Point(204, 243);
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
            this.btnOCNew.TabIndex = 10;
            this.btnOCNew.Text = "New";
            this.btnOCNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOCNew.TextOffset = new System.Drawing.Point(0, 0);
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
            this.btnOCModify.Location = new System.Drawing.Point(204, 279);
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
            this.btnOCModify.TabIndex = 11;
            this.btnOCModify.Text = "Modify";
            this.btnOCModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOCModify.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(216, 36);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(152, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblBasUpKey
            // 
            this.lblBasUpKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasUpKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBasUpKey.Location = new System.Drawing.Point(12, 36);
            this.lblBasUpKey.Name = "lblBasUpKey";
            this.lblBasUpKey.Size = new System.Drawing.Size(199, 22);
            this.lblBasUpKey.TabIndex = 71;
            this.lblBasUpKey.Text = "BASE UPGRADE KEY:";
            this.lblBasUpKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSource.Location = new System.Drawing.Point(21, 86);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(184, 23);
            this.lblSource.TabIndex = 81;
            this.lblSource.Text = "SOURCE:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPerPC
            // 
            this.chkPerPC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.chkPerPC.Location = new System.Drawing.Point(633, 77);
            this.chkPerPC.Name = "chkPerPC";
            this.chkPerPC.Size = new System.Drawing.Size(134, 20);
            this.chkPerPC.TabIndex = 5;
            this.chkPerPC.Text = "Profit is Per-PC";
            this.chkPerPC.UseVisualStyleBackColor = true;
            // 
            // nudPurchaseCount
            // 
            this.nudPurchaseCount.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudPurchaseCount.Location = new System.Drawing.Point(633, 11);
            this.nudPurchaseCount.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudPurchaseCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPurchaseCount.Name = "nudPurchaseCount";
            this.nudPurchaseCount.Size = new System.Drawing.Size(41, 23);
            this.nudPurchaseCount.TabIndex = 3;
            this.nudPurchaseCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblBasUpMax
            // 
            this.lblBasUpMax.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasUpMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBasUpMax.Location = new System.Drawing.Point(416, 12);
            this.lblBasUpMax.Name = "lblBasUpMax";
            this.lblBasUpMax.Size = new System.Drawing.Size(205, 23);
            this.lblBasUpMax.TabIndex = 100;
            this.lblBasUpMax.Text = "MAX PURCHASE COUNT:";
            this.lblBasUpMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudProfit
            // 
            this.nudProfit.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudProfit.Location = new System.Drawing.Point(633, 44);
            this.nudProfit.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudProfit.Name = "nudProfit";
            this.nudProfit.Size = new System.Drawing.Size(76, 23);
            this.nudProfit.TabIndex = 4;
            this.nudProfit.ThousandsSeparator = true;
            this.nudProfit.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblBasUpProf
            // 
            this.lblBasUpProf.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasUpProf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBasUpProf.Location = new System.Drawing.Point(419, 45);
            this.lblBasUpProf.Name = "lblBasUpProf";
            this.lblBasUpProf.Size = new System.Drawing.Size(202, 23);
            this.lblBasUpProf.TabIndex = 102;
            this.lblBasUpProf.Text = "MONTHLY PROFIT:";
            this.lblBasUpProf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnCancel.Location = new System.Drawing.Point(646, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(100, 38);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 15;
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
            this.btnAdd.Location = new System.Drawing.Point(646, 323);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(100, 38);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // nudOblig
            // 
            this.nudOblig.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudOblig.Location = new System.Drawing.Point(633, 169);
            this.nudOblig.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudOblig.Name = "nudOblig";
            this.nudOblig.Size = new System.Drawing.Size(41, 23);
            this.nudOblig.TabIndex = 8;
            // 
            // lblBasUpOb
            // 
            this.lblBasUpOb.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasUpOb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBasUpOb.Location = new System.Drawing.Point(444, 170);
            this.lblBasUpOb.Name = "lblBasUpOb";
            this.lblBasUpOb.Size = new System.Drawing.Size(184, 23);
            this.lblBasUpOb.TabIndex = 108;
            this.lblBasUpOb.Text = "OBLIGATION COST:";
            this.lblBasUpOb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudCredits
            // 
            this.nudCredits.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudCredits.Location = new System.Drawing.Point(633, 136);
            this.nudCredits.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudCredits.Name = "nudCredits";
            this.nudCredits.Size = new System.Drawing.Size(76, 23);
            this.nudCredits.TabIndex = 7;
            this.nudCredits.ThousandsSeparator = true;
            this.nudCredits.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // lblBasUpCred
            // 
            this.lblBasUpCred.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasUpCred.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBasUpCred.Location = new System.Drawing.Point(444, 137);
            this.lblBasUpCred.Name = "lblBasUpCred";
            this.lblBasUpCred.Size = new System.Drawing.Size(184, 23);
            this.lblBasUpCred.TabIndex = 106;
            this.lblBasUpCred.Text = "CREDIT COST:";
            this.lblBasUpCred.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudRarity
            // 
            this.nudRarity.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudRarity.Location = new System.Drawing.Point(633, 103);
            this.nudRarity.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudRarity.Name = "nudRarity";
            this.nudRarity.Size = new System.Drawing.Size(76, 23);
            this.nudRarity.TabIndex = 6;
            this.nudRarity.ThousandsSeparator = true;
            this.nudRarity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblBasUpRar
            // 
            this.lblBasUpRar.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasUpRar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBasUpRar.Location = new System.Drawing.Point(419, 104);
            this.lblBasUpRar.Name = "lblBasUpRar";
            this.lblBasUpRar.Size = new System.Drawing.Size(202, 23);
            this.lblBasUpRar.TabIndex = 110;
            this.lblBasUpRar.Text = "RARITY DECREASE:";
            this.lblBasUpRar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBasUpSkChoice
            // 
            this.lblBasUpSkChoice.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasUpSkChoice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBasUpSkChoice.Location = new System.Drawing.Point(314, 217);
            this.lblBasUpSkChoice.Name = "lblBasUpSkChoice";
            this.lblBasUpSkChoice.Size = new System.Drawing.Size(301, 22);
            this.lblBasUpSkChoice.TabIndex = 112;
            this.lblBasUpSkChoice.Text = "CAREER SKILL CHOICES:";
            this.lblBasUpSkChoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvgSkills.ColumnHeadersHeight = 28;
            this.dvgSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSkills.ColumnHeadersVisible = false;
            this.dvgSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skCheck,
            this.skName});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgSkills.DefaultCellStyle = dataGridViewCellStyle7;
            this.dvgSkills.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgSkills.EnableHeadersVisualStyles = false;
            this.dvgSkills.Location = new System.Drawing.Point(317, 243);
            this.dvgSkills.MultiSelect = false;
            this.dvgSkills.Name = "dvgSkills";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSkills.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dvgSkills.RowHeadersVisible = false;
            this.dvgSkills.RowTemplate.Height = 25;
            this.dvgSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkills.ShowEditingIcon = false;
            this.dvgSkills.Size = new System.Drawing.Size(304, 200);
            this.dvgSkills.TabIndex = 13;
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
            this.skName.Width = 255;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(22, 112);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 2;
            // 
            // chkRefit
            // 
            this.chkRefit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.chkRefit.Location = new System.Drawing.Point(633, 201);
            this.chkRefit.Name = "chkRefit";
            this.chkRefit.Size = new System.Drawing.Size(134, 20);
            this.chkRefit.TabIndex = 9;
            this.chkRefit.Text = "Civilian Refit";
            this.chkRefit.UseVisualStyleBackColor = true;
            // 
            // frmAddBaseUpgrade
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(771, 454);
            this.Controls.Add(this.chkRefit);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.lblBasUpSkChoice);
            this.Controls.Add(this.dvgSkills);
            this.Controls.Add(this.nudRarity);
            this.Controls.Add(this.lblBasUpRar);
            this.Controls.Add(this.nudOblig);
            this.Controls.Add(this.lblBasUpOb);
            this.Controls.Add(this.nudCredits);
            this.Controls.Add(this.lblBasUpCred);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.nudProfit);
            this.Controls.Add(this.lblBasUpProf);
            this.Controls.Add(this.nudPurchaseCount);
            this.Controls.Add(this.lblBasUpMax);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblBasUpOptions);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblBasUpKey);
            this.Controls.Add(this.chkPerPC);
            this.Controls.Add(this.btnOCModify);
            this.Controls.Add(this.btnOCRemove);
            this.Controls.Add(this.btnOCNew);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblBasUpName);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddBaseUpgrade";
            this.Text = "Add or Modify Base Upgrade";
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptions)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPurchaseCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOblig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRarity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBasUpName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.DataGridView dvgOptions;
        private System.Windows.Forms.Label lblBasUpOptions;
        private System.Windows.Forms.Panel panel1;
        private ImageButton btnOCRemove;
        private ImageButton btnOCNew;
        private ImageButton btnOCModify;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblBasUpKey;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.CheckBox chkPerPC;
        private System.Windows.Forms.NumericUpDown nudPurchaseCount;
        private System.Windows.Forms.Label lblBasUpMax;
        private System.Windows.Forms.NumericUpDown nudProfit;
        private System.Windows.Forms.Label lblBasUpProf;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private System.Windows.Forms.NumericUpDown nudOblig;
        private System.Windows.Forms.Label lblBasUpOb;
        private System.Windows.Forms.NumericUpDown nudCredits;
        private System.Windows.Forms.Label lblBasUpCred;
        private System.Windows.Forms.NumericUpDown nudRarity;
        private System.Windows.Forms.Label lblBasUpRar;
        private System.Windows.Forms.Label lblBasUpSkChoice;
        private System.Windows.Forms.DataGridView dvgSkills;
        private System.Windows.Forms.DataGridViewTextBoxColumn ocName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn skCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn skName;
        private ItemSourceCtl cmbSource;
        private System.Windows.Forms.CheckBox chkRefit;
    }
}
