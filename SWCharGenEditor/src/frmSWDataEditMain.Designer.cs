#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using Ionic.Zip;
#endregion
namespace SWCharGen
{
    public partial class frmSWDataEditMain : DpiForm
    {
        /// <summary>
        /// Designer-built layout; Panel2 starts collapsed so help stays hidden, and the left panel
        /// docks beside the split container.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSWDataEditMain));
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            layMainButtons = new FlowLayoutPanel();
            btnMainArmor = new ImageButton();
            btnMainAttitudes = new ImageButton();
            btnMainBase = new ImageButton();
            btnMainBaseFoci = new ImageButton();
            btnMainBaseUpgrade = new ImageButton();
            btnMainCareers = new ImageButton();
            btnMainCharacteristics = new ImageButton();
            btnMainClasses = new ImageButton();
            btnMainCraftTraits = new ImageButton();
            btnMainDuty = new ImageButton();
            btnMainForceAbilities = new ImageButton();
            btnMainForcePowers = new ImageButton();
            btnMainGear = new ImageButton();
            btnMainHooks = new ImageButton();
            btnMainAttach = new ImageButton();
            btnMainMorality = new ImageButton();
            btnMainMotivations = new ImageButton();
            btnMainSpecMot = new ImageButton();
            btnMainObligations = new ImageButton();
            btnMainRewards = new ImageButton();
            btnMainSigAb = new ImageButton();
            btnMainSigAbNode = new ImageButton();
            btnMainSkills = new ImageButton();
            btnMainSpecializations = new ImageButton();
            btnMainSpecies = new ImageButton();
            btnMainTalents = new ImageButton();
            btnMainVehicles = new ImageButton();
            btnMainAction = new ImageButton();
            btnMainPositions = new ImageButton();
            btnMainWeapons = new ImageButton();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            splitContainer1 = new SplitContainer();
            panel1 = new Panel();
            btnLanguage = new ImageButton();
            btnHelp = new ImageButton();
            webPreview = new SWCharGenWebBrowser();
            txtName = new TextBox();
            lblEditName = new Label();
            btnCurrentMove = new ImageButton();
            btnNone = new ImageButton();
            btnAll = new ImageButton();
            btnCurrentCopy = new ImageButton();
            shapeControl1 = new ShapeControl();
            btnRestore = new ImageButton();
            btnBackup = new ImageButton();
            chkDSAll = new CheckBox();
            btnDSImport = new ImageButton();
            btnDSExport = new ImageButton();
            btnDSRemove = new ImageButton();
            btnDSNew = new ImageButton();
            cmbDataSet = new ComboBox();
            lblSelDS = new Label();
            btnCopy = new ImageButton();
            btnConvert = new ImageButton();
            btnRemove = new ImageButton();
            lblPreview = new Label();
            lblEditDesc = new Label();
            txtDescription = new TextBox();
            panel8 = new Panel();
            lblByName = new Label();
            txtFilterName = new TextBox();
            lblBySource = new Label();
            cmbFilterSource = new ComboBox();
            dvgItems = new DataGridView();
            itSel = new DataGridViewCheckBoxColumn();
            itCustom = new DataGridViewTextBoxColumn();
            itKey = new DataGridViewTextBoxColumn();
            itDS = new DataGridViewTextBoxColumn();
            itName = new DataGridViewTextBoxColumn();
            lblSelItem = new Label();
            btnModify = new ImageButton();
            btnAdd = new ImageButton();
            btnReset = new ImageButton();
            btnSave = new ImageButton();
            panel2 = new Panel();
            webHelp = new SWCharGenWebBrowser();
            panLeft = new Panel();
            btnAbout = new ImageButton();
            layMainButtons.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel1.SuspendLayout();
            panel8.SuspendLayout();
            ((ISupportInitialize)dvgItems).BeginInit();
            panel2.SuspendLayout();
            panLeft.SuspendLayout();
            SuspendLayout();
            // 
            // layMainButtons
            // 
            layMainButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            layMainButtons.AutoScroll = true;
            layMainButtons.BackColor = Color.Transparent;
            layMainButtons.Controls.Add(btnMainArmor);
            layMainButtons.Controls.Add(btnMainAttitudes);
            layMainButtons.Controls.Add(btnMainBase);
            layMainButtons.Controls.Add(btnMainBaseFoci);
            layMainButtons.Controls.Add(btnMainBaseUpgrade);
            layMainButtons.Controls.Add(btnMainCareers);
            layMainButtons.Controls.Add(btnMainCharacteristics);
            layMainButtons.Controls.Add(btnMainClasses);
            layMainButtons.Controls.Add(btnMainCraftTraits);
            layMainButtons.Controls.Add(btnMainDuty);
            layMainButtons.Controls.Add(btnMainForceAbilities);
            layMainButtons.Controls.Add(btnMainForcePowers);
            layMainButtons.Controls.Add(btnMainGear);
            layMainButtons.Controls.Add(btnMainHooks);
            layMainButtons.Controls.Add(btnMainAttach);
            layMainButtons.Controls.Add(btnMainMorality);
            layMainButtons.Controls.Add(btnMainMotivations);
            layMainButtons.Controls.Add(btnMainSpecMot);
            layMainButtons.Controls.Add(btnMainObligations);
            layMainButtons.Controls.Add(btnMainRewards);
            layMainButtons.Controls.Add(btnMainSigAb);
            layMainButtons.Controls.Add(btnMainSigAbNode);
            layMainButtons.Controls.Add(btnMainSkills);
            layMainButtons.Controls.Add(btnMainSpecializations);
            layMainButtons.Controls.Add(btnMainSpecies);
            layMainButtons.Controls.Add(btnMainTalents);
            layMainButtons.Controls.Add(btnMainVehicles);
            layMainButtons.Controls.Add(btnMainAction);
            layMainButtons.Controls.Add(btnMainPositions);
            layMainButtons.Controls.Add(btnMainWeapons);
            layMainButtons.Location = new Point(0, 47);
            layMainButtons.Name = "layMainButtons";
            layMainButtons.Size = new Size(188, 685);
            layMainButtons.TabIndex = 19;
            // 
            // btnMainArmor
            // 
            btnMainArmor.BackColor = Color.Transparent;
            btnMainArmor.DefaultImage = null;
            btnMainArmor.DialogResult = DialogResult.None;
            btnMainArmor.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainArmor.FlipImage = false;
            btnMainArmor.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainArmor.ForeColor = Color.White;
            btnMainArmor.Image = Properties.Resources.Buton;
            btnMainArmor.Location = new Point(3, 3);
            btnMainArmor.Name = "btnMainArmor";
            btnMainArmor.PushedDown = false;
            btnMainArmor.Repeat = false;
            btnMainArmor.RotateImage = false;
            btnMainArmor.Size = new Size(160, 37);
            btnMainArmor.SubText = "";
            btnMainArmor.SubTextAlign = StringAlignment.Near;
            btnMainArmor.SubTextBottom = "";
            btnMainArmor.SubTextBottomAlign = StringAlignment.Near;
            btnMainArmor.SubTextBottomFont = null;
            btnMainArmor.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainArmor.TabIndex = 0;
            btnMainArmor.Text = "Armor";
            btnMainArmor.TextAlign = StringAlignment.Center;
            btnMainArmor.TextOffset = new Point(0, 0);
            // 
            // btnMainAttitudes
            // 
            btnMainAttitudes.BackColor = Color.Transparent;
            btnMainAttitudes.DefaultImage = null;
            btnMainAttitudes.DialogResult = DialogResult.None;
            btnMainAttitudes.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainAttitudes.FlipImage = false;
            btnMainAttitudes.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainAttitudes.ForeColor = Color.White;
            btnMainAttitudes.Image = Properties.Resources.Buton;
            btnMainAttitudes.Location = new Point(3, 46);
            btnMainAttitudes.Name = "btnMainAttitudes";
            btnMainAttitudes.PushedDown = false;
            btnMainAttitudes.Repeat = false;
            btnMainAttitudes.RotateImage = false;
            btnMainAttitudes.Size = new Size(160, 34);
            btnMainAttitudes.SubText = "";
            btnMainAttitudes.SubTextAlign = StringAlignment.Near;
            btnMainAttitudes.SubTextBottom = "";
            btnMainAttitudes.SubTextBottomAlign = StringAlignment.Near;
            btnMainAttitudes.SubTextBottomFont = null;
            btnMainAttitudes.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainAttitudes.TabIndex = 26;
            btnMainAttitudes.Text = "Attitudes";
            btnMainAttitudes.TextAlign = StringAlignment.Center;
            btnMainAttitudes.TextOffset = new Point(0, 0);
            // 
            // btnMainBase
            // 
            btnMainBase.BackColor = Color.Transparent;
            btnMainBase.DefaultImage = null;
            btnMainBase.DialogResult = DialogResult.None;
            btnMainBase.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainBase.FlipImage = false;
            btnMainBase.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainBase.ForeColor = Color.White;
            btnMainBase.Image = Properties.Resources.Buton;
            btnMainBase.Location = new Point(3, 86);
            btnMainBase.Name = "btnMainBase";
            btnMainBase.PushedDown = false;
            btnMainBase.Repeat = false;
            btnMainBase.RotateImage = false;
            btnMainBase.Size = new Size(160, 34);
            btnMainBase.SubText = "";
            btnMainBase.SubTextAlign = StringAlignment.Near;
            btnMainBase.SubTextBottom = "";
            btnMainBase.SubTextBottomAlign = StringAlignment.Near;
            btnMainBase.SubTextBottomFont = null;
            btnMainBase.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainBase.TabIndex = 23;
            btnMainBase.Text = "Bases";
            btnMainBase.TextAlign = StringAlignment.Center;
            btnMainBase.TextOffset = new Point(0, 0);
            // 
            // btnMainBaseFoci
            // 
            btnMainBaseFoci.BackColor = Color.Transparent;
            btnMainBaseFoci.DefaultImage = null;
            btnMainBaseFoci.DialogResult = DialogResult.None;
            btnMainBaseFoci.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainBaseFoci.FlipImage = false;
            btnMainBaseFoci.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainBaseFoci.ForeColor = Color.White;
            btnMainBaseFoci.Image = Properties.Resources.Buton;
            btnMainBaseFoci.Location = new Point(3, 126);
            btnMainBaseFoci.Name = "btnMainBaseFoci";
            btnMainBaseFoci.PushedDown = false;
            btnMainBaseFoci.Repeat = false;
            btnMainBaseFoci.RotateImage = false;
            btnMainBaseFoci.Size = new Size(160, 34);
            btnMainBaseFoci.SubText = "";
            btnMainBaseFoci.SubTextAlign = StringAlignment.Near;
            btnMainBaseFoci.SubTextBottom = "";
            btnMainBaseFoci.SubTextBottomAlign = StringAlignment.Near;
            btnMainBaseFoci.SubTextBottomFont = null;
            btnMainBaseFoci.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainBaseFoci.TabIndex = 24;
            btnMainBaseFoci.Text = "Base Foci";
            btnMainBaseFoci.TextAlign = StringAlignment.Center;
            btnMainBaseFoci.TextOffset = new Point(0, 0);
            // 
            // btnMainBaseUpgrade
            // 
            btnMainBaseUpgrade.BackColor = Color.Transparent;
            btnMainBaseUpgrade.DefaultImage = null;
            btnMainBaseUpgrade.DialogResult = DialogResult.None;
            btnMainBaseUpgrade.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainBaseUpgrade.FlipImage = false;
            btnMainBaseUpgrade.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainBaseUpgrade.ForeColor = Color.White;
            btnMainBaseUpgrade.Image = Properties.Resources.Buton;
            btnMainBaseUpgrade.Location = new Point(3, 166);
            btnMainBaseUpgrade.Name = "btnMainBaseUpgrade";
            btnMainBaseUpgrade.PushedDown = false;
            btnMainBaseUpgrade.Repeat = false;
            btnMainBaseUpgrade.RotateImage = false;
            btnMainBaseUpgrade.Size = new Size(160, 34);
            btnMainBaseUpgrade.SubText = "";
            btnMainBaseUpgrade.SubTextAlign = StringAlignment.Near;
            btnMainBaseUpgrade.SubTextBottom = "";
            btnMainBaseUpgrade.SubTextBottomAlign = StringAlignment.Near;
            btnMainBaseUpgrade.SubTextBottomFont = null;
            btnMainBaseUpgrade.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainBaseUpgrade.TabIndex = 25;
            btnMainBaseUpgrade.Text = "Base Upgrades";
            btnMainBaseUpgrade.TextAlign = StringAlignment.Center;
            btnMainBaseUpgrade.TextOffset = new Point(0, 0);
            // 
            // btnMainCareers
            // 
            btnMainCareers.BackColor = Color.Transparent;
            btnMainCareers.DefaultImage = null;
            btnMainCareers.DialogResult = DialogResult.None;
            btnMainCareers.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainCareers.FlipImage = false;
            btnMainCareers.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainCareers.ForeColor = Color.White;
            btnMainCareers.Image = Properties.Resources.Buton;
            btnMainCareers.Location = new Point(3, 206);
            btnMainCareers.Name = "btnMainCareers";
            btnMainCareers.PushedDown = false;
            btnMainCareers.Repeat = false;
            btnMainCareers.RotateImage = false;
            btnMainCareers.Size = new Size(160, 34);
            btnMainCareers.SubText = "";
            btnMainCareers.SubTextAlign = StringAlignment.Near;
            btnMainCareers.SubTextBottom = "";
            btnMainCareers.SubTextBottomAlign = StringAlignment.Near;
            btnMainCareers.SubTextBottomFont = null;
            btnMainCareers.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainCareers.TabIndex = 1;
            btnMainCareers.Text = "Careers";
            btnMainCareers.TextAlign = StringAlignment.Center;
            btnMainCareers.TextOffset = new Point(0, 0);
            // 
            // btnMainCharacteristics
            // 
            btnMainCharacteristics.BackColor = Color.Transparent;
            btnMainCharacteristics.DefaultImage = null;
            btnMainCharacteristics.DialogResult = DialogResult.None;
            btnMainCharacteristics.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainCharacteristics.FlipImage = false;
            btnMainCharacteristics.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainCharacteristics.ForeColor = Color.White;
            btnMainCharacteristics.Image = Properties.Resources.Buton;
            btnMainCharacteristics.Location = new Point(3, 246);
            btnMainCharacteristics.Name = "btnMainCharacteristics";
            btnMainCharacteristics.PushedDown = false;
            btnMainCharacteristics.Repeat = false;
            btnMainCharacteristics.RotateImage = false;
            btnMainCharacteristics.Size = new Size(160, 34);
            btnMainCharacteristics.SubText = "";
            btnMainCharacteristics.SubTextAlign = StringAlignment.Near;
            btnMainCharacteristics.SubTextBottom = "";
            btnMainCharacteristics.SubTextBottomAlign = StringAlignment.Near;
            btnMainCharacteristics.SubTextBottomFont = null;
            btnMainCharacteristics.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainCharacteristics.TabIndex = 2;
            btnMainCharacteristics.Text = "Characteristics";
            btnMainCharacteristics.TextAlign = StringAlignment.Center;
            btnMainCharacteristics.TextOffset = new Point(0, 0);
            // 
            // btnMainClasses
            // 
            btnMainClasses.BackColor = Color.Transparent;
            btnMainClasses.DefaultImage = null;
            btnMainClasses.DialogResult = DialogResult.None;
            btnMainClasses.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainClasses.FlipImage = false;
            btnMainClasses.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainClasses.ForeColor = Color.White;
            btnMainClasses.Image = Properties.Resources.Buton;
            btnMainClasses.Location = new Point(3, 286);
            btnMainClasses.Name = "btnMainClasses";
            btnMainClasses.PushedDown = false;
            btnMainClasses.Repeat = false;
            btnMainClasses.RotateImage = false;
            btnMainClasses.Size = new Size(160, 34);
            btnMainClasses.SubText = "";
            btnMainClasses.SubTextAlign = StringAlignment.Near;
            btnMainClasses.SubTextBottom = "";
            btnMainClasses.SubTextBottomAlign = StringAlignment.Near;
            btnMainClasses.SubTextBottomFont = null;
            btnMainClasses.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainClasses.TabIndex = 3;
            btnMainClasses.Text = "Classes";
            btnMainClasses.TextAlign = StringAlignment.Center;
            btnMainClasses.TextOffset = new Point(0, 0);
            // 
            // btnMainCraftTraits
            // 
            btnMainCraftTraits.BackColor = Color.Transparent;
            btnMainCraftTraits.DefaultImage = null;
            btnMainCraftTraits.DialogResult = DialogResult.None;
            btnMainCraftTraits.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainCraftTraits.FlipImage = false;
            btnMainCraftTraits.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainCraftTraits.ForeColor = Color.White;
            btnMainCraftTraits.Image = Properties.Resources.Buton;
            btnMainCraftTraits.Location = new Point(3, 326);
            btnMainCraftTraits.Name = "btnMainCraftTraits";
            btnMainCraftTraits.PushedDown = false;
            btnMainCraftTraits.Repeat = false;
            btnMainCraftTraits.RotateImage = false;
            btnMainCraftTraits.Size = new Size(160, 34);
            btnMainCraftTraits.SubText = "";
            btnMainCraftTraits.SubTextAlign = StringAlignment.Near;
            btnMainCraftTraits.SubTextBottom = "";
            btnMainCraftTraits.SubTextBottomAlign = StringAlignment.Near;
            btnMainCraftTraits.SubTextBottomFont = null;
            btnMainCraftTraits.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainCraftTraits.TabIndex = 29;
            btnMainCraftTraits.Text = "Droid Traits";
            btnMainCraftTraits.TextAlign = StringAlignment.Center;
            btnMainCraftTraits.TextOffset = new Point(0, 0);
            // 
            // btnMainDuty
            // 
            btnMainDuty.BackColor = Color.Transparent;
            btnMainDuty.DefaultImage = null;
            btnMainDuty.DialogResult = DialogResult.None;
            btnMainDuty.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainDuty.FlipImage = false;
            btnMainDuty.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainDuty.ForeColor = Color.White;
            btnMainDuty.Image = Properties.Resources.Buton;
            btnMainDuty.Location = new Point(3, 366);
            btnMainDuty.Name = "btnMainDuty";
            btnMainDuty.PushedDown = false;
            btnMainDuty.Repeat = false;
            btnMainDuty.RotateImage = false;
            btnMainDuty.Size = new Size(160, 34);
            btnMainDuty.SubText = "";
            btnMainDuty.SubTextAlign = StringAlignment.Near;
            btnMainDuty.SubTextBottom = "";
            btnMainDuty.SubTextBottomAlign = StringAlignment.Near;
            btnMainDuty.SubTextBottomFont = null;
            btnMainDuty.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainDuty.TabIndex = 4;
            btnMainDuty.Text = "Duty";
            btnMainDuty.TextAlign = StringAlignment.Center;
            btnMainDuty.TextOffset = new Point(0, 0);
            // 
            // btnMainForceAbilities
            // 
            btnMainForceAbilities.BackColor = Color.Transparent;
            btnMainForceAbilities.DefaultImage = null;
            btnMainForceAbilities.DialogResult = DialogResult.None;
            btnMainForceAbilities.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainForceAbilities.FlipImage = false;
            btnMainForceAbilities.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainForceAbilities.ForeColor = Color.White;
            btnMainForceAbilities.Image = Properties.Resources.Buton;
            btnMainForceAbilities.Location = new Point(3, 406);
            btnMainForceAbilities.Name = "btnMainForceAbilities";
            btnMainForceAbilities.PushedDown = false;
            btnMainForceAbilities.Repeat = false;
            btnMainForceAbilities.RotateImage = false;
            btnMainForceAbilities.Size = new Size(160, 34);
            btnMainForceAbilities.SubText = "";
            btnMainForceAbilities.SubTextAlign = StringAlignment.Near;
            btnMainForceAbilities.SubTextBottom = "";
            btnMainForceAbilities.SubTextBottomAlign = StringAlignment.Near;
            btnMainForceAbilities.SubTextBottomFont = null;
            btnMainForceAbilities.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainForceAbilities.TabIndex = 5;
            btnMainForceAbilities.Text = "Force Abilities";
            btnMainForceAbilities.TextAlign = StringAlignment.Center;
            btnMainForceAbilities.TextOffset = new Point(0, 0);
            // 
            // btnMainForcePowers
            // 
            btnMainForcePowers.BackColor = Color.Transparent;
            btnMainForcePowers.DefaultImage = null;
            btnMainForcePowers.DialogResult = DialogResult.None;
            btnMainForcePowers.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainForcePowers.FlipImage = false;
            btnMainForcePowers.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainForcePowers.ForeColor = Color.White;
            btnMainForcePowers.Image = Properties.Resources.Buton;
            btnMainForcePowers.Location = new Point(3, 446);
            btnMainForcePowers.Name = "btnMainForcePowers";
            btnMainForcePowers.PushedDown = false;
            btnMainForcePowers.Repeat = false;
            btnMainForcePowers.RotateImage = false;
            btnMainForcePowers.Size = new Size(160, 34);
            btnMainForcePowers.SubText = "";
            btnMainForcePowers.SubTextAlign = StringAlignment.Near;
            btnMainForcePowers.SubTextBottom = "";
            btnMainForcePowers.SubTextBottomAlign = StringAlignment.Near;
            btnMainForcePowers.SubTextBottomFont = null;
            btnMainForcePowers.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainForcePowers.TabIndex = 6;
            btnMainForcePowers.Text = "Force Powers";
            btnMainForcePowers.TextAlign = StringAlignment.Center;
            btnMainForcePowers.TextOffset = new Point(0, 0);
            // 
            // btnMainGear
            // 
            btnMainGear.BackColor = Color.Transparent;
            btnMainGear.DefaultImage = null;
            btnMainGear.DialogResult = DialogResult.None;
            btnMainGear.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainGear.FlipImage = false;
            btnMainGear.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainGear.ForeColor = Color.White;
            btnMainGear.Image = Properties.Resources.Buton;
            btnMainGear.Location = new Point(3, 486);
            btnMainGear.Name = "btnMainGear";
            btnMainGear.PushedDown = false;
            btnMainGear.Repeat = false;
            btnMainGear.RotateImage = false;
            btnMainGear.Size = new Size(160, 34);
            btnMainGear.SubText = "";
            btnMainGear.SubTextAlign = StringAlignment.Near;
            btnMainGear.SubTextBottom = "";
            btnMainGear.SubTextBottomAlign = StringAlignment.Near;
            btnMainGear.SubTextBottomFont = null;
            btnMainGear.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainGear.TabIndex = 7;
            btnMainGear.Text = "Gear";
            btnMainGear.TextAlign = StringAlignment.Center;
            btnMainGear.TextOffset = new Point(0, 0);
            // 
            // btnMainHooks
            // 
            btnMainHooks.BackColor = Color.Transparent;
            btnMainHooks.DefaultImage = null;
            btnMainHooks.DialogResult = DialogResult.None;
            btnMainHooks.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainHooks.FlipImage = false;
            btnMainHooks.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainHooks.ForeColor = Color.White;
            btnMainHooks.Image = Properties.Resources.Buton;
            btnMainHooks.Location = new Point(3, 526);
            btnMainHooks.Name = "btnMainHooks";
            btnMainHooks.PushedDown = false;
            btnMainHooks.Repeat = false;
            btnMainHooks.RotateImage = false;
            btnMainHooks.Size = new Size(160, 34);
            btnMainHooks.SubText = "";
            btnMainHooks.SubTextAlign = StringAlignment.Near;
            btnMainHooks.SubTextBottom = "";
            btnMainHooks.SubTextBottomAlign = StringAlignment.Near;
            btnMainHooks.SubTextBottomFont = null;
            btnMainHooks.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainHooks.TabIndex = 8;
            btnMainHooks.Text = "Hooks";
            btnMainHooks.TextAlign = StringAlignment.Center;
            btnMainHooks.TextOffset = new Point(0, 0);
            // 
            // btnMainAttach
            // 
            btnMainAttach.BackColor = Color.Transparent;
            btnMainAttach.DefaultImage = null;
            btnMainAttach.DialogResult = DialogResult.None;
            btnMainAttach.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainAttach.FlipImage = false;
            btnMainAttach.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainAttach.ForeColor = Color.White;
            btnMainAttach.Image = Properties.Resources.Buton;
            btnMainAttach.Location = new Point(3, 566);
            btnMainAttach.Name = "btnMainAttach";
            btnMainAttach.PushedDown = false;
            btnMainAttach.Repeat = false;
            btnMainAttach.RotateImage = false;
            btnMainAttach.Size = new Size(160, 34);
            btnMainAttach.SubText = "";
            btnMainAttach.SubTextAlign = StringAlignment.Near;
            btnMainAttach.SubTextBottom = "";
            btnMainAttach.SubTextBottomAlign = StringAlignment.Near;
            btnMainAttach.SubTextBottomFont = null;
            btnMainAttach.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainAttach.TabIndex = 9;
            btnMainAttach.Text = "Item Attachments";
            btnMainAttach.TextAlign = StringAlignment.Center;
            btnMainAttach.TextOffset = new Point(0, 0);
            // 
            // btnMainMorality
            // 
            btnMainMorality.BackColor = Color.Transparent;
            btnMainMorality.DefaultImage = null;
            btnMainMorality.DialogResult = DialogResult.None;
            btnMainMorality.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainMorality.FlipImage = false;
            btnMainMorality.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainMorality.ForeColor = Color.White;
            btnMainMorality.Image = Properties.Resources.Buton;
            btnMainMorality.Location = new Point(3, 606);
            btnMainMorality.Name = "btnMainMorality";
            btnMainMorality.PushedDown = false;
            btnMainMorality.Repeat = false;
            btnMainMorality.RotateImage = false;
            btnMainMorality.Size = new Size(160, 34);
            btnMainMorality.SubText = "";
            btnMainMorality.SubTextAlign = StringAlignment.Near;
            btnMainMorality.SubTextBottom = "";
            btnMainMorality.SubTextBottomAlign = StringAlignment.Near;
            btnMainMorality.SubTextBottomFont = null;
            btnMainMorality.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainMorality.TabIndex = 22;
            btnMainMorality.Text = "Morality";
            btnMainMorality.TextAlign = StringAlignment.Center;
            btnMainMorality.TextOffset = new Point(0, 0);
            // 
            // btnMainMotivations
            // 
            btnMainMotivations.BackColor = Color.Transparent;
            btnMainMotivations.DefaultImage = null;
            btnMainMotivations.DialogResult = DialogResult.None;
            btnMainMotivations.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainMotivations.FlipImage = false;
            btnMainMotivations.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainMotivations.ForeColor = Color.White;
            btnMainMotivations.Image = Properties.Resources.Buton;
            btnMainMotivations.Location = new Point(3, 646);
            btnMainMotivations.Name = "btnMainMotivations";
            btnMainMotivations.PushedDown = false;
            btnMainMotivations.Repeat = false;
            btnMainMotivations.RotateImage = false;
            btnMainMotivations.Size = new Size(160, 34);
            btnMainMotivations.SubText = "";
            btnMainMotivations.SubTextAlign = StringAlignment.Near;
            btnMainMotivations.SubTextBottom = "";
            btnMainMotivations.SubTextBottomAlign = StringAlignment.Near;
            btnMainMotivations.SubTextBottomFont = null;
            btnMainMotivations.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainMotivations.TabIndex = 10;
            btnMainMotivations.Text = "Motivations";
            btnMainMotivations.TextAlign = StringAlignment.Center;
            btnMainMotivations.TextOffset = new Point(0, 0);
            // 
            // btnMainSpecMot
            // 
            btnMainSpecMot.BackColor = Color.Transparent;
            btnMainSpecMot.DefaultImage = null;
            btnMainSpecMot.DialogResult = DialogResult.None;
            btnMainSpecMot.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainSpecMot.FlipImage = false;
            btnMainSpecMot.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainSpecMot.ForeColor = Color.White;
            btnMainSpecMot.Image = Properties.Resources.Buton;
            btnMainSpecMot.Location = new Point(3, 686);
            btnMainSpecMot.Name = "btnMainSpecMot";
            btnMainSpecMot.PushedDown = false;
            btnMainSpecMot.Repeat = false;
            btnMainSpecMot.RotateImage = false;
            btnMainSpecMot.Size = new Size(160, 34);
            btnMainSpecMot.SubText = "";
            btnMainSpecMot.SubTextAlign = StringAlignment.Near;
            btnMainSpecMot.SubTextBottom = "";
            btnMainSpecMot.SubTextBottomAlign = StringAlignment.Near;
            btnMainSpecMot.SubTextBottomFont = null;
            btnMainSpecMot.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainSpecMot.TabIndex = 27;
            btnMainSpecMot.Text = "Motivations (Specific)";
            btnMainSpecMot.TextAlign = StringAlignment.Center;
            btnMainSpecMot.TextOffset = new Point(0, 0);
            // 
            // btnMainObligations
            // 
            btnMainObligations.BackColor = Color.Transparent;
            btnMainObligations.DefaultImage = null;
            btnMainObligations.DialogResult = DialogResult.None;
            btnMainObligations.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainObligations.FlipImage = false;
            btnMainObligations.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainObligations.ForeColor = Color.White;
            btnMainObligations.Image = Properties.Resources.Buton;
            btnMainObligations.Location = new Point(3, 726);
            btnMainObligations.Name = "btnMainObligations";
            btnMainObligations.PushedDown = false;
            btnMainObligations.Repeat = false;
            btnMainObligations.RotateImage = false;
            btnMainObligations.Size = new Size(160, 34);
            btnMainObligations.SubText = "";
            btnMainObligations.SubTextAlign = StringAlignment.Near;
            btnMainObligations.SubTextBottom = "";
            btnMainObligations.SubTextBottomAlign = StringAlignment.Near;
            btnMainObligations.SubTextBottomFont = null;
            btnMainObligations.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainObligations.TabIndex = 11;
            btnMainObligations.Text = "Obligations";
            btnMainObligations.TextAlign = StringAlignment.Center;
            btnMainObligations.TextOffset = new Point(0, 0);
            // 
            // btnMainRewards
            // 
            btnMainRewards.BackColor = Color.Transparent;
            btnMainRewards.DefaultImage = null;
            btnMainRewards.DialogResult = DialogResult.None;
            btnMainRewards.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainRewards.FlipImage = false;
            btnMainRewards.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainRewards.ForeColor = Color.White;
            btnMainRewards.Image = Properties.Resources.Buton;
            btnMainRewards.Location = new Point(3, 766);
            btnMainRewards.Name = "btnMainRewards";
            btnMainRewards.PushedDown = false;
            btnMainRewards.Repeat = false;
            btnMainRewards.RotateImage = false;
            btnMainRewards.Size = new Size(160, 34);
            btnMainRewards.SubText = "";
            btnMainRewards.SubTextAlign = StringAlignment.Near;
            btnMainRewards.SubTextBottom = "";
            btnMainRewards.SubTextBottomAlign = StringAlignment.Near;
            btnMainRewards.SubTextBottomFont = null;
            btnMainRewards.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainRewards.TabIndex = 30;
            btnMainRewards.Text = "Rewards";
            btnMainRewards.TextAlign = StringAlignment.Center;
            btnMainRewards.TextOffset = new Point(0, 0);
            // 
            // btnMainSigAb
            // 
            btnMainSigAb.BackColor = Color.Transparent;
            btnMainSigAb.DefaultImage = null;
            btnMainSigAb.DialogResult = DialogResult.None;
            btnMainSigAb.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainSigAb.FlipImage = false;
            btnMainSigAb.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainSigAb.ForeColor = Color.White;
            btnMainSigAb.Image = Properties.Resources.Buton;
            btnMainSigAb.Location = new Point(3, 806);
            btnMainSigAb.Name = "btnMainSigAb";
            btnMainSigAb.PushedDown = false;
            btnMainSigAb.Repeat = false;
            btnMainSigAb.RotateImage = false;
            btnMainSigAb.Size = new Size(160, 34);
            btnMainSigAb.SubText = "";
            btnMainSigAb.SubTextAlign = StringAlignment.Near;
            btnMainSigAb.SubTextBottom = "";
            btnMainSigAb.SubTextBottomAlign = StringAlignment.Near;
            btnMainSigAb.SubTextBottomFont = null;
            btnMainSigAb.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainSigAb.TabIndex = 12;
            btnMainSigAb.Text = "Signature Abilities";
            btnMainSigAb.TextAlign = StringAlignment.Center;
            btnMainSigAb.TextOffset = new Point(0, 0);
            // 
            // btnMainSigAbNode
            // 
            btnMainSigAbNode.BackColor = Color.Transparent;
            btnMainSigAbNode.DefaultImage = null;
            btnMainSigAbNode.DialogResult = DialogResult.None;
            btnMainSigAbNode.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainSigAbNode.FlipImage = false;
            btnMainSigAbNode.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainSigAbNode.ForeColor = Color.White;
            btnMainSigAbNode.Image = Properties.Resources.Buton;
            btnMainSigAbNode.Location = new Point(3, 846);
            btnMainSigAbNode.Name = "btnMainSigAbNode";
            btnMainSigAbNode.PushedDown = false;
            btnMainSigAbNode.Repeat = false;
            btnMainSigAbNode.RotateImage = false;
            btnMainSigAbNode.Size = new Size(160, 34);
            btnMainSigAbNode.SubText = "";
            btnMainSigAbNode.SubTextAlign = StringAlignment.Near;
            btnMainSigAbNode.SubTextBottom = "";
            btnMainSigAbNode.SubTextBottomAlign = StringAlignment.Near;
            btnMainSigAbNode.SubTextBottomFont = null;
            btnMainSigAbNode.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainSigAbNode.TabIndex = 13;
            btnMainSigAbNode.Text = "Sig Ability Nodes";
            btnMainSigAbNode.TextAlign = StringAlignment.Center;
            btnMainSigAbNode.TextOffset = new Point(0, 0);
            // 
            // btnMainSkills
            // 
            btnMainSkills.BackColor = Color.Transparent;
            btnMainSkills.DefaultImage = null;
            btnMainSkills.DialogResult = DialogResult.None;
            btnMainSkills.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainSkills.FlipImage = false;
            btnMainSkills.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainSkills.ForeColor = Color.White;
            btnMainSkills.Image = Properties.Resources.Buton;
            btnMainSkills.Location = new Point(3, 886);
            btnMainSkills.Name = "btnMainSkills";
            btnMainSkills.PushedDown = false;
            btnMainSkills.Repeat = false;
            btnMainSkills.RotateImage = false;
            btnMainSkills.Size = new Size(160, 34);
            btnMainSkills.SubText = "";
            btnMainSkills.SubTextAlign = StringAlignment.Near;
            btnMainSkills.SubTextBottom = "";
            btnMainSkills.SubTextBottomAlign = StringAlignment.Near;
            btnMainSkills.SubTextBottomFont = null;
            btnMainSkills.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainSkills.TabIndex = 14;
            btnMainSkills.Text = "Skills";
            btnMainSkills.TextAlign = StringAlignment.Center;
            btnMainSkills.TextOffset = new Point(0, 0);
            // 
            // btnMainSpecializations
            // 
            btnMainSpecializations.BackColor = Color.Transparent;
            btnMainSpecializations.DefaultImage = null;
            btnMainSpecializations.DialogResult = DialogResult.None;
            btnMainSpecializations.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainSpecializations.FlipImage = false;
            btnMainSpecializations.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainSpecializations.ForeColor = Color.White;
            btnMainSpecializations.Image = Properties.Resources.Buton;
            btnMainSpecializations.Location = new Point(3, 926);
            btnMainSpecializations.Name = "btnMainSpecializations";
            btnMainSpecializations.PushedDown = false;
            btnMainSpecializations.Repeat = false;
            btnMainSpecializations.RotateImage = false;
            btnMainSpecializations.Size = new Size(160, 34);
            btnMainSpecializations.SubText = "";
            btnMainSpecializations.SubTextAlign = StringAlignment.Near;
            btnMainSpecializations.SubTextBottom = "";
            btnMainSpecializations.SubTextBottomAlign = StringAlignment.Near;
            btnMainSpecializations.SubTextBottomFont = null;
            btnMainSpecializations.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainSpecializations.TabIndex = 15;
            btnMainSpecializations.Text = "Specializations";
            btnMainSpecializations.TextAlign = StringAlignment.Center;
            btnMainSpecializations.TextOffset = new Point(0, 0);
            // 
            // btnMainSpecies
            // 
            btnMainSpecies.BackColor = Color.Transparent;
            btnMainSpecies.DefaultImage = null;
            btnMainSpecies.DialogResult = DialogResult.None;
            btnMainSpecies.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainSpecies.FlipImage = false;
            btnMainSpecies.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainSpecies.ForeColor = Color.White;
            btnMainSpecies.Image = Properties.Resources.Buton;
            btnMainSpecies.Location = new Point(3, 966);
            btnMainSpecies.Name = "btnMainSpecies";
            btnMainSpecies.PushedDown = false;
            btnMainSpecies.Repeat = false;
            btnMainSpecies.RotateImage = false;
            btnMainSpecies.Size = new Size(160, 34);
            btnMainSpecies.SubText = "";
            btnMainSpecies.SubTextAlign = StringAlignment.Near;
            btnMainSpecies.SubTextBottom = "";
            btnMainSpecies.SubTextBottomAlign = StringAlignment.Near;
            btnMainSpecies.SubTextBottomFont = null;
            btnMainSpecies.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainSpecies.TabIndex = 16;
            btnMainSpecies.Text = "Species";
            btnMainSpecies.TextAlign = StringAlignment.Center;
            btnMainSpecies.TextOffset = new Point(0, 0);
            // 
            // btnMainTalents
            // 
            btnMainTalents.BackColor = Color.Transparent;
            btnMainTalents.DefaultImage = null;
            btnMainTalents.DialogResult = DialogResult.None;
            btnMainTalents.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainTalents.FlipImage = false;
            btnMainTalents.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainTalents.ForeColor = Color.White;
            btnMainTalents.Image = Properties.Resources.Buton;
            btnMainTalents.Location = new Point(3, 1006);
            btnMainTalents.Name = "btnMainTalents";
            btnMainTalents.PushedDown = false;
            btnMainTalents.Repeat = false;
            btnMainTalents.RotateImage = false;
            btnMainTalents.Size = new Size(160, 34);
            btnMainTalents.SubText = "";
            btnMainTalents.SubTextAlign = StringAlignment.Near;
            btnMainTalents.SubTextBottom = "";
            btnMainTalents.SubTextBottomAlign = StringAlignment.Near;
            btnMainTalents.SubTextBottomFont = null;
            btnMainTalents.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainTalents.TabIndex = 17;
            btnMainTalents.Text = "Talents";
            btnMainTalents.TextAlign = StringAlignment.Center;
            btnMainTalents.TextOffset = new Point(0, 0);
            // 
            // btnMainVehicles
            // 
            btnMainVehicles.BackColor = Color.Transparent;
            btnMainVehicles.DefaultImage = null;
            btnMainVehicles.DialogResult = DialogResult.None;
            btnMainVehicles.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainVehicles.FlipImage = false;
            btnMainVehicles.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainVehicles.ForeColor = Color.White;
            btnMainVehicles.Image = Properties.Resources.Buton;
            btnMainVehicles.Location = new Point(3, 1046);
            btnMainVehicles.Name = "btnMainVehicles";
            btnMainVehicles.PushedDown = false;
            btnMainVehicles.Repeat = false;
            btnMainVehicles.RotateImage = false;
            btnMainVehicles.Size = new Size(160, 34);
            btnMainVehicles.SubText = "";
            btnMainVehicles.SubTextAlign = StringAlignment.Near;
            btnMainVehicles.SubTextBottom = "";
            btnMainVehicles.SubTextBottomAlign = StringAlignment.Near;
            btnMainVehicles.SubTextBottomFont = null;
            btnMainVehicles.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainVehicles.TabIndex = 18;
            btnMainVehicles.Text = "Vehicles";
            btnMainVehicles.TextAlign = StringAlignment.Center;
            btnMainVehicles.TextOffset = new Point(0, 0);
            // 
            // btnMainAction
            // 
            btnMainAction.BackColor = Color.Transparent;
            btnMainAction.DefaultImage = null;
            btnMainAction.DialogResult = DialogResult.None;
            btnMainAction.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainAction.FlipImage = false;
            btnMainAction.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainAction.ForeColor = Color.White;
            btnMainAction.Image = Properties.Resources.Buton;
            btnMainAction.Location = new Point(3, 1086);
            btnMainAction.Name = "btnMainAction";
            btnMainAction.PushedDown = false;
            btnMainAction.Repeat = false;
            btnMainAction.RotateImage = false;
            btnMainAction.Size = new Size(160, 34);
            btnMainAction.SubText = "";
            btnMainAction.SubTextAlign = StringAlignment.Near;
            btnMainAction.SubTextBottom = "";
            btnMainAction.SubTextBottomAlign = StringAlignment.Near;
            btnMainAction.SubTextBottomFont = null;
            btnMainAction.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainAction.TabIndex = 19;
            btnMainAction.Text = "Vehicle Actions";
            btnMainAction.TextAlign = StringAlignment.Center;
            btnMainAction.TextOffset = new Point(0, 0);
            // 
            // btnMainPositions
            // 
            btnMainPositions.BackColor = Color.Transparent;
            btnMainPositions.DefaultImage = null;
            btnMainPositions.DialogResult = DialogResult.None;
            btnMainPositions.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainPositions.FlipImage = false;
            btnMainPositions.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainPositions.ForeColor = Color.White;
            btnMainPositions.Image = Properties.Resources.Buton;
            btnMainPositions.Location = new Point(3, 1126);
            btnMainPositions.Name = "btnMainPositions";
            btnMainPositions.PushedDown = false;
            btnMainPositions.Repeat = false;
            btnMainPositions.RotateImage = false;
            btnMainPositions.Size = new Size(160, 34);
            btnMainPositions.SubText = "";
            btnMainPositions.SubTextAlign = StringAlignment.Near;
            btnMainPositions.SubTextBottom = "";
            btnMainPositions.SubTextBottomAlign = StringAlignment.Near;
            btnMainPositions.SubTextBottomFont = null;
            btnMainPositions.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainPositions.TabIndex = 20;
            btnMainPositions.Text = "Vehicle Positions";
            btnMainPositions.TextAlign = StringAlignment.Center;
            btnMainPositions.TextOffset = new Point(0, 0);
            // 
            // btnMainWeapons
            // 
            btnMainWeapons.BackColor = Color.Transparent;
            btnMainWeapons.DefaultImage = null;
            btnMainWeapons.DialogResult = DialogResult.None;
            btnMainWeapons.DisabledForeColor = SystemColors.InactiveCaptionText;
            btnMainWeapons.FlipImage = false;
            btnMainWeapons.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMainWeapons.ForeColor = Color.White;
            btnMainWeapons.Image = Properties.Resources.Buton;
            btnMainWeapons.Location = new Point(3, 1166);
            btnMainWeapons.Name = "btnMainWeapons";
            btnMainWeapons.PushedDown = false;
            btnMainWeapons.Repeat = false;
            btnMainWeapons.RotateImage = false;
            btnMainWeapons.Size = new Size(160, 34);
            btnMainWeapons.SubText = "";
            btnMainWeapons.SubTextAlign = StringAlignment.Near;
            btnMainWeapons.SubTextBottom = "";
            btnMainWeapons.SubTextBottomAlign = StringAlignment.Near;
            btnMainWeapons.SubTextBottomFont = null;
            btnMainWeapons.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMainWeapons.TabIndex = 21;
            btnMainWeapons.Text = "Weapons";
            btnMainWeapons.TextAlign = StringAlignment.Center;
            btnMainWeapons.TextOffset = new Point(0, 0);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.BottomLeft;
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewTextBoxColumn1.HeaderText = "Key";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
            dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.BottomLeft;
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewTextBoxColumn2.HeaderText = "Name";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.True;
            dataGridViewTextBoxColumn2.Width = 220;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.HeaderText = "Name";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 220;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.HeaderText = "Name";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.Width = 180;
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = SystemColors.ControlDarkDark;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(188, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.BackColor = SystemColors.Control;
            splitContainer1.Panel1.Controls.Add(panel1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Panel2Collapsed = true;
            splitContainer1.Size = new Size(519, 732);
            splitContainer1.SplitterDistance = 489;
            splitContainer1.TabIndex = 36;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(btnLanguage);
            panel1.Controls.Add(btnHelp);
            panel1.Controls.Add(webPreview);
            panel1.Controls.Add(txtName);
            panel1.Controls.Add(lblEditName);
            panel1.Controls.Add(btnCurrentMove);
            panel1.Controls.Add(btnNone);
            panel1.Controls.Add(btnAll);
            panel1.Controls.Add(btnCurrentCopy);
            panel1.Controls.Add(shapeControl1);
            panel1.Controls.Add(btnRestore);
            panel1.Controls.Add(btnBackup);
            panel1.Controls.Add(chkDSAll);
            panel1.Controls.Add(btnDSImport);
            panel1.Controls.Add(btnDSExport);
            panel1.Controls.Add(btnDSRemove);
            panel1.Controls.Add(btnDSNew);
            panel1.Controls.Add(cmbDataSet);
            panel1.Controls.Add(lblSelDS);
            panel1.Controls.Add(btnCopy);
            panel1.Controls.Add(btnConvert);
            panel1.Controls.Add(btnRemove);
            panel1.Controls.Add(lblPreview);
            panel1.Controls.Add(lblEditDesc);
            panel1.Controls.Add(txtDescription);
            panel1.Controls.Add(panel8);
            panel1.Controls.Add(lblSelItem);
            panel1.Controls.Add(btnModify);
            panel1.Controls.Add(btnAdd);
            panel1.Controls.Add(btnReset);
            panel1.Controls.Add(btnSave);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(0, 0, 4, 4);
            panel1.Size = new Size(519, 732);
            panel1.TabIndex = 36;
            // 
            // btnLanguage
            // 
            btnLanguage.BackColor = Color.Transparent;
            btnLanguage.DefaultImage = null;
            btnLanguage.DialogResult = DialogResult.None;
            btnLanguage.DisabledForeColor = Color.Silver;
            btnLanguage.FlipImage = false;
            btnLanguage.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnLanguage.ForeColor = Color.White;
            btnLanguage.Image = (Image)resources.GetObject("btnLanguage.Image");
            btnLanguage.Location = new Point(406, 108);
            btnLanguage.Name = "btnLanguage";
            btnLanguage.PushedDown = false;
            btnLanguage.Repeat = false;
            btnLanguage.RotateImage = false;
            btnLanguage.Size = new Size(90, 28);
            btnLanguage.SubText = "";
            btnLanguage.SubTextAlign = StringAlignment.Near;
            btnLanguage.SubTextBottom = "";
            btnLanguage.SubTextBottomAlign = StringAlignment.Near;
            btnLanguage.SubTextBottomFont = null;
            btnLanguage.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnLanguage.TabIndex = 59;
            btnLanguage.Text = "Language";
            btnLanguage.TextAlign = StringAlignment.Center;
            btnLanguage.TextOffset = new Point(0, 0);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = Color.Transparent;
            btnHelp.DefaultImage = null;
            btnHelp.DialogResult = DialogResult.None;
            btnHelp.DisabledForeColor = Color.Silver;
            btnHelp.FlipImage = false;
            btnHelp.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnHelp.ForeColor = Color.White;
            btnHelp.Image = (Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new Point(421, 60);
            btnHelp.Name = "btnHelp";
            btnHelp.PushedDown = false;
            btnHelp.Repeat = false;
            btnHelp.RotateImage = false;
            btnHelp.Size = new Size(79, 28);
            btnHelp.SubText = "";
            btnHelp.SubTextAlign = StringAlignment.Near;
            btnHelp.SubTextBottom = "";
            btnHelp.SubTextBottomAlign = StringAlignment.Near;
            btnHelp.SubTextBottomFont = null;
            btnHelp.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnHelp.TabIndex = 67;
            btnHelp.Text = "Help >>";
            btnHelp.TextAlign = StringAlignment.Center;
            btnHelp.TextOffset = new Point(0, 0);
            // 
            // webPreview
            // 
            webPreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            webPreview.BackColor = Color.FromArgb(118, 18, 19);
            webPreview.DisplayText = "";
            webPreview.HTMLAutoScroll = true;
            webPreview.HTMLPadding = new Padding(0);
            webPreview.Location = new Point(4, 619);
            webPreview.Name = "webPreview";
            webPreview.Padding = new Padding(3);
            webPreview.Size = new Size(496, 110);
            webPreview.TabIndex = 66;
            // 
            // txtName
            // 
            txtName.Font = new Font("Candara", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtName.Location = new Point(4, 431);
            txtName.Name = "txtName";
            txtName.ScrollBars = ScrollBars.Vertical;
            txtName.Size = new Size(496, 27);
            txtName.TabIndex = 64;
            // 
            // lblEditName
            // 
            lblEditName.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEditName.ForeColor = Color.FromArgb(118, 18, 19);
            lblEditName.Location = new Point(5, 408);
            lblEditName.Name = "lblEditName";
            lblEditName.Size = new Size(300, 21);
            lblEditName.TabIndex = 63;
            lblEditName.Text = "EDIT NAME:";
            lblEditName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnCurrentMove
            // 
            btnCurrentMove.BackColor = Color.Transparent;
            btnCurrentMove.DefaultImage = null;
            btnCurrentMove.DialogResult = DialogResult.None;
            btnCurrentMove.DisabledForeColor = Color.Silver;
            btnCurrentMove.FlipImage = false;
            btnCurrentMove.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCurrentMove.ForeColor = Color.White;
            btnCurrentMove.Image = (Image)resources.GetObject("btnCurrentMove.Image");
            btnCurrentMove.Location = new Point(140, 60);
            btnCurrentMove.Name = "btnCurrentMove";
            btnCurrentMove.PushedDown = false;
            btnCurrentMove.Repeat = false;
            btnCurrentMove.RotateImage = false;
            btnCurrentMove.Size = new Size(132, 28);
            btnCurrentMove.SubText = "";
            btnCurrentMove.SubTextAlign = StringAlignment.Near;
            btnCurrentMove.SubTextBottom = "";
            btnCurrentMove.SubTextBottomAlign = StringAlignment.Near;
            btnCurrentMove.SubTextBottomFont = null;
            btnCurrentMove.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCurrentMove.TabIndex = 61;
            btnCurrentMove.Text = "Move to Current";
            btnCurrentMove.TextAlign = StringAlignment.Center;
            btnCurrentMove.TextOffset = new Point(0, 0);
            // 
            // btnNone
            // 
            btnNone.BackColor = Color.Transparent;
            btnNone.DefaultImage = null;
            btnNone.DialogResult = DialogResult.None;
            btnNone.DisabledForeColor = Color.Silver;
            btnNone.FlipImage = false;
            btnNone.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnNone.ForeColor = Color.White;
            btnNone.Image = (Image)resources.GetObject("btnNone.Image");
            btnNone.Location = new Point(68, 72);
            btnNone.Name = "btnNone";
            btnNone.PushedDown = false;
            btnNone.Repeat = false;
            btnNone.RotateImage = false;
            btnNone.Size = new Size(56, 20);
            btnNone.SubText = "";
            btnNone.SubTextAlign = StringAlignment.Near;
            btnNone.SubTextBottom = "";
            btnNone.SubTextBottomAlign = StringAlignment.Near;
            btnNone.SubTextBottomFont = null;
            btnNone.SubTextFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnNone.TabIndex = 60;
            btnNone.Text = "None";
            btnNone.TextAlign = StringAlignment.Center;
            btnNone.TextOffset = new Point(0, 0);
            // 
            // btnAll
            // 
            btnAll.BackColor = Color.Transparent;
            btnAll.DefaultImage = null;
            btnAll.DialogResult = DialogResult.None;
            btnAll.DisabledForeColor = Color.Silver;
            btnAll.FlipImage = false;
            btnAll.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAll.ForeColor = Color.White;
            btnAll.Image = (Image)resources.GetObject("btnAll.Image");
            btnAll.Location = new Point(8, 72);
            btnAll.Name = "btnAll";
            btnAll.PushedDown = false;
            btnAll.Repeat = false;
            btnAll.RotateImage = false;
            btnAll.Size = new Size(56, 20);
            btnAll.SubText = "";
            btnAll.SubTextAlign = StringAlignment.Near;
            btnAll.SubTextBottom = "";
            btnAll.SubTextBottomAlign = StringAlignment.Near;
            btnAll.SubTextBottomFont = null;
            btnAll.SubTextFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAll.TabIndex = 59;
            btnAll.Text = "All";
            btnAll.TextAlign = StringAlignment.Center;
            btnAll.TextOffset = new Point(0, 0);
            // 
            // btnCurrentCopy
            // 
            btnCurrentCopy.BackColor = Color.Transparent;
            btnCurrentCopy.DefaultImage = null;
            btnCurrentCopy.DialogResult = DialogResult.None;
            btnCurrentCopy.DisabledForeColor = Color.Silver;
            btnCurrentCopy.FlipImage = false;
            btnCurrentCopy.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCurrentCopy.ForeColor = Color.White;
            btnCurrentCopy.Image = (Image)resources.GetObject("btnCurrentCopy.Image");
            btnCurrentCopy.Location = new Point(283, 60);
            btnCurrentCopy.Name = "btnCurrentCopy";
            btnCurrentCopy.PushedDown = false;
            btnCurrentCopy.Repeat = false;
            btnCurrentCopy.RotateImage = false;
            btnCurrentCopy.Size = new Size(132, 28);
            btnCurrentCopy.SubText = "";
            btnCurrentCopy.SubTextAlign = StringAlignment.Near;
            btnCurrentCopy.SubTextBottom = "";
            btnCurrentCopy.SubTextBottomAlign = StringAlignment.Near;
            btnCurrentCopy.SubTextBottomFont = null;
            btnCurrentCopy.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCurrentCopy.TabIndex = 58;
            btnCurrentCopy.Text = "Copy to Current";
            btnCurrentCopy.TextAlign = StringAlignment.Center;
            btnCurrentCopy.TextOffset = new Point(0, 0);
            // 
            // shapeControl1
            // 
            shapeControl1.BackColor = Color.Transparent;
            shapeControl1.BorderWidth = 1;
            shapeControl1.DoubleClick = true;
            shapeControl1.FillColor = Color.FromArgb(118, 18, 19);
            shapeControl1.ForeColor = Color.FromArgb(118, 18, 19);
            shapeControl1.Location = new Point(7, 95);
            shapeControl1.Name = "shapeControl1";
            shapeControl1.ShapeType = ShapeControl.Shapes.RectangleShape;
            shapeControl1.Size = new Size(492, 4);
            shapeControl1.TabIndex = 57;
            shapeControl1.Text = "shapeControl1";
            shapeControl1.UseFill = true;
            // 
            // btnRestore
            // 
            btnRestore.BackColor = Color.Transparent;
            btnRestore.DefaultImage = null;
            btnRestore.DialogResult = DialogResult.None;
            btnRestore.DisabledForeColor = Color.Silver;
            btnRestore.FlipImage = false;
            btnRestore.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRestore.ForeColor = Color.White;
            btnRestore.Image = (Image)resources.GetObject("btnRestore.Image");
            btnRestore.Location = new Point(220, 108);
            btnRestore.Name = "btnRestore";
            btnRestore.PushedDown = false;
            btnRestore.Repeat = false;
            btnRestore.RotateImage = false;
            btnRestore.Size = new Size(90, 28);
            btnRestore.SubText = "";
            btnRestore.SubTextAlign = StringAlignment.Near;
            btnRestore.SubTextBottom = "";
            btnRestore.SubTextBottomAlign = StringAlignment.Near;
            btnRestore.SubTextBottomFont = null;
            btnRestore.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnRestore.TabIndex = 56;
            btnRestore.Text = "Restore";
            btnRestore.TextAlign = StringAlignment.Center;
            btnRestore.TextOffset = new Point(0, 0);
            // 
            // btnBackup
            // 
            btnBackup.BackColor = Color.Transparent;
            btnBackup.DefaultImage = null;
            btnBackup.DialogResult = DialogResult.None;
            btnBackup.DisabledForeColor = Color.Silver;
            btnBackup.FlipImage = false;
            btnBackup.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBackup.ForeColor = Color.White;
            btnBackup.Image = (Image)resources.GetObject("btnBackup.Image");
            btnBackup.Location = new Point(127, 108);
            btnBackup.Name = "btnBackup";
            btnBackup.PushedDown = false;
            btnBackup.Repeat = false;
            btnBackup.RotateImage = false;
            btnBackup.Size = new Size(90, 28);
            btnBackup.SubText = "";
            btnBackup.SubTextAlign = StringAlignment.Near;
            btnBackup.SubTextBottom = "";
            btnBackup.SubTextBottomAlign = StringAlignment.Near;
            btnBackup.SubTextBottomFont = null;
            btnBackup.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBackup.TabIndex = 55;
            btnBackup.Text = "Back Up";
            btnBackup.TextAlign = StringAlignment.Center;
            btnBackup.TextOffset = new Point(0, 0);
            // 
            // chkDSAll
            // 
            chkDSAll.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkDSAll.Location = new Point(8, 36);
            chkDSAll.Name = "chkDSAll";
            chkDSAll.Size = new Size(145, 18);
            chkDSAll.TabIndex = 54;
            chkDSAll.Text = "Move/Copy Mode";
            chkDSAll.UseVisualStyleBackColor = true;
            // 
            // btnDSImport
            // 
            btnDSImport.BackColor = Color.Transparent;
            btnDSImport.DefaultImage = null;
            btnDSImport.DialogResult = DialogResult.None;
            btnDSImport.DisabledForeColor = Color.Silver;
            btnDSImport.FlipImage = false;
            btnDSImport.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDSImport.ForeColor = Color.White;
            btnDSImport.Image = (Image)resources.GetObject("btnDSImport.Image");
            btnDSImport.Location = new Point(326, 35);
            btnDSImport.Name = "btnDSImport";
            btnDSImport.PushedDown = false;
            btnDSImport.Repeat = false;
            btnDSImport.RotateImage = false;
            btnDSImport.Size = new Size(68, 20);
            btnDSImport.SubText = "";
            btnDSImport.SubTextAlign = StringAlignment.Near;
            btnDSImport.SubTextBottom = "";
            btnDSImport.SubTextBottomAlign = StringAlignment.Near;
            btnDSImport.SubTextBottomFont = null;
            btnDSImport.SubTextFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDSImport.TabIndex = 53;
            btnDSImport.Text = "Import";
            btnDSImport.TextAlign = StringAlignment.Center;
            btnDSImport.TextOffset = new Point(0, 0);
            // 
            // btnDSExport
            // 
            btnDSExport.BackColor = Color.Transparent;
            btnDSExport.DefaultImage = null;
            btnDSExport.DialogResult = DialogResult.None;
            btnDSExport.DisabledForeColor = Color.Silver;
            btnDSExport.FlipImage = false;
            btnDSExport.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDSExport.ForeColor = Color.White;
            btnDSExport.Image = (Image)resources.GetObject("btnDSExport.Image");
            btnDSExport.Location = new Point(402, 35);
            btnDSExport.Name = "btnDSExport";
            btnDSExport.PushedDown = false;
            btnDSExport.Repeat = false;
            btnDSExport.RotateImage = false;
            btnDSExport.Size = new Size(68, 20);
            btnDSExport.SubText = "";
            btnDSExport.SubTextAlign = StringAlignment.Near;
            btnDSExport.SubTextBottom = "";
            btnDSExport.SubTextBottomAlign = StringAlignment.Near;
            btnDSExport.SubTextBottomFont = null;
            btnDSExport.SubTextFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDSExport.TabIndex = 3;
            btnDSExport.Text = "Export";
            btnDSExport.TextAlign = StringAlignment.Center;
            btnDSExport.TextOffset = new Point(0, 0);
            // 
            // btnDSRemove
            // 
            btnDSRemove.BackColor = Color.Transparent;
            btnDSRemove.DefaultImage = null;
            btnDSRemove.DialogResult = DialogResult.None;
            btnDSRemove.DisabledForeColor = Color.Silver;
            btnDSRemove.FlipImage = false;
            btnDSRemove.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDSRemove.ForeColor = Color.White;
            btnDSRemove.Image = (Image)resources.GetObject("btnDSRemove.Image");
            btnDSRemove.Location = new Point(250, 35);
            btnDSRemove.Name = "btnDSRemove";
            btnDSRemove.PushedDown = false;
            btnDSRemove.Repeat = false;
            btnDSRemove.RotateImage = false;
            btnDSRemove.Size = new Size(68, 20);
            btnDSRemove.SubText = "";
            btnDSRemove.SubTextAlign = StringAlignment.Near;
            btnDSRemove.SubTextBottom = "";
            btnDSRemove.SubTextBottomAlign = StringAlignment.Near;
            btnDSRemove.SubTextBottomFont = null;
            btnDSRemove.SubTextFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDSRemove.TabIndex = 2;
            btnDSRemove.Text = "Remove";
            btnDSRemove.TextAlign = StringAlignment.Center;
            btnDSRemove.TextOffset = new Point(0, 0);
            // 
            // btnDSNew
            // 
            btnDSNew.BackColor = Color.Transparent;
            btnDSNew.DefaultImage = null;
            btnDSNew.DialogResult = DialogResult.None;
            btnDSNew.DisabledForeColor = Color.Silver;
            btnDSNew.FlipImage = false;
            btnDSNew.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDSNew.ForeColor = Color.White;
            btnDSNew.Image = (Image)resources.GetObject("btnDSNew.Image");
            btnDSNew.Location = new Point(174, 35);
            btnDSNew.Name = "btnDSNew";
            btnDSNew.PushedDown = false;
            btnDSNew.Repeat = false;
            btnDSNew.RotateImage = false;
            btnDSNew.Size = new Size(68, 20);
            btnDSNew.SubText = "";
            btnDSNew.SubTextAlign = StringAlignment.Near;
            btnDSNew.SubTextBottom = "";
            btnDSNew.SubTextBottomAlign = StringAlignment.Near;
            btnDSNew.SubTextBottomFont = null;
            btnDSNew.SubTextFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDSNew.TabIndex = 1;
            btnDSNew.Text = "New";
            btnDSNew.TextAlign = StringAlignment.Center;
            btnDSNew.TextOffset = new Point(0, 0);
            // 
            // cmbDataSet
            // 
            cmbDataSet.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDataSet.FlatStyle = FlatStyle.Flat;
            cmbDataSet.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbDataSet.FormattingEnabled = true;
            cmbDataSet.Location = new Point(182, 4);
            cmbDataSet.Name = "cmbDataSet";
            cmbDataSet.Size = new Size(318, 23);
            cmbDataSet.TabIndex = 0;
            // 
            // lblSelDS
            // 
            lblSelDS.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSelDS.ForeColor = Color.FromArgb(118, 18, 19);
            lblSelDS.Location = new Point(4, 6);
            lblSelDS.Name = "lblSelDS";
            lblSelDS.Size = new Size(171, 22);
            lblSelDS.TabIndex = 48;
            lblSelDS.Text = "SELECT DATA SET:";
            lblSelDS.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCopy
            // 
            btnCopy.BackColor = Color.Transparent;
            btnCopy.DefaultImage = null;
            btnCopy.DialogResult = DialogResult.None;
            btnCopy.DisabledForeColor = Color.Silver;
            btnCopy.FlipImage = false;
            btnCopy.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCopy.ForeColor = Color.White;
            btnCopy.Image = (Image)resources.GetObject("btnCopy.Image");
            btnCopy.Location = new Point(404, 374);
            btnCopy.Name = "btnCopy";
            btnCopy.PushedDown = false;
            btnCopy.Repeat = false;
            btnCopy.RotateImage = false;
            btnCopy.Size = new Size(72, 28);
            btnCopy.SubText = "";
            btnCopy.SubTextAlign = StringAlignment.Near;
            btnCopy.SubTextBottom = "";
            btnCopy.SubTextBottomAlign = StringAlignment.Near;
            btnCopy.SubTextBottomFont = null;
            btnCopy.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCopy.TabIndex = 10;
            btnCopy.Text = "Copy";
            btnCopy.TextAlign = StringAlignment.Center;
            btnCopy.TextOffset = new Point(0, 0);
            // 
            // btnConvert
            // 
            btnConvert.BackColor = Color.Transparent;
            btnConvert.DefaultImage = null;
            btnConvert.DialogResult = DialogResult.None;
            btnConvert.DisabledForeColor = Color.Silver;
            btnConvert.FlipImage = false;
            btnConvert.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnConvert.ForeColor = Color.White;
            btnConvert.Image = (Image)resources.GetObject("btnConvert.Image");
            btnConvert.Location = new Point(313, 108);
            btnConvert.Name = "btnConvert";
            btnConvert.PushedDown = false;
            btnConvert.Repeat = false;
            btnConvert.RotateImage = false;
            btnConvert.Size = new Size(90, 28);
            btnConvert.SubText = "";
            btnConvert.SubTextAlign = StringAlignment.Near;
            btnConvert.SubTextBottom = "";
            btnConvert.SubTextBottomAlign = StringAlignment.Near;
            btnConvert.SubTextBottomFont = null;
            btnConvert.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnConvert.TabIndex = 4;
            btnConvert.Text = "Convert";
            btnConvert.TextAlign = StringAlignment.Center;
            btnConvert.TextOffset = new Point(0, 0);
            // 
            // btnRemove
            // 
            btnRemove.BackColor = Color.Transparent;
            btnRemove.DefaultImage = null;
            btnRemove.DialogResult = DialogResult.None;
            btnRemove.DisabledForeColor = Color.Silver;
            btnRemove.FlipImage = false;
            btnRemove.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRemove.ForeColor = Color.White;
            btnRemove.Image = (Image)resources.GetObject("btnRemove.Image");
            btnRemove.Location = new Point(328, 374);
            btnRemove.Name = "btnRemove";
            btnRemove.PushedDown = false;
            btnRemove.Repeat = false;
            btnRemove.RotateImage = false;
            btnRemove.Size = new Size(72, 28);
            btnRemove.SubText = "";
            btnRemove.SubTextAlign = StringAlignment.Near;
            btnRemove.SubTextBottom = "";
            btnRemove.SubTextBottomAlign = StringAlignment.Near;
            btnRemove.SubTextBottomFont = null;
            btnRemove.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnRemove.TabIndex = 9;
            btnRemove.Text = "Remove";
            btnRemove.TextAlign = StringAlignment.Center;
            btnRemove.TextOffset = new Point(0, 0);
            // 
            // lblPreview
            // 
            lblPreview.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPreview.ForeColor = Color.FromArgb(118, 18, 19);
            lblPreview.Location = new Point(4, 596);
            lblPreview.Name = "lblPreview";
            lblPreview.Size = new Size(300, 21);
            lblPreview.TabIndex = 39;
            lblPreview.Text = "PREVIEW:";
            lblPreview.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblEditDesc
            // 
            lblEditDesc.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEditDesc.ForeColor = Color.FromArgb(118, 18, 19);
            lblEditDesc.Location = new Point(4, 461);
            lblEditDesc.Name = "lblEditDesc";
            lblEditDesc.Size = new Size(300, 21);
            lblEditDesc.TabIndex = 38;
            lblEditDesc.Text = "EDIT DESCRIPTION:";
            lblEditDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            txtDescription.Font = new Font("Candara", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDescription.Location = new Point(4, 484);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.ScrollBars = ScrollBars.Vertical;
            txtDescription.Size = new Size(496, 110);
            txtDescription.TabIndex = 11;
            // 
            // panel8
            // 
            panel8.BackgroundImage = (Image)resources.GetObject("panel8.BackgroundImage");
            panel8.BackgroundImageLayout = ImageLayout.Stretch;
            panel8.Controls.Add(lblByName);
            panel8.Controls.Add(txtFilterName);
            panel8.Controls.Add(lblBySource);
            panel8.Controls.Add(cmbFilterSource);
            panel8.Controls.Add(dvgItems);
            panel8.Location = new Point(4, 140);
            panel8.Name = "panel8";
            panel8.Size = new Size(492, 229);
            panel8.TabIndex = 35;
            // 
            // lblByName
            // 
            lblByName.BackColor = Color.Transparent;
            lblByName.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblByName.Location = new Point(260, 175);
            lblByName.Name = "lblByName";
            lblByName.Size = new Size(204, 20);
            lblByName.TabIndex = 158;
            lblByName.Text = "Filter by Name:";
            lblByName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtFilterName
            // 
            txtFilterName.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtFilterName.Location = new Point(260, 195);
            txtFilterName.Name = "txtFilterName";
            txtFilterName.Size = new Size(208, 23);
            txtFilterName.TabIndex = 157;
            // 
            // lblBySource
            // 
            lblBySource.BackColor = Color.Transparent;
            lblBySource.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBySource.Location = new Point(24, 175);
            lblBySource.Name = "lblBySource";
            lblBySource.Size = new Size(224, 20);
            lblBySource.TabIndex = 156;
            lblBySource.Text = "Filter by Source:";
            // 
            // cmbFilterSource
            // 
            cmbFilterSource.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFilterSource.FlatStyle = FlatStyle.Flat;
            cmbFilterSource.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbFilterSource.FormattingEnabled = true;
            cmbFilterSource.Location = new Point(24, 195);
            cmbFilterSource.Name = "cmbFilterSource";
            cmbFilterSource.Size = new Size(224, 23);
            cmbFilterSource.TabIndex = 155;
            // 
            // dvgItems
            // 
            dvgItems.AllowUserToAddRows = false;
            dvgItems.AllowUserToDeleteRows = false;
            dvgItems.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(230, 230, 230);
            dvgItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            dvgItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvgItems.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvgItems.BackgroundColor = SystemColors.Control;
            dvgItems.BorderStyle = BorderStyle.None;
            dvgItems.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dvgItems.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(70, 82, 84);
            dataGridViewCellStyle10.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = Color.White;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            dvgItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            dvgItems.ColumnHeadersHeight = 24;
            dvgItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvgItems.Columns.AddRange(new DataGridViewColumn[] { itSel, itCustom, itKey, itDS, itName });
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            dvgItems.DefaultCellStyle = dataGridViewCellStyle11;
            dvgItems.EnableHeadersVisualStyles = false;
            dvgItems.Location = new Point(14, 11);
            dvgItems.MultiSelect = false;
            dvgItems.Name = "dvgItems";
            dvgItems.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            dvgItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            dvgItems.RowHeadersVisible = false;
            dvgItems.RowTemplate.Height = 25;
            dvgItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvgItems.ShowEditingIcon = false;
            dvgItems.Size = new Size(464, 163);
            dvgItems.TabIndex = 0;
            // 
            // itSel
            // 
            itSel.HeaderText = "Sel";
            itSel.Name = "itSel";
            itSel.ReadOnly = true;
            itSel.Width = 45;
            // 
            // itCustom
            // 
            itCustom.HeaderText = "Cust?";
            itCustom.Name = "itCustom";
            itCustom.ReadOnly = true;
            itCustom.Width = 80;
            // 
            // itKey
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.BottomLeft;
            itKey.DefaultCellStyle = dataGridViewCellStyle13;
            itKey.HeaderText = "Key";
            itKey.Name = "itKey";
            itKey.ReadOnly = true;
            itKey.Resizable = DataGridViewTriState.True;
            itKey.Width = 70;
            // 
            // itDS
            // 
            itDS.HeaderText = "DS";
            itDS.Name = "itDS";
            itDS.ReadOnly = true;
            itDS.Width = 70;
            // 
            // itName
            // 
            itName.HeaderText = "Name";
            itName.Name = "itName";
            itName.ReadOnly = true;
            itName.Width = 180;
            // 
            // lblSelItem
            // 
            lblSelItem.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSelItem.ForeColor = Color.FromArgb(118, 18, 19);
            lblSelItem.Location = new Point(4, 110);
            lblSelItem.Name = "lblSelItem";
            lblSelItem.Size = new Size(120, 22);
            lblSelItem.TabIndex = 36;
            lblSelItem.Text = "SELECT ITEM:";
            lblSelItem.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnModify
            // 
            btnModify.BackColor = Color.Transparent;
            btnModify.DefaultImage = null;
            btnModify.DialogResult = DialogResult.None;
            btnModify.DisabledForeColor = Color.Silver;
            btnModify.FlipImage = false;
            btnModify.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnModify.ForeColor = Color.White;
            btnModify.Image = (Image)resources.GetObject("btnModify.Image");
            btnModify.Location = new Point(252, 374);
            btnModify.Name = "btnModify";
            btnModify.PushedDown = false;
            btnModify.Repeat = false;
            btnModify.RotateImage = false;
            btnModify.Size = new Size(72, 28);
            btnModify.SubText = "";
            btnModify.SubTextAlign = StringAlignment.Near;
            btnModify.SubTextBottom = "";
            btnModify.SubTextBottomAlign = StringAlignment.Near;
            btnModify.SubTextBottomFont = null;
            btnModify.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnModify.TabIndex = 8;
            btnModify.Text = "Modify";
            btnModify.TextAlign = StringAlignment.Center;
            btnModify.TextOffset = new Point(0, 0);
            // 
            // btnAdd
            // 
            btnAdd.BackColor = Color.Transparent;
            btnAdd.DefaultImage = null;
            btnAdd.DialogResult = DialogResult.None;
            btnAdd.DisabledForeColor = Color.Silver;
            btnAdd.FlipImage = false;
            btnAdd.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAdd.ForeColor = Color.White;
            btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            btnAdd.Location = new Point(176, 374);
            btnAdd.Name = "btnAdd";
            btnAdd.PushedDown = false;
            btnAdd.Repeat = false;
            btnAdd.RotateImage = false;
            btnAdd.Size = new Size(72, 28);
            btnAdd.SubText = "";
            btnAdd.SubTextAlign = StringAlignment.Near;
            btnAdd.SubTextBottom = "";
            btnAdd.SubTextBottomAlign = StringAlignment.Near;
            btnAdd.SubTextBottomFont = null;
            btnAdd.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAdd.TabIndex = 7;
            btnAdd.Text = "Add";
            btnAdd.TextAlign = StringAlignment.Center;
            btnAdd.TextOffset = new Point(0, 0);
            // 
            // btnReset
            // 
            btnReset.BackColor = Color.Transparent;
            btnReset.DefaultImage = null;
            btnReset.DialogResult = DialogResult.None;
            btnReset.DisabledForeColor = Color.Silver;
            btnReset.FlipImage = false;
            btnReset.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnReset.ForeColor = Color.White;
            btnReset.Image = (Image)resources.GetObject("btnReset.Image");
            btnReset.Location = new Point(100, 374);
            btnReset.Name = "btnReset";
            btnReset.PushedDown = false;
            btnReset.Repeat = false;
            btnReset.RotateImage = false;
            btnReset.Size = new Size(72, 28);
            btnReset.SubText = "";
            btnReset.SubTextAlign = StringAlignment.Near;
            btnReset.SubTextBottom = "";
            btnReset.SubTextBottomAlign = StringAlignment.Near;
            btnReset.SubTextBottomFont = null;
            btnReset.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnReset.TabIndex = 6;
            btnReset.Text = "Reset";
            btnReset.TextAlign = StringAlignment.Center;
            btnReset.TextOffset = new Point(0, 0);
            // 
            // btnSave
            // 
            btnSave.BackColor = Color.Transparent;
            btnSave.DefaultImage = null;
            btnSave.DialogResult = DialogResult.None;
            btnSave.DisabledForeColor = Color.Silver;
            btnSave.FlipImage = false;
            btnSave.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSave.ForeColor = Color.White;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.Location = new Point(24, 374);
            btnSave.Name = "btnSave";
            btnSave.PushedDown = false;
            btnSave.Repeat = false;
            btnSave.RotateImage = false;
            btnSave.Size = new Size(72, 28);
            btnSave.SubText = "";
            btnSave.SubTextAlign = StringAlignment.Near;
            btnSave.SubTextBottom = "";
            btnSave.SubTextBottomAlign = StringAlignment.Near;
            btnSave.SubTextBottomFont = null;
            btnSave.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSave.TabIndex = 5;
            btnSave.Text = "Save";
            btnSave.TextAlign = StringAlignment.Center;
            btnSave.TextOffset = new Point(0, 0);
            // 
            // panel2
            // 
            panel2.BackColor = SystemColors.Control;
            panel2.Controls.Add(webHelp);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(96, 100);
            panel2.TabIndex = 66;
            // 
            // webHelp
            // 
            webHelp.AutoScroll = true;
            webHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            webHelp.BackColor = Color.FromArgb(118, 18, 19);
            webHelp.DisplayText = "";
            webHelp.Dock = DockStyle.Fill;
            webHelp.HTMLAutoScroll = true;
            webHelp.HTMLPadding = new Padding(0);
            webHelp.Location = new Point(0, 0);
            webHelp.MinimumSize = new Size(20, 20);
            webHelp.Name = "webHelp";
            webHelp.Padding = new Padding(3);
            webHelp.Size = new Size(96, 100);
            webHelp.TabIndex = 33;
            // 
            // panLeft
            // 
            panLeft.Controls.Add(btnAbout);
            panLeft.Controls.Add(layMainButtons);
            panLeft.Dock = DockStyle.Left;
            panLeft.Location = new Point(0, 0);
            panLeft.Name = "panLeft";
            panLeft.Size = new Size(188, 732);
            panLeft.TabIndex = 68;
            // 
            // btnAbout
            // 
            btnAbout.BackColor = Color.Transparent;
            btnAbout.DefaultImage = null;
            btnAbout.DialogResult = DialogResult.None;
            btnAbout.DisabledForeColor = Color.Gainsboro;
            btnAbout.FlipImage = false;
            btnAbout.ForeColor = Color.White;
            btnAbout.Image = (Image)resources.GetObject("btnAbout.Image");
            btnAbout.Location = new Point(31, 12);
            btnAbout.Name = "btnAbout";
            btnAbout.PushedDown = false;
            btnAbout.Repeat = false;
            btnAbout.RotateImage = false;
            btnAbout.Size = new Size(112, 27);
            btnAbout.SubText = "";
            btnAbout.SubTextAlign = StringAlignment.Near;
            btnAbout.SubTextBottom = "";
            btnAbout.SubTextBottomAlign = StringAlignment.Near;
            btnAbout.SubTextBottomFont = null;
            btnAbout.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAbout.TabIndex = 54;
            btnAbout.Text = "About";
            btnAbout.TextAlign = StringAlignment.Center;
            btnAbout.TextOffset = new Point(0, 0);
            // 
            // frmSWDataEditMain
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new Size(707, 732);
            Controls.Add(splitContainer1);
            Controls.Add(panLeft);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmSWDataEditMain";
            Text = "Star Wars Data Editor";
            layMainButtons.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            ((ISupportInitialize)dvgItems).EndInit();
            panel2.ResumeLayout(false);
            panLeft.ResumeLayout(false);
            ResumeLayout(false);

        }
    }
}
