
namespace SWCharGen
{
	partial class frmAddItemAttachment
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddItemAttachment));
			this.lblSource = new System.Windows.Forms.Label();
			this.txtKey = new System.Windows.Forms.TextBox();
			this.lblIAKey = new System.Windows.Forms.Label();
			this.nupPrice = new System.Windows.Forms.NumericUpDown();
			this.nupHP = new System.Windows.Forms.NumericUpDown();
			this.lblIAHP = new System.Windows.Forms.Label();
			this.lblIAPrice = new System.Windows.Forms.Label();
			this.btnCancel = new ImageButton();
			this.btnAdd = new ImageButton();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblIAFor = new System.Windows.Forms.Label();
			this.lblIAName = new System.Windows.Forms.Label();
			this.nudModPrice = new System.Windows.Forms.NumericUpDown();
			this.lblIAPrOver = new System.Windows.Forms.Label();
			this.panVehicle = new System.Windows.Forms.Panel();
			this.cmbWeapCat = new System.Windows.Forms.ComboBox();
			this.chkCatMult = new System.Windows.Forms.CheckBox();
			this.chkPassMult = new System.Windows.Forms.CheckBox();
			this.lblIAMaxSil = new System.Windows.Forms.Label();
			this.chkPriceMult = new System.Windows.Forms.CheckBox();
			this.nudMaxSize = new System.Windows.Forms.NumericUpDown();
			this.lblIAMinSil = new System.Windows.Forms.Label();
			this.nudMinSize = new System.Windows.Forms.NumericUpDown();
			this.lblIAMinEncCap = new System.Windows.Forms.Label();
			this.nudMinEncCap = new System.Windows.Forms.NumericUpDown();
			this.chkStarship = new System.Windows.Forms.CheckBox();
			this.chkHyperdrive = new System.Windows.Forms.CheckBox();
			this.shapeControl2 = new ShapeControl();
			this.lblIAVehOptions = new System.Windows.Forms.Label();
			this.lblIAAttSumm = new System.Windows.Forms.Label();
			this.chkJury = new System.Windows.Forms.CheckBox();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewNumericUpDownColumn1 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			this.webAttach = new SWCharGenWebBrowser();
			this.chkRestricted = new System.Windows.Forms.CheckBox();
			this.nupRarity = new System.Windows.Forms.NumericUpDown();
			this.lblIARar = new System.Windows.Forms.Label();
			this.nudMaxEnc = new System.Windows.Forms.NumericUpDown();
			this.lblIAMaxENc = new System.Windows.Forms.Label();
			this.nudMinEnc = new System.Windows.Forms.NumericUpDown();
			this.lblIAMinEnc = new System.Windows.Forms.Label();
			this.chkCrystal = new System.Windows.Forms.CheckBox();
			this.nudEnc = new System.Windows.Forms.NumericUpDown();
			this.lblAEnc = new System.Windows.Forms.Label();
			this.panArmor = new System.Windows.Forms.Panel();
			this.lblIAMaxDef = new System.Windows.Forms.Label();
			this.nudMaxDef = new System.Windows.Forms.NumericUpDown();
			this.lblIAMinDef = new System.Windows.Forms.Label();
			this.nudMinDef = new System.Windows.Forms.NumericUpDown();
			this.lblIAMaxSoak = new System.Windows.Forms.Label();
			this.nudMaxSoak = new System.Windows.Forms.NumericUpDown();
			this.lblIAMinSoak = new System.Windows.Forms.Label();
			this.nudMinSoak = new System.Windows.Forms.NumericUpDown();
			this.shapeControl1 = new ShapeControl();
			this.lblIAArmOptions = new System.Windows.Forms.Label();
			this.cmbSource = new ItemSourceCtl();
			this.btnLimits = new ImageButton();
			this.btnMods = new ImageButton();
			this.chkModPrice = new System.Windows.Forms.CheckBox();
			this.chkForceMinSoak = new System.Windows.Forms.CheckBox();
			this.chkForceMaxSoak = new System.Windows.Forms.CheckBox();
			this.chkForceMinDef = new System.Windows.Forms.CheckBox();
			this.chkForceMaxDef = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.nupPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudModPrice)).BeginInit();
			this.panVehicle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinEncCap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupRarity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxEnc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinEnc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEnc)).BeginInit();
			this.panArmor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxDef)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinDef)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxSoak)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinSoak)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSource
			// 
			this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblSource.Location = new System.Drawing.Point(3, 59);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(190, 22);
			this.lblSource.TabIndex = 93;
			this.lblSource.Text = "SOURCE:";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtKey
			// 
			this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtKey.Location = new System.Drawing.Point(199, 30);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(152, 23);
			this.txtKey.TabIndex = 1;
			// 
			// lblIAKey
			// 
			this.lblIAKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAKey.Location = new System.Drawing.Point(4, 33);
			this.lblIAKey.Name = "lblIAKey";
			this.lblIAKey.Size = new System.Drawing.Size(190, 22);
			this.lblIAKey.TabIndex = 92;
			this.lblIAKey.Text = "ATTACHMENT KEY:";
			this.lblIAKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nupPrice
			// 
			this.nupPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nupPrice.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nupPrice.Location = new System.Drawing.Point(259, 213);
			this.nupPrice.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.nupPrice.Name = "nupPrice";
			this.nupPrice.Size = new System.Drawing.Size(72, 19);
			this.nupPrice.TabIndex = 5;
			// 
			// nupHP
			// 
			this.nupHP.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nupHP.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nupHP.Location = new System.Drawing.Point(259, 187);
			this.nupHP.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nupHP.Name = "nupHP";
			this.nupHP.Size = new System.Drawing.Size(40, 19);
			this.nupHP.TabIndex = 4;
			// 
			// lblIAHP
			// 
			this.lblIAHP.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAHP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAHP.Location = new System.Drawing.Point(4, 187);
			this.lblIAHP.Name = "lblIAHP";
			this.lblIAHP.Size = new System.Drawing.Size(234, 22);
			this.lblIAHP.TabIndex = 91;
			this.lblIAHP.Text = "HARD POINTS:";
			this.lblIAHP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblIAPrice
			// 
			this.lblIAPrice.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAPrice.Location = new System.Drawing.Point(4, 213);
			this.lblIAPrice.Name = "lblIAPrice";
			this.lblIAPrice.Size = new System.Drawing.Size(234, 22);
			this.lblIAPrice.TabIndex = 88;
			this.lblIAPrice.Text = "PRICE:";
			this.lblIAPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.btnCancel.Location = new System.Drawing.Point(509, 600);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new System.Drawing.Size(120, 48);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.TabIndex = 17;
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
			this.btnAdd.Location = new System.Drawing.Point(373, 600);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PushedDown = false;
			this.btnAdd.Repeat = false;
			this.btnAdd.RotateImage = false;
			this.btnAdd.Size = new System.Drawing.Size(120, 48);
			this.btnAdd.SubText = "";
			this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottom = "";
			this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottomFont = null;
			this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.TabIndex = 16;
			this.btnAdd.Text = "Add";
			this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// cmbType
			// 
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbType.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbType.FormattingEnabled = true;
			this.cmbType.Location = new System.Drawing.Point(259, 159);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(116, 23);
			this.cmbType.TabIndex = 3;
			// 
			// txtName
			// 
			this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName.Location = new System.Drawing.Point(199, 5);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(152, 23);
			this.txtName.TabIndex = 0;
			// 
			// lblIAFor
			// 
			this.lblIAFor.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAFor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAFor.Location = new System.Drawing.Point(4, 161);
			this.lblIAFor.Name = "lblIAFor";
			this.lblIAFor.Size = new System.Drawing.Size(234, 23);
			this.lblIAFor.TabIndex = 86;
			this.lblIAFor.Text = "ATTACHMENT FOR:";
			this.lblIAFor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblIAName
			// 
			this.lblIAName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAName.Location = new System.Drawing.Point(4, 5);
			this.lblIAName.Name = "lblIAName";
			this.lblIAName.Size = new System.Drawing.Size(190, 22);
			this.lblIAName.TabIndex = 85;
			this.lblIAName.Text = "ATTACHMENT NAME:";
			this.lblIAName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudModPrice
			// 
			this.nudModPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudModPrice.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudModPrice.Location = new System.Drawing.Point(259, 267);
			this.nudModPrice.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.nudModPrice.Name = "nudModPrice";
			this.nudModPrice.Size = new System.Drawing.Size(72, 19);
			this.nudModPrice.TabIndex = 7;
			// 
			// lblIAPrOver
			// 
			this.lblIAPrOver.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAPrOver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAPrOver.Location = new System.Drawing.Point(4, 267);
			this.lblIAPrOver.Name = "lblIAPrOver";
			this.lblIAPrOver.Size = new System.Drawing.Size(234, 22);
			this.lblIAPrOver.TabIndex = 95;
			this.lblIAPrOver.Text = "MOD PRICE OVERRIDE:";
			this.lblIAPrOver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panVehicle
			// 
			this.panVehicle.Controls.Add(this.cmbWeapCat);
			this.panVehicle.Controls.Add(this.chkCatMult);
			this.panVehicle.Controls.Add(this.chkPassMult);
			this.panVehicle.Controls.Add(this.lblIAMaxSil);
			this.panVehicle.Controls.Add(this.chkPriceMult);
			this.panVehicle.Controls.Add(this.nudMaxSize);
			this.panVehicle.Controls.Add(this.lblIAMinSil);
			this.panVehicle.Controls.Add(this.nudMinSize);
			this.panVehicle.Controls.Add(this.lblIAMinEncCap);
			this.panVehicle.Controls.Add(this.nudMinEncCap);
			this.panVehicle.Controls.Add(this.chkStarship);
			this.panVehicle.Controls.Add(this.chkHyperdrive);
			this.panVehicle.Controls.Add(this.shapeControl2);
			this.panVehicle.Location = new System.Drawing.Point(388, 178);
			this.panVehicle.Name = "panVehicle";
			this.panVehicle.Size = new System.Drawing.Size(224, 213);
			this.panVehicle.TabIndex = 110;
			// 
			// cmbWeapCat
			// 
			this.cmbWeapCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWeapCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbWeapCat.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbWeapCat.FormattingEnabled = true;
			this.cmbWeapCat.Location = new System.Drawing.Point(30, 105);
			this.cmbWeapCat.Name = "cmbWeapCat";
			this.cmbWeapCat.Size = new System.Drawing.Size(186, 23);
			this.cmbWeapCat.TabIndex = 5;
			// 
			// chkCatMult
			// 
			this.chkCatMult.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.chkCatMult.Location = new System.Drawing.Point(8, 84);
			this.chkCatMult.Name = "chkCatMult";
			this.chkCatMult.Size = new System.Drawing.Size(208, 20);
			this.chkCatMult.TabIndex = 4;
			this.chkCatMult.Text = "Muliply Price by Weapon";
			this.chkCatMult.UseVisualStyleBackColor = true;
			// 
			// chkPassMult
			// 
			this.chkPassMult.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPassMult.Location = new System.Drawing.Point(8, 67);
			this.chkPassMult.Name = "chkPassMult";
			this.chkPassMult.Size = new System.Drawing.Size(208, 20);
			this.chkPassMult.TabIndex = 3;
			this.chkPassMult.Text = "Muliply Price by Passengers";
			this.chkPassMult.UseVisualStyleBackColor = true;
			// 
			// lblIAMaxSil
			// 
			this.lblIAMaxSil.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAMaxSil.ForeColor = System.Drawing.Color.Black;
			this.lblIAMaxSil.Location = new System.Drawing.Point(8, 180);
			this.lblIAMaxSil.Name = "lblIAMaxSil";
			this.lblIAMaxSil.Size = new System.Drawing.Size(124, 23);
			this.lblIAMaxSil.TabIndex = 6;
			this.lblIAMaxSil.Text = "Max. Silhouette:";
			this.lblIAMaxSil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkPriceMult
			// 
			this.chkPriceMult.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPriceMult.Location = new System.Drawing.Point(8, 48);
			this.chkPriceMult.Name = "chkPriceMult";
			this.chkPriceMult.Size = new System.Drawing.Size(208, 20);
			this.chkPriceMult.TabIndex = 2;
			this.chkPriceMult.Text = "Muliply Price by Silhouette";
			this.chkPriceMult.UseVisualStyleBackColor = true;
			// 
			// nudMaxSize
			// 
			this.nudMaxSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMaxSize.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMaxSize.Location = new System.Drawing.Point(136, 184);
			this.nudMaxSize.Name = "nudMaxSize";
			this.nudMaxSize.Size = new System.Drawing.Size(44, 19);
			this.nudMaxSize.TabIndex = 8;
			// 
			// lblIAMinSil
			// 
			this.lblIAMinSil.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAMinSil.ForeColor = System.Drawing.Color.Black;
			this.lblIAMinSil.Location = new System.Drawing.Point(8, 160);
			this.lblIAMinSil.Name = "lblIAMinSil";
			this.lblIAMinSil.Size = new System.Drawing.Size(124, 23);
			this.lblIAMinSil.TabIndex = 5;
			this.lblIAMinSil.Text = "Min. Silhouette:";
			this.lblIAMinSil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMinSize
			// 
			this.nudMinSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMinSize.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMinSize.Location = new System.Drawing.Point(136, 164);
			this.nudMinSize.Name = "nudMinSize";
			this.nudMinSize.Size = new System.Drawing.Size(44, 19);
			this.nudMinSize.TabIndex = 7;
			// 
			// lblIAMinEncCap
			// 
			this.lblIAMinEncCap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAMinEncCap.ForeColor = System.Drawing.Color.Black;
			this.lblIAMinEncCap.Location = new System.Drawing.Point(8, 140);
			this.lblIAMinEncCap.Name = "lblIAMinEncCap";
			this.lblIAMinEncCap.Size = new System.Drawing.Size(124, 23);
			this.lblIAMinEncCap.TabIndex = 4;
			this.lblIAMinEncCap.Text = "Min. Enc. Capacity:";
			this.lblIAMinEncCap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMinEncCap
			// 
			this.nudMinEncCap.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMinEncCap.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMinEncCap.Location = new System.Drawing.Point(136, 144);
			this.nudMinEncCap.Name = "nudMinEncCap";
			this.nudMinEncCap.Size = new System.Drawing.Size(44, 19);
			this.nudMinEncCap.TabIndex = 6;
			// 
			// chkStarship
			// 
			this.chkStarship.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkStarship.Location = new System.Drawing.Point(8, 30);
			this.chkStarship.Name = "chkStarship";
			this.chkStarship.Size = new System.Drawing.Size(208, 20);
			this.chkStarship.TabIndex = 1;
			this.chkStarship.Text = "Must be a Starship";
			this.chkStarship.UseVisualStyleBackColor = true;
			// 
			// chkHyperdrive
			// 
			this.chkHyperdrive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHyperdrive.Location = new System.Drawing.Point(8, 12);
			this.chkHyperdrive.Name = "chkHyperdrive";
			this.chkHyperdrive.Size = new System.Drawing.Size(208, 20);
			this.chkHyperdrive.TabIndex = 0;
			this.chkHyperdrive.Text = "Must have a Hyperdrive";
			this.chkHyperdrive.UseVisualStyleBackColor = true;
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
			this.shapeControl2.ShapeType = ShapeControl.Shapes.Rectangle;
			this.shapeControl2.Size = new System.Drawing.Size(224, 213);
			this.shapeControl2.TabIndex = 99;
			this.shapeControl2.Text = "shapeControl2";
			this.shapeControl2.UseFill = true;
			// 
			// lblIAVehOptions
			// 
			this.lblIAVehOptions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAVehOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAVehOptions.Location = new System.Drawing.Point(394, 154);
			this.lblIAVehOptions.Name = "lblIAVehOptions";
			this.lblIAVehOptions.Size = new System.Drawing.Size(235, 22);
			this.lblIAVehOptions.TabIndex = 111;
			this.lblIAVehOptions.Text = "VEHICLE-ONLY OPTIONS:";
			this.lblIAVehOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblIAAttSumm
			// 
			this.lblIAAttSumm.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAAttSumm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAAttSumm.Location = new System.Drawing.Point(9, 482);
			this.lblIAAttSumm.Name = "lblIAAttSumm";
			this.lblIAAttSumm.Size = new System.Drawing.Size(272, 22);
			this.lblIAAttSumm.TabIndex = 113;
			this.lblIAAttSumm.Text = "ATTACHMENT SUMMARY:";
			this.lblIAAttSumm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkJury
			// 
			this.chkJury.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkJury.Location = new System.Drawing.Point(12, 399);
			this.chkJury.Name = "chkJury";
			this.chkJury.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkJury.Size = new System.Drawing.Size(258, 20);
			this.chkJury.TabIndex = 12;
			this.chkJury.Text = "Can be used as a Jury Rigged effect";
			this.chkJury.UseVisualStyleBackColor = true;
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewTextBoxColumn1.HeaderText = "Quality";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn1.Width = 205;
			// 
			// dataGridViewNumericUpDownColumn1
			// 
			this.dataGridViewNumericUpDownColumn1.HeaderText = "Rank";
			this.dataGridViewNumericUpDownColumn1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.dataGridViewNumericUpDownColumn1.Name = "dataGridViewNumericUpDownColumn1";
			this.dataGridViewNumericUpDownColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewNumericUpDownColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewNumericUpDownColumn1.Width = 50;
			// 
			// webAttach
			// 
			this.webAttach.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.webAttach.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.webAttach.DisplayText = "";
			this.webAttach.HTMLAutoScroll = true;
			this.webAttach.HTMLPadding = new System.Windows.Forms.Padding(0);
			this.webAttach.Location = new System.Drawing.Point(9, 510);
			this.webAttach.MinimumSize = new System.Drawing.Size(20, 20);
			this.webAttach.Name = "webAttach";
			this.webAttach.Padding = new System.Windows.Forms.Padding(3);
			this.webAttach.Size = new System.Drawing.Size(319, 137);
			this.webAttach.TabIndex = 115;
			// 
			// chkRestricted
			// 
			this.chkRestricted.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRestricted.Location = new System.Drawing.Point(12, 373);
			this.chkRestricted.Name = "chkRestricted";
			this.chkRestricted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkRestricted.Size = new System.Drawing.Size(258, 20);
			this.chkRestricted.TabIndex = 11;
			this.chkRestricted.Text = "Restricted";
			this.chkRestricted.UseVisualStyleBackColor = true;
			// 
			// nupRarity
			// 
			this.nupRarity.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nupRarity.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nupRarity.Location = new System.Drawing.Point(259, 347);
			this.nupRarity.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nupRarity.Name = "nupRarity";
			this.nupRarity.Size = new System.Drawing.Size(40, 19);
			this.nupRarity.TabIndex = 10;
			// 
			// lblIARar
			// 
			this.lblIARar.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIARar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIARar.Location = new System.Drawing.Point(4, 345);
			this.lblIARar.Name = "lblIARar";
			this.lblIARar.Size = new System.Drawing.Size(234, 26);
			this.lblIARar.TabIndex = 119;
			this.lblIARar.Text = "RARITY:";
			this.lblIARar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudMaxEnc
			// 
			this.nudMaxEnc.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMaxEnc.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMaxEnc.Location = new System.Drawing.Point(259, 320);
			this.nudMaxEnc.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.nudMaxEnc.Name = "nudMaxEnc";
			this.nudMaxEnc.Size = new System.Drawing.Size(72, 19);
			this.nudMaxEnc.TabIndex = 9;
			// 
			// lblIAMaxENc
			// 
			this.lblIAMaxENc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAMaxENc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAMaxENc.Location = new System.Drawing.Point(4, 320);
			this.lblIAMaxENc.Name = "lblIAMaxENc";
			this.lblIAMaxENc.Size = new System.Drawing.Size(234, 22);
			this.lblIAMaxENc.TabIndex = 127;
			this.lblIAMaxENc.Text = "MAX. ENCUMBRANCE:";
			this.lblIAMaxENc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudMinEnc
			// 
			this.nudMinEnc.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMinEnc.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMinEnc.Location = new System.Drawing.Point(259, 293);
			this.nudMinEnc.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.nudMinEnc.Name = "nudMinEnc";
			this.nudMinEnc.Size = new System.Drawing.Size(72, 19);
			this.nudMinEnc.TabIndex = 8;
			// 
			// lblIAMinEnc
			// 
			this.lblIAMinEnc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAMinEnc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAMinEnc.Location = new System.Drawing.Point(4, 293);
			this.lblIAMinEnc.Name = "lblIAMinEnc";
			this.lblIAMinEnc.Size = new System.Drawing.Size(234, 22);
			this.lblIAMinEnc.TabIndex = 126;
			this.lblIAMinEnc.Text = "MIN. ENCUMBRANCE:";
			this.lblIAMinEnc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkCrystal
			// 
			this.chkCrystal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCrystal.Location = new System.Drawing.Point(12, 425);
			this.chkCrystal.Name = "chkCrystal";
			this.chkCrystal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkCrystal.Size = new System.Drawing.Size(258, 20);
			this.chkCrystal.TabIndex = 13;
			this.chkCrystal.Text = "Lightsaber Crystal";
			this.chkCrystal.UseVisualStyleBackColor = true;
			// 
			// nudEnc
			// 
			this.nudEnc.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudEnc.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudEnc.Location = new System.Drawing.Point(259, 240);
			this.nudEnc.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.nudEnc.Name = "nudEnc";
			this.nudEnc.Size = new System.Drawing.Size(72, 19);
			this.nudEnc.TabIndex = 6;
			// 
			// lblAEnc
			// 
			this.lblAEnc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAEnc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblAEnc.Location = new System.Drawing.Point(4, 240);
			this.lblAEnc.Name = "lblAEnc";
			this.lblAEnc.Size = new System.Drawing.Size(234, 22);
			this.lblAEnc.TabIndex = 130;
			this.lblAEnc.Text = "ATTACHMENT ENCUMBRANCE:";
			this.lblAEnc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panArmor
			// 
			this.panArmor.Controls.Add(this.chkForceMaxDef);
			this.panArmor.Controls.Add(this.chkForceMinDef);
			this.panArmor.Controls.Add(this.chkForceMaxSoak);
			this.panArmor.Controls.Add(this.chkForceMinSoak);
			this.panArmor.Controls.Add(this.lblIAMaxDef);
			this.panArmor.Controls.Add(this.nudMaxDef);
			this.panArmor.Controls.Add(this.lblIAMinDef);
			this.panArmor.Controls.Add(this.nudMinDef);
			this.panArmor.Controls.Add(this.lblIAMaxSoak);
			this.panArmor.Controls.Add(this.nudMaxSoak);
			this.panArmor.Controls.Add(this.lblIAMinSoak);
			this.panArmor.Controls.Add(this.nudMinSoak);
			this.panArmor.Controls.Add(this.shapeControl1);
			this.panArmor.Location = new System.Drawing.Point(390, 425);
			this.panArmor.Name = "panArmor";
			this.panArmor.Size = new System.Drawing.Size(224, 108);
			this.panArmor.TabIndex = 132;
			// 
			// lblIAMaxDef
			// 
			this.lblIAMaxDef.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAMaxDef.ForeColor = System.Drawing.Color.Black;
			this.lblIAMaxDef.Location = new System.Drawing.Point(5, 74);
			this.lblIAMaxDef.Name = "lblIAMaxDef";
			this.lblIAMaxDef.Size = new System.Drawing.Size(137, 23);
			this.lblIAMaxDef.TabIndex = 102;
			this.lblIAMaxDef.Text = "Max. Defense:";
			this.lblIAMaxDef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMaxDef
			// 
			this.nudMaxDef.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMaxDef.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMaxDef.Location = new System.Drawing.Point(155, 79);
			this.nudMaxDef.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudMaxDef.Name = "nudMaxDef";
			this.nudMaxDef.Size = new System.Drawing.Size(34, 19);
			this.nudMaxDef.TabIndex = 6;
			// 
			// lblIAMinDef
			// 
			this.lblIAMinDef.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAMinDef.ForeColor = System.Drawing.Color.Black;
			this.lblIAMinDef.Location = new System.Drawing.Point(5, 53);
			this.lblIAMinDef.Name = "lblIAMinDef";
			this.lblIAMinDef.Size = new System.Drawing.Size(137, 23);
			this.lblIAMinDef.TabIndex = 100;
			this.lblIAMinDef.Text = "Min. Defense:";
			this.lblIAMinDef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMinDef
			// 
			this.nudMinDef.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMinDef.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMinDef.Location = new System.Drawing.Point(155, 58);
			this.nudMinDef.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudMinDef.Name = "nudMinDef";
			this.nudMinDef.Size = new System.Drawing.Size(34, 19);
			this.nudMinDef.TabIndex = 4;
			// 
			// lblIAMaxSoak
			// 
			this.lblIAMaxSoak.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAMaxSoak.ForeColor = System.Drawing.Color.Black;
			this.lblIAMaxSoak.Location = new System.Drawing.Point(6, 31);
			this.lblIAMaxSoak.Name = "lblIAMaxSoak";
			this.lblIAMaxSoak.Size = new System.Drawing.Size(137, 23);
			this.lblIAMaxSoak.TabIndex = 6;
			this.lblIAMaxSoak.Text = "Max. Soak:";
			this.lblIAMaxSoak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMaxSoak
			// 
			this.nudMaxSoak.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMaxSoak.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMaxSoak.Location = new System.Drawing.Point(156, 36);
			this.nudMaxSoak.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudMaxSoak.Name = "nudMaxSoak";
			this.nudMaxSoak.Size = new System.Drawing.Size(34, 19);
			this.nudMaxSoak.TabIndex = 2;
			// 
			// lblIAMinSoak
			// 
			this.lblIAMinSoak.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAMinSoak.ForeColor = System.Drawing.Color.Black;
			this.lblIAMinSoak.Location = new System.Drawing.Point(6, 10);
			this.lblIAMinSoak.Name = "lblIAMinSoak";
			this.lblIAMinSoak.Size = new System.Drawing.Size(137, 23);
			this.lblIAMinSoak.TabIndex = 5;
			this.lblIAMinSoak.Text = "Min. Soak:";
			this.lblIAMinSoak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudMinSoak
			// 
			this.nudMinSoak.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudMinSoak.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudMinSoak.Location = new System.Drawing.Point(156, 15);
			this.nudMinSoak.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudMinSoak.Name = "nudMinSoak";
			this.nudMinSoak.Size = new System.Drawing.Size(34, 19);
			this.nudMinSoak.TabIndex = 0;
			// 
			// shapeControl1
			// 
			this.shapeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.shapeControl1.BackColor = System.Drawing.Color.Transparent;
			this.shapeControl1.BorderWidth = 4;
			this.shapeControl1.DoubleClick = true;
			this.shapeControl1.FillColor = System.Drawing.Color.Transparent;
			this.shapeControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.shapeControl1.Location = new System.Drawing.Point(0, 0);
			this.shapeControl1.Name = "shapeControl1";
			this.shapeControl1.ShapeType = ShapeControl.Shapes.Rectangle;
			this.shapeControl1.Size = new System.Drawing.Size(224, 108);
			this.shapeControl1.TabIndex = 99;
			this.shapeControl1.Text = "shapeControl1";
			this.shapeControl1.UseFill = true;
			// 
			// lblIAArmOptions
			// 
			this.lblIAArmOptions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIAArmOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblIAArmOptions.Location = new System.Drawing.Point(393, 402);
			this.lblIAArmOptions.Name = "lblIAArmOptions";
			this.lblIAArmOptions.Size = new System.Drawing.Size(235, 22);
			this.lblIAArmOptions.TabIndex = 133;
			this.lblIAArmOptions.Text = "ARMOR-ONLY OPTIONS:";
			this.lblIAArmOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbSource
			// 
			this.cmbSource.Location = new System.Drawing.Point(199, 59);
			this.cmbSource.Name = "cmbSource";
			this.cmbSource.Size = new System.Drawing.Size(391, 81);
			this.cmbSource.TabIndex = 2;
			// 
			// btnLimits
			// 
			this.btnLimits.BackColor = System.Drawing.Color.Transparent;
			this.btnLimits.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnLimits.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnLimits.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnLimits.FlipImage = false;
			this.btnLimits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLimits.ForeColor = System.Drawing.Color.White;
			this.btnLimits.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnLimits.Location = new System.Drawing.Point(373, 543);
			this.btnLimits.Name = "btnLimits";
			this.btnLimits.PushedDown = false;
			this.btnLimits.Repeat = false;
			this.btnLimits.RotateImage = false;
			this.btnLimits.Size = new System.Drawing.Size(120, 48);
			this.btnLimits.SubText = "";
			this.btnLimits.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnLimits.SubTextBottom = "";
			this.btnLimits.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnLimits.SubTextBottomFont = null;
			this.btnLimits.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLimits.TabIndex = 14;
			this.btnLimits.Text = "Limits";
			this.btnLimits.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnLimits.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnMods
			// 
			this.btnMods.BackColor = System.Drawing.Color.Transparent;
			this.btnMods.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnMods.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnMods.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnMods.FlipImage = false;
			this.btnMods.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMods.ForeColor = System.Drawing.Color.White;
			this.btnMods.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnMods.Location = new System.Drawing.Point(509, 543);
			this.btnMods.Name = "btnMods";
			this.btnMods.PushedDown = false;
			this.btnMods.Repeat = false;
			this.btnMods.RotateImage = false;
			this.btnMods.Size = new System.Drawing.Size(120, 48);
			this.btnMods.SubText = "";
			this.btnMods.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnMods.SubTextBottom = "";
			this.btnMods.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnMods.SubTextBottomFont = null;
			this.btnMods.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMods.TabIndex = 15;
			this.btnMods.Text = "Mods/Weapons";
			this.btnMods.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnMods.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// chkModPrice
			// 
			this.chkModPrice.AutoSize = true;
			this.chkModPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.chkModPrice.Location = new System.Drawing.Point(241, 272);
			this.chkModPrice.Name = "chkModPrice";
			this.chkModPrice.Size = new System.Drawing.Size(15, 14);
			this.chkModPrice.TabIndex = 137;
			this.chkModPrice.UseVisualStyleBackColor = true;
			// 
			// chkForceMinSoak
			// 
			this.chkForceMinSoak.AutoSize = true;
			this.chkForceMinSoak.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkForceMinSoak.Location = new System.Drawing.Point(199, 20);
			this.chkForceMinSoak.Name = "chkForceMinSoak";
			this.chkForceMinSoak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkForceMinSoak.Size = new System.Drawing.Size(15, 14);
			this.chkForceMinSoak.TabIndex = 1;
			this.chkForceMinSoak.UseVisualStyleBackColor = true;
			// 
			// chkForceMaxSoak
			// 
			this.chkForceMaxSoak.AutoSize = true;
			this.chkForceMaxSoak.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkForceMaxSoak.Location = new System.Drawing.Point(199, 41);
			this.chkForceMaxSoak.Name = "chkForceMaxSoak";
			this.chkForceMaxSoak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkForceMaxSoak.Size = new System.Drawing.Size(15, 14);
			this.chkForceMaxSoak.TabIndex = 3;
			this.chkForceMaxSoak.UseVisualStyleBackColor = true;
			// 
			// chkForceMinDef
			// 
			this.chkForceMinDef.AutoSize = true;
			this.chkForceMinDef.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkForceMinDef.Location = new System.Drawing.Point(199, 62);
			this.chkForceMinDef.Name = "chkForceMinDef";
			this.chkForceMinDef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkForceMinDef.Size = new System.Drawing.Size(15, 14);
			this.chkForceMinDef.TabIndex = 5;
			this.chkForceMinDef.UseVisualStyleBackColor = true;
			// 
			// chkForceMaxDef
			// 
			this.chkForceMaxDef.AutoSize = true;
			this.chkForceMaxDef.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkForceMaxDef.Location = new System.Drawing.Point(199, 82);
			this.chkForceMaxDef.Name = "chkForceMaxDef";
			this.chkForceMaxDef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkForceMaxDef.Size = new System.Drawing.Size(15, 14);
			this.chkForceMaxDef.TabIndex = 7;
			this.chkForceMaxDef.UseVisualStyleBackColor = true;
			// 
			// frmAddItemAttachment
			// 
			this.AcceptButton = this.btnAdd;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(641, 659);
			this.Controls.Add(this.chkModPrice);
			this.Controls.Add(this.btnMods);
			this.Controls.Add(this.btnLimits);
			this.Controls.Add(this.cmbSource);
			this.Controls.Add(this.lblIAArmOptions);
			this.Controls.Add(this.panArmor);
			this.Controls.Add(this.nudEnc);
			this.Controls.Add(this.lblAEnc);
			this.Controls.Add(this.chkCrystal);
			this.Controls.Add(this.nudMaxEnc);
			this.Controls.Add(this.lblIAMaxENc);
			this.Controls.Add(this.nudMinEnc);
			this.Controls.Add(this.lblIAMinEnc);
			this.Controls.Add(this.chkRestricted);
			this.Controls.Add(this.nupRarity);
			this.Controls.Add(this.lblIARar);
			this.Controls.Add(this.webAttach);
			this.Controls.Add(this.chkJury);
			this.Controls.Add(this.lblIAAttSumm);
			this.Controls.Add(this.lblIAVehOptions);
			this.Controls.Add(this.panVehicle);
			this.Controls.Add(this.nudModPrice);
			this.Controls.Add(this.lblIAPrOver);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.txtKey);
			this.Controls.Add(this.lblIAKey);
			this.Controls.Add(this.nupPrice);
			this.Controls.Add(this.nupHP);
			this.Controls.Add(this.lblIAHP);
			this.Controls.Add(this.lblIAPrice);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblIAFor);
			this.Controls.Add(this.lblIAName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddItemAttachment";
			this.Text = "Add or Modify Item Attachment";
			((System.ComponentModel.ISupportInitialize)(this.nupPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nupHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudModPrice)).EndInit();
			this.panVehicle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudMaxSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinEncCap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nupRarity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxEnc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinEnc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEnc)).EndInit();
			this.panArmor.ResumeLayout(false);
			this.panArmor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxDef)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinDef)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxSoak)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinSoak)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Label lblIAKey;
		private System.Windows.Forms.NumericUpDown nupPrice;
		private System.Windows.Forms.NumericUpDown nupHP;
		private System.Windows.Forms.Label lblIAHP;
		private System.Windows.Forms.Label lblIAPrice;
		private ImageButton btnCancel;
		private ImageButton btnAdd;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblIAFor;
		private System.Windows.Forms.Label lblIAName;
		private System.Windows.Forms.NumericUpDown nudModPrice;
		private System.Windows.Forms.Label lblIAPrOver;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn1;
		private System.Windows.Forms.Panel panVehicle;
		private System.Windows.Forms.CheckBox chkStarship;
		private System.Windows.Forms.CheckBox chkHyperdrive;
		private System.Windows.Forms.Label lblIAMinSil;
		private System.Windows.Forms.NumericUpDown nudMinSize;
		private System.Windows.Forms.Label lblIAMinEncCap;
		private System.Windows.Forms.NumericUpDown nudMinEncCap;
		private ShapeControl shapeControl2;
		private System.Windows.Forms.Label lblIAVehOptions;
		private System.Windows.Forms.Label lblIAAttSumm;
		private System.Windows.Forms.CheckBox chkJury;
		private SWCharGenWebBrowser webAttach;
		private System.Windows.Forms.CheckBox chkRestricted;
		private System.Windows.Forms.NumericUpDown nupRarity;
		private System.Windows.Forms.Label lblIARar;
		private System.Windows.Forms.Label lblIAMaxSil;
		private System.Windows.Forms.NumericUpDown nudMaxSize;
		private System.Windows.Forms.NumericUpDown nudMaxEnc;
		private System.Windows.Forms.Label lblIAMaxENc;
		private System.Windows.Forms.NumericUpDown nudMinEnc;
		private System.Windows.Forms.Label lblIAMinEnc;
		private System.Windows.Forms.CheckBox chkPassMult;
		private System.Windows.Forms.CheckBox chkPriceMult;
		private System.Windows.Forms.CheckBox chkCrystal;
		private System.Windows.Forms.NumericUpDown nudEnc;
		private System.Windows.Forms.Label lblAEnc;
		private System.Windows.Forms.Panel panArmor;
		private System.Windows.Forms.Label lblIAMaxSoak;
		private System.Windows.Forms.NumericUpDown nudMaxSoak;
		private System.Windows.Forms.Label lblIAMinSoak;
		private System.Windows.Forms.NumericUpDown nudMinSoak;
		private ShapeControl shapeControl1;
		private System.Windows.Forms.Label lblIAArmOptions;
		private ItemSourceCtl cmbSource;
		private System.Windows.Forms.Label lblIAMaxDef;
		private System.Windows.Forms.NumericUpDown nudMaxDef;
		private System.Windows.Forms.Label lblIAMinDef;
		private System.Windows.Forms.NumericUpDown nudMinDef;
		private System.Windows.Forms.ComboBox cmbWeapCat;
		private System.Windows.Forms.CheckBox chkCatMult;
		private ImageButton btnLimits;
		private ImageButton btnMods;
		private System.Windows.Forms.CheckBox chkModPrice;
		private System.Windows.Forms.CheckBox chkForceMaxDef;
		private System.Windows.Forms.CheckBox chkForceMinDef;
		private System.Windows.Forms.CheckBox chkForceMaxSoak;
		private System.Windows.Forms.CheckBox chkForceMinSoak;
	}
}
