namespace SWCharGen
{
    partial class frmAddEncounter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEncounter));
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
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewNumericUpDownColumn1 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.Column3 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabDesc = new System.Windows.Forms.TabPage();
            this.webInfo = new SWCharGenWebBrowser();
            this.lblDescPreview = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblDescInfo = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.lblDescLoc = new System.Windows.Forms.Label();
            this.cmbAdventure = new System.Windows.Forms.ComboBox();
            this.lblDescAdv = new System.Windows.Forms.Label();
            this.cmbCampaign = new System.Windows.Forms.ComboBox();
            this.lblDescCamp = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDescEnc = new System.Windows.Forms.Label();
            this.tabAdv = new System.Windows.Forms.TabPage();
            this.txtAltName = new System.Windows.Forms.TextBox();
            this.lblAdvAltName = new System.Windows.Forms.Label();
            this.lblAdvCurrent = new System.Windows.Forms.Label();
            this.btnGroupRemove = new ImageButton();
            this.btnGroupAdd = new ImageButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvgCurrAdv = new System.Windows.Forms.DataGridView();
            this.cavName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cavGroup = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cavCount = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.webCharacter = new SWCharGenWebBrowser();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblByName = new System.Windows.Forms.Label();
            this.txtAdvFilter = new System.Windows.Forms.TextBox();
            this.lblByCat = new System.Windows.Forms.Label();
            this.cmbCategories = new System.Windows.Forms.ComboBox();
            this.radAdvAll = new System.Windows.Forms.RadioButton();
            this.radAdvNemeses = new System.Windows.Forms.RadioButton();
            this.radAdvRivals = new System.Windows.Forms.RadioButton();
            this.radAdvMinion = new System.Windows.Forms.RadioButton();
            this.dvgAvailAdv = new System.Windows.Forms.DataGridView();
            this.aavName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aavCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAdvAvail = new System.Windows.Forms.Label();
            this.tabVehicles = new System.Windows.Forms.TabPage();
            this.vehEdit = new EditVehicle();
            this.tabRoster = new System.Windows.Forms.TabPage();
            this.picTopRight = new System.Windows.Forms.PictureBox();
            this.panTopLeft = new System.Windows.Forms.Panel();
            this.lblCurrentTab = new System.Windows.Forms.Label();
            this.panMainButtons = new System.Windows.Forms.Panel();
            this.tablayMainButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnMainDescription = new ImageButton();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
            this.btnMainRoster = new ImageButton();
            this.btnMainVehicles = new ImageButton();
            this.btnMainAdversaries = new ImageButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkMount = new System.Windows.Forms.CheckBox();
            this.rosterEdit = new EditRoster();
            this.btnCharMount = new ImageButton();
            this.tabMain.SuspendLayout();
            this.tabDesc.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabAdv.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgCurrAdv)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgAvailAdv)).BeginInit();
            this.tabVehicles.SuspendLayout();
            this.tabRoster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopRight)).BeginInit();
            this.panTopLeft.SuspendLayout();
            this.panMainButtons.SuspendLayout();
            this.tablayMainButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Group?";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.Width = 75;
            // 
            // dataGridViewNumericUpDownColumn1
            // 
            this.dataGridViewNumericUpDownColumn1.HeaderText = "Count";
            this.dataGridViewNumericUpDownColumn1.Name = "dataGridViewNumericUpDownColumn1";
            this.dataGridViewNumericUpDownColumn1.Width = 60;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Count";
            this.Column3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.Width = 50;
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabMain.Controls.Add(this.tabDesc);
            this.tabMain.Controls.Add(this.tabAdv);
            this.tabMain.Controls.Add(this.tabVehicles);
            this.tabMain.Controls.Add(this.tabRoster);
            this.tabMain.Location = new System.Drawing.Point(168, 40);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(965, 513);
            this.tabMain.TabIndex = 107;
            // 
            // tabDesc
            // 
            this.tabDesc.AutoScroll = true;
            this.tabDesc.Controls.Add(this.webInfo);
            this.tabDesc.Controls.Add(this.lblDescPreview);
            this.tabDesc.Controls.Add(this.txtNotes);
            this.tabDesc.Controls.Add(this.lblDescInfo);
            this.tabDesc.Controls.Add(this.panel3);
            this.tabDesc.Location = new System.Drawing.Point(4, 25);
            this.tabDesc.Name = "tabDesc";
            this.tabDesc.Padding = new System.Windows.Forms.Padding(3);
            this.tabDesc.Size = new System.Drawing.Size(957, 484);
            this.tabDesc.TabIndex = 3;
            this.tabDesc.Text = "Description";
            this.tabDesc.UseVisualStyleBackColor = true;
            // 
            // webInfo
            // 
            this.webInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webInfo.DisplayText = "";
            this.webInfo.HTMLAutoScroll = true;
            this.webInfo.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webInfo.Location = new System.Drawing.Point(352, 188);
            this.webInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webInfo.Name = "webInfo";
            this.webInfo.Padding = new System.Windows.Forms.Padding(3);
            this.webInfo.Size = new System.Drawing.Size(600, 128);
            this.webInfo.TabIndex = 139;
            // 
            // lblDescPreview
            // 
            this.lblDescPreview.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblDescPreview.Location = new System.Drawing.Point(352, 164);
            this.lblDescPreview.Name = "lblDescPreview";
            this.lblDescPreview.Size = new System.Drawing.Size(324, 22);
            this.lblDescPreview.TabIndex = 138;
            this.lblDescPreview.Text = "PREVIEW:";
            this.lblDescPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Location = new System.Drawing.Point(352, 32);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(600, 128);
            this.txtNotes.TabIndex = 135;
            // 
            // lblDescInfo
            // 
            this.lblDescInfo.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblDescInfo.Location = new System.Drawing.Point(352, 8);
            this.lblDescInfo.Name = "lblDescInfo";
            this.lblDescInfo.Size = new System.Drawing.Size(458, 22);
            this.lblDescInfo.TabIndex = 137;
            this.lblDescInfo.Text = "ENCOUNTER INFORMATION:";
            this.lblDescInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::SWCharGen.Properties.Resources.GreenPanel;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.cmbLocation);
            this.panel3.Controls.Add(this.lblDescLoc);
            this.panel3.Controls.Add(this.cmbAdventure);
            this.panel3.Controls.Add(this.lblDescAdv);
            this.panel3.Controls.Add(this.cmbCampaign);
            this.panel3.Controls.Add(this.lblDescCamp);
            this.panel3.Controls.Add(this.txtName);
            this.panel3.Controls.Add(this.lblDescEnc);
            this.panel3.Location = new System.Drawing.Point(8, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(332, 168);
            this.panel3.TabIndex = 136;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLocation.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(168, 112);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(152, 23);
            this.cmbLocation.TabIndex = 133;
            // 
            // lblDescLoc
            // 
            this.lblDescLoc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescLoc.ForeColor = System.Drawing.Color.White;
            this.lblDescLoc.Location = new System.Drawing.Point(8, 113);
            this.lblDescLoc.Name = "lblDescLoc";
            this.lblDescLoc.Size = new System.Drawing.Size(152, 23);
            this.lblDescLoc.TabIndex = 132;
            this.lblDescLoc.Text = "Location:";
            this.lblDescLoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAdventure
            // 
            this.cmbAdventure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAdventure.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAdventure.FormattingEnabled = true;
            this.cmbAdventure.Location = new System.Drawing.Point(168, 85);
            this.cmbAdventure.Name = "cmbAdventure";
            this.cmbAdventure.Size = new System.Drawing.Size(152, 23);
            this.cmbAdventure.TabIndex = 131;
            // 
            // lblDescAdv
            // 
            this.lblDescAdv.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescAdv.ForeColor = System.Drawing.Color.White;
            this.lblDescAdv.Location = new System.Drawing.Point(8, 86);
            this.lblDescAdv.Name = "lblDescAdv";
            this.lblDescAdv.Size = new System.Drawing.Size(152, 23);
            this.lblDescAdv.TabIndex = 130;
            this.lblDescAdv.Text = "Adventure:";
            this.lblDescAdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCampaign
            // 
            this.cmbCampaign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCampaign.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCampaign.FormattingEnabled = true;
            this.cmbCampaign.Location = new System.Drawing.Point(168, 58);
            this.cmbCampaign.Name = "cmbCampaign";
            this.cmbCampaign.Size = new System.Drawing.Size(152, 23);
            this.cmbCampaign.TabIndex = 129;
            // 
            // lblDescCamp
            // 
            this.lblDescCamp.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCamp.ForeColor = System.Drawing.Color.White;
            this.lblDescCamp.Location = new System.Drawing.Point(8, 58);
            this.lblDescCamp.Name = "lblDescCamp";
            this.lblDescCamp.Size = new System.Drawing.Size(152, 23);
            this.lblDescCamp.TabIndex = 128;
            this.lblDescCamp.Text = "Campaign:";
            this.lblDescCamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(168, 31);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(152, 23);
            this.txtName.TabIndex = 127;
            // 
            // lblDescEnc
            // 
            this.lblDescEnc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescEnc.ForeColor = System.Drawing.Color.White;
            this.lblDescEnc.Location = new System.Drawing.Point(8, 31);
            this.lblDescEnc.Name = "lblDescEnc";
            this.lblDescEnc.Size = new System.Drawing.Size(152, 23);
            this.lblDescEnc.TabIndex = 126;
            this.lblDescEnc.Text = "Encounter Name:";
            this.lblDescEnc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabAdv
            // 
            this.tabAdv.AutoScroll = true;
            this.tabAdv.BackColor = System.Drawing.SystemColors.Control;
            this.tabAdv.Controls.Add(this.btnCharMount);
            this.tabAdv.Controls.Add(this.txtAltName);
            this.tabAdv.Controls.Add(this.lblAdvAltName);
            this.tabAdv.Controls.Add(this.lblAdvCurrent);
            this.tabAdv.Controls.Add(this.btnGroupRemove);
            this.tabAdv.Controls.Add(this.btnGroupAdd);
            this.tabAdv.Controls.Add(this.panel1);
            this.tabAdv.Controls.Add(this.webCharacter);
            this.tabAdv.Controls.Add(this.panel8);
            this.tabAdv.Controls.Add(this.lblAdvAvail);
            this.tabAdv.Location = new System.Drawing.Point(4, 25);
            this.tabAdv.Name = "tabAdv";
            this.tabAdv.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdv.Size = new System.Drawing.Size(957, 484);
            this.tabAdv.TabIndex = 0;
            this.tabAdv.Text = "Adversaries";
            // 
            // txtAltName
            // 
            this.txtAltName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAltName.Location = new System.Drawing.Point(728, 284);
            this.txtAltName.Name = "txtAltName";
            this.txtAltName.Size = new System.Drawing.Size(204, 23);
            this.txtAltName.TabIndex = 128;
            // 
            // lblAdvAltName
            // 
            this.lblAdvAltName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdvAltName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAdvAltName.Location = new System.Drawing.Point(560, 288);
            this.lblAdvAltName.Name = "lblAdvAltName";
            this.lblAdvAltName.Size = new System.Drawing.Size(144, 22);
            this.lblAdvAltName.TabIndex = 122;
            this.lblAdvAltName.Text = "ALTERNATE NAME:";
            this.lblAdvAltName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAdvCurrent
            // 
            this.lblAdvCurrent.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdvCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAdvCurrent.Location = new System.Drawing.Point(563, 5);
            this.lblAdvCurrent.Name = "lblAdvCurrent";
            this.lblAdvCurrent.Size = new System.Drawing.Size(187, 22);
            this.lblAdvCurrent.TabIndex = 121;
            this.lblAdvCurrent.Text = "CURRENT ADVERSARIES:";
            this.lblAdvCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGroupRemove
            // 
            this.btnGroupRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupRemove.DefaultImage = null;
            this.btnGroupRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGroupRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnGroupRemove.FlipImage = false;
            this.btnGroupRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupRemove.ForeColor = System.Drawing.Color.White;
            this.btnGroupRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupRemove.Image")));
            this.btnGroupRemove.Location = new System.Drawing.Point(447, 149);
            this.btnGroupRemove.Name = "btnGroupRemove";
            this.btnGroupRemove.PushedDown = false;
            this.btnGroupRemove.Repeat = false;
            this.btnGroupRemove.RotateImage = false;
            this.btnGroupRemove.Size = new System.Drawing.Size(101, 28);
            this.btnGroupRemove.SubText = "";
            this.btnGroupRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnGroupRemove.SubTextBottom = "";
            this.btnGroupRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnGroupRemove.SubTextBottomFont = null;
            this.btnGroupRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupRemove.TabIndex = 112;
            this.btnGroupRemove.Text = "<< Remove";
            this.btnGroupRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnGroupAdd
            // 
            this.btnGroupAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupAdd.DefaultImage = null;
            this.btnGroupAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGroupAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnGroupAdd.FlipImage = false;
            this.btnGroupAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupAdd.ForeColor = System.Drawing.Color.White;
            this.btnGroupAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupAdd.Image")));
            this.btnGroupAdd.Location = new System.Drawing.Point(447, 113);
            this.btnGroupAdd.Name = "btnGroupAdd";
            this.btnGroupAdd.PushedDown = false;
            this.btnGroupAdd.Repeat = false;
            this.btnGroupAdd.RotateImage = false;
            this.btnGroupAdd.Size = new System.Drawing.Size(101, 28);
            this.btnGroupAdd.SubText = "";
            this.btnGroupAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnGroupAdd.SubTextBottom = "";
            this.btnGroupAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnGroupAdd.SubTextBottomFont = null;
            this.btnGroupAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupAdd.TabIndex = 111;
            this.btnGroupAdd.Text = "Add >>";
            this.btnGroupAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnGroupAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.dvgCurrAdv);
            this.panel1.Location = new System.Drawing.Point(559, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 252);
            this.panel1.TabIndex = 110;
            // 
            // dvgCurrAdv
            // 
            this.dvgCurrAdv.AllowDrop = true;
            this.dvgCurrAdv.AllowUserToAddRows = false;
            this.dvgCurrAdv.AllowUserToDeleteRows = false;
            this.dvgCurrAdv.AllowUserToResizeColumns = false;
            this.dvgCurrAdv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgCurrAdv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgCurrAdv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgCurrAdv.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgCurrAdv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgCurrAdv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgCurrAdv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCurrAdv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgCurrAdv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgCurrAdv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cavName,
            this.cavGroup,
            this.cavCount});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgCurrAdv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgCurrAdv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgCurrAdv.EnableHeadersVisualStyles = false;
            this.dvgCurrAdv.Location = new System.Drawing.Point(17, 14);
            this.dvgCurrAdv.MultiSelect = false;
            this.dvgCurrAdv.Name = "dvgCurrAdv";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCurrAdv.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgCurrAdv.RowHeadersVisible = false;
            this.dvgCurrAdv.RowTemplate.Height = 23;
            this.dvgCurrAdv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgCurrAdv.ShowEditingIcon = false;
            this.dvgCurrAdv.Size = new System.Drawing.Size(339, 200);
            this.dvgCurrAdv.TabIndex = 24;
            // 
            // cavName
            // 
            this.cavName.HeaderText = "Adversary Name";
            this.cavName.Name = "cavName";
            this.cavName.ReadOnly = true;
            this.cavName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cavName.Width = 200;
            // 
            // cavGroup
            // 
            this.cavGroup.HeaderText = "Group?";
            this.cavGroup.Name = "cavGroup";
            this.cavGroup.ReadOnly = true;
            this.cavGroup.Width = 60;
            // 
            // cavCount
            // 
            this.cavCount.HeaderText = "Count";
            this.cavCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cavCount.Name = "cavCount";
            this.cavCount.Width = 60;
            // 
            // webCharacter
            // 
            this.webCharacter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webCharacter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webCharacter.DisplayText = "";
            this.webCharacter.HTMLAutoScroll = true;
            this.webCharacter.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webCharacter.Location = new System.Drawing.Point(7, 329);
            this.webCharacter.MinimumSize = new System.Drawing.Size(20, 20);
            this.webCharacter.Name = "webCharacter";
            this.webCharacter.Padding = new System.Windows.Forms.Padding(3);
            this.webCharacter.Size = new System.Drawing.Size(432, 135);
            this.webCharacter.TabIndex = 109;
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.chkMount);
            this.panel8.Controls.Add(this.lblByName);
            this.panel8.Controls.Add(this.txtAdvFilter);
            this.panel8.Controls.Add(this.lblByCat);
            this.panel8.Controls.Add(this.cmbCategories);
            this.panel8.Controls.Add(this.radAdvAll);
            this.panel8.Controls.Add(this.radAdvNemeses);
            this.panel8.Controls.Add(this.radAdvRivals);
            this.panel8.Controls.Add(this.radAdvMinion);
            this.panel8.Controls.Add(this.dvgAvailAdv);
            this.panel8.Location = new System.Drawing.Point(7, 29);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(432, 298);
            this.panel8.TabIndex = 107;
            // 
            // lblByName
            // 
            this.lblByName.BackColor = System.Drawing.Color.Transparent;
            this.lblByName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByName.Location = new System.Drawing.Point(64, 252);
            this.lblByName.Name = "lblByName";
            this.lblByName.Size = new System.Drawing.Size(136, 20);
            this.lblByName.TabIndex = 154;
            this.lblByName.Text = "Filter by Name:";
            this.lblByName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAdvFilter
            // 
            this.txtAdvFilter.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdvFilter.Location = new System.Drawing.Point(204, 249);
            this.txtAdvFilter.Name = "txtAdvFilter";
            this.txtAdvFilter.Size = new System.Drawing.Size(224, 23);
            this.txtAdvFilter.TabIndex = 153;
            // 
            // lblByCat
            // 
            this.lblByCat.BackColor = System.Drawing.Color.Transparent;
            this.lblByCat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByCat.Location = new System.Drawing.Point(204, 204);
            this.lblByCat.Name = "lblByCat";
            this.lblByCat.Size = new System.Drawing.Size(212, 20);
            this.lblByCat.TabIndex = 107;
            this.lblByCat.Text = "Filter by Category:";
            // 
            // cmbCategories
            // 
            this.cmbCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategories.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCategories.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategories.FormattingEnabled = true;
            this.cmbCategories.Location = new System.Drawing.Point(204, 224);
            this.cmbCategories.Name = "cmbCategories";
            this.cmbCategories.Size = new System.Drawing.Size(224, 23);
            this.cmbCategories.TabIndex = 27;
            // 
            // radAdvAll
            // 
            this.radAdvAll.BackColor = System.Drawing.Color.Transparent;
            this.radAdvAll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAdvAll.Location = new System.Drawing.Point(36, 204);
            this.radAdvAll.Name = "radAdvAll";
            this.radAdvAll.Size = new System.Drawing.Size(62, 20);
            this.radAdvAll.TabIndex = 26;
            this.radAdvAll.TabStop = true;
            this.radAdvAll.Text = "All";
            this.radAdvAll.UseVisualStyleBackColor = false;
            // 
            // radAdvNemeses
            // 
            this.radAdvNemeses.BackColor = System.Drawing.Color.Transparent;
            this.radAdvNemeses.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAdvNemeses.Location = new System.Drawing.Point(104, 228);
            this.radAdvNemeses.Name = "radAdvNemeses";
            this.radAdvNemeses.Size = new System.Drawing.Size(92, 20);
            this.radAdvNemeses.TabIndex = 26;
            this.radAdvNemeses.TabStop = true;
            this.radAdvNemeses.Text = "Nemeses";
            this.radAdvNemeses.UseVisualStyleBackColor = false;
            // 
            // radAdvRivals
            // 
            this.radAdvRivals.BackColor = System.Drawing.Color.Transparent;
            this.radAdvRivals.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAdvRivals.Location = new System.Drawing.Point(36, 228);
            this.radAdvRivals.Name = "radAdvRivals";
            this.radAdvRivals.Size = new System.Drawing.Size(64, 20);
            this.radAdvRivals.TabIndex = 26;
            this.radAdvRivals.TabStop = true;
            this.radAdvRivals.Text = "Rivals";
            this.radAdvRivals.UseVisualStyleBackColor = false;
            // 
            // radAdvMinion
            // 
            this.radAdvMinion.BackColor = System.Drawing.Color.Transparent;
            this.radAdvMinion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAdvMinion.Location = new System.Drawing.Point(104, 204);
            this.radAdvMinion.Name = "radAdvMinion";
            this.radAdvMinion.Size = new System.Drawing.Size(94, 20);
            this.radAdvMinion.TabIndex = 25;
            this.radAdvMinion.TabStop = true;
            this.radAdvMinion.Text = "Minions";
            this.radAdvMinion.UseVisualStyleBackColor = false;
            // 
            // dvgAvailAdv
            // 
            this.dvgAvailAdv.AllowUserToAddRows = false;
            this.dvgAvailAdv.AllowUserToDeleteRows = false;
            this.dvgAvailAdv.AllowUserToResizeColumns = false;
            this.dvgAvailAdv.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgAvailAdv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dvgAvailAdv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgAvailAdv.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgAvailAdv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgAvailAdv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgAvailAdv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgAvailAdv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvgAvailAdv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgAvailAdv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.aavName,
            this.aavCat});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgAvailAdv.DefaultCellStyle = dataGridViewCellStyle7;
            this.dvgAvailAdv.EnableHeadersVisualStyles = false;
            this.dvgAvailAdv.Location = new System.Drawing.Point(17, 14);
            this.dvgAvailAdv.MultiSelect = false;
            this.dvgAvailAdv.Name = "dvgAvailAdv";
            this.dvgAvailAdv.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgAvailAdv.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dvgAvailAdv.RowHeadersVisible = false;
            this.dvgAvailAdv.RowTemplate.Height = 23;
            this.dvgAvailAdv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgAvailAdv.ShowEditingIcon = false;
            this.dvgAvailAdv.Size = new System.Drawing.Size(399, 186);
            this.dvgAvailAdv.TabIndex = 24;
            // 
            // aavName
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.aavName.DefaultCellStyle = dataGridViewCellStyle9;
            this.aavName.HeaderText = "Adversary Name";
            this.aavName.Name = "aavName";
            this.aavName.ReadOnly = true;
            this.aavName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.aavName.Width = 200;
            // 
            // aavCat
            // 
            this.aavCat.HeaderText = "Category";
            this.aavCat.Name = "aavCat";
            this.aavCat.ReadOnly = true;
            this.aavCat.Width = 180;
            // 
            // lblAdvAvail
            // 
            this.lblAdvAvail.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdvAvail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAdvAvail.Location = new System.Drawing.Point(4, 4);
            this.lblAdvAvail.Name = "lblAdvAvail";
            this.lblAdvAvail.Size = new System.Drawing.Size(199, 22);
            this.lblAdvAvail.TabIndex = 108;
            this.lblAdvAvail.Text = "AVAILABLE ADVERSARIES:";
            this.lblAdvAvail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabVehicles
            // 
            this.tabVehicles.AutoScroll = true;
            this.tabVehicles.BackColor = System.Drawing.SystemColors.Control;
            this.tabVehicles.Controls.Add(this.vehEdit);
            this.tabVehicles.Location = new System.Drawing.Point(4, 25);
            this.tabVehicles.Name = "tabVehicles";
            this.tabVehicles.Padding = new System.Windows.Forms.Padding(3);
            this.tabVehicles.Size = new System.Drawing.Size(957, 484);
            this.tabVehicles.TabIndex = 1;
            this.tabVehicles.Text = "Vehicles";
            // 
            // vehEdit
            // 
            this.vehEdit.AutoScroll = true;
            this.vehEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vehEdit.Location = new System.Drawing.Point(3, 3);
            this.vehEdit.Name = "vehEdit";
            this.vehEdit.ShowCraft = false;
            this.vehEdit.ShowStock = false;
            this.vehEdit.Size = new System.Drawing.Size(951, 478);
            this.vehEdit.TabIndex = 0;
            // 
            // tabRoster
            // 
            this.tabRoster.AutoScroll = true;
            this.tabRoster.Controls.Add(this.rosterEdit);
            this.tabRoster.Location = new System.Drawing.Point(4, 25);
            this.tabRoster.Name = "tabRoster";
            this.tabRoster.Padding = new System.Windows.Forms.Padding(3);
            this.tabRoster.Size = new System.Drawing.Size(957, 484);
            this.tabRoster.TabIndex = 2;
            this.tabRoster.Text = "Rosters";
            this.tabRoster.UseVisualStyleBackColor = true;
            // 
            // picTopRight
            // 
            this.picTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picTopRight.BackColor = System.Drawing.Color.Transparent;
            this.picTopRight.Image = ((System.Drawing.Image)(resources.GetObject("picTopRight.Image")));
            this.picTopRight.Location = new System.Drawing.Point(467, 2);
            this.picTopRight.Name = "picTopRight";
            this.picTopRight.Size = new System.Drawing.Size(666, 35);
            this.picTopRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTopRight.TabIndex = 109;
            this.picTopRight.TabStop = false;
            // 
            // panTopLeft
            // 
            this.panTopLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTopLeft.BackgroundImage")));
            this.panTopLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panTopLeft.Controls.Add(this.lblCurrentTab);
            this.panTopLeft.Location = new System.Drawing.Point(167, 2);
            this.panTopLeft.Name = "panTopLeft";
            this.panTopLeft.Size = new System.Drawing.Size(302, 35);
            this.panTopLeft.TabIndex = 110;
            // 
            // lblCurrentTab
            // 
            this.lblCurrentTab.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentTab.ForeColor = System.Drawing.Color.White;
            this.lblCurrentTab.Location = new System.Drawing.Point(88, 8);
            this.lblCurrentTab.Name = "lblCurrentTab";
            this.lblCurrentTab.Size = new System.Drawing.Size(150, 21);
            this.lblCurrentTab.TabIndex = 71;
            this.lblCurrentTab.Text = "label2";
            this.lblCurrentTab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panMainButtons
            // 
            this.panMainButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panMainButtons.AutoScroll = true;
            this.panMainButtons.BackColor = System.Drawing.Color.Transparent;
            this.panMainButtons.Controls.Add(this.tablayMainButtons);
            this.panMainButtons.Location = new System.Drawing.Point(4, 37);
            this.panMainButtons.Name = "panMainButtons";
            this.panMainButtons.Size = new System.Drawing.Size(160, 515);
            this.panMainButtons.TabIndex = 111;
            // 
            // tablayMainButtons
            // 
            this.tablayMainButtons.AutoScroll = true;
            this.tablayMainButtons.BackColor = System.Drawing.Color.Transparent;
            this.tablayMainButtons.ColumnCount = 1;
            this.tablayMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablayMainButtons.Controls.Add(this.btnMainDescription, 0, 0);
            this.tablayMainButtons.Controls.Add(this.btnCancel, 0, 6);
            this.tablayMainButtons.Controls.Add(this.btnAdd, 0, 5);
            this.tablayMainButtons.Controls.Add(this.btnMainRoster, 0, 3);
            this.tablayMainButtons.Controls.Add(this.btnMainVehicles, 0, 2);
            this.tablayMainButtons.Controls.Add(this.btnMainAdversaries, 0, 1);
            this.tablayMainButtons.Location = new System.Drawing.Point(0, 0);
            this.tablayMainButtons.Name = "tablayMainButtons";
            this.tablayMainButtons.RowCount = 8;
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 164F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablayMainButtons.Size = new System.Drawing.Size(156, 444);
            this.tablayMainButtons.TabIndex = 137;
            // 
            // btnMainDescription
            // 
            this.btnMainDescription.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMainDescription.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainDescription.DefaultImage = null;
            this.btnMainDescription.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainDescription.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainDescription.FlipImage = false;
            this.btnMainDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMainDescription.ForeColor = System.Drawing.Color.White;
            this.btnMainDescription.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainDescription.Location = new System.Drawing.Point(3, 3);
            this.btnMainDescription.Name = "btnMainDescription";
            this.btnMainDescription.PushedDown = false;
            this.btnMainDescription.Repeat = false;
            this.btnMainDescription.RotateImage = false;
            this.btnMainDescription.Size = new System.Drawing.Size(149, 38);
            this.btnMainDescription.SubText = "Characteristics";
            this.btnMainDescription.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainDescription.SubTextBottom = "";
            this.btnMainDescription.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainDescription.SubTextBottomFont = null;
            this.btnMainDescription.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainDescription.TabIndex = 137;
            this.btnMainDescription.Text = "Description";
            this.btnMainDescription.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainDescription.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(24, 387);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(108, 38);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 93;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.FlipImage = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(24, 343);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(108, 38);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 92;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainRoster
            // 
            this.btnMainRoster.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMainRoster.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainRoster.DefaultImage = null;
            this.btnMainRoster.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainRoster.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainRoster.FlipImage = false;
            this.btnMainRoster.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMainRoster.ForeColor = System.Drawing.Color.White;
            this.btnMainRoster.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainRoster.Location = new System.Drawing.Point(3, 135);
            this.btnMainRoster.Name = "btnMainRoster";
            this.btnMainRoster.PushedDown = false;
            this.btnMainRoster.Repeat = false;
            this.btnMainRoster.RotateImage = false;
            this.btnMainRoster.Size = new System.Drawing.Size(149, 38);
            this.btnMainRoster.SubText = "Characteristics";
            this.btnMainRoster.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainRoster.SubTextBottom = "";
            this.btnMainRoster.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainRoster.SubTextBottomFont = null;
            this.btnMainRoster.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainRoster.TabIndex = 10;
            this.btnMainRoster.Text = "Rosters";
            this.btnMainRoster.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainRoster.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainVehicles
            // 
            this.btnMainVehicles.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMainVehicles.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainVehicles.DefaultImage = null;
            this.btnMainVehicles.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainVehicles.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainVehicles.FlipImage = false;
            this.btnMainVehicles.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMainVehicles.ForeColor = System.Drawing.Color.White;
            this.btnMainVehicles.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainVehicles.Location = new System.Drawing.Point(3, 91);
            this.btnMainVehicles.Name = "btnMainVehicles";
            this.btnMainVehicles.PushedDown = false;
            this.btnMainVehicles.Repeat = false;
            this.btnMainVehicles.RotateImage = false;
            this.btnMainVehicles.Size = new System.Drawing.Size(149, 38);
            this.btnMainVehicles.SubText = "Skills";
            this.btnMainVehicles.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainVehicles.SubTextBottom = "";
            this.btnMainVehicles.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainVehicles.SubTextBottomFont = null;
            this.btnMainVehicles.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainVehicles.TabIndex = 95;
            this.btnMainVehicles.Text = "Vehicles";
            this.btnMainVehicles.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainVehicles.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainAdversaries
            // 
            this.btnMainAdversaries.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMainAdversaries.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainAdversaries.DefaultImage = null;
            this.btnMainAdversaries.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainAdversaries.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainAdversaries.FlipImage = false;
            this.btnMainAdversaries.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMainAdversaries.ForeColor = System.Drawing.Color.White;
            this.btnMainAdversaries.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainAdversaries.Location = new System.Drawing.Point(3, 47);
            this.btnMainAdversaries.Name = "btnMainAdversaries";
            this.btnMainAdversaries.PushedDown = false;
            this.btnMainAdversaries.Repeat = false;
            this.btnMainAdversaries.RotateImage = false;
            this.btnMainAdversaries.Size = new System.Drawing.Size(149, 37);
            this.btnMainAdversaries.SubText = "Vehicles";
            this.btnMainAdversaries.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainAdversaries.SubTextBottom = "";
            this.btnMainAdversaries.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainAdversaries.SubTextBottomFont = null;
            this.btnMainAdversaries.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainAdversaries.TabIndex = 11;
            this.btnMainAdversaries.Text = "Adversaries";
            this.btnMainAdversaries.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainAdversaries.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn1.HeaderText = "Adversary Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 275;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn2.HeaderText = "Category";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn3.HeaderText = "Adversary Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.Width = 275;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn6.HeaderText = "Vehicle";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.Width = 170;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Model";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 170;
            // 
            // chkMount
            // 
            this.chkMount.BackColor = System.Drawing.Color.Transparent;
            this.chkMount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMount.Location = new System.Drawing.Point(288, 275);
            this.chkMount.Name = "chkMount";
            this.chkMount.Size = new System.Drawing.Size(123, 23);
            this.chkMount.TabIndex = 155;
            this.chkMount.Text = "Mounts Only";
            this.chkMount.UseVisualStyleBackColor = false;
            // 
            // rosterEdit
            // 
            this.rosterEdit.Location = new System.Drawing.Point(0, 0);
            this.rosterEdit.Name = "rosterEdit";
            this.rosterEdit.Size = new System.Drawing.Size(896, 288);
            this.rosterEdit.TabIndex = 0;
            // 
            // btnCharMount
            // 
            this.btnCharMount.BackColor = System.Drawing.Color.Transparent;
            this.btnCharMount.DefaultImage = null;
            this.btnCharMount.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCharMount.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCharMount.FlipImage = false;
            this.btnCharMount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCharMount.ForeColor = System.Drawing.Color.White;
            this.btnCharMount.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnCharMount.Location = new System.Drawing.Point(447, 183);
            this.btnCharMount.Name = "btnCharMount";
            this.btnCharMount.PushedDown = false;
            this.btnCharMount.Repeat = false;
            this.btnCharMount.RotateImage = false;
            this.btnCharMount.Size = new System.Drawing.Size(101, 28);
            this.btnCharMount.SubText = "";
            this.btnCharMount.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharMount.SubTextBottom = "";
            this.btnCharMount.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharMount.SubTextBottomFont = null;
            this.btnCharMount.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharMount.TabIndex = 129;
            this.btnCharMount.Text = "Create Mount";
            this.btnCharMount.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharMount.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // frmAddEncounter
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1134, 554);
            this.Controls.Add(this.panMainButtons);
            this.Controls.Add(this.picTopRight);
            this.Controls.Add(this.panTopLeft);
            this.Controls.Add(this.tabMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEncounter";
            this.ShowInTaskbar = false;
            this.Text = "Add or Modify Encounter";
            this.tabMain.ResumeLayout(false);
            this.tabDesc.ResumeLayout(false);
            this.tabDesc.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabAdv.ResumeLayout(false);
            this.tabAdv.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgCurrAdv)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgAvailAdv)).EndInit();
            this.tabVehicles.ResumeLayout(false);
            this.tabRoster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTopRight)).EndInit();
            this.panTopLeft.ResumeLayout(false);
            this.panMainButtons.ResumeLayout(false);
            this.tablayMainButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn1;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabAdv;
        private System.Windows.Forms.TabPage tabVehicles;
        private System.Windows.Forms.Label lblAdvCurrent;
        private ImageButton btnGroupRemove;
        private ImageButton btnGroupAdd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvgCurrAdv;
        private SWCharGenWebBrowser webCharacter;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblByCat;
        private System.Windows.Forms.ComboBox cmbCategories;
        private System.Windows.Forms.RadioButton radAdvAll;
        private System.Windows.Forms.RadioButton radAdvNemeses;
        private System.Windows.Forms.RadioButton radAdvRivals;
        private System.Windows.Forms.RadioButton radAdvMinion;
        private System.Windows.Forms.DataGridView dvgAvailAdv;
        private System.Windows.Forms.Label lblAdvAvail;
        private System.Windows.Forms.PictureBox picTopRight;
        private System.Windows.Forms.Panel panTopLeft;
        private System.Windows.Forms.Label lblCurrentTab;
        private System.Windows.Forms.Panel panMainButtons;
        private System.Windows.Forms.TableLayoutPanel tablayMainButtons;
        private ImageButton btnMainRoster;
        private ImageButton btnMainAdversaries;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private ImageButton btnMainVehicles;
        private EditVehicle vehEdit;
        private System.Windows.Forms.TabPage tabRoster;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private EditRoster rosterEdit;
        private System.Windows.Forms.TabPage tabDesc;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.Label lblDescLoc;
        private System.Windows.Forms.ComboBox cmbAdventure;
        private System.Windows.Forms.Label lblDescAdv;
        private System.Windows.Forms.ComboBox cmbCampaign;
        private System.Windows.Forms.Label lblDescCamp;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblDescEnc;
        private ImageButton btnMainDescription;
        private SWCharGenWebBrowser webInfo;
        private System.Windows.Forms.Label lblDescPreview;
        private System.Windows.Forms.Label lblDescInfo;
        private System.Windows.Forms.TextBox txtAltName;
        private System.Windows.Forms.Label lblAdvAltName;
        private System.Windows.Forms.Label lblByName;
        private System.Windows.Forms.TextBox txtAdvFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn aavName;
        private System.Windows.Forms.DataGridViewTextBoxColumn aavCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn cavName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cavGroup;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn cavCount;
        private System.Windows.Forms.CheckBox chkMount;
        private ImageButton btnCharMount;
    }
}
