namespace SWCharGen
{
    partial class frmAddGroup
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.cmnuPortCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuPortPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuPort = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnMainDescription = new SWCharGen.ImageButton();
            this.btnMainCharacters = new SWCharGen.ImageButton();
            this.btnMainObligation = new SWCharGen.ImageButton();
            this.btnMainInventory = new SWCharGen.ImageButton();
            this.btnMainVehicles = new SWCharGen.ImageButton();
            this.btnMainResources = new SWCharGen.ImageButton();
            this.btnMainBase = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            this.tablayMainButtons = new System.Windows.Forms.TableLayoutPanel();
            this.panMainButtons = new System.Windows.Forms.Panel();
            this.porGroup = new SWCharGen.ctlPortrait();
            this.webSummMembers = new SWCharGen.SWCharGenWebBrowser();
            this.lblSummBackNameTitle = new System.Windows.Forms.Label();
            this.lblSummGroup = new System.Windows.Forms.Label();
            this.lblSummBackSpeciesTitle = new System.Windows.Forms.Label();
            this.lblSummCampaign = new System.Windows.Forms.Label();
            this.lblSummBackBaseTitle = new System.Windows.Forms.Label();
            this.lblSummBase = new System.Windows.Forms.Label();
            this.lblSummBackCreditsTitle = new System.Windows.Forms.Label();
            this.lblSummCredits = new System.Windows.Forms.Label();
            this.lblSummBackInfoTitle = new System.Windows.Forms.Label();
            this.lblSummNotes = new System.Windows.Forms.Label();
            this.tablaySumm = new System.Windows.Forms.TableLayoutPanel();
            this.panSummGroup = new System.Windows.Forms.Panel();
            this.panSummary = new System.Windows.Forms.Panel();
            this.lblDescName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDescCamp = new System.Windows.Forms.Label();
            this.cmbCampaign = new System.Windows.Forms.ComboBox();
            this.lblDescBase = new System.Windows.Forms.Label();
            this.txtBase = new System.Windows.Forms.TextBox();
            this.lblDescInfo = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.porDesc = new SWCharGen.ctlPortrait();
            this.btnSelectPort = new SWCharGen.ImageButton();
            this.chkUsePortrait = new System.Windows.Forms.CheckBox();
            this.lblDescCredits = new System.Windows.Forms.Label();
            this.nudCredits = new System.Windows.Forms.NumericUpDown();
            this.lblDescContrib = new System.Windows.Forms.Label();
            this.nudContrib = new System.Windows.Forms.NumericUpDown();
            this.btnAdvanceContrib = new SWCharGen.ImageButton();
            this.lblTotDuty = new System.Windows.Forms.Label();
            this.lblDescIncome = new System.Windows.Forms.Label();
            this.lblIncome = new System.Windows.Forms.Label();
            this.lblDescAddFor = new System.Windows.Forms.Label();
            this.nudMonths = new System.Windows.Forms.NumericUpDown();
            this.lblDescMonths = new System.Windows.Forms.Label();
            this.btnAddIncome = new SWCharGen.ImageButton();
            this.panIncome = new System.Windows.Forms.Panel();
            this.lblDescRarity = new System.Windows.Forms.Label();
            this.lblRarity = new System.Windows.Forms.Label();
            this.panRarity = new System.Windows.Forms.Panel();
            this.tabDesc = new System.Windows.Forms.TabPage();
            this.lblCharAvail = new System.Windows.Forms.Label();
            this.dvgCharacters = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnCharAdd = new SWCharGen.ImageButton();
            this.btnCharRemove = new SWCharGen.ImageButton();
            this.btnCharAward = new SWCharGen.ImageButton();
            this.btnCharToggleAll = new SWCharGen.ImageButton();
            this.btnCharRefresh = new SWCharGen.ImageButton();
            this.lblCharCurr = new System.Windows.Forms.Label();
            this.dvgMembers = new System.Windows.Forms.DataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.memName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.webChars = new SWCharGen.SWCharGenWebBrowser();
            this.webMembers = new SWCharGen.SWCharGenWebBrowser();
            this.tabCharacters = new System.Windows.Forms.TabPage();
            this.editObDuty = new SWCharGen.EditObligationDuty();
            this.tabObligation = new System.Windows.Forms.TabPage();
            this.equipEdit = new SWCharGen.EditEquipment();
            this.tabInventory = new System.Windows.Forms.TabPage();
            this.editVeh = new SWCharGen.EditVehicle();
            this.tabVehicle = new System.Windows.Forms.TabPage();
            this.lblResCampType = new System.Windows.Forms.Label();
            this.cmbCampType = new System.Windows.Forms.ComboBox();
            this.btnResVal = new SWCharGen.ImageButton();
            this.lblResEotETitle = new System.Windows.Forms.Label();
            this.radResEotEShip = new System.Windows.Forms.RadioButton();
            this.cmbResEotEShip = new System.Windows.Forms.ComboBox();
            this.radResEotEBase = new System.Windows.Forms.RadioButton();
            this.lblResEotEDesc = new System.Windows.Forms.Label();
            this.lblResEotEInfo = new System.Windows.Forms.Label();
            this.webResEotE = new SWCharGen.SWCharGenWebBrowser();
            this.panResEotE = new System.Windows.Forms.Panel();
            this.lblResAoRTitle = new System.Windows.Forms.Label();
            this.radResAoRShip = new System.Windows.Forms.RadioButton();
            this.radResAoRSquad = new System.Windows.Forms.RadioButton();
            this.radResAoRBase = new System.Windows.Forms.RadioButton();
            this.lblResAoRDesc = new System.Windows.Forms.Label();
            this.lblResAoRInfo = new System.Windows.Forms.Label();
            this.webResAoR = new SWCharGen.SWCharGenWebBrowser();
            this.panResAoR = new System.Windows.Forms.Panel();
            this.lblResFaDTitle = new System.Windows.Forms.Label();
            this.radResFaDShip = new System.Windows.Forms.RadioButton();
            this.cmbResFaDShip = new System.Windows.Forms.ComboBox();
            this.radResFaDHolo = new System.Windows.Forms.RadioButton();
            this.cmbResFaDHolo = new System.Windows.Forms.ComboBox();
            this.radResFaDMentor = new System.Windows.Forms.RadioButton();
            this.lblResFaDDesc = new System.Windows.Forms.Label();
            this.lblResFaDInfo = new System.Windows.Forms.Label();
            this.webResFaD = new SWCharGen.SWCharGenWebBrowser();
            this.panResFaD = new System.Windows.Forms.Panel();
            this.lblResNotes = new System.Windows.Forms.Label();
            this.txtResNotes = new System.Windows.Forms.TextBox();
            this.tabResource = new System.Windows.Forms.TabPage();
            this.editBases1 = new SWCharGen.EditBases();
            this.tabBase = new System.Windows.Forms.TabPage();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.picTopRight = new System.Windows.Forms.PictureBox();
            this.lblCurrentTab = new System.Windows.Forms.Label();
            this.panTopLeft = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgCharacters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudContrib)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonths)).BeginInit();
            this.cmnuPort.SuspendLayout();
            this.panMainButtons.SuspendLayout();
            this.tablayMainButtons.SuspendLayout();
            this.panSummary.SuspendLayout();
            this.panSummGroup.SuspendLayout();
            this.tablaySumm.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabDesc.SuspendLayout();
            this.tabCharacters.SuspendLayout();
            this.tabObligation.SuspendLayout();
            this.tabInventory.SuspendLayout();
            this.tabVehicle.SuspendLayout();
            this.tabResource.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panIncome.SuspendLayout();
            this.panRarity.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panResEotE.SuspendLayout();
            this.panResAoR.SuspendLayout();
            this.panResFaD.SuspendLayout();
            this.panTopLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmnuPortCopy
            // 
            this.cmnuPortCopy.Name = "cmnuPortCopy";
            this.cmnuPortCopy.Size = new System.Drawing.Size(102, 22);
            this.cmnuPortCopy.Text = "Copy";
            // 
            // cmnuPortPaste
            // 
            this.cmnuPortPaste.Name = "cmnuPortPaste";
            this.cmnuPortPaste.Size = new System.Drawing.Size(102, 22);
            this.cmnuPortPaste.Text = "Paste";
            // 
            // cmnuPort
            // 
            this.cmnuPort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuPortCopy,
            this.cmnuPortPaste});
            this.cmnuPort.Name = "cmnuPort";
            this.cmnuPort.Size = new System.Drawing.Size(103, 48);
            // 
            // btnMainDescription
            // 
            this.btnMainDescription.BackColor = System.Drawing.Color.Transparent;
            this.btnMainDescription.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnMainDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainDescription.ForeColor = System.Drawing.Color.White;
            this.btnMainDescription.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainDescription.Location = new System.Drawing.Point(5, 3);
            this.btnMainDescription.Name = "btnMainDescription";
            this.btnMainDescription.Size = new System.Drawing.Size(149, 38);
            this.btnMainDescription.TabIndex = 1;
            this.btnMainDescription.Text = "Description";
            this.btnMainDescription.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainDescription.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // btnMainCharacters
            // 
            this.btnMainCharacters.BackColor = System.Drawing.Color.Transparent;
            this.btnMainCharacters.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnMainCharacters.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainCharacters.ForeColor = System.Drawing.Color.White;
            this.btnMainCharacters.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainCharacters.Location = new System.Drawing.Point(5, 47);
            this.btnMainCharacters.Name = "btnMainCharacters";
            this.btnMainCharacters.Size = new System.Drawing.Size(149, 38);
            this.btnMainCharacters.TabIndex = 2;
            this.btnMainCharacters.Text = "Characters";
            this.btnMainCharacters.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainCharacters.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // btnMainObligation
            // 
            this.btnMainObligation.BackColor = System.Drawing.Color.Transparent;
            this.btnMainObligation.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnMainObligation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainObligation.ForeColor = System.Drawing.Color.White;
            this.btnMainObligation.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainObligation.Location = new System.Drawing.Point(5, 91);
            this.btnMainObligation.Name = "btnMainObligation";
            this.btnMainObligation.Size = new System.Drawing.Size(149, 38);
            this.btnMainObligation.TabIndex = 3;
            this.btnMainObligation.Text = "Obligation/Duty";
            this.btnMainObligation.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainObligation.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // btnMainInventory
            // 
            this.btnMainInventory.BackColor = System.Drawing.Color.Transparent;
            this.btnMainInventory.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnMainInventory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainInventory.ForeColor = System.Drawing.Color.White;
            this.btnMainInventory.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainInventory.Location = new System.Drawing.Point(5, 135);
            this.btnMainInventory.Name = "btnMainInventory";
            this.btnMainInventory.Size = new System.Drawing.Size(149, 38);
            this.btnMainInventory.TabIndex = 4;
            this.btnMainInventory.Text = "Inventory";
            this.btnMainInventory.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainInventory.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // btnMainVehicles
            // 
            this.btnMainVehicles.BackColor = System.Drawing.Color.Transparent;
            this.btnMainVehicles.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnMainVehicles.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainVehicles.ForeColor = System.Drawing.Color.White;
            this.btnMainVehicles.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainVehicles.Location = new System.Drawing.Point(5, 179);
            this.btnMainVehicles.Name = "btnMainVehicles";
            this.btnMainVehicles.Size = new System.Drawing.Size(149, 38);
            this.btnMainVehicles.TabIndex = 5;
            this.btnMainVehicles.Text = "Vehicles";
            this.btnMainVehicles.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainVehicles.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // btnMainResources
            // 
            this.btnMainResources.BackColor = System.Drawing.Color.Transparent;
            this.btnMainResources.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnMainResources.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainResources.ForeColor = System.Drawing.Color.White;
            this.btnMainResources.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainResources.Location = new System.Drawing.Point(5, 223);
            this.btnMainResources.Name = "btnMainResources";
            this.btnMainResources.Size = new System.Drawing.Size(149, 38);
            this.btnMainResources.TabIndex = 6;
            this.btnMainResources.Text = "Resources";
            this.btnMainResources.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainResources.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // btnMainBase
            // 
            this.btnMainBase.BackColor = System.Drawing.Color.Transparent;
            this.btnMainBase.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnMainBase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainBase.ForeColor = System.Drawing.Color.White;
            this.btnMainBase.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainBase.Location = new System.Drawing.Point(5, 267);
            this.btnMainBase.Name = "btnMainBase";
            this.btnMainBase.Size = new System.Drawing.Size(149, 38);
            this.btnMainBase.TabIndex = 7;
            this.btnMainBase.Text = "Bases";
            this.btnMainBase.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainBase.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(26, 331);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(108, 38);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Save";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(26, 375);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 38);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // tablayMainButtons
            // 
            this.tablayMainButtons.AutoSize = true;
            this.tablayMainButtons.BackColor = System.Drawing.Color.Transparent;
            this.tablayMainButtons.ColumnCount = 1;
            this.tablayMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablayMainButtons.Controls.Add(this.btnMainDescription, 0, 0);
            this.tablayMainButtons.Controls.Add(this.btnMainCharacters, 0, 1);
            this.tablayMainButtons.Controls.Add(this.btnMainObligation, 0, 2);
            this.tablayMainButtons.Controls.Add(this.btnMainInventory, 0, 3);
            this.tablayMainButtons.Controls.Add(this.btnMainVehicles, 0, 4);
            this.tablayMainButtons.Controls.Add(this.btnMainResources, 0, 5);
            this.tablayMainButtons.Controls.Add(this.btnMainBase, 0, 6);
            this.tablayMainButtons.Controls.Add(this.btnAdd, 0, 8);
            this.tablayMainButtons.Controls.Add(this.btnCancel, 0, 9);
            this.tablayMainButtons.Location = new System.Drawing.Point(0, 0);
            this.tablayMainButtons.Name = "tablayMainButtons";
            this.tablayMainButtons.RowCount = 11;
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablayMainButtons.Size = new System.Drawing.Size(160, 416);
            this.tablayMainButtons.TabIndex = 10;
            // 
            // panMainButtons
            // 
            this.panMainButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panMainButtons.AutoScroll = true;
            this.panMainButtons.BackColor = System.Drawing.Color.Transparent;
            this.panMainButtons.Controls.Add(this.tablayMainButtons);
            this.panMainButtons.Location = new System.Drawing.Point(1, 38);
            this.panMainButtons.Name = "panMainButtons";
            this.panMainButtons.Size = new System.Drawing.Size(164, 614);
            this.panMainButtons.TabIndex = 11;
            // 
            // porGroup
            // 
            this.porGroup.AllowCopyPaste = false;
            this.porGroup.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.porGroup.FrameWidth = 3;
            this.porGroup.Location = new System.Drawing.Point(0, 0);
            this.porGroup.Name = "porGroup";
            this.porGroup.Size = new System.Drawing.Size(200, 150);
            this.porGroup.TabIndex = 12;
            // 
            // webSummMembers
            // 
            this.webSummMembers.DisplayText = "";
            this.webSummMembers.Location = new System.Drawing.Point(209, 1);
            this.webSummMembers.Name = "webSummMembers";
            this.webSummMembers.Size = new System.Drawing.Size(308, 150);
            this.webSummMembers.TabIndex = 13;
            this.webSummMembers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webSummMembers.HTMLAutoScroll = true;
            // 
            // lblSummBackNameTitle
            // 
            this.lblSummBackNameTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackNameTitle.AutoSize = true;
            this.lblSummBackNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackNameTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackNameTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackNameTitle.Name = "lblSummBackNameTitle";
            this.lblSummBackNameTitle.TabIndex = 14;
            this.lblSummBackNameTitle.Text = "Name:";
            this.lblSummBackNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSummGroup
            // 
            this.lblSummGroup.AutoSize = true;
            this.lblSummGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblSummGroup.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummGroup.ForeColor = System.Drawing.Color.White;
            this.lblSummGroup.Name = "lblSummGroup";
            this.lblSummGroup.TabIndex = 15;
            // 
            // lblSummBackSpeciesTitle
            // 
            this.lblSummBackSpeciesTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackSpeciesTitle.AutoSize = true;
            this.lblSummBackSpeciesTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackSpeciesTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackSpeciesTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackSpeciesTitle.Name = "lblSummBackSpeciesTitle";
            this.lblSummBackSpeciesTitle.TabIndex = 16;
            this.lblSummBackSpeciesTitle.Text = "Campaign:";
            this.lblSummBackSpeciesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSummCampaign
            // 
            this.lblSummCampaign.AutoSize = true;
            this.lblSummCampaign.BackColor = System.Drawing.Color.Transparent;
            this.lblSummCampaign.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummCampaign.ForeColor = System.Drawing.Color.White;
            this.lblSummCampaign.Name = "lblSummCampaign";
            this.lblSummCampaign.TabIndex = 17;
            // 
            // lblSummBackBaseTitle
            // 
            this.lblSummBackBaseTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackBaseTitle.AutoSize = true;
            this.lblSummBackBaseTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackBaseTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackBaseTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackBaseTitle.Name = "lblSummBackBaseTitle";
            this.lblSummBackBaseTitle.TabIndex = 18;
            this.lblSummBackBaseTitle.Text = "Base:";
            this.lblSummBackBaseTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSummBase
            // 
            this.lblSummBase.AutoSize = true;
            this.lblSummBase.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBase.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBase.ForeColor = System.Drawing.Color.White;
            this.lblSummBase.Name = "lblSummBase";
            this.lblSummBase.TabIndex = 19;
            // 
            // lblSummBackCreditsTitle
            // 
            this.lblSummBackCreditsTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackCreditsTitle.AutoSize = true;
            this.lblSummBackCreditsTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackCreditsTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackCreditsTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackCreditsTitle.Name = "lblSummBackCreditsTitle";
            this.lblSummBackCreditsTitle.TabIndex = 20;
            this.lblSummBackCreditsTitle.Text = "Credits:";
            this.lblSummBackCreditsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSummCredits
            // 
            this.lblSummCredits.AutoSize = true;
            this.lblSummCredits.BackColor = System.Drawing.Color.Transparent;
            this.lblSummCredits.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummCredits.ForeColor = System.Drawing.Color.White;
            this.lblSummCredits.Name = "lblSummCredits";
            this.lblSummCredits.TabIndex = 21;
            // 
            // lblSummBackInfoTitle
            // 
            this.lblSummBackInfoTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackInfoTitle.AutoSize = true;
            this.lblSummBackInfoTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackInfoTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackInfoTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackInfoTitle.Name = "lblSummBackInfoTitle";
            this.lblSummBackInfoTitle.TabIndex = 22;
            this.lblSummBackInfoTitle.Text = "Notes:";
            this.lblSummBackInfoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSummNotes
            // 
            this.lblSummNotes.AutoSize = true;
            this.lblSummNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblSummNotes.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummNotes.ForeColor = System.Drawing.Color.White;
            this.lblSummNotes.Name = "lblSummNotes";
            this.lblSummNotes.TabIndex = 23;
            this.lblSummNotes.AutoSize = false;
            this.lblSummNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // tablaySumm
            // 
            this.tablaySumm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.tablaySumm.ColumnCount = 2;
            this.tablaySumm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablaySumm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tablaySumm.Controls.Add(this.lblSummBackNameTitle, 0, 0);
            this.tablaySumm.Controls.Add(this.lblSummGroup, 1, 0);
            this.tablaySumm.Controls.Add(this.lblSummBackSpeciesTitle, 0, 1);
            this.tablaySumm.Controls.Add(this.lblSummCampaign, 1, 1);
            this.tablaySumm.Controls.Add(this.lblSummBackBaseTitle, 0, 2);
            this.tablaySumm.Controls.Add(this.lblSummBase, 1, 2);
            this.tablaySumm.Controls.Add(this.lblSummBackCreditsTitle, 0, 3);
            this.tablaySumm.Controls.Add(this.lblSummCredits, 1, 3);
            this.tablaySumm.Controls.Add(this.lblSummBackInfoTitle, 0, 4);
            this.tablaySumm.Controls.Add(this.lblSummNotes, 1, 4);
            this.tablaySumm.Location = new System.Drawing.Point(521, 4);
            this.tablaySumm.Name = "tablaySumm";
            this.tablaySumm.RowCount = 5;
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tablaySumm.Size = new System.Drawing.Size(379, 150);
            this.tablaySumm.TabIndex = 24;
            // 
            // panSummGroup
            // 
            this.panSummGroup.BackColor = System.Drawing.Color.Transparent;
            this.panSummGroup.Controls.Add(this.porGroup);
            this.panSummGroup.Controls.Add(this.webSummMembers);
            this.panSummGroup.Controls.Add(this.tablaySumm);
            this.panSummGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.panSummGroup.Location = new System.Drawing.Point(239, 0);
            this.panSummGroup.Name = "panSummGroup";
            this.panSummGroup.Size = new System.Drawing.Size(895, 154);
            this.panSummGroup.TabIndex = 25;
            // 
            // panSummary
            // 
            this.panSummary.AutoScroll = true;
            this.panSummary.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            this.panSummary.BackColor = System.Drawing.Color.Transparent;
            this.panSummary.Controls.Add(this.panSummGroup);
            this.panSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSummary.Location = new System.Drawing.Point(0, 658);
            this.panSummary.Name = "panSummary";
            this.panSummary.Size = new System.Drawing.Size(1134, 154);
            this.panSummary.TabIndex = 26;
            // 
            // lblDescName
            // 
            this.lblDescName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescName.Location = new System.Drawing.Point(0, 0);
            this.lblDescName.Name = "lblDescName";
            this.lblDescName.Size = new System.Drawing.Size(330, 22);
            this.lblDescName.TabIndex = 27;
            this.lblDescName.Text = "NAME:";
            this.lblDescName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtName.Location = new System.Drawing.Point(0, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(330, 22);
            this.txtName.TabIndex = 28;
            // 
            // lblDescCamp
            // 
            this.lblDescCamp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCamp.Location = new System.Drawing.Point(0, 56);
            this.lblDescCamp.Name = "lblDescCamp";
            this.lblDescCamp.Size = new System.Drawing.Size(330, 22);
            this.lblDescCamp.TabIndex = 29;
            this.lblDescCamp.Text = "CAMPAIGN:";
            this.lblDescCamp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCampaign
            // 
            this.cmbCampaign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbCampaign.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbCampaign.FormattingEnabled = true;
            this.cmbCampaign.Location = new System.Drawing.Point(0, 80);
            this.cmbCampaign.Name = "cmbCampaign";
            this.cmbCampaign.Size = new System.Drawing.Size(330, 24);
            this.cmbCampaign.TabIndex = 30;
            // 
            // lblDescBase
            // 
            this.lblDescBase.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescBase.Location = new System.Drawing.Point(0, 112);
            this.lblDescBase.Name = "lblDescBase";
            this.lblDescBase.Size = new System.Drawing.Size(330, 22);
            this.lblDescBase.TabIndex = 31;
            this.lblDescBase.Text = "BASE:";
            this.lblDescBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBase
            // 
            this.txtBase.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBase.Location = new System.Drawing.Point(0, 136);
            this.txtBase.Name = "txtBase";
            this.txtBase.Size = new System.Drawing.Size(330, 22);
            this.txtBase.TabIndex = 32;
            // 
            // lblDescInfo
            // 
            this.lblDescInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescInfo.Location = new System.Drawing.Point(0, 168);
            this.lblDescInfo.Name = "lblDescInfo";
            this.lblDescInfo.Size = new System.Drawing.Size(330, 22);
            this.lblDescInfo.TabIndex = 33;
            this.lblDescInfo.Text = "NOTES:";
            this.lblDescInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtNotes.Location = new System.Drawing.Point(0, 192);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(560, 110);
            this.txtNotes.TabIndex = 34;
            this.txtNotes.Multiline = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblDescName);
            this.panel3.Controls.Add(this.txtName);
            this.panel3.Controls.Add(this.lblDescCamp);
            this.panel3.Controls.Add(this.cmbCampaign);
            this.panel3.Controls.Add(this.lblDescBase);
            this.panel3.Controls.Add(this.txtBase);
            this.panel3.Controls.Add(this.lblDescInfo);
            this.panel3.Controls.Add(this.txtNotes);
            this.panel3.Location = new System.Drawing.Point(9, 9);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(570, 310);
            this.panel3.TabIndex = 35;
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            // 
            // porDesc
            // 
            this.porDesc.AllowCopyPaste = true;
            this.porDesc.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.porDesc.FrameWidth = 3;
            this.porDesc.Location = new System.Drawing.Point(620, 9);
            this.porDesc.Name = "porDesc";
            this.porDesc.Size = new System.Drawing.Size(200, 200);
            this.porDesc.TabIndex = 36;
            // 
            // btnSelectPort
            // 
            this.btnSelectPort.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectPort.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnSelectPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectPort.ForeColor = System.Drawing.Color.White;
            this.btnSelectPort.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnSelectPort.Location = new System.Drawing.Point(667, 215);
            this.btnSelectPort.Name = "btnSelectPort";
            this.btnSelectPort.Size = new System.Drawing.Size(106, 39);
            this.btnSelectPort.TabIndex = 37;
            this.btnSelectPort.Text = "Portrait";
            this.btnSelectPort.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // chkUsePortrait
            // 
            this.chkUsePortrait.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUsePortrait.Location = new System.Drawing.Point(620, 262);
            this.chkUsePortrait.Name = "chkUsePortrait";
            this.chkUsePortrait.Size = new System.Drawing.Size(250, 20);
            this.chkUsePortrait.TabIndex = 38;
            this.chkUsePortrait.Text = "Use group portrait";
            this.chkUsePortrait.UseVisualStyleBackColor = true;
            // 
            // lblDescCredits
            // 
            this.lblDescCredits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCredits.Location = new System.Drawing.Point(9, 330);
            this.lblDescCredits.Name = "lblDescCredits";
            this.lblDescCredits.Size = new System.Drawing.Size(170, 22);
            this.lblDescCredits.TabIndex = 39;
            this.lblDescCredits.Text = "CREDITS:";
            this.lblDescCredits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudCredits
            // 
            this.nudCredits.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nudCredits.Location = new System.Drawing.Point(9, 354);
            this.nudCredits.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudCredits.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudCredits.Name = "nudCredits";
            this.nudCredits.Size = new System.Drawing.Size(150, 22);
            this.nudCredits.TabIndex = 40;
            this.nudCredits.ThousandsSeparator = true;
            // 
            // lblDescContrib
            // 
            this.lblDescContrib.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescContrib.Location = new System.Drawing.Point(200, 330);
            this.lblDescContrib.Name = "lblDescContrib";
            this.lblDescContrib.Size = new System.Drawing.Size(200, 22);
            this.lblDescContrib.TabIndex = 41;
            this.lblDescContrib.Text = "CONTRIBUTION RANK:";
            this.lblDescContrib.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudContrib
            // 
            this.nudContrib.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nudContrib.Location = new System.Drawing.Point(200, 354);
            this.nudContrib.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudContrib.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudContrib.Name = "nudContrib";
            this.nudContrib.Size = new System.Drawing.Size(70, 22);
            this.nudContrib.TabIndex = 42;
            this.nudContrib.ThousandsSeparator = true;
            // 
            // btnAdvanceContrib
            // 
            this.btnAdvanceContrib.BackColor = System.Drawing.Color.Transparent;
            this.btnAdvanceContrib.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdvanceContrib.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdvanceContrib.ForeColor = System.Drawing.Color.White;
            this.btnAdvanceContrib.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnAdvanceContrib.Location = new System.Drawing.Point(280, 346);
            this.btnAdvanceContrib.Name = "btnAdvanceContrib";
            this.btnAdvanceContrib.Size = new System.Drawing.Size(106, 39);
            this.btnAdvanceContrib.TabIndex = 43;
            this.btnAdvanceContrib.Text = "Advance";
            this.btnAdvanceContrib.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // lblTotDuty
            // 
            this.lblTotDuty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTotDuty.Location = new System.Drawing.Point(392, 354);
            this.lblTotDuty.Name = "lblTotDuty";
            this.lblTotDuty.Size = new System.Drawing.Size(250, 22);
            this.lblTotDuty.TabIndex = 44;
            this.lblTotDuty.Text = "";
            this.lblTotDuty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescIncome
            // 
            this.lblDescIncome.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescIncome.Location = new System.Drawing.Point(0, 0);
            this.lblDescIncome.Name = "lblDescIncome";
            this.lblDescIncome.Size = new System.Drawing.Size(250, 22);
            this.lblDescIncome.TabIndex = 45;
            this.lblDescIncome.Text = "MONTHLY INCOME:";
            this.lblDescIncome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIncome
            // 
            this.lblIncome.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblIncome.Location = new System.Drawing.Point(0, 28);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new System.Drawing.Size(250, 22);
            this.lblIncome.TabIndex = 46;
            this.lblIncome.Text = "";
            this.lblIncome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescAddFor
            // 
            this.lblDescAddFor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblDescAddFor.Location = new System.Drawing.Point(256, 28);
            this.lblDescAddFor.Name = "lblDescAddFor";
            this.lblDescAddFor.Size = new System.Drawing.Size(60, 22);
            this.lblDescAddFor.TabIndex = 47;
            this.lblDescAddFor.Text = "Add for";
            this.lblDescAddFor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudMonths
            // 
            this.nudMonths.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nudMonths.Location = new System.Drawing.Point(320, 28);
            this.nudMonths.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.nudMonths.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMonths.Name = "nudMonths";
            this.nudMonths.Size = new System.Drawing.Size(50, 22);
            this.nudMonths.TabIndex = 48;
            this.nudMonths.ThousandsSeparator = true;
            // 
            // lblDescMonths
            // 
            this.lblDescMonths.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblDescMonths.Location = new System.Drawing.Point(376, 28);
            this.lblDescMonths.Name = "lblDescMonths";
            this.lblDescMonths.Size = new System.Drawing.Size(60, 22);
            this.lblDescMonths.TabIndex = 49;
            this.lblDescMonths.Text = "months";
            this.lblDescMonths.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddIncome
            // 
            this.btnAddIncome.BackColor = System.Drawing.Color.Transparent;
            this.btnAddIncome.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAddIncome.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddIncome.ForeColor = System.Drawing.Color.White;
            this.btnAddIncome.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnAddIncome.Location = new System.Drawing.Point(446, 20);
            this.btnAddIncome.Name = "btnAddIncome";
            this.btnAddIncome.Size = new System.Drawing.Size(106, 39);
            this.btnAddIncome.TabIndex = 50;
            this.btnAddIncome.Text = "Add Income";
            this.btnAddIncome.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // panIncome
            // 
            this.panIncome.Controls.Add(this.lblDescIncome);
            this.panIncome.Controls.Add(this.lblIncome);
            this.panIncome.Controls.Add(this.lblDescAddFor);
            this.panIncome.Controls.Add(this.nudMonths);
            this.panIncome.Controls.Add(this.lblDescMonths);
            this.panIncome.Controls.Add(this.btnAddIncome);
            this.panIncome.Location = new System.Drawing.Point(9, 396);
            this.panIncome.Name = "panIncome";
            this.panIncome.Size = new System.Drawing.Size(570, 64);
            this.panIncome.TabIndex = 51;
            // 
            // lblDescRarity
            // 
            this.lblDescRarity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescRarity.Location = new System.Drawing.Point(0, 0);
            this.lblDescRarity.Name = "lblDescRarity";
            this.lblDescRarity.Size = new System.Drawing.Size(250, 22);
            this.lblDescRarity.TabIndex = 52;
            this.lblDescRarity.Text = "RARITY:";
            this.lblDescRarity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRarity
            // 
            this.lblRarity.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblRarity.Location = new System.Drawing.Point(0, 28);
            this.lblRarity.Name = "lblRarity";
            this.lblRarity.Size = new System.Drawing.Size(400, 22);
            this.lblRarity.TabIndex = 53;
            this.lblRarity.Text = "";
            this.lblRarity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panRarity
            // 
            this.panRarity.Controls.Add(this.lblDescRarity);
            this.panRarity.Controls.Add(this.lblRarity);
            this.panRarity.Location = new System.Drawing.Point(9, 470);
            this.panRarity.Name = "panRarity";
            this.panRarity.Size = new System.Drawing.Size(570, 56);
            this.panRarity.TabIndex = 54;
            // 
            // tabDesc
            // 
            this.tabDesc.Controls.Add(this.panel3);
            this.tabDesc.Controls.Add(this.porDesc);
            this.tabDesc.Controls.Add(this.btnSelectPort);
            this.tabDesc.Controls.Add(this.chkUsePortrait);
            this.tabDesc.Controls.Add(this.lblDescCredits);
            this.tabDesc.Controls.Add(this.nudCredits);
            this.tabDesc.Controls.Add(this.lblDescContrib);
            this.tabDesc.Controls.Add(this.nudContrib);
            this.tabDesc.Controls.Add(this.btnAdvanceContrib);
            this.tabDesc.Controls.Add(this.lblTotDuty);
            this.tabDesc.Controls.Add(this.panIncome);
            this.tabDesc.Controls.Add(this.panRarity);
            this.tabDesc.Location = new System.Drawing.Point(4, 25);
            this.tabDesc.Name = "tabDesc";
            this.tabDesc.Padding = new System.Windows.Forms.Padding(3);
            this.tabDesc.Size = new System.Drawing.Size(958, 591);
            this.tabDesc.TabIndex = 55;
            this.tabDesc.Text = "Description";
            this.tabDesc.UseVisualStyleBackColor = true;
            // 
            // lblCharAvail
            // 
            this.lblCharAvail.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharAvail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCharAvail.Location = new System.Drawing.Point(6, 8);
            this.lblCharAvail.Name = "lblCharAvail";
            this.lblCharAvail.Size = new System.Drawing.Size(300, 22);
            this.lblCharAvail.TabIndex = 56;
            this.lblCharAvail.Text = "AVAILABLE CHARACTERS:";
            this.lblCharAvail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgCharacters
            // 
            this.dvgCharacters.AllowUserToAddRows = false;
            this.dvgCharacters.AllowUserToDeleteRows = false;
            this.dvgCharacters.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgCharacters.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgCharacters.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgCharacters.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgCharacters.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgCharacters.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dvgCharacters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgCharacters.ColumnHeadersHeight = 20;
            this.dvgCharacters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgCharacters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.chName});
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgCharacters.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgCharacters.EnableHeadersVisualStyles = false;
            this.dvgCharacters.Location = new System.Drawing.Point(13, 12);
            this.dvgCharacters.MultiSelect = false;
            this.dvgCharacters.Name = "dvgCharacters";
            this.dvgCharacters.RowHeadersVisible = false;
            this.dvgCharacters.RowTemplate.Height = 24;
            this.dvgCharacters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgCharacters.ShowEditingIcon = false;
            this.dvgCharacters.Size = new System.Drawing.Size(274, 276);
            this.dvgCharacters.TabIndex = 57;
            this.dvgCharacters.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 30;
            // 
            // chName
            // 
            this.chName.HeaderText = "Name";
            this.chName.Name = "chName";
            this.chName.ReadOnly = true;
            this.chName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chName.Width = 230;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.dvgCharacters);
            this.panel8.Location = new System.Drawing.Point(9, 32);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(300, 300);
            this.panel8.TabIndex = 58;
            this.panel8.BackgroundImage = global::SWCharGen.Properties.Resources.BackPanel;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // btnCharAdd
            // 
            this.btnCharAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnCharAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCharAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharAdd.ForeColor = System.Drawing.Color.White;
            this.btnCharAdd.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnCharAdd.Location = new System.Drawing.Point(318, 60);
            this.btnCharAdd.Name = "btnCharAdd";
            this.btnCharAdd.Size = new System.Drawing.Size(106, 39);
            this.btnCharAdd.TabIndex = 59;
            this.btnCharAdd.Text = "Add";
            this.btnCharAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCharRemove
            // 
            this.btnCharRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnCharRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCharRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharRemove.ForeColor = System.Drawing.Color.White;
            this.btnCharRemove.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnCharRemove.Location = new System.Drawing.Point(318, 105);
            this.btnCharRemove.Name = "btnCharRemove";
            this.btnCharRemove.Size = new System.Drawing.Size(106, 39);
            this.btnCharRemove.TabIndex = 60;
            this.btnCharRemove.Text = "Remove";
            this.btnCharRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCharAward
            // 
            this.btnCharAward.BackColor = System.Drawing.Color.Transparent;
            this.btnCharAward.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCharAward.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharAward.ForeColor = System.Drawing.Color.White;
            this.btnCharAward.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnCharAward.Location = new System.Drawing.Point(318, 150);
            this.btnCharAward.Name = "btnCharAward";
            this.btnCharAward.Size = new System.Drawing.Size(106, 39);
            this.btnCharAward.TabIndex = 61;
            this.btnCharAward.Text = "Award";
            this.btnCharAward.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCharToggleAll
            // 
            this.btnCharToggleAll.BackColor = System.Drawing.Color.Transparent;
            this.btnCharToggleAll.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCharToggleAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharToggleAll.ForeColor = System.Drawing.Color.White;
            this.btnCharToggleAll.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnCharToggleAll.Location = new System.Drawing.Point(318, 195);
            this.btnCharToggleAll.Name = "btnCharToggleAll";
            this.btnCharToggleAll.Size = new System.Drawing.Size(106, 39);
            this.btnCharToggleAll.TabIndex = 62;
            this.btnCharToggleAll.Text = "Toggle All";
            this.btnCharToggleAll.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCharRefresh
            // 
            this.btnCharRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnCharRefresh.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCharRefresh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharRefresh.ForeColor = System.Drawing.Color.White;
            this.btnCharRefresh.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnCharRefresh.Location = new System.Drawing.Point(318, 240);
            this.btnCharRefresh.Name = "btnCharRefresh";
            this.btnCharRefresh.Size = new System.Drawing.Size(106, 39);
            this.btnCharRefresh.TabIndex = 63;
            this.btnCharRefresh.Text = "Refresh";
            this.btnCharRefresh.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // lblCharCurr
            // 
            this.lblCharCurr.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharCurr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCharCurr.Location = new System.Drawing.Point(429, 8);
            this.lblCharCurr.Name = "lblCharCurr";
            this.lblCharCurr.Size = new System.Drawing.Size(300, 22);
            this.lblCharCurr.TabIndex = 64;
            this.lblCharCurr.Text = "GROUP MEMBERS:";
            this.lblCharCurr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgMembers
            // 
            this.dvgMembers.AllowUserToAddRows = false;
            this.dvgMembers.AllowUserToDeleteRows = false;
            this.dvgMembers.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgMembers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgMembers.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgMembers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgMembers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgMembers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.dvgMembers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvgMembers.ColumnHeadersHeight = 20;
            this.dvgMembers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgMembers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.memName});
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgMembers.DefaultCellStyle = dataGridViewCellStyle6;
            this.dvgMembers.EnableHeadersVisualStyles = false;
            this.dvgMembers.Location = new System.Drawing.Point(13, 12);
            this.dvgMembers.MultiSelect = false;
            this.dvgMembers.Name = "dvgMembers";
            this.dvgMembers.RowHeadersVisible = false;
            this.dvgMembers.RowTemplate.Height = 24;
            this.dvgMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgMembers.ShowEditingIcon = false;
            this.dvgMembers.Size = new System.Drawing.Size(274, 276);
            this.dvgMembers.TabIndex = 65;
            this.dvgMembers.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 30;
            // 
            // memName
            // 
            this.memName.HeaderText = "Name";
            this.memName.Name = "memName";
            this.memName.ReadOnly = true;
            this.memName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.memName.Width = 230;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dvgMembers);
            this.panel1.Location = new System.Drawing.Point(432, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 300);
            this.panel1.TabIndex = 66;
            this.panel1.BackgroundImage = global::SWCharGen.Properties.Resources.BackPanel;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // webChars
            // 
            this.webChars.DisplayText = "";
            this.webChars.Location = new System.Drawing.Point(9, 340);
            this.webChars.Name = "webChars";
            this.webChars.Size = new System.Drawing.Size(300, 240);
            this.webChars.TabIndex = 67;
            // 
            // webMembers
            // 
            this.webMembers.DisplayText = "";
            this.webMembers.Location = new System.Drawing.Point(432, 340);
            this.webMembers.Name = "webMembers";
            this.webMembers.Size = new System.Drawing.Size(518, 240);
            this.webMembers.TabIndex = 68;
            // 
            // tabCharacters
            // 
            this.tabCharacters.Controls.Add(this.lblCharAvail);
            this.tabCharacters.Controls.Add(this.panel8);
            this.tabCharacters.Controls.Add(this.btnCharAdd);
            this.tabCharacters.Controls.Add(this.btnCharRemove);
            this.tabCharacters.Controls.Add(this.btnCharAward);
            this.tabCharacters.Controls.Add(this.btnCharToggleAll);
            this.tabCharacters.Controls.Add(this.btnCharRefresh);
            this.tabCharacters.Controls.Add(this.lblCharCurr);
            this.tabCharacters.Controls.Add(this.panel1);
            this.tabCharacters.Controls.Add(this.webChars);
            this.tabCharacters.Controls.Add(this.webMembers);
            this.tabCharacters.Location = new System.Drawing.Point(4, 25);
            this.tabCharacters.Name = "tabCharacters";
            this.tabCharacters.Padding = new System.Windows.Forms.Padding(3);
            this.tabCharacters.Size = new System.Drawing.Size(958, 591);
            this.tabCharacters.TabIndex = 69;
            this.tabCharacters.Text = "Characters";
            this.tabCharacters.UseVisualStyleBackColor = true;
            // 
            // editObDuty
            // 
            this.editObDuty.Location = new System.Drawing.Point(0, 0);
            this.editObDuty.Name = "editObDuty";
            this.editObDuty.Size = new System.Drawing.Size(952, 585);
            this.editObDuty.TabIndex = 70;
            // 
            // tabObligation
            // 
            this.tabObligation.Controls.Add(this.editObDuty);
            this.tabObligation.Location = new System.Drawing.Point(4, 25);
            this.tabObligation.Name = "tabObligation";
            this.tabObligation.Padding = new System.Windows.Forms.Padding(3);
            this.tabObligation.Size = new System.Drawing.Size(958, 591);
            this.tabObligation.TabIndex = 71;
            this.tabObligation.Text = "Obligation";
            this.tabObligation.UseVisualStyleBackColor = true;
            // 
            // equipEdit
            // 
            this.equipEdit.AutoScroll = true;
            this.equipEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.equipEdit.Location = new System.Drawing.Point(3, 3);
            this.equipEdit.Name = "equipEdit";
            this.equipEdit.Size = new System.Drawing.Size(952, 585);
            this.equipEdit.TabIndex = 72;
            // 
            // tabInventory
            // 
            this.tabInventory.Controls.Add(this.equipEdit);
            this.tabInventory.Location = new System.Drawing.Point(4, 25);
            this.tabInventory.Name = "tabInventory";
            this.tabInventory.Padding = new System.Windows.Forms.Padding(3);
            this.tabInventory.Size = new System.Drawing.Size(958, 591);
            this.tabInventory.TabIndex = 73;
            this.tabInventory.Text = "Inventory";
            this.tabInventory.UseVisualStyleBackColor = true;
            // 
            // editVeh
            // 
            this.editVeh.AutoScroll = true;
            this.editVeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editVeh.Location = new System.Drawing.Point(3, 3);
            this.editVeh.Name = "editVeh";
            this.editVeh.Size = new System.Drawing.Size(952, 585);
            this.editVeh.TabIndex = 74;
            // 
            // tabVehicle
            // 
            this.tabVehicle.Controls.Add(this.editVeh);
            this.tabVehicle.Location = new System.Drawing.Point(4, 25);
            this.tabVehicle.Name = "tabVehicle";
            this.tabVehicle.Padding = new System.Windows.Forms.Padding(3);
            this.tabVehicle.Size = new System.Drawing.Size(958, 591);
            this.tabVehicle.TabIndex = 75;
            this.tabVehicle.Text = "Vehicles";
            this.tabVehicle.UseVisualStyleBackColor = true;
            // 
            // lblResCampType
            // 
            this.lblResCampType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResCampType.Location = new System.Drawing.Point(9, 8);
            this.lblResCampType.Name = "lblResCampType";
            this.lblResCampType.Size = new System.Drawing.Size(250, 22);
            this.lblResCampType.TabIndex = 76;
            this.lblResCampType.Text = "CAMPAIGN TYPE:";
            this.lblResCampType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCampType
            // 
            this.cmbCampType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbCampType.FormattingEnabled = true;
            this.cmbCampType.Location = new System.Drawing.Point(9, 32);
            this.cmbCampType.Name = "cmbCampType";
            this.cmbCampType.Size = new System.Drawing.Size(250, 24);
            this.cmbCampType.TabIndex = 77;
            // 
            // btnResVal
            // 
            this.btnResVal.BackColor = System.Drawing.Color.Transparent;
            this.btnResVal.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnResVal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResVal.ForeColor = System.Drawing.Color.White;
            this.btnResVal.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnResVal.Location = new System.Drawing.Point(270, 24);
            this.btnResVal.Name = "btnResVal";
            this.btnResVal.Size = new System.Drawing.Size(106, 39);
            this.btnResVal.TabIndex = 78;
            this.btnResVal.Text = "Validate";
            this.btnResVal.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // lblResEotETitle
            // 
            this.lblResEotETitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResEotETitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblResEotETitle.Location = new System.Drawing.Point(0, 0);
            this.lblResEotETitle.Name = "lblResEotETitle";
            this.lblResEotETitle.Size = new System.Drawing.Size(430, 22);
            this.lblResEotETitle.TabIndex = 79;
            this.lblResEotETitle.Text = "STARTING RESOURCE:";
            this.lblResEotETitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radResEotEShip
            // 
            this.radResEotEShip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radResEotEShip.Location = new System.Drawing.Point(0, 28);
            this.radResEotEShip.Name = "radResEotEShip";
            this.radResEotEShip.Size = new System.Drawing.Size(200, 22);
            this.radResEotEShip.TabIndex = 80;
            this.radResEotEShip.TabStop = true;
            this.radResEotEShip.Text = "Starship";
            this.radResEotEShip.UseVisualStyleBackColor = true;
            // 
            // cmbResEotEShip
            // 
            this.cmbResEotEShip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResEotEShip.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbResEotEShip.FormattingEnabled = true;
            this.cmbResEotEShip.Location = new System.Drawing.Point(204, 28);
            this.cmbResEotEShip.Name = "cmbResEotEShip";
            this.cmbResEotEShip.Size = new System.Drawing.Size(226, 24);
            this.cmbResEotEShip.TabIndex = 81;
            // 
            // radResEotEBase
            // 
            this.radResEotEBase.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radResEotEBase.Location = new System.Drawing.Point(0, 56);
            this.radResEotEBase.Name = "radResEotEBase";
            this.radResEotEBase.Size = new System.Drawing.Size(200, 22);
            this.radResEotEBase.TabIndex = 82;
            this.radResEotEBase.TabStop = true;
            this.radResEotEBase.Text = "Homestead or business";
            this.radResEotEBase.UseVisualStyleBackColor = true;
            // 
            // lblResEotEDesc
            // 
            this.lblResEotEDesc.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblResEotEDesc.Location = new System.Drawing.Point(0, 84);
            this.lblResEotEDesc.Name = "lblResEotEDesc";
            this.lblResEotEDesc.Size = new System.Drawing.Size(430, 36);
            this.lblResEotEDesc.TabIndex = 83;
            this.lblResEotEDesc.Text = "The group starts with a starship or with a homestead or business.";
            this.lblResEotEDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResEotEInfo
            // 
            this.lblResEotEInfo.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResEotEInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblResEotEInfo.Location = new System.Drawing.Point(0, 124);
            this.lblResEotEInfo.Name = "lblResEotEInfo";
            this.lblResEotEInfo.Size = new System.Drawing.Size(430, 22);
            this.lblResEotEInfo.TabIndex = 84;
            this.lblResEotEInfo.Text = "INFORMATION:";
            this.lblResEotEInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webResEotE
            // 
            this.webResEotE.DisplayText = "";
            this.webResEotE.Location = new System.Drawing.Point(0, 150);
            this.webResEotE.Name = "webResEotE";
            this.webResEotE.Size = new System.Drawing.Size(430, 350);
            this.webResEotE.TabIndex = 85;
            // 
            // panResEotE
            // 
            this.panResEotE.Controls.Add(this.lblResEotETitle);
            this.panResEotE.Controls.Add(this.radResEotEShip);
            this.panResEotE.Controls.Add(this.cmbResEotEShip);
            this.panResEotE.Controls.Add(this.radResEotEBase);
            this.panResEotE.Controls.Add(this.lblResEotEDesc);
            this.panResEotE.Controls.Add(this.lblResEotEInfo);
            this.panResEotE.Controls.Add(this.webResEotE);
            this.panResEotE.Location = new System.Drawing.Point(9, 66);
            this.panResEotE.Name = "panResEotE";
            this.panResEotE.Size = new System.Drawing.Size(430, 500);
            this.panResEotE.TabIndex = 86;
            this.panResEotE.Visible = false;
            // 
            // lblResAoRTitle
            // 
            this.lblResAoRTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResAoRTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblResAoRTitle.Location = new System.Drawing.Point(0, 0);
            this.lblResAoRTitle.Name = "lblResAoRTitle";
            this.lblResAoRTitle.Size = new System.Drawing.Size(430, 22);
            this.lblResAoRTitle.TabIndex = 87;
            this.lblResAoRTitle.Text = "STARTING RESOURCE:";
            this.lblResAoRTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radResAoRShip
            // 
            this.radResAoRShip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radResAoRShip.Location = new System.Drawing.Point(0, 28);
            this.radResAoRShip.Name = "radResAoRShip";
            this.radResAoRShip.Size = new System.Drawing.Size(200, 22);
            this.radResAoRShip.TabIndex = 88;
            this.radResAoRShip.TabStop = true;
            this.radResAoRShip.Text = "Commandeered shuttle";
            this.radResAoRShip.UseVisualStyleBackColor = true;
            // 
            // radResAoRSquad
            // 
            this.radResAoRSquad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radResAoRSquad.Location = new System.Drawing.Point(0, 56);
            this.radResAoRSquad.Name = "radResAoRSquad";
            this.radResAoRSquad.Size = new System.Drawing.Size(200, 22);
            this.radResAoRSquad.TabIndex = 89;
            this.radResAoRSquad.TabStop = true;
            this.radResAoRSquad.Text = "Y-Wing squadron";
            this.radResAoRSquad.UseVisualStyleBackColor = true;
            // 
            // radResAoRBase
            // 
            this.radResAoRBase.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radResAoRBase.Location = new System.Drawing.Point(0, 84);
            this.radResAoRBase.Name = "radResAoRBase";
            this.radResAoRBase.Size = new System.Drawing.Size(200, 22);
            this.radResAoRBase.TabIndex = 90;
            this.radResAoRBase.TabStop = true;
            this.radResAoRBase.Text = "Rebel base";
            this.radResAoRBase.UseVisualStyleBackColor = true;
            // 
            // lblResAoRDesc
            // 
            this.lblResAoRDesc.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblResAoRDesc.Location = new System.Drawing.Point(0, 112);
            this.lblResAoRDesc.Name = "lblResAoRDesc";
            this.lblResAoRDesc.Size = new System.Drawing.Size(430, 36);
            this.lblResAoRDesc.TabIndex = 91;
            this.lblResAoRDesc.Text = "The group starts with a shuttle, a squadron or a base.";
            this.lblResAoRDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResAoRInfo
            // 
            this.lblResAoRInfo.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResAoRInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblResAoRInfo.Location = new System.Drawing.Point(0, 152);
            this.lblResAoRInfo.Name = "lblResAoRInfo";
            this.lblResAoRInfo.Size = new System.Drawing.Size(430, 22);
            this.lblResAoRInfo.TabIndex = 92;
            this.lblResAoRInfo.Text = "INFORMATION:";
            this.lblResAoRInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webResAoR
            // 
            this.webResAoR.DisplayText = "";
            this.webResAoR.Location = new System.Drawing.Point(0, 178);
            this.webResAoR.Name = "webResAoR";
            this.webResAoR.Size = new System.Drawing.Size(430, 322);
            this.webResAoR.TabIndex = 93;
            // 
            // panResAoR
            // 
            this.panResAoR.Controls.Add(this.lblResAoRTitle);
            this.panResAoR.Controls.Add(this.radResAoRShip);
            this.panResAoR.Controls.Add(this.radResAoRSquad);
            this.panResAoR.Controls.Add(this.radResAoRBase);
            this.panResAoR.Controls.Add(this.lblResAoRDesc);
            this.panResAoR.Controls.Add(this.lblResAoRInfo);
            this.panResAoR.Controls.Add(this.webResAoR);
            this.panResAoR.Location = new System.Drawing.Point(9, 66);
            this.panResAoR.Name = "panResAoR";
            this.panResAoR.Size = new System.Drawing.Size(430, 500);
            this.panResAoR.TabIndex = 94;
            this.panResAoR.Visible = false;
            // 
            // lblResFaDTitle
            // 
            this.lblResFaDTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResFaDTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblResFaDTitle.Location = new System.Drawing.Point(0, 0);
            this.lblResFaDTitle.Name = "lblResFaDTitle";
            this.lblResFaDTitle.Size = new System.Drawing.Size(430, 22);
            this.lblResFaDTitle.TabIndex = 95;
            this.lblResFaDTitle.Text = "STARTING RESOURCE:";
            this.lblResFaDTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radResFaDShip
            // 
            this.radResFaDShip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radResFaDShip.Location = new System.Drawing.Point(0, 28);
            this.radResFaDShip.Name = "radResFaDShip";
            this.radResFaDShip.Size = new System.Drawing.Size(200, 22);
            this.radResFaDShip.TabIndex = 96;
            this.radResFaDShip.TabStop = true;
            this.radResFaDShip.Text = "Starship";
            this.radResFaDShip.UseVisualStyleBackColor = true;
            // 
            // cmbResFaDShip
            // 
            this.cmbResFaDShip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResFaDShip.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbResFaDShip.FormattingEnabled = true;
            this.cmbResFaDShip.Location = new System.Drawing.Point(204, 28);
            this.cmbResFaDShip.Name = "cmbResFaDShip";
            this.cmbResFaDShip.Size = new System.Drawing.Size(226, 24);
            this.cmbResFaDShip.TabIndex = 97;
            // 
            // radResFaDHolo
            // 
            this.radResFaDHolo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radResFaDHolo.Location = new System.Drawing.Point(0, 56);
            this.radResFaDHolo.Name = "radResFaDHolo";
            this.radResFaDHolo.Size = new System.Drawing.Size(200, 22);
            this.radResFaDHolo.TabIndex = 98;
            this.radResFaDHolo.TabStop = true;
            this.radResFaDHolo.Text = "Holocron";
            this.radResFaDHolo.UseVisualStyleBackColor = true;
            // 
            // cmbResFaDHolo
            // 
            this.cmbResFaDHolo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResFaDHolo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbResFaDHolo.FormattingEnabled = true;
            this.cmbResFaDHolo.Location = new System.Drawing.Point(204, 56);
            this.cmbResFaDHolo.Name = "cmbResFaDHolo";
            this.cmbResFaDHolo.Size = new System.Drawing.Size(226, 24);
            this.cmbResFaDHolo.TabIndex = 99;
            // 
            // radResFaDMentor
            // 
            this.radResFaDMentor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radResFaDMentor.Location = new System.Drawing.Point(0, 84);
            this.radResFaDMentor.Name = "radResFaDMentor";
            this.radResFaDMentor.Size = new System.Drawing.Size(200, 22);
            this.radResFaDMentor.TabIndex = 100;
            this.radResFaDMentor.TabStop = true;
            this.radResFaDMentor.Text = "Mentor";
            this.radResFaDMentor.UseVisualStyleBackColor = true;
            // 
            // lblResFaDDesc
            // 
            this.lblResFaDDesc.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblResFaDDesc.Location = new System.Drawing.Point(0, 112);
            this.lblResFaDDesc.Name = "lblResFaDDesc";
            this.lblResFaDDesc.Size = new System.Drawing.Size(430, 36);
            this.lblResFaDDesc.TabIndex = 101;
            this.lblResFaDDesc.Text = "The group starts with a starship, a holocron or a mentor.";
            this.lblResFaDDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResFaDInfo
            // 
            this.lblResFaDInfo.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResFaDInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblResFaDInfo.Location = new System.Drawing.Point(0, 152);
            this.lblResFaDInfo.Name = "lblResFaDInfo";
            this.lblResFaDInfo.Size = new System.Drawing.Size(430, 22);
            this.lblResFaDInfo.TabIndex = 102;
            this.lblResFaDInfo.Text = "INFORMATION:";
            this.lblResFaDInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webResFaD
            // 
            this.webResFaD.DisplayText = "";
            this.webResFaD.Location = new System.Drawing.Point(0, 178);
            this.webResFaD.Name = "webResFaD";
            this.webResFaD.Size = new System.Drawing.Size(430, 322);
            this.webResFaD.TabIndex = 103;
            // 
            // panResFaD
            // 
            this.panResFaD.Controls.Add(this.lblResFaDTitle);
            this.panResFaD.Controls.Add(this.radResFaDShip);
            this.panResFaD.Controls.Add(this.cmbResFaDShip);
            this.panResFaD.Controls.Add(this.radResFaDHolo);
            this.panResFaD.Controls.Add(this.cmbResFaDHolo);
            this.panResFaD.Controls.Add(this.radResFaDMentor);
            this.panResFaD.Controls.Add(this.lblResFaDDesc);
            this.panResFaD.Controls.Add(this.lblResFaDInfo);
            this.panResFaD.Controls.Add(this.webResFaD);
            this.panResFaD.Location = new System.Drawing.Point(9, 66);
            this.panResFaD.Name = "panResFaD";
            this.panResFaD.Size = new System.Drawing.Size(430, 500);
            this.panResFaD.TabIndex = 104;
            this.panResFaD.Visible = false;
            // 
            // lblResNotes
            // 
            this.lblResNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResNotes.Location = new System.Drawing.Point(450, 66);
            this.lblResNotes.Name = "lblResNotes";
            this.lblResNotes.Size = new System.Drawing.Size(300, 22);
            this.lblResNotes.TabIndex = 105;
            this.lblResNotes.Text = "NOTES:";
            this.lblResNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtResNotes
            // 
            this.txtResNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtResNotes.Location = new System.Drawing.Point(450, 90);
            this.txtResNotes.Name = "txtResNotes";
            this.txtResNotes.Size = new System.Drawing.Size(490, 470);
            this.txtResNotes.TabIndex = 106;
            this.txtResNotes.Multiline = true;
            this.txtResNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tabResource
            // 
            this.tabResource.Controls.Add(this.lblResCampType);
            this.tabResource.Controls.Add(this.cmbCampType);
            this.tabResource.Controls.Add(this.btnResVal);
            this.tabResource.Controls.Add(this.panResEotE);
            this.tabResource.Controls.Add(this.panResAoR);
            this.tabResource.Controls.Add(this.panResFaD);
            this.tabResource.Controls.Add(this.lblResNotes);
            this.tabResource.Controls.Add(this.txtResNotes);
            this.tabResource.Location = new System.Drawing.Point(4, 25);
            this.tabResource.Name = "tabResource";
            this.tabResource.Padding = new System.Windows.Forms.Padding(3);
            this.tabResource.Size = new System.Drawing.Size(958, 591);
            this.tabResource.TabIndex = 107;
            this.tabResource.Text = "Resources";
            this.tabResource.UseVisualStyleBackColor = true;
            // 
            // editBases1
            // 
            this.editBases1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editBases1.Location = new System.Drawing.Point(3, 3);
            this.editBases1.Name = "editBases1";
            this.editBases1.Size = new System.Drawing.Size(952, 585);
            this.editBases1.TabIndex = 108;
            // 
            // tabBase
            // 
            this.tabBase.Controls.Add(this.editBases1);
            this.tabBase.Location = new System.Drawing.Point(4, 25);
            this.tabBase.Name = "tabBase";
            this.tabBase.Padding = new System.Windows.Forms.Padding(3);
            this.tabBase.Size = new System.Drawing.Size(958, 591);
            this.tabBase.TabIndex = 109;
            this.tabBase.Text = "Bases";
            this.tabBase.UseVisualStyleBackColor = true;
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabMain.Controls.Add(this.tabDesc);
            this.tabMain.Controls.Add(this.tabCharacters);
            this.tabMain.Controls.Add(this.tabObligation);
            this.tabMain.Controls.Add(this.tabInventory);
            this.tabMain.Controls.Add(this.tabVehicle);
            this.tabMain.Controls.Add(this.tabResource);
            this.tabMain.Controls.Add(this.tabBase);
            this.tabMain.Location = new System.Drawing.Point(167, 32);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(966, 620);
            this.tabMain.TabIndex = 110;
            // 
            // picTopRight
            // 
            this.picTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.picTopRight.BackColor = System.Drawing.Color.Transparent;
            this.picTopRight.Image = global::SWCharGen.Properties.Resources.TopRight;
            this.picTopRight.Location = new System.Drawing.Point(467, -3);
            this.picTopRight.Name = "picTopRight";
            this.picTopRight.Size = new System.Drawing.Size(669, 35);
            this.picTopRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTopRight.TabIndex = 111;
            this.picTopRight.TabStop = false;
            // 
            // lblCurrentTab
            // 
            this.lblCurrentTab.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentTab.ForeColor = System.Drawing.Color.White;
            this.lblCurrentTab.Location = new System.Drawing.Point(88, 8);
            this.lblCurrentTab.Name = "lblCurrentTab";
            this.lblCurrentTab.Size = new System.Drawing.Size(150, 21);
            this.lblCurrentTab.TabIndex = 112;
            this.lblCurrentTab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panTopLeft
            // 
            this.panTopLeft.BackgroundImage = global::SWCharGen.Properties.Resources.TopLeft;
            this.panTopLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panTopLeft.Controls.Add(this.lblCurrentTab);
            this.panTopLeft.Location = new System.Drawing.Point(167, -3);
            this.panTopLeft.Name = "panTopLeft";
            this.panTopLeft.Size = new System.Drawing.Size(302, 35);
            this.panTopLeft.TabIndex = 113;
            // 
            // frmAddGroup
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1134, 812);
            this.Controls.Add(this.picTopRight);
            this.Controls.Add(this.panTopLeft);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panSummary);
            this.Controls.Add(this.panMainButtons);
            this.Icon = global::SWCharGen.Properties.Resources.Sabers;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Group";
            ((System.ComponentModel.ISupportInitialize)(this.picTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgCharacters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudContrib)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonths)).EndInit();
            this.cmnuPort.ResumeLayout(false);
            this.cmnuPort.PerformLayout();
            this.panMainButtons.ResumeLayout(false);
            this.panMainButtons.PerformLayout();
            this.tablayMainButtons.ResumeLayout(false);
            this.tablayMainButtons.PerformLayout();
            this.panSummary.ResumeLayout(false);
            this.panSummary.PerformLayout();
            this.panSummGroup.ResumeLayout(false);
            this.panSummGroup.PerformLayout();
            this.tablaySumm.ResumeLayout(false);
            this.tablaySumm.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            this.tabDesc.ResumeLayout(false);
            this.tabDesc.PerformLayout();
            this.tabCharacters.ResumeLayout(false);
            this.tabCharacters.PerformLayout();
            this.tabObligation.ResumeLayout(false);
            this.tabObligation.PerformLayout();
            this.tabInventory.ResumeLayout(false);
            this.tabInventory.PerformLayout();
            this.tabVehicle.ResumeLayout(false);
            this.tabVehicle.PerformLayout();
            this.tabResource.ResumeLayout(false);
            this.tabResource.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabBase.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panIncome.ResumeLayout(false);
            this.panIncome.PerformLayout();
            this.panRarity.ResumeLayout(false);
            this.panRarity.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panResEotE.ResumeLayout(false);
            this.panResEotE.PerformLayout();
            this.panResAoR.ResumeLayout(false);
            this.panResAoR.PerformLayout();
            this.panResFaD.ResumeLayout(false);
            this.panResFaD.PerformLayout();
            this.panTopLeft.ResumeLayout(false);
            this.panTopLeft.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
