namespace SWCharGen
{
    partial class frmWeaponInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWeaponInfo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dvgWeapons = new System.Windows.Forms.DataGridView();
            this.wepName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wepDam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wepCrit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkVentral = new System.Windows.Forms.CheckBox();
            this.chkDorsal = new System.Windows.Forms.CheckBox();
            this.chkStarboard = new System.Windows.Forms.CheckBox();
            this.chkPort = new System.Windows.Forms.CheckBox();
            this.chkAft = new System.Windows.Forms.CheckBox();
            this.chkFore = new System.Windows.Forms.CheckBox();
            this.shapeControl34 = new SWCharGen.ShapeControl();
            this.lblArcs = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.nudLinked = new System.Windows.Forms.NumericUpDown();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.chkTurret = new System.Windows.Forms.CheckBox();
            this.chkRetractable = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.shapeControl1 = new SWCharGen.ShapeControl();
            this.lblMount = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWeapCancel = new SWCharGen.ImageButton();
            this.btnWeapOK = new SWCharGen.ImageButton();
            this.lblLinked = new System.Windows.Forms.Label();
            this.webInfo = new SWCharGen.SWCharGenWebBrowser();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLinked)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(344, 22);
            this.lblTitle.TabIndex = 23;
            this.lblTitle.Text = "UPGRADE WEAPON SYSTEM TO:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Controls.Add(this.dvgWeapons);
            this.panel9.Location = new System.Drawing.Point(4, 32);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(344, 236);
            this.panel9.TabIndex = 24;
            // 
            // dvgWeapons
            // 
            this.dvgWeapons.AllowUserToAddRows = false;
            this.dvgWeapons.AllowUserToDeleteRows = false;
            this.dvgWeapons.AllowUserToResizeColumns = false;
            this.dvgWeapons.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgWeapons.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgWeapons.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgWeapons.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgWeapons.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgWeapons.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgWeapons.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgWeapons.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgWeapons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgWeapons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wepName,
            this.wepDam,
            this.wepCrit});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgWeapons.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgWeapons.EnableHeadersVisualStyles = false;
            this.dvgWeapons.Location = new System.Drawing.Point(12, 14);
            this.dvgWeapons.MultiSelect = false;
            this.dvgWeapons.Name = "dvgWeapons";
            this.dvgWeapons.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgWeapons.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgWeapons.RowHeadersVisible = false;
            this.dvgWeapons.RowTemplate.Height = 25;
            this.dvgWeapons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgWeapons.ShowEditingIcon = false;
            this.dvgWeapons.Size = new System.Drawing.Size(320, 206);
            this.dvgWeapons.TabIndex = 24;
            // 
            // wepName
            // 
            this.wepName.HeaderText = "Weapon";
            this.wepName.Name = "wepName";
            this.wepName.ReadOnly = true;
            this.wepName.Width = 200;
            // 
            // wepDam
            // 
            this.wepDam.HeaderText = "Dam";
            this.wepDam.Name = "wepDam";
            this.wepDam.ReadOnly = true;
            this.wepDam.Width = 50;
            // 
            // wepCrit
            // 
            this.wepCrit.HeaderText = "Crit";
            this.wepCrit.Name = "wepCrit";
            this.wepCrit.ReadOnly = true;
            this.wepCrit.Width = 50;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkVentral);
            this.panel1.Controls.Add(this.chkDorsal);
            this.panel1.Controls.Add(this.chkStarboard);
            this.panel1.Controls.Add(this.chkPort);
            this.panel1.Controls.Add(this.chkAft);
            this.panel1.Controls.Add(this.chkFore);
            this.panel1.Controls.Add(this.shapeControl34);
            this.panel1.Location = new System.Drawing.Point(360, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 167);
            this.panel1.TabIndex = 25;
            // 
            // chkVentral
            // 
            this.chkVentral.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVentral.Location = new System.Drawing.Point(12, 120);
            this.chkVentral.Name = "chkVentral";
            this.chkVentral.Size = new System.Drawing.Size(115, 20);
            this.chkVentral.TabIndex = 5;
            this.chkVentral.Text = "Ventral";
            this.chkVentral.UseVisualStyleBackColor = true;
            // 
            // chkDorsal
            // 
            this.chkDorsal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDorsal.Location = new System.Drawing.Point(12, 100);
            this.chkDorsal.Name = "chkDorsal";
            this.chkDorsal.Size = new System.Drawing.Size(115, 20);
            this.chkDorsal.TabIndex = 4;
            this.chkDorsal.Text = "Dorsal";
            this.chkDorsal.UseVisualStyleBackColor = true;
            // 
            // chkStarboard
            // 
            this.chkStarboard.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStarboard.Location = new System.Drawing.Point(12, 73);
            this.chkStarboard.Name = "chkStarboard";
            this.chkStarboard.Size = new System.Drawing.Size(115, 20);
            this.chkStarboard.TabIndex = 3;
            this.chkStarboard.Text = "Starboard";
            this.chkStarboard.UseVisualStyleBackColor = true;
            // 
            // chkPort
            // 
            this.chkPort.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPort.Location = new System.Drawing.Point(12, 53);
            this.chkPort.Name = "chkPort";
            this.chkPort.Size = new System.Drawing.Size(115, 20);
            this.chkPort.TabIndex = 2;
            this.chkPort.Text = "Port";
            this.chkPort.UseVisualStyleBackColor = true;
            // 
            // chkAft
            // 
            this.chkAft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAft.Location = new System.Drawing.Point(12, 33);
            this.chkAft.Name = "chkAft";
            this.chkAft.Size = new System.Drawing.Size(118, 20);
            this.chkAft.TabIndex = 1;
            this.chkAft.Text = "Aft";
            this.chkAft.UseVisualStyleBackColor = true;
            // 
            // chkFore
            // 
            this.chkFore.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFore.Location = new System.Drawing.Point(12, 13);
            this.chkFore.Name = "chkFore";
            this.chkFore.Size = new System.Drawing.Size(115, 20);
            this.chkFore.TabIndex = 0;
            this.chkFore.Text = "Forward";
            this.chkFore.UseVisualStyleBackColor = true;
            // 
            // shapeControl34
            // 
            this.shapeControl34.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl34.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl34.BorderWidth = 5;
            this.shapeControl34.DoubleClick = true;
            this.shapeControl34.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl34.Location = new System.Drawing.Point(0, 0);
            this.shapeControl34.Name = "shapeControl34";
            this.shapeControl34.ShapeType = SWCharGen.ShapeControl.Shapes.Rectangle;
            this.shapeControl34.Size = new System.Drawing.Size(140, 167);
            this.shapeControl34.TabIndex = 53;
            this.shapeControl34.Text = "shapeControl18";
            this.shapeControl34.UseFill = true;
            // 
            // lblArcs
            // 
            this.lblArcs.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArcs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblArcs.Location = new System.Drawing.Point(360, 8);
            this.lblArcs.Name = "lblArcs";
            this.lblArcs.Size = new System.Drawing.Size(136, 22);
            this.lblArcs.TabIndex = 26;
            this.lblArcs.Text = "FIRING ARCS:";
            this.lblArcs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblLocation.Location = new System.Drawing.Point(512, 151);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(116, 22);
            this.lblLocation.TabIndex = 27;
            this.lblLocation.Text = "LOCATION:";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCount.Location = new System.Drawing.Point(512, 96);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(86, 22);
            this.lblCount.TabIndex = 29;
            this.lblCount.Text = "COUNT:";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudLinked
            // 
            this.nudLinked.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudLinked.Location = new System.Drawing.Point(612, 98);
            this.nudLinked.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLinked.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLinked.Name = "nudLinked";
            this.nudLinked.Size = new System.Drawing.Size(40, 23);
            this.nudLinked.TabIndex = 30;
            this.nudLinked.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbLocation
            // 
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLocation.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Items.AddRange(new object[] {
            "Male",
            "Female",
            "Other"});
            this.cmbLocation.Location = new System.Drawing.Point(512, 178);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(136, 23);
            this.cmbLocation.TabIndex = 75;
            // 
            // chkTurret
            // 
            this.chkTurret.AutoSize = true;
            this.chkTurret.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTurret.Location = new System.Drawing.Point(12, 8);
            this.chkTurret.Name = "chkTurret";
            this.chkTurret.Size = new System.Drawing.Size(64, 20);
            this.chkTurret.TabIndex = 76;
            this.chkTurret.Text = "Turret";
            this.chkTurret.UseVisualStyleBackColor = true;
            // 
            // chkRetractable
            // 
            this.chkRetractable.AutoSize = true;
            this.chkRetractable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRetractable.Location = new System.Drawing.Point(12, 28);
            this.chkRetractable.Name = "chkRetractable";
            this.chkRetractable.Size = new System.Drawing.Size(100, 20);
            this.chkRetractable.TabIndex = 77;
            this.chkRetractable.Text = "Retractable";
            this.chkRetractable.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkRetractable);
            this.panel2.Controls.Add(this.chkTurret);
            this.panel2.Controls.Add(this.shapeControl1);
            this.panel2.Location = new System.Drawing.Point(512, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(140, 56);
            this.panel2.TabIndex = 28;
            // 
            // shapeControl1
            // 
            this.shapeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl1.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl1.BorderWidth = 5;
            this.shapeControl1.DoubleClick = true;
            this.shapeControl1.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl1.Location = new System.Drawing.Point(0, 0);
            this.shapeControl1.Name = "shapeControl1";
            this.shapeControl1.ShapeType = SWCharGen.ShapeControl.Shapes.Rectangle;
            this.shapeControl1.Size = new System.Drawing.Size(140, 56);
            this.shapeControl1.TabIndex = 53;
            this.shapeControl1.Text = "shapeControl18";
            this.shapeControl1.UseFill = true;
            // 
            // lblMount
            // 
            this.lblMount.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblMount.Location = new System.Drawing.Point(512, 8);
            this.lblMount.Name = "lblMount";
            this.lblMount.Size = new System.Drawing.Size(140, 22);
            this.lblMount.TabIndex = 78;
            this.lblMount.Text = "MOUNT:";
            this.lblMount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Weapon";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Dam";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Crit";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 50;
            // 
            // btnWeapCancel
            // 
            this.btnWeapCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeapCancel.DefaultImage = null;
            this.btnWeapCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnWeapCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnWeapCancel.FlipImage = false;
            this.btnWeapCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnWeapCancel.ForeColor = System.Drawing.Color.White;
            this.btnWeapCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnWeapCancel.Location = new System.Drawing.Point(177, 290);
            this.btnWeapCancel.Name = "btnWeapCancel";
            this.btnWeapCancel.PushedDown = false;
            this.btnWeapCancel.Repeat = false;
            this.btnWeapCancel.RotateImage = false;
            this.btnWeapCancel.Size = new System.Drawing.Size(100, 39);
            this.btnWeapCancel.SubText = "";
            this.btnWeapCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapCancel.SubTextBottom = "";
            this.btnWeapCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnWeapCancel.SubTextBottomFont = null;
            this.btnWeapCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapCancel.TabIndex = 74;
            this.btnWeapCancel.Text = "Cancel";
            this.btnWeapCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnWeapOK
            // 
            this.btnWeapOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeapOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnWeapOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnWeapOK.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnWeapOK.FlipImage = false;
            this.btnWeapOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnWeapOK.ForeColor = System.Drawing.Color.White;
            this.btnWeapOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnWeapOK.Location = new System.Drawing.Point(73, 290);
            this.btnWeapOK.Name = "btnWeapOK";
            this.btnWeapOK.PushedDown = false;
            this.btnWeapOK.Repeat = false;
            this.btnWeapOK.RotateImage = false;
            this.btnWeapOK.Size = new System.Drawing.Size(100, 39);
            this.btnWeapOK.SubText = "";
            this.btnWeapOK.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapOK.SubTextBottom = "";
            this.btnWeapOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnWeapOK.SubTextBottomFont = null;
            this.btnWeapOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapOK.TabIndex = 73;
            this.btnWeapOK.Text = "OK";
            this.btnWeapOK.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapOK.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblLinked
            // 
            this.lblLinked.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinked.Location = new System.Drawing.Point(512, 123);
            this.lblLinked.Name = "lblLinked";
            this.lblLinked.Size = new System.Drawing.Size(140, 18);
            this.lblLinked.TabIndex = 79;
            this.lblLinked.Text = "Linked if more than 1";
            this.lblLinked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webInfo
            // 
            this.webInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webInfo.DisplayText = "";
            this.webInfo.HTMLAutoScroll = true;
            this.webInfo.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webInfo.Location = new System.Drawing.Point(360, 206);
            this.webInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webInfo.Name = "webInfo";
            this.webInfo.Padding = new System.Windows.Forms.Padding(3);
            this.webInfo.Size = new System.Drawing.Size(292, 140);
            this.webInfo.TabIndex = 80;
            // 
            // frmWeaponInfo
            // 
            this.AcceptButton = this.btnWeapOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnWeapCancel;
            this.ClientSize = new System.Drawing.Size(660, 350);
            this.Controls.Add(this.webInfo);
            this.Controls.Add(this.lblLinked);
            this.Controls.Add(this.lblMount);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.btnWeapCancel);
            this.Controls.Add(this.btnWeapOK);
            this.Controls.Add(this.nudLinked);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblArcs);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWeaponInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add or Upgrade Weapon";
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudLinked)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridView dvgWeapons;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkVentral;
        private System.Windows.Forms.CheckBox chkDorsal;
        private System.Windows.Forms.CheckBox chkStarboard;
        private System.Windows.Forms.CheckBox chkPort;
        private System.Windows.Forms.CheckBox chkAft;
        private System.Windows.Forms.CheckBox chkFore;
        private SWCharGen.ShapeControl shapeControl34;
        private System.Windows.Forms.Label lblArcs;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.NumericUpDown nudLinked;
        private SWCharGen.ImageButton btnWeapCancel;
        private SWCharGen.ImageButton btnWeapOK;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.CheckBox chkTurret;
        private System.Windows.Forms.CheckBox chkRetractable;
        private SWCharGen.ShapeControl shapeControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Label lblLinked;
        private SWCharGenWebBrowser webInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn wepName;
        private System.Windows.Forms.DataGridViewTextBoxColumn wepDam;
        private System.Windows.Forms.DataGridViewTextBoxColumn wepCrit;
    }
}
