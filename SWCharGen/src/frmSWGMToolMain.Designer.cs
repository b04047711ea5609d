namespace SWCharGen
{
    partial class frmSWGMToolMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSWGMToolMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.layMainButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMainAdversaries = new SWCharGen.ImageButton();
            this.btnMainEncounters = new SWCharGen.ImageButton();
            this.btnMainGroups = new SWCharGen.ImageButton();
            this.btnMainVehicles = new SWCharGen.ImageButton();
            this.btnMainTrees = new SWCharGen.ImageButton();
            this.btnMainReports = new SWCharGen.ImageButton();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabAdversaries = new System.Windows.Forms.TabPage();
            this.editAdversaries1 = new SWCharGen.EditAdversaries();
            this.tabEncounters = new System.Windows.Forms.TabPage();
            this.webEnc = new SWCharGen.SWCharGenWebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblByCamp = new System.Windows.Forms.Label();
            this.lblByAdv = new System.Windows.Forms.Label();
            this.cmbFilterCat = new System.Windows.Forms.ComboBox();
            this.cmbFilterType = new System.Windows.Forms.ComboBox();
            this.dvgEnc = new System.Windows.Forms.DataGridView();
            this.encName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.encCamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.encAdventure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblEncTitle = new System.Windows.Forms.Label();
            this.btnEncImport = new SWCharGen.ImageButton();
            this.btnEncExport = new SWCharGen.ImageButton();
            this.btnEncPrint = new SWCharGen.ImageButton();
            this.btnEncNew = new SWCharGen.ImageButton();
            this.btnEncModify = new SWCharGen.ImageButton();
            this.btnEncRemove = new SWCharGen.ImageButton();
            this.tabGroup = new System.Windows.Forms.TabPage();
            this.porGroup = new SWCharGen.ctlPortrait();
            this.webGroup = new SWCharGen.SWCharGenWebBrowser();
            this.lblGroupTitle = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dvgGroup = new System.Windows.Forms.DataGridView();
            this.grpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpCampaign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGroupPrint = new SWCharGen.ImageButton();
            this.btnGroupNew = new SWCharGen.ImageButton();
            this.btnGroupModify = new SWCharGen.ImageButton();
            this.btnGroupRemove = new SWCharGen.ImageButton();
            this.tabVehicles = new System.Windows.Forms.TabPage();
            this.vehEditVehicle = new SWCharGen.EditVehicle();
            this.tabTrees = new System.Windows.Forms.TabPage();
            this.btnTreeForceToggle = new SWCharGen.ImageButton();
            this.btnTreeSpecToggle = new SWCharGen.ImageButton();
            this.btnTreePrint = new SWCharGen.ImageButton();
            this.lblTreeSelCareer = new System.Windows.Forms.Label();
            this.cmbTreeCareer = new System.Windows.Forms.ComboBox();
            this.dvgTreeForce = new System.Windows.Forms.DataGridView();
            this.forCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.forName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkTreeSigAb = new System.Windows.Forms.CheckBox();
            this.lblTreeSelFP = new System.Windows.Forms.Label();
            this.dvgTreeSpec = new System.Windows.Forms.DataGridView();
            this.specCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.specName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTreeSelSpec = new System.Windows.Forms.Label();
            this.tabReports = new System.Windows.Forms.TabPage();
            this.editReports1 = new SWCharGen.EditReports();
            this.lblCurrentTab = new System.Windows.Forms.Label();
            this.picTopRight = new System.Windows.Forms.PictureBox();
            this.picTopLeft = new System.Windows.Forms.PictureBox();
            this.btnAbout = new SWCharGen.ImageButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.layMainButtons.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabAdversaries.SuspendLayout();
            this.tabEncounters.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgEnc)).BeginInit();
            this.tabGroup.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgGroup)).BeginInit();
            this.tabVehicles.SuspendLayout();
            this.tabTrees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTreeForce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTreeSpec)).BeginInit();
            this.tabReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // layMainButtons
            // 
            this.layMainButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.layMainButtons.AutoScroll = true;
            this.layMainButtons.BackColor = System.Drawing.Color.Transparent;
            this.layMainButtons.Controls.Add(this.btnMainAdversaries);
            this.layMainButtons.Controls.Add(this.btnMainEncounters);
            this.layMainButtons.Controls.Add(this.btnMainGroups);
            this.layMainButtons.Controls.Add(this.btnMainVehicles);
            this.layMainButtons.Controls.Add(this.btnMainTrees);
            this.layMainButtons.Controls.Add(this.btnMainReports);
            this.layMainButtons.Location = new System.Drawing.Point(0, 42);
            this.layMainButtons.Name = "layMainButtons";
            this.layMainButtons.Size = new System.Drawing.Size(156, 574);
            this.layMainButtons.TabIndex = 16;
            // 
            // btnMainAdversaries
            // 
            this.btnMainAdversaries.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainAdversaries.DefaultImage = null;
            this.btnMainAdversaries.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainAdversaries.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainAdversaries.FlipImage = false;
            this.btnMainAdversaries.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainAdversaries.ForeColor = System.Drawing.Color.White;
            this.btnMainAdversaries.Image = ((System.Drawing.Image)(resources.GetObject("btnMainAdversaries.Image")));
            this.btnMainAdversaries.Location = new System.Drawing.Point(3, 3);
            this.btnMainAdversaries.Name = "btnMainAdversaries";
            this.btnMainAdversaries.PushedDown = false;
            this.btnMainAdversaries.Repeat = false;
            this.btnMainAdversaries.RotateImage = false;
            this.btnMainAdversaries.Size = new System.Drawing.Size(149, 38);
            this.btnMainAdversaries.SubText = "Vehicles";
            this.btnMainAdversaries.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainAdversaries.SubTextBottom = "";
            this.btnMainAdversaries.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainAdversaries.SubTextBottomFont = null;
            this.btnMainAdversaries.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainAdversaries.TabIndex = 0;
            this.btnMainAdversaries.Text = "Adversaries";
            this.btnMainAdversaries.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainAdversaries.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainEncounters
            // 
            this.btnMainEncounters.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainEncounters.DefaultImage = null;
            this.btnMainEncounters.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainEncounters.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainEncounters.FlipImage = false;
            this.btnMainEncounters.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainEncounters.ForeColor = System.Drawing.Color.White;
            this.btnMainEncounters.Image = ((System.Drawing.Image)(resources.GetObject("btnMainEncounters.Image")));
            this.btnMainEncounters.Location = new System.Drawing.Point(3, 47);
            this.btnMainEncounters.Name = "btnMainEncounters";
            this.btnMainEncounters.PushedDown = false;
            this.btnMainEncounters.Repeat = false;
            this.btnMainEncounters.RotateImage = false;
            this.btnMainEncounters.Size = new System.Drawing.Size(149, 38);
            this.btnMainEncounters.SubText = "Vehicles";
            this.btnMainEncounters.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainEncounters.SubTextBottom = "";
            this.btnMainEncounters.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainEncounters.SubTextBottomFont = null;
            this.btnMainEncounters.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainEncounters.TabIndex = 1;
            this.btnMainEncounters.Text = "Encounters";
            this.btnMainEncounters.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainEncounters.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainGroups
            // 
            this.btnMainGroups.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainGroups.DefaultImage = null;
            this.btnMainGroups.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainGroups.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainGroups.FlipImage = false;
            this.btnMainGroups.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainGroups.ForeColor = System.Drawing.Color.White;
            this.btnMainGroups.Image = ((System.Drawing.Image)(resources.GetObject("btnMainGroups.Image")));
            this.btnMainGroups.Location = new System.Drawing.Point(3, 91);
            this.btnMainGroups.Name = "btnMainGroups";
            this.btnMainGroups.PushedDown = false;
            this.btnMainGroups.Repeat = false;
            this.btnMainGroups.RotateImage = false;
            this.btnMainGroups.Size = new System.Drawing.Size(149, 38);
            this.btnMainGroups.SubText = "Vehicles";
            this.btnMainGroups.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainGroups.SubTextBottom = "";
            this.btnMainGroups.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainGroups.SubTextBottomFont = null;
            this.btnMainGroups.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainGroups.TabIndex = 2;
            this.btnMainGroups.Text = "Groups";
            this.btnMainGroups.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainGroups.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainVehicles
            // 
            this.btnMainVehicles.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainVehicles.DefaultImage = null;
            this.btnMainVehicles.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainVehicles.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainVehicles.FlipImage = false;
            this.btnMainVehicles.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainVehicles.ForeColor = System.Drawing.Color.White;
            this.btnMainVehicles.Image = ((System.Drawing.Image)(resources.GetObject("btnMainVehicles.Image")));
            this.btnMainVehicles.Location = new System.Drawing.Point(3, 135);
            this.btnMainVehicles.Name = "btnMainVehicles";
            this.btnMainVehicles.PushedDown = false;
            this.btnMainVehicles.Repeat = false;
            this.btnMainVehicles.RotateImage = false;
            this.btnMainVehicles.Size = new System.Drawing.Size(149, 38);
            this.btnMainVehicles.SubText = "Vehicles";
            this.btnMainVehicles.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainVehicles.SubTextBottom = "";
            this.btnMainVehicles.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainVehicles.SubTextBottomFont = null;
            this.btnMainVehicles.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainVehicles.TabIndex = 3;
            this.btnMainVehicles.Text = "Stock Vehicles";
            this.btnMainVehicles.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainVehicles.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainTrees
            // 
            this.btnMainTrees.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainTrees.DefaultImage = null;
            this.btnMainTrees.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainTrees.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainTrees.FlipImage = false;
            this.btnMainTrees.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainTrees.ForeColor = System.Drawing.Color.White;
            this.btnMainTrees.Image = ((System.Drawing.Image)(resources.GetObject("btnMainTrees.Image")));
            this.btnMainTrees.Location = new System.Drawing.Point(3, 179);
            this.btnMainTrees.Name = "btnMainTrees";
            this.btnMainTrees.PushedDown = false;
            this.btnMainTrees.Repeat = false;
            this.btnMainTrees.RotateImage = false;
            this.btnMainTrees.Size = new System.Drawing.Size(149, 38);
            this.btnMainTrees.SubText = "Vehicles";
            this.btnMainTrees.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainTrees.SubTextBottom = "";
            this.btnMainTrees.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainTrees.SubTextBottomFont = null;
            this.btnMainTrees.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainTrees.TabIndex = 4;
            this.btnMainTrees.Text = "Print Trees";
            this.btnMainTrees.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainTrees.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainReports
            // 
            this.btnMainReports.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainReports.DefaultImage = null;
            this.btnMainReports.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainReports.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainReports.FlipImage = false;
            this.btnMainReports.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainReports.ForeColor = System.Drawing.Color.White;
            this.btnMainReports.Image = ((System.Drawing.Image)(resources.GetObject("btnMainReports.Image")));
            this.btnMainReports.Location = new System.Drawing.Point(3, 223);
            this.btnMainReports.Name = "btnMainReports";
            this.btnMainReports.PushedDown = false;
            this.btnMainReports.Repeat = false;
            this.btnMainReports.RotateImage = false;
            this.btnMainReports.Size = new System.Drawing.Size(149, 38);
            this.btnMainReports.SubText = "";
            this.btnMainReports.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainReports.SubTextBottom = "";
            this.btnMainReports.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainReports.SubTextBottomFont = null;
            this.btnMainReports.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainReports.TabIndex = 5;
            this.btnMainReports.Text = "Reports";
            this.btnMainReports.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainReports.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabMain.Controls.Add(this.tabAdversaries);
            this.tabMain.Controls.Add(this.tabEncounters);
            this.tabMain.Controls.Add(this.tabGroup);
            this.tabMain.Controls.Add(this.tabVehicles);
            this.tabMain.Controls.Add(this.tabTrees);
            this.tabMain.Controls.Add(this.tabReports);
            this.tabMain.Location = new System.Drawing.Point(163, 46);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(899, 570);
            this.tabMain.TabIndex = 1;
            // 
            // tabAdversaries
            // 
            this.tabAdversaries.Controls.Add(this.editAdversaries1);
            this.tabAdversaries.Location = new System.Drawing.Point(4, 25);
            this.tabAdversaries.Margin = new System.Windows.Forms.Padding(0);
            this.tabAdversaries.Name = "tabAdversaries";
            this.tabAdversaries.Size = new System.Drawing.Size(891, 541);
            this.tabAdversaries.TabIndex = 0;
            this.tabAdversaries.Text = "Adversaries";
            this.tabAdversaries.UseVisualStyleBackColor = true;
            // 
            // editAdversaries1
            // 
            this.editAdversaries1.AutoScroll = true;
            this.editAdversaries1.CanCraftDroid = false;
            this.editAdversaries1.CanCreateInquisitors = false;
            this.editAdversaries1.CanCreateMounts = false;
            this.editAdversaries1.CanEditPCs = false;
            this.editAdversaries1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editAdversaries1.Location = new System.Drawing.Point(0, 0);
            this.editAdversaries1.Margin = new System.Windows.Forms.Padding(0);
            this.editAdversaries1.Name = "editAdversaries1";
            this.editAdversaries1.Size = new System.Drawing.Size(891, 541);
            this.editAdversaries1.SubTitle = "";
            this.editAdversaries1.SupportsCounts = false;
            this.editAdversaries1.TabIndex = 1;
            // 
            // tabEncounters
            // 
            this.tabEncounters.AutoScroll = true;
            this.tabEncounters.Controls.Add(this.webEnc);
            this.tabEncounters.Controls.Add(this.panel1);
            this.tabEncounters.Controls.Add(this.lblEncTitle);
            this.tabEncounters.Controls.Add(this.btnEncImport);
            this.tabEncounters.Controls.Add(this.btnEncExport);
            this.tabEncounters.Controls.Add(this.btnEncPrint);
            this.tabEncounters.Controls.Add(this.btnEncNew);
            this.tabEncounters.Controls.Add(this.btnEncModify);
            this.tabEncounters.Controls.Add(this.btnEncRemove);
            this.tabEncounters.Location = new System.Drawing.Point(4, 25);
            this.tabEncounters.Margin = new System.Windows.Forms.Padding(0);
            this.tabEncounters.Name = "tabEncounters";
            this.tabEncounters.Size = new System.Drawing.Size(891, 541);
            this.tabEncounters.TabIndex = 1;
            this.tabEncounters.Text = "Encounters";
            this.tabEncounters.UseVisualStyleBackColor = true;
            // 
            // webEnc
            // 
            this.webEnc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webEnc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webEnc.DisplayText = "";
            this.webEnc.HTMLAutoScroll = true;
            this.webEnc.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webEnc.Location = new System.Drawing.Point(11, 312);
            this.webEnc.MinimumSize = new System.Drawing.Size(20, 20);
            this.webEnc.Name = "webEnc";
            this.webEnc.Padding = new System.Windows.Forms.Padding(3);
            this.webEnc.Size = new System.Drawing.Size(504, 160);
            this.webEnc.TabIndex = 76;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lblByCamp);
            this.panel1.Controls.Add(this.lblByAdv);
            this.panel1.Controls.Add(this.cmbFilterCat);
            this.panel1.Controls.Add(this.cmbFilterType);
            this.panel1.Controls.Add(this.dvgEnc);
            this.panel1.Location = new System.Drawing.Point(11, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(504, 276);
            this.panel1.TabIndex = 68;
            // 
            // lblByCamp
            // 
            this.lblByCamp.BackColor = System.Drawing.Color.Transparent;
            this.lblByCamp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByCamp.Location = new System.Drawing.Point(48, 228);
            this.lblByCamp.Name = "lblByCamp";
            this.lblByCamp.Size = new System.Drawing.Size(136, 20);
            this.lblByCamp.TabIndex = 149;
            this.lblByCamp.Text = "Filter by Campaign:";
            // 
            // lblByAdv
            // 
            this.lblByAdv.BackColor = System.Drawing.Color.Transparent;
            this.lblByAdv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByAdv.Location = new System.Drawing.Point(284, 228);
            this.lblByAdv.Name = "lblByAdv";
            this.lblByAdv.Size = new System.Drawing.Size(136, 20);
            this.lblByAdv.TabIndex = 148;
            this.lblByAdv.Text = "Filter by Adventure:";
            // 
            // cmbFilterCat
            // 
            this.cmbFilterCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFilterCat.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFilterCat.FormattingEnabled = true;
            this.cmbFilterCat.Location = new System.Drawing.Point(48, 248);
            this.cmbFilterCat.Name = "cmbFilterCat";
            this.cmbFilterCat.Size = new System.Drawing.Size(224, 23);
            this.cmbFilterCat.TabIndex = 146;
            // 
            // cmbFilterType
            // 
            this.cmbFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFilterType.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFilterType.FormattingEnabled = true;
            this.cmbFilterType.Location = new System.Drawing.Point(284, 248);
            this.cmbFilterType.Name = "cmbFilterType";
            this.cmbFilterType.Size = new System.Drawing.Size(204, 23);
            this.cmbFilterType.TabIndex = 147;
            // 
            // dvgEnc
            // 
            this.dvgEnc.AllowUserToAddRows = false;
            this.dvgEnc.AllowUserToDeleteRows = false;
            this.dvgEnc.AllowUserToResizeColumns = false;
            this.dvgEnc.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgEnc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgEnc.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgEnc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgEnc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgEnc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgEnc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgEnc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgEnc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgEnc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.encName,
            this.encCamp,
            this.encAdventure});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgEnc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgEnc.EnableHeadersVisualStyles = false;
            this.dvgEnc.Location = new System.Drawing.Point(17, 14);
            this.dvgEnc.MultiSelect = false;
            this.dvgEnc.Name = "dvgEnc";
            this.dvgEnc.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgEnc.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgEnc.RowHeadersVisible = false;
            this.dvgEnc.RowTemplate.Height = 23;
            this.dvgEnc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgEnc.ShowEditingIcon = false;
            this.dvgEnc.Size = new System.Drawing.Size(471, 206);
            this.dvgEnc.TabIndex = 24;
            // 
            // encName
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.encName.DefaultCellStyle = dataGridViewCellStyle5;
            this.encName.HeaderText = "Name";
            this.encName.Name = "encName";
            this.encName.ReadOnly = true;
            this.encName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.encName.Width = 180;
            // 
            // encCamp
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.encCamp.DefaultCellStyle = dataGridViewCellStyle6;
            this.encCamp.HeaderText = "Campaign";
            this.encCamp.Name = "encCamp";
            this.encCamp.ReadOnly = true;
            this.encCamp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.encCamp.Width = 135;
            // 
            // encAdventure
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.encAdventure.DefaultCellStyle = dataGridViewCellStyle7;
            this.encAdventure.HeaderText = "Adventure";
            this.encAdventure.Name = "encAdventure";
            this.encAdventure.ReadOnly = true;
            this.encAdventure.Width = 135;
            // 
            // lblEncTitle
            // 
            this.lblEncTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblEncTitle.Location = new System.Drawing.Point(5, 5);
            this.lblEncTitle.Name = "lblEncTitle";
            this.lblEncTitle.Size = new System.Drawing.Size(346, 26);
            this.lblEncTitle.TabIndex = 69;
            this.lblEncTitle.Text = "CREATE ENCOUNTERS:";
            this.lblEncTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEncImport
            // 
            this.btnEncImport.BackColor = System.Drawing.SystemColors.Control;
            this.btnEncImport.DefaultImage = null;
            this.btnEncImport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEncImport.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnEncImport.FlipImage = false;
            this.btnEncImport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnEncImport.ForeColor = System.Drawing.Color.White;
            this.btnEncImport.Image = ((System.Drawing.Image)(resources.GetObject("btnEncImport.Image")));
            this.btnEncImport.Location = new System.Drawing.Point(527, 228);
            this.btnEncImport.Name = "btnEncImport";
            this.btnEncImport.PushedDown = false;
            this.btnEncImport.Repeat = false;
            this.btnEncImport.RotateImage = false;
            this.btnEncImport.Size = new System.Drawing.Size(136, 39);
            this.btnEncImport.SubText = "";
            this.btnEncImport.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncImport.SubTextBottom = "";
            this.btnEncImport.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnEncImport.SubTextBottomFont = null;
            this.btnEncImport.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEncImport.TabIndex = 74;
            this.btnEncImport.Text = "Import";
            this.btnEncImport.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncImport.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnEncExport
            // 
            this.btnEncExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnEncExport.DefaultImage = null;
            this.btnEncExport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEncExport.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnEncExport.FlipImage = false;
            this.btnEncExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnEncExport.ForeColor = System.Drawing.Color.White;
            this.btnEncExport.Image = ((System.Drawing.Image)(resources.GetObject("btnEncExport.Image")));
            this.btnEncExport.Location = new System.Drawing.Point(527, 275);
            this.btnEncExport.Name = "btnEncExport";
            this.btnEncExport.PushedDown = false;
            this.btnEncExport.Repeat = false;
            this.btnEncExport.RotateImage = false;
            this.btnEncExport.Size = new System.Drawing.Size(136, 39);
            this.btnEncExport.SubText = "";
            this.btnEncExport.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncExport.SubTextBottom = "";
            this.btnEncExport.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnEncExport.SubTextBottomFont = null;
            this.btnEncExport.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEncExport.TabIndex = 75;
            this.btnEncExport.Text = "Export";
            this.btnEncExport.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncExport.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnEncPrint
            // 
            this.btnEncPrint.BackColor = System.Drawing.SystemColors.Control;
            this.btnEncPrint.DefaultImage = null;
            this.btnEncPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEncPrint.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnEncPrint.FlipImage = false;
            this.btnEncPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnEncPrint.ForeColor = System.Drawing.Color.White;
            this.btnEncPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnEncPrint.Image")));
            this.btnEncPrint.Location = new System.Drawing.Point(527, 180);
            this.btnEncPrint.Name = "btnEncPrint";
            this.btnEncPrint.PushedDown = false;
            this.btnEncPrint.Repeat = false;
            this.btnEncPrint.RotateImage = false;
            this.btnEncPrint.Size = new System.Drawing.Size(136, 39);
            this.btnEncPrint.SubText = "";
            this.btnEncPrint.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncPrint.SubTextBottom = "";
            this.btnEncPrint.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnEncPrint.SubTextBottomFont = null;
            this.btnEncPrint.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEncPrint.TabIndex = 73;
            this.btnEncPrint.Text = "Print";
            this.btnEncPrint.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncPrint.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnEncNew
            // 
            this.btnEncNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnEncNew.DefaultImage = null;
            this.btnEncNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEncNew.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnEncNew.FlipImage = false;
            this.btnEncNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnEncNew.ForeColor = System.Drawing.Color.White;
            this.btnEncNew.Image = ((System.Drawing.Image)(resources.GetObject("btnEncNew.Image")));
            this.btnEncNew.Location = new System.Drawing.Point(527, 132);
            this.btnEncNew.Name = "btnEncNew";
            this.btnEncNew.PushedDown = false;
            this.btnEncNew.Repeat = false;
            this.btnEncNew.RotateImage = false;
            this.btnEncNew.Size = new System.Drawing.Size(136, 39);
            this.btnEncNew.SubText = "";
            this.btnEncNew.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncNew.SubTextBottom = "";
            this.btnEncNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnEncNew.SubTextBottomFont = null;
            this.btnEncNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEncNew.TabIndex = 72;
            this.btnEncNew.Text = "New";
            this.btnEncNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnEncModify
            // 
            this.btnEncModify.BackColor = System.Drawing.SystemColors.Control;
            this.btnEncModify.DefaultImage = null;
            this.btnEncModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEncModify.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnEncModify.Enabled = false;
            this.btnEncModify.FlipImage = false;
            this.btnEncModify.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnEncModify.ForeColor = System.Drawing.Color.White;
            this.btnEncModify.Image = ((System.Drawing.Image)(resources.GetObject("btnEncModify.Image")));
            this.btnEncModify.Location = new System.Drawing.Point(527, 37);
            this.btnEncModify.Name = "btnEncModify";
            this.btnEncModify.PushedDown = false;
            this.btnEncModify.Repeat = false;
            this.btnEncModify.RotateImage = false;
            this.btnEncModify.Size = new System.Drawing.Size(136, 39);
            this.btnEncModify.SubText = "";
            this.btnEncModify.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncModify.SubTextBottom = "";
            this.btnEncModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnEncModify.SubTextBottomFont = null;
            this.btnEncModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEncModify.TabIndex = 71;
            this.btnEncModify.Text = "Modify";
            this.btnEncModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncModify.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnEncRemove
            // 
            this.btnEncRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnEncRemove.DefaultImage = null;
            this.btnEncRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEncRemove.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnEncRemove.Enabled = false;
            this.btnEncRemove.FlipImage = false;
            this.btnEncRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnEncRemove.ForeColor = System.Drawing.Color.White;
            this.btnEncRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnEncRemove.Image")));
            this.btnEncRemove.Location = new System.Drawing.Point(527, 84);
            this.btnEncRemove.Name = "btnEncRemove";
            this.btnEncRemove.PushedDown = false;
            this.btnEncRemove.Repeat = false;
            this.btnEncRemove.RotateImage = false;
            this.btnEncRemove.Size = new System.Drawing.Size(136, 39);
            this.btnEncRemove.SubText = "";
            this.btnEncRemove.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncRemove.SubTextBottom = "";
            this.btnEncRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnEncRemove.SubTextBottomFont = null;
            this.btnEncRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEncRemove.TabIndex = 70;
            this.btnEncRemove.Text = "Remove";
            this.btnEncRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnEncRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // tabGroup
            // 
            this.tabGroup.AutoScroll = true;
            this.tabGroup.Controls.Add(this.porGroup);
            this.tabGroup.Controls.Add(this.webGroup);
            this.tabGroup.Controls.Add(this.lblGroupTitle);
            this.tabGroup.Controls.Add(this.panel2);
            this.tabGroup.Controls.Add(this.btnGroupPrint);
            this.tabGroup.Controls.Add(this.btnGroupNew);
            this.tabGroup.Controls.Add(this.btnGroupModify);
            this.tabGroup.Controls.Add(this.btnGroupRemove);
            this.tabGroup.Location = new System.Drawing.Point(4, 25);
            this.tabGroup.Margin = new System.Windows.Forms.Padding(0);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.Size = new System.Drawing.Size(891, 541);
            this.tabGroup.TabIndex = 2;
            this.tabGroup.Text = "Group";
            this.tabGroup.UseVisualStyleBackColor = true;
            // 
            // porGroup
            // 
            this.porGroup.AllowCopyPaste = false;
            this.porGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("porGroup.BackgroundImage")));
            this.porGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.porGroup.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.porGroup.FrameWidth = 4;
            this.porGroup.Location = new System.Drawing.Point(521, 336);
            this.porGroup.ManualResize = false;
            this.porGroup.Name = "porGroup";
            this.porGroup.PortraitImage = null;
            this.porGroup.Size = new System.Drawing.Size(140, 140);
            this.porGroup.TabIndex = 133;
            // 
            // webGroup
            // 
            this.webGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webGroup.DisplayText = "";
            this.webGroup.HTMLAutoScroll = true;
            this.webGroup.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webGroup.Location = new System.Drawing.Point(11, 336);
            this.webGroup.MinimumSize = new System.Drawing.Size(20, 20);
            this.webGroup.Name = "webGroup";
            this.webGroup.Padding = new System.Windows.Forms.Padding(3);
            this.webGroup.Size = new System.Drawing.Size(504, 140);
            this.webGroup.TabIndex = 80;
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblGroupTitle.Location = new System.Drawing.Point(5, 5);
            this.lblGroupTitle.Name = "lblGroupTitle";
            this.lblGroupTitle.Size = new System.Drawing.Size(343, 26);
            this.lblGroupTitle.TabIndex = 75;
            this.lblGroupTitle.Text = "CREATE ADVENTURING GROUPS:";
            this.lblGroupTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.dvgGroup);
            this.panel2.Location = new System.Drawing.Point(11, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(504, 300);
            this.panel2.TabIndex = 74;
            // 
            // dvgGroup
            // 
            this.dvgGroup.AllowUserToAddRows = false;
            this.dvgGroup.AllowUserToDeleteRows = false;
            this.dvgGroup.AllowUserToResizeColumns = false;
            this.dvgGroup.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgGroup.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dvgGroup.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgGroup.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgGroup.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dvgGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grpName,
            this.grpCampaign});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgGroup.DefaultCellStyle = dataGridViewCellStyle10;
            this.dvgGroup.EnableHeadersVisualStyles = false;
            this.dvgGroup.Location = new System.Drawing.Point(17, 14);
            this.dvgGroup.MultiSelect = false;
            this.dvgGroup.Name = "dvgGroup";
            this.dvgGroup.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgGroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dvgGroup.RowHeadersVisible = false;
            this.dvgGroup.RowTemplate.Height = 25;
            this.dvgGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgGroup.ShowEditingIcon = false;
            this.dvgGroup.Size = new System.Drawing.Size(471, 262);
            this.dvgGroup.TabIndex = 24;
            // 
            // grpName
            // 
            this.grpName.HeaderText = "Group Name";
            this.grpName.Name = "grpName";
            this.grpName.ReadOnly = true;
            this.grpName.Width = 250;
            // 
            // grpCampaign
            // 
            this.grpCampaign.HeaderText = "Campaign";
            this.grpCampaign.Name = "grpCampaign";
            this.grpCampaign.ReadOnly = true;
            this.grpCampaign.Width = 200;
            // 
            // btnGroupPrint
            // 
            this.btnGroupPrint.BackColor = System.Drawing.SystemColors.Control;
            this.btnGroupPrint.DefaultImage = null;
            this.btnGroupPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGroupPrint.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnGroupPrint.FlipImage = false;
            this.btnGroupPrint.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupPrint.ForeColor = System.Drawing.Color.White;
            this.btnGroupPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupPrint.Image")));
            this.btnGroupPrint.Location = new System.Drawing.Point(527, 180);
            this.btnGroupPrint.Name = "btnGroupPrint";
            this.btnGroupPrint.PushedDown = false;
            this.btnGroupPrint.Repeat = false;
            this.btnGroupPrint.RotateImage = false;
            this.btnGroupPrint.Size = new System.Drawing.Size(136, 39);
            this.btnGroupPrint.SubText = "";
            this.btnGroupPrint.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupPrint.SubTextBottom = "";
            this.btnGroupPrint.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnGroupPrint.SubTextBottomFont = null;
            this.btnGroupPrint.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupPrint.TabIndex = 79;
            this.btnGroupPrint.Text = "Print";
            this.btnGroupPrint.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupPrint.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnGroupNew
            // 
            this.btnGroupNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnGroupNew.DefaultImage = null;
            this.btnGroupNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGroupNew.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnGroupNew.FlipImage = false;
            this.btnGroupNew.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupNew.ForeColor = System.Drawing.Color.White;
            this.btnGroupNew.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupNew.Image")));
            this.btnGroupNew.Location = new System.Drawing.Point(527, 132);
            this.btnGroupNew.Name = "btnGroupNew";
            this.btnGroupNew.PushedDown = false;
            this.btnGroupNew.Repeat = false;
            this.btnGroupNew.RotateImage = false;
            this.btnGroupNew.Size = new System.Drawing.Size(136, 39);
            this.btnGroupNew.SubText = "";
            this.btnGroupNew.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupNew.SubTextBottom = "";
            this.btnGroupNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnGroupNew.SubTextBottomFont = null;
            this.btnGroupNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupNew.TabIndex = 78;
            this.btnGroupNew.Text = "New";
            this.btnGroupNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnGroupModify
            // 
            this.btnGroupModify.BackColor = System.Drawing.SystemColors.Control;
            this.btnGroupModify.DefaultImage = null;
            this.btnGroupModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGroupModify.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnGroupModify.Enabled = false;
            this.btnGroupModify.FlipImage = false;
            this.btnGroupModify.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupModify.ForeColor = System.Drawing.Color.White;
            this.btnGroupModify.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupModify.Image")));
            this.btnGroupModify.Location = new System.Drawing.Point(527, 37);
            this.btnGroupModify.Name = "btnGroupModify";
            this.btnGroupModify.PushedDown = false;
            this.btnGroupModify.Repeat = false;
            this.btnGroupModify.RotateImage = false;
            this.btnGroupModify.Size = new System.Drawing.Size(136, 39);
            this.btnGroupModify.SubText = "";
            this.btnGroupModify.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupModify.SubTextBottom = "";
            this.btnGroupModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnGroupModify.SubTextBottomFont = null;
            this.btnGroupModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupModify.TabIndex = 77;
            this.btnGroupModify.Text = "Modify";
            this.btnGroupModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupModify.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnGroupRemove
            // 
            this.btnGroupRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnGroupRemove.DefaultImage = null;
            this.btnGroupRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGroupRemove.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnGroupRemove.Enabled = false;
            this.btnGroupRemove.FlipImage = false;
            this.btnGroupRemove.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupRemove.ForeColor = System.Drawing.Color.White;
            this.btnGroupRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupRemove.Image")));
            this.btnGroupRemove.Location = new System.Drawing.Point(527, 84);
            this.btnGroupRemove.Name = "btnGroupRemove";
            this.btnGroupRemove.PushedDown = false;
            this.btnGroupRemove.Repeat = false;
            this.btnGroupRemove.RotateImage = false;
            this.btnGroupRemove.Size = new System.Drawing.Size(136, 39);
            this.btnGroupRemove.SubText = "";
            this.btnGroupRemove.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupRemove.SubTextBottom = "";
            this.btnGroupRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnGroupRemove.SubTextBottomFont = null;
            this.btnGroupRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupRemove.TabIndex = 76;
            this.btnGroupRemove.Text = "Remove";
            this.btnGroupRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // tabVehicles
            // 
            this.tabVehicles.Controls.Add(this.vehEditVehicle);
            this.tabVehicles.Location = new System.Drawing.Point(4, 25);
            this.tabVehicles.Margin = new System.Windows.Forms.Padding(0);
            this.tabVehicles.Name = "tabVehicles";
            this.tabVehicles.Size = new System.Drawing.Size(891, 541);
            this.tabVehicles.TabIndex = 3;
            this.tabVehicles.Text = "Vehicles";
            this.tabVehicles.UseVisualStyleBackColor = true;
            // 
            // vehEditVehicle
            // 
            this.vehEditVehicle.AutoScroll = true;
            this.vehEditVehicle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vehEditVehicle.Location = new System.Drawing.Point(0, 0);
            this.vehEditVehicle.Margin = new System.Windows.Forms.Padding(0);
            this.vehEditVehicle.Name = "vehEditVehicle";
            this.vehEditVehicle.ShowCraft = false;
            this.vehEditVehicle.ShowStock = false;
            this.vehEditVehicle.Size = new System.Drawing.Size(891, 541);
            this.vehEditVehicle.TabIndex = 0;
            // 
            // tabTrees
            // 
            this.tabTrees.AutoScroll = true;
            this.tabTrees.Controls.Add(this.btnTreeForceToggle);
            this.tabTrees.Controls.Add(this.btnTreeSpecToggle);
            this.tabTrees.Controls.Add(this.btnTreePrint);
            this.tabTrees.Controls.Add(this.lblTreeSelCareer);
            this.tabTrees.Controls.Add(this.cmbTreeCareer);
            this.tabTrees.Controls.Add(this.dvgTreeForce);
            this.tabTrees.Controls.Add(this.chkTreeSigAb);
            this.tabTrees.Controls.Add(this.lblTreeSelFP);
            this.tabTrees.Controls.Add(this.dvgTreeSpec);
            this.tabTrees.Controls.Add(this.lblTreeSelSpec);
            this.tabTrees.Location = new System.Drawing.Point(4, 25);
            this.tabTrees.Margin = new System.Windows.Forms.Padding(0);
            this.tabTrees.Name = "tabTrees";
            this.tabTrees.Size = new System.Drawing.Size(891, 541);
            this.tabTrees.TabIndex = 4;
            this.tabTrees.Text = "Trees";
            this.tabTrees.UseVisualStyleBackColor = true;
            // 
            // btnTreeForceToggle
            // 
            this.btnTreeForceToggle.BackColor = System.Drawing.Color.Transparent;
            this.btnTreeForceToggle.DefaultImage = null;
            this.btnTreeForceToggle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTreeForceToggle.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnTreeForceToggle.FlipImage = false;
            this.btnTreeForceToggle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTreeForceToggle.ForeColor = System.Drawing.Color.White;
            this.btnTreeForceToggle.Image = ((System.Drawing.Image)(resources.GetObject("btnTreeForceToggle.Image")));
            this.btnTreeForceToggle.Location = new System.Drawing.Point(542, 66);
            this.btnTreeForceToggle.Name = "btnTreeForceToggle";
            this.btnTreeForceToggle.PushedDown = false;
            this.btnTreeForceToggle.Repeat = false;
            this.btnTreeForceToggle.RotateImage = false;
            this.btnTreeForceToggle.Size = new System.Drawing.Size(84, 22);
            this.btnTreeForceToggle.SubText = "";
            this.btnTreeForceToggle.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnTreeForceToggle.SubTextBottom = "";
            this.btnTreeForceToggle.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnTreeForceToggle.SubTextBottomFont = null;
            this.btnTreeForceToggle.SubTextFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTreeForceToggle.TabIndex = 165;
            this.btnTreeForceToggle.Text = "Toggle All";
            this.btnTreeForceToggle.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnTreeForceToggle.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnTreeSpecToggle
            // 
            this.btnTreeSpecToggle.BackColor = System.Drawing.Color.Transparent;
            this.btnTreeSpecToggle.DefaultImage = null;
            this.btnTreeSpecToggle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTreeSpecToggle.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnTreeSpecToggle.FlipImage = false;
            this.btnTreeSpecToggle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTreeSpecToggle.ForeColor = System.Drawing.Color.White;
            this.btnTreeSpecToggle.Image = ((System.Drawing.Image)(resources.GetObject("btnTreeSpecToggle.Image")));
            this.btnTreeSpecToggle.Location = new System.Drawing.Point(224, 65);
            this.btnTreeSpecToggle.Name = "btnTreeSpecToggle";
            this.btnTreeSpecToggle.PushedDown = false;
            this.btnTreeSpecToggle.Repeat = false;
            this.btnTreeSpecToggle.RotateImage = false;
            this.btnTreeSpecToggle.Size = new System.Drawing.Size(84, 22);
            this.btnTreeSpecToggle.SubText = "";
            this.btnTreeSpecToggle.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnTreeSpecToggle.SubTextBottom = "";
            this.btnTreeSpecToggle.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnTreeSpecToggle.SubTextBottomFont = null;
            this.btnTreeSpecToggle.SubTextFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTreeSpecToggle.TabIndex = 164;
            this.btnTreeSpecToggle.Text = "Toggle All";
            this.btnTreeSpecToggle.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnTreeSpecToggle.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnTreePrint
            // 
            this.btnTreePrint.BackColor = System.Drawing.SystemColors.Control;
            this.btnTreePrint.DefaultImage = null;
            this.btnTreePrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTreePrint.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnTreePrint.FlipImage = false;
            this.btnTreePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTreePrint.ForeColor = System.Drawing.Color.White;
            this.btnTreePrint.Image = ((System.Drawing.Image)(resources.GetObject("btnTreePrint.Image")));
            this.btnTreePrint.Location = new System.Drawing.Point(250, 295);
            this.btnTreePrint.Name = "btnTreePrint";
            this.btnTreePrint.PushedDown = false;
            this.btnTreePrint.Repeat = false;
            this.btnTreePrint.RotateImage = false;
            this.btnTreePrint.Size = new System.Drawing.Size(136, 45);
            this.btnTreePrint.SubText = "";
            this.btnTreePrint.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnTreePrint.SubTextBottom = "";
            this.btnTreePrint.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnTreePrint.SubTextBottomFont = null;
            this.btnTreePrint.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTreePrint.TabIndex = 162;
            this.btnTreePrint.Text = "Print Selected";
            this.btnTreePrint.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnTreePrint.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblTreeSelCareer
            // 
            this.lblTreeSelCareer.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTreeSelCareer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTreeSelCareer.Location = new System.Drawing.Point(6, 8);
            this.lblTreeSelCareer.Name = "lblTreeSelCareer";
            this.lblTreeSelCareer.Size = new System.Drawing.Size(354, 22);
            this.lblTreeSelCareer.TabIndex = 160;
            this.lblTreeSelCareer.Text = "SELECT CAREER:";
            this.lblTreeSelCareer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTreeCareer
            // 
            this.cmbTreeCareer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTreeCareer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTreeCareer.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTreeCareer.FormattingEnabled = true;
            this.cmbTreeCareer.Location = new System.Drawing.Point(6, 33);
            this.cmbTreeCareer.Name = "cmbTreeCareer";
            this.cmbTreeCareer.Size = new System.Drawing.Size(204, 23);
            this.cmbTreeCareer.TabIndex = 159;
            // 
            // dvgTreeForce
            // 
            this.dvgTreeForce.AllowUserToAddRows = false;
            this.dvgTreeForce.AllowUserToDeleteRows = false;
            this.dvgTreeForce.AllowUserToResizeColumns = false;
            this.dvgTreeForce.AllowUserToResizeRows = false;
            this.dvgTreeForce.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgTreeForce.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgTreeForce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgTreeForce.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgTreeForce.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTreeForce.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dvgTreeForce.ColumnHeadersHeight = 28;
            this.dvgTreeForce.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgTreeForce.ColumnHeadersVisible = false;
            this.dvgTreeForce.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.forCheck,
            this.forName});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgTreeForce.DefaultCellStyle = dataGridViewCellStyle13;
            this.dvgTreeForce.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgTreeForce.EnableHeadersVisualStyles = false;
            this.dvgTreeForce.Location = new System.Drawing.Point(325, 92);
            this.dvgTreeForce.MultiSelect = false;
            this.dvgTreeForce.Name = "dvgTreeForce";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTreeForce.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dvgTreeForce.RowHeadersVisible = false;
            this.dvgTreeForce.RowTemplate.Height = 25;
            this.dvgTreeForce.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgTreeForce.ShowEditingIcon = false;
            this.dvgTreeForce.Size = new System.Drawing.Size(304, 176);
            this.dvgTreeForce.TabIndex = 158;
            // 
            // forCheck
            // 
            this.forCheck.HeaderText = "";
            this.forCheck.Name = "forCheck";
            this.forCheck.ReadOnly = true;
            this.forCheck.Width = 25;
            // 
            // forName
            // 
            this.forName.HeaderText = "";
            this.forName.Name = "forName";
            this.forName.ReadOnly = true;
            this.forName.Width = 255;
            // 
            // chkTreeSigAb
            // 
            this.chkTreeSigAb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTreeSigAb.Location = new System.Drawing.Point(9, 271);
            this.chkTreeSigAb.Name = "chkTreeSigAb";
            this.chkTreeSigAb.Size = new System.Drawing.Size(299, 19);
            this.chkTreeSigAb.TabIndex = 156;
            this.chkTreeSigAb.Text = "Include Signature Abilities";
            this.chkTreeSigAb.UseVisualStyleBackColor = true;
            // 
            // lblTreeSelFP
            // 
            this.lblTreeSelFP.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTreeSelFP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTreeSelFP.Location = new System.Drawing.Point(322, 65);
            this.lblTreeSelFP.Name = "lblTreeSelFP";
            this.lblTreeSelFP.Size = new System.Drawing.Size(211, 22);
            this.lblTreeSelFP.TabIndex = 157;
            this.lblTreeSelFP.Text = "SELECT FORCE POWERS:";
            // 
            // dvgTreeSpec
            // 
            this.dvgTreeSpec.AllowUserToAddRows = false;
            this.dvgTreeSpec.AllowUserToDeleteRows = false;
            this.dvgTreeSpec.AllowUserToResizeColumns = false;
            this.dvgTreeSpec.AllowUserToResizeRows = false;
            this.dvgTreeSpec.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgTreeSpec.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgTreeSpec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgTreeSpec.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgTreeSpec.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTreeSpec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dvgTreeSpec.ColumnHeadersHeight = 28;
            this.dvgTreeSpec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgTreeSpec.ColumnHeadersVisible = false;
            this.dvgTreeSpec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.specCheck,
            this.specName});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgTreeSpec.DefaultCellStyle = dataGridViewCellStyle16;
            this.dvgTreeSpec.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgTreeSpec.EnableHeadersVisualStyles = false;
            this.dvgTreeSpec.Location = new System.Drawing.Point(6, 92);
            this.dvgTreeSpec.MultiSelect = false;
            this.dvgTreeSpec.Name = "dvgTreeSpec";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgTreeSpec.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dvgTreeSpec.RowHeadersVisible = false;
            this.dvgTreeSpec.RowTemplate.Height = 25;
            this.dvgTreeSpec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgTreeSpec.ShowEditingIcon = false;
            this.dvgTreeSpec.Size = new System.Drawing.Size(304, 176);
            this.dvgTreeSpec.TabIndex = 155;
            // 
            // specCheck
            // 
            this.specCheck.HeaderText = "";
            this.specCheck.Name = "specCheck";
            this.specCheck.ReadOnly = true;
            this.specCheck.Width = 25;
            // 
            // specName
            // 
            this.specName.HeaderText = "";
            this.specName.Name = "specName";
            this.specName.ReadOnly = true;
            this.specName.Width = 255;
            // 
            // lblTreeSelSpec
            // 
            this.lblTreeSelSpec.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTreeSelSpec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTreeSelSpec.Location = new System.Drawing.Point(6, 65);
            this.lblTreeSelSpec.Name = "lblTreeSelSpec";
            this.lblTreeSelSpec.Size = new System.Drawing.Size(213, 22);
            this.lblTreeSelSpec.TabIndex = 154;
            this.lblTreeSelSpec.Text = "SELECT SPECIALIZATIONS:";
            // 
            // tabReports
            // 
            this.tabReports.Controls.Add(this.editReports1);
            this.tabReports.Location = new System.Drawing.Point(4, 25);
            this.tabReports.Margin = new System.Windows.Forms.Padding(0);
            this.tabReports.Name = "tabReports";
            this.tabReports.Size = new System.Drawing.Size(891, 541);
            this.tabReports.TabIndex = 5;
            this.tabReports.Text = "Reports";
            this.tabReports.UseVisualStyleBackColor = true;
            // 
            // editReports1
            // 
            this.editReports1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editReports1.Location = new System.Drawing.Point(0, 0);
            this.editReports1.Margin = new System.Windows.Forms.Padding(0);
            this.editReports1.Name = "editReports1";
            this.editReports1.Size = new System.Drawing.Size(891, 541);
            this.editReports1.SubTitle = "";
            this.editReports1.TabIndex = 0;
            // 
            // lblCurrentTab
            // 
            this.lblCurrentTab.ForeColor = System.Drawing.Color.White;
            this.lblCurrentTab.Location = new System.Drawing.Point(263, 12);
            this.lblCurrentTab.Name = "lblCurrentTab";
            this.lblCurrentTab.Size = new System.Drawing.Size(150, 21);
            this.lblCurrentTab.TabIndex = 65;
            this.lblCurrentTab.Text = "label2";
            this.lblCurrentTab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picTopRight
            // 
            this.picTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picTopRight.BackColor = System.Drawing.Color.Transparent;
            this.picTopRight.Image = ((System.Drawing.Image)(resources.GetObject("picTopRight.Image")));
            this.picTopRight.Location = new System.Drawing.Point(472, 4);
            this.picTopRight.Name = "picTopRight";
            this.picTopRight.Size = new System.Drawing.Size(590, 35);
            this.picTopRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTopRight.TabIndex = 64;
            this.picTopRight.TabStop = false;
            // 
            // picTopLeft
            // 
            this.picTopLeft.Image = ((System.Drawing.Image)(resources.GetObject("picTopLeft.Image")));
            this.picTopLeft.Location = new System.Drawing.Point(173, 4);
            this.picTopLeft.Name = "picTopLeft";
            this.picTopLeft.Size = new System.Drawing.Size(302, 35);
            this.picTopLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTopLeft.TabIndex = 63;
            this.picTopLeft.TabStop = false;
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.Transparent;
            this.btnAbout.DefaultImage = null;
            this.btnAbout.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAbout.DisabledForeColor = System.Drawing.Color.Gainsboro;
            this.btnAbout.FlipImage = false;
            this.btnAbout.ForeColor = System.Drawing.Color.White;
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
            this.btnAbout.Location = new System.Drawing.Point(27, 8);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.PushedDown = false;
            this.btnAbout.Repeat = false;
            this.btnAbout.RotateImage = false;
            this.btnAbout.Size = new System.Drawing.Size(112, 27);
            this.btnAbout.SubText = "";
            this.btnAbout.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAbout.SubTextBottom = "";
            this.btnAbout.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAbout.SubTextBottomFont = null;
            this.btnAbout.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbout.TabIndex = 0;
            this.btnAbout.Text = "About";
            this.btnAbout.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAbout.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn1.HeaderText = "Adversary Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 300;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn4.HeaderText = "Campaign";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn5.HeaderText = "Adventure";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn6.HeaderText = "Group";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.Width = 225;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn7.HeaderText = "Campaign";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn7.Width = 225;
            // 
            // frmSWGMToolMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1063, 619);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.lblCurrentTab);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.picTopRight);
            this.Controls.Add(this.picTopLeft);
            this.Controls.Add(this.layMainButtons);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSWGMToolMain";
            this.Text = "Star Wars GM Tools";
            this.layMainButtons.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabAdversaries.ResumeLayout(false);
            this.tabEncounters.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgEnc)).EndInit();
            this.tabGroup.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgGroup)).EndInit();
            this.tabVehicles.ResumeLayout(false);
            this.tabTrees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgTreeForce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTreeSpec)).EndInit();
            this.tabReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopLeft)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel layMainButtons;
        private ImageButton btnMainAdversaries;
        private ImageButton btnMainEncounters;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabAdversaries;
        private System.Windows.Forms.TabPage tabEncounters;
        private System.Windows.Forms.Label lblCurrentTab;
        private System.Windows.Forms.PictureBox picTopRight;
        private System.Windows.Forms.PictureBox picTopLeft;
        private ImageButton btnAbout;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ImageButton btnEncModify;
        private ImageButton btnEncRemove;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvgEnc;
        private System.Windows.Forms.Label lblEncTitle;
        private ImageButton btnEncNew;
        private ImageButton btnEncPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.TabPage tabGroup;
        private ImageButton btnMainGroups;
        private SWCharGenWebBrowser webGroup;
        private ImageButton btnGroupPrint;
        private ImageButton btnGroupNew;
        private ImageButton btnGroupModify;
        private ImageButton btnGroupRemove;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dvgGroup;
        private System.Windows.Forms.Label lblGroupTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.TabPage tabVehicles;
        private ImageButton btnMainVehicles;
        private ImageButton btnEncImport;
        private ImageButton btnEncExport;
        private System.Windows.Forms.Label lblByCamp;
        private System.Windows.Forms.Label lblByAdv;
        private System.Windows.Forms.ComboBox cmbFilterCat;
        private System.Windows.Forms.ComboBox cmbFilterType;
        private SWCharGenWebBrowser webEnc;
        private EditAdversaries editAdversaries1;
        private ImageButton btnMainTrees;
        private System.Windows.Forms.TabPage tabTrees;
        private System.Windows.Forms.Label lblTreeSelCareer;
        private System.Windows.Forms.ComboBox cmbTreeCareer;
        private System.Windows.Forms.DataGridView dvgTreeForce;
        private System.Windows.Forms.CheckBox chkTreeSigAb;
        private System.Windows.Forms.Label lblTreeSelFP;
        private System.Windows.Forms.DataGridView dvgTreeSpec;
        private System.Windows.Forms.Label lblTreeSelSpec;
        private ImageButton btnTreePrint;
        private ImageButton btnTreeForceToggle;
        private ImageButton btnTreeSpecToggle;
        private System.Windows.Forms.DataGridViewTextBoxColumn encName;
        private System.Windows.Forms.DataGridViewTextBoxColumn encCamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn encAdventure;
        private System.Windows.Forms.DataGridViewTextBoxColumn grpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grpCampaign;
        private System.Windows.Forms.DataGridViewCheckBoxColumn forCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn forName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn specCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn specName;
        private ImageButton btnMainReports;
        private System.Windows.Forms.TabPage tabReports;
        private EditReports editReports1;
    }
}
