namespace SWCharGen
{
    partial class frmEditBase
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditBase));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblInformation = new System.Windows.Forms.Label();
            this.lblUpTitle = new System.Windows.Forms.Label();
            this.panUp = new System.Windows.Forms.Panel();
            this.lblUpMax = new System.Windows.Forms.Label();
            this.dvgUpgrade = new System.Windows.Forms.DataGridView();
            this.upInclude = new System.Windows.Forms.DataGridViewImageColumn();
            this.panMainButtons = new System.Windows.Forms.Panel();
            this.tablayMainButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnMainNPC = new ImageButton();
            this.btnMainDescription = new ImageButton();
            this.btnMainUpgrade = new ImageButton();
            this.btnAdd = new ImageButton();
            this.btnCancel = new ImageButton();
            this.btnMainEquip = new ImageButton();
            this.panSummary = new System.Windows.Forms.Panel();
            this.panSummGroup = new System.Windows.Forms.Panel();
            this.porBase = new ctlPortrait();
            this.webSummMembers = new SWCharGenWebBrowser();
            this.tablaySumm = new System.Windows.Forms.TableLayoutPanel();
            this.lblSummCredits = new System.Windows.Forms.Label();
            this.lblSummBackCreditsTitle = new System.Windows.Forms.Label();
            this.lblSummBackNameTitle = new System.Windows.Forms.Label();
            this.lblSummGroup = new System.Windows.Forms.Label();
            this.lblSummCampaign = new System.Windows.Forms.Label();
            this.lblSummBackSpeciesTitle = new System.Windows.Forms.Label();
            this.lblSummNotes = new System.Windows.Forms.Label();
            this.lblSummBase = new System.Windows.Forms.Label();
            this.lblSummBackInfoTitle = new System.Windows.Forms.Label();
            this.lblSummBackBaseTitle = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabDesc = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDescLoc = new System.Windows.Forms.Label();
            this.txtLoc = new System.Windows.Forms.TextBox();
            this.lblDescCareer = new System.Windows.Forms.Label();
            this.cmbCareer = new System.Windows.Forms.ComboBox();
            this.lblDescPreview = new System.Windows.Forms.Label();
            this.lblDescInfo = new System.Windows.Forms.Label();
            this.lblDescName = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.webDesc = new SWCharGenWebBrowser();
            this.webInfo = new SWCharGenWebBrowser();
            this.tabUpgrades = new System.Windows.Forms.TabPage();
            this.lblCounts = new System.Windows.Forms.Label();
            this.webUp = new SWCharGenWebBrowser();
            this.btnUpNew = new ImageButton();
            this.btnUpModify = new ImageButton();
            this.btnUpRemove = new ImageButton();
            this.tabNPC = new System.Windows.Forms.TabPage();
            this.editAdversaries1 = new EditAdversaries();
            this.tabEquipment = new System.Windows.Forms.TabPage();
            this.equipEdit = new EditEquipment();
            this.picTopRight = new System.Windows.Forms.PictureBox();
            this.panTopLeft = new System.Windows.Forms.Panel();
            this.lblCurrentTab = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upOption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgUpgrade)).BeginInit();
            this.panMainButtons.SuspendLayout();
            this.tablayMainButtons.SuspendLayout();
            this.panSummary.SuspendLayout();
            this.panSummGroup.SuspendLayout();
            this.tablaySumm.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabDesc.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabUpgrades.SuspendLayout();
            this.tabNPC.SuspendLayout();
            this.tabEquipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopRight)).BeginInit();
            this.panTopLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInformation
            // 
            this.lblInformation.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblInformation.Location = new System.Drawing.Point(326, 4);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(406, 22);
            this.lblInformation.TabIndex = 109;
            this.lblInformation.Text = "INFORMATION:";
            this.lblInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUpTitle
            // 
            this.lblUpTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblUpTitle.Location = new System.Drawing.Point(9, 8);
            this.lblUpTitle.Name = "lblUpTitle";
            this.lblUpTitle.Size = new System.Drawing.Size(408, 22);
            this.lblUpTitle.TabIndex = 112;
            this.lblUpTitle.Text = "CURRENT UPGRADES:";
            this.lblUpTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panUp
            // 
            this.panUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panUp.BackgroundImage")));
            this.panUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panUp.Controls.Add(this.lblUpMax);
            this.panUp.Controls.Add(this.dvgUpgrade);
            this.panUp.Location = new System.Drawing.Point(13, 36);
            this.panUp.Name = "panUp";
            this.panUp.Size = new System.Drawing.Size(404, 222);
            this.panUp.TabIndex = 113;
            // 
            // lblUpMax
            // 
            this.lblUpMax.BackColor = System.Drawing.Color.Transparent;
            this.lblUpMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lblUpMax.Location = new System.Drawing.Point(113, 200);
            this.lblUpMax.Name = "lblUpMax";
            this.lblUpMax.Size = new System.Drawing.Size(278, 18);
            this.lblUpMax.TabIndex = 159;
            this.lblUpMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dvgUpgrade
            // 
            this.dvgUpgrade.AllowUserToAddRows = false;
            this.dvgUpgrade.AllowUserToDeleteRows = false;
            this.dvgUpgrade.AllowUserToResizeColumns = false;
            this.dvgUpgrade.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgUpgrade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgUpgrade.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgUpgrade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgUpgrade.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgUpgrade.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgUpgrade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgUpgrade.ColumnHeadersHeight = 20;
            this.dvgUpgrade.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgUpgrade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.upInclude,
            this.upName,
            this.upOption});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgUpgrade.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgUpgrade.EnableHeadersVisualStyles = false;
            this.dvgUpgrade.Location = new System.Drawing.Point(13, 12);
            this.dvgUpgrade.MultiSelect = false;
            this.dvgUpgrade.Name = "dvgUpgrade";
            this.dvgUpgrade.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgUpgrade.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgUpgrade.RowHeadersVisible = false;
            this.dvgUpgrade.RowTemplate.Height = 25;
            this.dvgUpgrade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgUpgrade.ShowEditingIcon = false;
            this.dvgUpgrade.Size = new System.Drawing.Size(378, 185);
            this.dvgUpgrade.TabIndex = 0;
            // 
            // upInclude
            // 
            this.upInclude.HeaderText = "";
            this.upInclude.Name = "upInclude";
            this.upInclude.Width = 30;
            // 
            // panMainButtons
            // 
            this.panMainButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panMainButtons.AutoScroll = true;
            this.panMainButtons.BackColor = System.Drawing.Color.Transparent;
            this.panMainButtons.Controls.Add(this.tablayMainButtons);
            this.panMainButtons.Location = new System.Drawing.Point(1, 38);
            this.panMainButtons.Name = "panMainButtons";
            this.panMainButtons.Size = new System.Drawing.Size(164, 614);
            this.panMainButtons.TabIndex = 114;
            // 
            // tablayMainButtons
            // 
            this.tablayMainButtons.AutoSize = true;
            this.tablayMainButtons.BackColor = System.Drawing.Color.Transparent;
            this.tablayMainButtons.ColumnCount = 1;
            this.tablayMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablayMainButtons.Controls.Add(this.btnMainNPC, 0, 2);
            this.tablayMainButtons.Controls.Add(this.btnMainDescription, 0, 0);
            this.tablayMainButtons.Controls.Add(this.btnMainUpgrade, 0, 1);
            this.tablayMainButtons.Controls.Add(this.btnAdd, 0, 5);
            this.tablayMainButtons.Controls.Add(this.btnCancel, 0, 6);
            this.tablayMainButtons.Controls.Add(this.btnMainEquip, 0, 3);
            this.tablayMainButtons.Location = new System.Drawing.Point(0, 0);
            this.tablayMainButtons.Name = "tablayMainButtons";
            this.tablayMainButtons.RowCount = 8;
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tablayMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablayMainButtons.Size = new System.Drawing.Size(160, 284);
            this.tablayMainButtons.TabIndex = 92;
            // 
            // btnMainNPC
            // 
            this.btnMainNPC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMainNPC.BackColor = System.Drawing.Color.Transparent;
            this.btnMainNPC.DefaultImage = null;
            this.btnMainNPC.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainNPC.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainNPC.FlipImage = false;
            this.btnMainNPC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainNPC.ForeColor = System.Drawing.Color.White;
            this.btnMainNPC.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainNPC.Location = new System.Drawing.Point(5, 91);
            this.btnMainNPC.Name = "btnMainNPC";
            this.btnMainNPC.PushedDown = false;
            this.btnMainNPC.Repeat = false;
            this.btnMainNPC.RotateImage = false;
            this.btnMainNPC.Size = new System.Drawing.Size(149, 38);
            this.btnMainNPC.SubText = "Skills";
            this.btnMainNPC.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainNPC.SubTextBottom = "";
            this.btnMainNPC.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainNPC.SubTextBottomFont = null;
            this.btnMainNPC.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainNPC.TabIndex = 7;
            this.btnMainNPC.Text = "NPCs";
            this.btnMainNPC.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainNPC.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainDescription
            // 
            this.btnMainDescription.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMainDescription.BackColor = System.Drawing.Color.Transparent;
            this.btnMainDescription.DefaultImage = null;
            this.btnMainDescription.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainDescription.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainDescription.FlipImage = false;
            this.btnMainDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainDescription.ForeColor = System.Drawing.Color.White;
            this.btnMainDescription.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainDescription.Location = new System.Drawing.Point(5, 3);
            this.btnMainDescription.Name = "btnMainDescription";
            this.btnMainDescription.PushedDown = false;
            this.btnMainDescription.Repeat = false;
            this.btnMainDescription.RotateImage = false;
            this.btnMainDescription.Size = new System.Drawing.Size(149, 37);
            this.btnMainDescription.SubText = "Vehicles";
            this.btnMainDescription.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainDescription.SubTextBottom = "";
            this.btnMainDescription.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainDescription.SubTextBottomFont = null;
            this.btnMainDescription.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainDescription.TabIndex = 11;
            this.btnMainDescription.Text = "Description";
            this.btnMainDescription.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainDescription.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainUpgrade
            // 
            this.btnMainUpgrade.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMainUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.btnMainUpgrade.DefaultImage = null;
            this.btnMainUpgrade.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainUpgrade.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainUpgrade.FlipImage = false;
            this.btnMainUpgrade.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainUpgrade.ForeColor = System.Drawing.Color.White;
            this.btnMainUpgrade.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainUpgrade.Location = new System.Drawing.Point(5, 47);
            this.btnMainUpgrade.Name = "btnMainUpgrade";
            this.btnMainUpgrade.PushedDown = false;
            this.btnMainUpgrade.Repeat = false;
            this.btnMainUpgrade.RotateImage = false;
            this.btnMainUpgrade.Size = new System.Drawing.Size(149, 38);
            this.btnMainUpgrade.SubText = "Characteristics";
            this.btnMainUpgrade.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainUpgrade.SubTextBottom = "";
            this.btnMainUpgrade.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainUpgrade.SubTextBottomFont = null;
            this.btnMainUpgrade.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainUpgrade.TabIndex = 10;
            this.btnMainUpgrade.Text = "Upgrades";
            this.btnMainUpgrade.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainUpgrade.TextOffset = new System.Drawing.Point(0, 0);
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
            this.btnAdd.Location = new System.Drawing.Point(26, 199);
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
            this.btnAdd.TabIndex = 93;
            this.btnAdd.Text = "Save";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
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
            this.btnCancel.Location = new System.Drawing.Point(26, 243);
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
            this.btnCancel.TabIndex = 94;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnMainEquip
            // 
            this.btnMainEquip.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMainEquip.BackColor = System.Drawing.Color.Transparent;
            this.btnMainEquip.DefaultImage = null;
            this.btnMainEquip.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainEquip.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainEquip.FlipImage = false;
            this.btnMainEquip.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainEquip.ForeColor = System.Drawing.Color.White;
            this.btnMainEquip.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnMainEquip.Location = new System.Drawing.Point(5, 135);
            this.btnMainEquip.Name = "btnMainEquip";
            this.btnMainEquip.PushedDown = false;
            this.btnMainEquip.Repeat = false;
            this.btnMainEquip.RotateImage = false;
            this.btnMainEquip.Size = new System.Drawing.Size(149, 38);
            this.btnMainEquip.SubText = "Skills";
            this.btnMainEquip.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainEquip.SubTextBottom = "";
            this.btnMainEquip.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainEquip.SubTextBottomFont = null;
            this.btnMainEquip.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainEquip.TabIndex = 95;
            this.btnMainEquip.Text = "Inventory";
            this.btnMainEquip.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainEquip.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // panSummary
            // 
            this.panSummary.AutoScroll = true;
            this.panSummary.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            this.panSummary.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panSummary.BackColor = System.Drawing.Color.Transparent;
            this.panSummary.Controls.Add(this.panSummGroup);
            this.panSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSummary.Location = new System.Drawing.Point(0, 658);
            this.panSummary.Name = "panSummary";
            this.panSummary.Size = new System.Drawing.Size(1134, 154);
            this.panSummary.TabIndex = 137;
            // 
            // panSummGroup
            // 
            this.panSummGroup.BackColor = System.Drawing.Color.Transparent;
            this.panSummGroup.Controls.Add(this.porBase);
            this.panSummGroup.Controls.Add(this.webSummMembers);
            this.panSummGroup.Controls.Add(this.tablaySumm);
            this.panSummGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.panSummGroup.Location = new System.Drawing.Point(239, 0);
            this.panSummGroup.Name = "panSummGroup";
            this.panSummGroup.Size = new System.Drawing.Size(895, 154);
            this.panSummGroup.TabIndex = 137;
            // 
            // porBase
            // 
            this.porBase.AllowCopyPaste = true;
            this.porBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("porBase.BackgroundImage")));
            this.porBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.porBase.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.porBase.FrameWidth = 3;
            this.porBase.Location = new System.Drawing.Point(0, 0);
            this.porBase.ManualResize = false;
            this.porBase.Name = "porBase";
            this.porBase.PortraitImage = null;
            this.porBase.Size = new System.Drawing.Size(200, 150);
            this.porBase.TabIndex = 110;
            // 
            // webSummMembers
            // 
            this.webSummMembers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webSummMembers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webSummMembers.DisplayText = "";
            this.webSummMembers.HTMLAutoScroll = true;
            this.webSummMembers.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webSummMembers.Location = new System.Drawing.Point(209, 1);
            this.webSummMembers.MinimumSize = new System.Drawing.Size(20, 20);
            this.webSummMembers.Name = "webSummMembers";
            this.webSummMembers.Padding = new System.Windows.Forms.Padding(3);
            this.webSummMembers.Size = new System.Drawing.Size(308, 150);
            this.webSummMembers.TabIndex = 109;
            // 
            // tablaySumm
            // 
            this.tablaySumm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.tablaySumm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tablaySumm.ColumnCount = 2;
            this.tablaySumm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablaySumm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tablaySumm.Controls.Add(this.lblSummCredits, 1, 3);
            this.tablaySumm.Controls.Add(this.lblSummBackCreditsTitle, 0, 3);
            this.tablaySumm.Controls.Add(this.lblSummBackNameTitle, 0, 0);
            this.tablaySumm.Controls.Add(this.lblSummGroup, 1, 0);
            this.tablaySumm.Controls.Add(this.lblSummCampaign, 1, 1);
            this.tablaySumm.Controls.Add(this.lblSummBackSpeciesTitle, 0, 1);
            this.tablaySumm.Controls.Add(this.lblSummNotes, 1, 4);
            this.tablaySumm.Controls.Add(this.lblSummBase, 1, 2);
            this.tablaySumm.Controls.Add(this.lblSummBackInfoTitle, 0, 4);
            this.tablaySumm.Controls.Add(this.lblSummBackBaseTitle, 0, 2);
            this.tablaySumm.Location = new System.Drawing.Point(521, 4);
            this.tablaySumm.Name = "tablaySumm";
            this.tablaySumm.RowCount = 5;
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablaySumm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tablaySumm.Size = new System.Drawing.Size(379, 150);
            this.tablaySumm.TabIndex = 107;
            // 
            // lblSummCredits
            // 
            this.lblSummCredits.AutoSize = true;
            this.lblSummCredits.BackColor = System.Drawing.Color.Transparent;
            this.lblSummCredits.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummCredits.ForeColor = System.Drawing.Color.White;
            this.lblSummCredits.Location = new System.Drawing.Point(97, 72);
            this.lblSummCredits.Name = "lblSummCredits";
            this.lblSummCredits.Size = new System.Drawing.Size(0, 14);
            this.lblSummCredits.TabIndex = 137;
            // 
            // lblSummBackCreditsTitle
            // 
            this.lblSummBackCreditsTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackCreditsTitle.AutoSize = true;
            this.lblSummBackCreditsTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackCreditsTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackCreditsTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackCreditsTitle.Location = new System.Drawing.Point(21, 72);
            this.lblSummBackCreditsTitle.Name = "lblSummBackCreditsTitle";
            this.lblSummBackCreditsTitle.Size = new System.Drawing.Size(70, 16);
            this.lblSummBackCreditsTitle.TabIndex = 137;
            this.lblSummBackCreditsTitle.Text = "Obligation:";
            this.lblSummBackCreditsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSummBackNameTitle
            // 
            this.lblSummBackNameTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackNameTitle.AutoSize = true;
            this.lblSummBackNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackNameTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackNameTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackNameTitle.Location = new System.Drawing.Point(45, 0);
            this.lblSummBackNameTitle.Name = "lblSummBackNameTitle";
            this.lblSummBackNameTitle.Size = new System.Drawing.Size(46, 16);
            this.lblSummBackNameTitle.TabIndex = 1;
            this.lblSummBackNameTitle.Text = "Name:";
            this.lblSummBackNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSummGroup
            // 
            this.lblSummGroup.AutoSize = true;
            this.lblSummGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblSummGroup.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummGroup.ForeColor = System.Drawing.Color.White;
            this.lblSummGroup.Location = new System.Drawing.Point(97, 0);
            this.lblSummGroup.Name = "lblSummGroup";
            this.lblSummGroup.Size = new System.Drawing.Size(0, 14);
            this.lblSummGroup.TabIndex = 6;
            // 
            // lblSummCampaign
            // 
            this.lblSummCampaign.AutoSize = true;
            this.lblSummCampaign.BackColor = System.Drawing.Color.Transparent;
            this.lblSummCampaign.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummCampaign.ForeColor = System.Drawing.Color.White;
            this.lblSummCampaign.Location = new System.Drawing.Point(97, 24);
            this.lblSummCampaign.Name = "lblSummCampaign";
            this.lblSummCampaign.Size = new System.Drawing.Size(0, 14);
            this.lblSummCampaign.TabIndex = 7;
            // 
            // lblSummBackSpeciesTitle
            // 
            this.lblSummBackSpeciesTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackSpeciesTitle.AutoSize = true;
            this.lblSummBackSpeciesTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackSpeciesTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackSpeciesTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackSpeciesTitle.Location = new System.Drawing.Point(52, 24);
            this.lblSummBackSpeciesTitle.Name = "lblSummBackSpeciesTitle";
            this.lblSummBackSpeciesTitle.Size = new System.Drawing.Size(39, 16);
            this.lblSummBackSpeciesTitle.TabIndex = 2;
            this.lblSummBackSpeciesTitle.Text = "Type:";
            this.lblSummBackSpeciesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSummNotes
            // 
            this.lblSummNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummNotes.BackColor = System.Drawing.Color.Transparent;
            this.lblSummNotes.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummNotes.ForeColor = System.Drawing.Color.White;
            this.lblSummNotes.Location = new System.Drawing.Point(97, 96);
            this.lblSummNotes.Name = "lblSummNotes";
            this.lblSummNotes.Size = new System.Drawing.Size(279, 54);
            this.lblSummNotes.TabIndex = 13;
            // 
            // lblSummBase
            // 
            this.lblSummBase.AutoSize = true;
            this.lblSummBase.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBase.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBase.ForeColor = System.Drawing.Color.White;
            this.lblSummBase.Location = new System.Drawing.Point(97, 48);
            this.lblSummBase.Name = "lblSummBase";
            this.lblSummBase.Size = new System.Drawing.Size(0, 14);
            this.lblSummBase.TabIndex = 11;
            // 
            // lblSummBackInfoTitle
            // 
            this.lblSummBackInfoTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackInfoTitle.AutoSize = true;
            this.lblSummBackInfoTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackInfoTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackInfoTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackInfoTitle.Location = new System.Drawing.Point(24, 96);
            this.lblSummBackInfoTitle.Name = "lblSummBackInfoTitle";
            this.lblSummBackInfoTitle.Size = new System.Drawing.Size(67, 16);
            this.lblSummBackInfoTitle.TabIndex = 10;
            this.lblSummBackInfoTitle.Text = "Upgrades:";
            this.lblSummBackInfoTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSummBackBaseTitle
            // 
            this.lblSummBackBaseTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummBackBaseTitle.AutoSize = true;
            this.lblSummBackBaseTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSummBackBaseTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummBackBaseTitle.ForeColor = System.Drawing.Color.White;
            this.lblSummBackBaseTitle.Location = new System.Drawing.Point(45, 48);
            this.lblSummBackBaseTitle.Name = "lblSummBackBaseTitle";
            this.lblSummBackBaseTitle.Size = new System.Drawing.Size(46, 16);
            this.lblSummBackBaseTitle.TabIndex = 9;
            this.lblSummBackBaseTitle.Text = "NPCs:";
            this.lblSummBackBaseTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabMain.Controls.Add(this.tabDesc);
            this.tabMain.Controls.Add(this.tabUpgrades);
            this.tabMain.Controls.Add(this.tabNPC);
            this.tabMain.Controls.Add(this.tabEquipment);
            this.tabMain.Location = new System.Drawing.Point(167, 38);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(964, 618);
            this.tabMain.TabIndex = 138;
            // 
            // tabDesc
            // 
            this.tabDesc.AutoScroll = true;
            this.tabDesc.Controls.Add(this.panel3);
            this.tabDesc.Controls.Add(this.webInfo);
            this.tabDesc.Controls.Add(this.lblInformation);
            this.tabDesc.Location = new System.Drawing.Point(4, 25);
            this.tabDesc.Name = "tabDesc";
            this.tabDesc.Padding = new System.Windows.Forms.Padding(3);
            this.tabDesc.Size = new System.Drawing.Size(956, 589);
            this.tabDesc.TabIndex = 0;
            this.tabDesc.Text = "Desc";
            this.tabDesc.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::SWCharGen.Properties.Resources.GreenPanel;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.lblDescLoc);
            this.panel3.Controls.Add(this.txtLoc);
            this.panel3.Controls.Add(this.lblDescCareer);
            this.panel3.Controls.Add(this.cmbCareer);
            this.panel3.Controls.Add(this.lblDescPreview);
            this.panel3.Controls.Add(this.lblDescInfo);
            this.panel3.Controls.Add(this.lblDescName);
            this.panel3.Controls.Add(this.txtNotes);
            this.panel3.Controls.Add(this.txtName);
            this.panel3.Controls.Add(this.webDesc);
            this.panel3.Location = new System.Drawing.Point(6, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(314, 413);
            this.panel3.TabIndex = 136;
            // 
            // lblDescLoc
            // 
            this.lblDescLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescLoc.ForeColor = System.Drawing.Color.White;
            this.lblDescLoc.Location = new System.Drawing.Point(16, 64);
            this.lblDescLoc.Name = "lblDescLoc";
            this.lblDescLoc.Size = new System.Drawing.Size(128, 18);
            this.lblDescLoc.TabIndex = 120;
            this.lblDescLoc.Text = "Location:";
            // 
            // txtLoc
            // 
            this.txtLoc.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoc.Location = new System.Drawing.Point(148, 62);
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.Size = new System.Drawing.Size(152, 23);
            this.txtLoc.TabIndex = 119;
            // 
            // lblDescCareer
            // 
            this.lblDescCareer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCareer.ForeColor = System.Drawing.Color.White;
            this.lblDescCareer.Location = new System.Drawing.Point(16, 94);
            this.lblDescCareer.Name = "lblDescCareer";
            this.lblDescCareer.Size = new System.Drawing.Size(128, 18);
            this.lblDescCareer.TabIndex = 118;
            this.lblDescCareer.Text = "Career Skill:";
            // 
            // cmbCareer
            // 
            this.cmbCareer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCareer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCareer.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCareer.FormattingEnabled = true;
            this.cmbCareer.Location = new System.Drawing.Point(148, 91);
            this.cmbCareer.Name = "cmbCareer";
            this.cmbCareer.Size = new System.Drawing.Size(152, 23);
            this.cmbCareer.TabIndex = 117;
            // 
            // lblDescPreview
            // 
            this.lblDescPreview.AutoSize = true;
            this.lblDescPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescPreview.ForeColor = System.Drawing.Color.White;
            this.lblDescPreview.Location = new System.Drawing.Point(16, 259);
            this.lblDescPreview.Name = "lblDescPreview";
            this.lblDescPreview.Size = new System.Drawing.Size(75, 20);
            this.lblDescPreview.TabIndex = 111;
            this.lblDescPreview.Text = "Preview:";
            this.lblDescPreview.Visible = false;
            // 
            // lblDescInfo
            // 
            this.lblDescInfo.AutoSize = true;
            this.lblDescInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescInfo.ForeColor = System.Drawing.Color.White;
            this.lblDescInfo.Location = new System.Drawing.Point(16, 132);
            this.lblDescInfo.Name = "lblDescInfo";
            this.lblDescInfo.Size = new System.Drawing.Size(105, 20);
            this.lblDescInfo.TabIndex = 110;
            this.lblDescInfo.Text = "Description:";
            // 
            // lblDescName
            // 
            this.lblDescName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescName.ForeColor = System.Drawing.Color.White;
            this.lblDescName.Location = new System.Drawing.Point(16, 36);
            this.lblDescName.Name = "lblDescName";
            this.lblDescName.Size = new System.Drawing.Size(128, 18);
            this.lblDescName.TabIndex = 3;
            this.lblDescName.Text = "Base Name:";
            // 
            // txtNotes
            // 
            this.txtNotes.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Location = new System.Drawing.Point(20, 156);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(280, 238);
            this.txtNotes.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(148, 34);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(152, 23);
            this.txtName.TabIndex = 0;
            // 
            // webDesc
            // 
            this.webDesc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webDesc.DisplayText = "";
            this.webDesc.HTMLAutoScroll = true;
            this.webDesc.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webDesc.Location = new System.Drawing.Point(20, 286);
            this.webDesc.MinimumSize = new System.Drawing.Size(20, 20);
            this.webDesc.Name = "webDesc";
            this.webDesc.Padding = new System.Windows.Forms.Padding(3);
            this.webDesc.Size = new System.Drawing.Size(280, 47);
            this.webDesc.TabIndex = 116;
            this.webDesc.Visible = false;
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
            this.webInfo.Location = new System.Drawing.Point(326, 28);
            this.webInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webInfo.Name = "webInfo";
            this.webInfo.Padding = new System.Windows.Forms.Padding(3);
            this.webInfo.Size = new System.Drawing.Size(604, 391);
            this.webInfo.TabIndex = 110;
            // 
            // tabUpgrades
            // 
            this.tabUpgrades.Controls.Add(this.lblCounts);
            this.tabUpgrades.Controls.Add(this.webUp);
            this.tabUpgrades.Controls.Add(this.lblUpTitle);
            this.tabUpgrades.Controls.Add(this.panUp);
            this.tabUpgrades.Controls.Add(this.btnUpNew);
            this.tabUpgrades.Controls.Add(this.btnUpModify);
            this.tabUpgrades.Controls.Add(this.btnUpRemove);
            this.tabUpgrades.Location = new System.Drawing.Point(4, 25);
            this.tabUpgrades.Name = "tabUpgrades";
            this.tabUpgrades.Padding = new System.Windows.Forms.Padding(3);
            this.tabUpgrades.Size = new System.Drawing.Size(758, 459);
            this.tabUpgrades.TabIndex = 1;
            this.tabUpgrades.Text = "Upgrades";
            this.tabUpgrades.UseVisualStyleBackColor = true;
            // 
            // lblCounts
            // 
            this.lblCounts.BackColor = System.Drawing.Color.Transparent;
            this.lblCounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lblCounts.Location = new System.Drawing.Point(280, 10);
            this.lblCounts.Name = "lblCounts";
            this.lblCounts.Size = new System.Drawing.Size(137, 18);
            this.lblCounts.TabIndex = 158;
            this.lblCounts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // webUp
            // 
            this.webUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.webUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webUp.DisplayText = "";
            this.webUp.HTMLAutoScroll = true;
            this.webUp.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webUp.Location = new System.Drawing.Point(13, 264);
            this.webUp.MinimumSize = new System.Drawing.Size(20, 20);
            this.webUp.Name = "webUp";
            this.webUp.Padding = new System.Windows.Forms.Padding(3);
            this.webUp.Size = new System.Drawing.Size(404, 138);
            this.webUp.TabIndex = 157;
            // 
            // btnUpNew
            // 
            this.btnUpNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpNew.DefaultImage = null;
            this.btnUpNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpNew.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnUpNew.FlipImage = false;
            this.btnUpNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpNew.ForeColor = System.Drawing.Color.White;
            this.btnUpNew.Image = ((System.Drawing.Image)(resources.GetObject("btnUpNew.Image")));
            this.btnUpNew.Location = new System.Drawing.Point(424, 39);
            this.btnUpNew.Name = "btnUpNew";
            this.btnUpNew.PushedDown = false;
            this.btnUpNew.Repeat = false;
            this.btnUpNew.RotateImage = false;
            this.btnUpNew.Size = new System.Drawing.Size(106, 39);
            this.btnUpNew.SubText = "";
            this.btnUpNew.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnUpNew.SubTextBottom = "";
            this.btnUpNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnUpNew.SubTextBottomFont = null;
            this.btnUpNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpNew.TabIndex = 156;
            this.btnUpNew.Text = "New";
            this.btnUpNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnUpNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnUpModify
            // 
            this.btnUpModify.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpModify.DefaultImage = null;
            this.btnUpModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpModify.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnUpModify.Enabled = false;
            this.btnUpModify.FlipImage = false;
            this.btnUpModify.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpModify.ForeColor = System.Drawing.Color.White;
            this.btnUpModify.Image = ((System.Drawing.Image)(resources.GetObject("btnUpModify.Image")));
            this.btnUpModify.Location = new System.Drawing.Point(424, 128);
            this.btnUpModify.Name = "btnUpModify";
            this.btnUpModify.PushedDown = false;
            this.btnUpModify.Repeat = false;
            this.btnUpModify.RotateImage = false;
            this.btnUpModify.Size = new System.Drawing.Size(106, 39);
            this.btnUpModify.SubText = "";
            this.btnUpModify.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnUpModify.SubTextBottom = "";
            this.btnUpModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnUpModify.SubTextBottomFont = null;
            this.btnUpModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpModify.TabIndex = 155;
            this.btnUpModify.Text = "Modify";
            this.btnUpModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnUpModify.TextOffset = new System.Drawing.Point(0, 0);
            this.btnUpModify.Visible = false;
            // 
            // btnUpRemove
            // 
            this.btnUpRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpRemove.DefaultImage = null;
            this.btnUpRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpRemove.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnUpRemove.Enabled = false;
            this.btnUpRemove.FlipImage = false;
            this.btnUpRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpRemove.ForeColor = System.Drawing.Color.White;
            this.btnUpRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnUpRemove.Image")));
            this.btnUpRemove.Location = new System.Drawing.Point(424, 83);
            this.btnUpRemove.Name = "btnUpRemove";
            this.btnUpRemove.PushedDown = false;
            this.btnUpRemove.Repeat = false;
            this.btnUpRemove.RotateImage = false;
            this.btnUpRemove.Size = new System.Drawing.Size(106, 39);
            this.btnUpRemove.SubText = "";
            this.btnUpRemove.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnUpRemove.SubTextBottom = "";
            this.btnUpRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnUpRemove.SubTextBottomFont = null;
            this.btnUpRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpRemove.TabIndex = 154;
            this.btnUpRemove.Text = "Remove";
            this.btnUpRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnUpRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // tabNPC
            // 
            this.tabNPC.Controls.Add(this.editAdversaries1);
            this.tabNPC.Location = new System.Drawing.Point(4, 25);
            this.tabNPC.Name = "tabNPC";
            this.tabNPC.Padding = new System.Windows.Forms.Padding(3);
            this.tabNPC.Size = new System.Drawing.Size(758, 459);
            this.tabNPC.TabIndex = 2;
            this.tabNPC.Text = "NPC";
            this.tabNPC.UseVisualStyleBackColor = true;
            // 
            // editAdversaries1
            // 
            this.editAdversaries1.AutoScroll = true;
            this.editAdversaries1.CanCraftDroid = false;
            this.editAdversaries1.CanCreateInquisitors = false;
            this.editAdversaries1.CanCreateMounts = false;
            this.editAdversaries1.CanEditPCs = false;
            this.editAdversaries1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editAdversaries1.Location = new System.Drawing.Point(3, 3);
            this.editAdversaries1.Name = "editAdversaries1";
            this.editAdversaries1.Size = new System.Drawing.Size(752, 453);
            this.editAdversaries1.SubTitle = "";
            this.editAdversaries1.SupportsCounts = false;
            this.editAdversaries1.TabIndex = 0;
            // 
            // tabEquipment
            // 
            this.tabEquipment.Controls.Add(this.equipEdit);
            this.tabEquipment.Location = new System.Drawing.Point(4, 25);
            this.tabEquipment.Name = "tabEquipment";
            this.tabEquipment.Padding = new System.Windows.Forms.Padding(3);
            this.tabEquipment.Size = new System.Drawing.Size(758, 459);
            this.tabEquipment.TabIndex = 3;
            this.tabEquipment.Text = "Equip";
            this.tabEquipment.UseVisualStyleBackColor = true;
            // 
            // equipEdit
            // 
            this.equipEdit.AutoScroll = true;
            this.equipEdit.AutoSize = true;
            this.equipEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.equipEdit.EnforceEncumbrance = false;
            this.equipEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.equipEdit.IsCharacter = false;
            this.equipEdit.Location = new System.Drawing.Point(3, 3);
            this.equipEdit.Name = "equipEdit";
            this.equipEdit.Size = new System.Drawing.Size(752, 453);
            this.equipEdit.TabIndex = 0;
            // 
            // picTopRight
            // 
            this.picTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picTopRight.BackColor = System.Drawing.Color.Transparent;
            this.picTopRight.Image = ((System.Drawing.Image)(resources.GetObject("picTopRight.Image")));
            this.picTopRight.Location = new System.Drawing.Point(467, -3);
            this.picTopRight.Name = "picTopRight";
            this.picTopRight.Size = new System.Drawing.Size(669, 35);
            this.picTopRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTopRight.TabIndex = 139;
            this.picTopRight.TabStop = false;
            // 
            // panTopLeft
            // 
            this.panTopLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTopLeft.BackgroundImage")));
            this.panTopLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panTopLeft.Controls.Add(this.lblCurrentTab);
            this.panTopLeft.Location = new System.Drawing.Point(167, -3);
            this.panTopLeft.Name = "panTopLeft";
            this.panTopLeft.Size = new System.Drawing.Size(302, 35);
            this.panTopLeft.TabIndex = 140;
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
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Option";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 228;
            // 
            // upName
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.upName.DefaultCellStyle = dataGridViewCellStyle6;
            this.upName.HeaderText = "Name";
            this.upName.Name = "upName";
            this.upName.ReadOnly = true;
            this.upName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.upName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.upName.Width = 150;
            // 
            // upOption
            // 
            this.upOption.HeaderText = "Option";
            this.upOption.Name = "upOption";
            this.upOption.ReadOnly = true;
            this.upOption.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.upOption.Width = 180;
            // 
            // frmEditBase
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modify Base";
            this.panUp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgUpgrade)).EndInit();
            this.panMainButtons.ResumeLayout(false);
            this.panMainButtons.PerformLayout();
            this.tablayMainButtons.ResumeLayout(false);
            this.panSummary.ResumeLayout(false);
            this.panSummGroup.ResumeLayout(false);
            this.tablaySumm.ResumeLayout(false);
            this.tablaySumm.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabDesc.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabUpgrades.ResumeLayout(false);
            this.tabNPC.ResumeLayout(false);
            this.tabEquipment.ResumeLayout(false);
            this.tabEquipment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopRight)).EndInit();
            this.panTopLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private SWCharGenWebBrowser webInfo;
        private System.Windows.Forms.Label lblInformation;
        private System.Windows.Forms.Label lblUpTitle;
        private System.Windows.Forms.Panel panUp;
        private System.Windows.Forms.DataGridView dvgUpgrade;
        private System.Windows.Forms.Panel panMainButtons;
        private System.Windows.Forms.TableLayoutPanel tablayMainButtons;
        private ImageButton btnMainNPC;
        private ImageButton btnMainDescription;
        private ImageButton btnMainUpgrade;
        private System.Windows.Forms.Panel panSummary;
        private System.Windows.Forms.Panel panSummGroup;
        private SWCharGenWebBrowser webSummMembers;
        private System.Windows.Forms.TableLayoutPanel tablaySumm;
        private System.Windows.Forms.Label lblSummCredits;
        private System.Windows.Forms.Label lblSummBackCreditsTitle;
        private System.Windows.Forms.Label lblSummBackNameTitle;
        private System.Windows.Forms.Label lblSummGroup;
        private System.Windows.Forms.Label lblSummCampaign;
        private System.Windows.Forms.Label lblSummBackSpeciesTitle;
        private System.Windows.Forms.Label lblSummNotes;
        private System.Windows.Forms.Label lblSummBase;
        private System.Windows.Forms.Label lblSummBackInfoTitle;
        private System.Windows.Forms.Label lblSummBackBaseTitle;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabDesc;
        private System.Windows.Forms.TabPage tabUpgrades;
        private System.Windows.Forms.TabPage tabNPC;
        private SWCharGenWebBrowser webDesc;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblDescPreview;
        private System.Windows.Forms.Label lblDescInfo;
        private System.Windows.Forms.Label lblDescName;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.TextBox txtName;
        private SWCharGenWebBrowser webUp;
        private ImageButton btnUpNew;
        private ImageButton btnUpModify;
        private ImageButton btnUpRemove;
        private EditAdversaries editAdversaries1;
        private ImageButton btnAdd;
        private ImageButton btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label lblDescCareer;
        private System.Windows.Forms.ComboBox cmbCareer;
        private System.Windows.Forms.Label lblCounts;
        private System.Windows.Forms.Label lblDescLoc;
        private System.Windows.Forms.TextBox txtLoc;
        private ImageButton btnMainEquip;
        private System.Windows.Forms.TabPage tabEquipment;
        private EditEquipment equipEdit;
        private System.Windows.Forms.PictureBox picTopRight;
        private System.Windows.Forms.Panel panTopLeft;
        private System.Windows.Forms.Label lblCurrentTab;
        private ctlPortrait porBase;
        private System.Windows.Forms.Label lblUpMax;
        private System.Windows.Forms.DataGridViewImageColumn upInclude;
        private System.Windows.Forms.DataGridViewTextBoxColumn upName;
        private System.Windows.Forms.DataGridViewTextBoxColumn upOption;
    }
}
