namespace SWCharGen
{
    partial class EditEquipment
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCredits = new System.Windows.Forms.Label();
            this.lblEnc = new System.Windows.Forms.Label();
            this.dvgEquip = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEquipped = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.webDesc = new SWCharGen.SWCharGenWebBrowser();
            this.btnAddWeapon = new SWCharGen.ImageButton();
            this.btnAddArmor = new SWCharGen.ImageButton();
            this.btnAddGear = new SWCharGen.ImageButton();
            this.btnSell = new SWCharGen.ImageButton();
            this.btnRemove = new SWCharGen.ImageButton();
            this.btnSplit = new SWCharGen.ImageButton();
            this.btnAttach = new SWCharGen.ImageButton();
            this.btnDetach = new SWCharGen.ImageButton();
            this.btnTransfer = new SWCharGen.ImageButton();
            this.btnStat = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgEquip)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(6, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(160, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "EQUIPMENT:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCredits
            // 
            this.lblCredits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCredits.Location = new System.Drawing.Point(170, 6);
            this.lblCredits.Name = "lblCredits";
            this.lblCredits.Size = new System.Drawing.Size(150, 22);
            this.lblCredits.TabIndex = 1;
            this.lblCredits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEnc
            // 
            this.lblEnc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEnc.Location = new System.Drawing.Point(326, 6);
            this.lblEnc.Name = "lblEnc";
            this.lblEnc.Size = new System.Drawing.Size(160, 22);
            this.lblEnc.TabIndex = 2;
            this.lblEnc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dvgEquip
            // 
            this.dvgEquip.AllowUserToAddRows = false;
            this.dvgEquip.AllowUserToDeleteRows = false;
            this.dvgEquip.AllowUserToResizeRows = false;
            this.dvgEquip.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgEquip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgEquip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colType,
            this.colQty,
            this.colEnc,
            this.colValue,
            this.colEquipped});
            this.dvgEquip.Location = new System.Drawing.Point(6, 32);
            this.dvgEquip.MultiSelect = false;
            this.dvgEquip.Name = "dvgEquip";
            this.dvgEquip.ReadOnly = true;
            this.dvgEquip.RowHeadersVisible = false;
            this.dvgEquip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgEquip.Size = new System.Drawing.Size(480, 270);
            this.dvgEquip.TabIndex = 3;

            // 
            // colName
            // 
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.Width = 200;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.Width = 70;
            // 
            // colQty
            // 
            this.colQty.HeaderText = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Width = 45;
            // 
            // colEnc
            // 
            this.colEnc.HeaderText = "Enc";
            this.colEnc.Name = "colEnc";
            this.colEnc.Width = 45;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Width = 65;
            // 
            // colEquipped
            // 
            this.colEquipped.HeaderText = "Equipped";
            this.colEquipped.Name = "colEquipped";
            this.colEquipped.Width = 55;
            // 
            // webDesc
            // 
            this.webDesc.DisplayText = "";
            this.webDesc.Location = new System.Drawing.Point(6, 308);
            this.webDesc.Name = "webDesc";
            this.webDesc.Size = new System.Drawing.Size(480, 140);
            this.webDesc.TabIndex = 4;
            // 
            // btnAddWeapon
            // 
            this.btnAddWeapon.BackColor = System.Drawing.Color.Transparent;
            this.btnAddWeapon.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAddWeapon.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddWeapon.ForeColor = System.Drawing.Color.White;
            this.btnAddWeapon.Image = Properties.Resources.GreenButton;
            this.btnAddWeapon.Location = new System.Drawing.Point(496, 32);
            this.btnAddWeapon.Name = "btnAddWeapon";
            this.btnAddWeapon.Size = new System.Drawing.Size(136, 36);
            this.btnAddWeapon.TabIndex = 5;
            this.btnAddWeapon.Text = "Add Weapon";
            this.btnAddWeapon.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAddArmor
            // 
            this.btnAddArmor.BackColor = System.Drawing.Color.Transparent;
            this.btnAddArmor.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAddArmor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddArmor.ForeColor = System.Drawing.Color.White;
            this.btnAddArmor.Image = Properties.Resources.GreenButton;
            this.btnAddArmor.Location = new System.Drawing.Point(496, 74);
            this.btnAddArmor.Name = "btnAddArmor";
            this.btnAddArmor.Size = new System.Drawing.Size(136, 36);
            this.btnAddArmor.TabIndex = 6;
            this.btnAddArmor.Text = "Add Armor";
            this.btnAddArmor.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAddGear
            // 
            this.btnAddGear.BackColor = System.Drawing.Color.Transparent;
            this.btnAddGear.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAddGear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddGear.ForeColor = System.Drawing.Color.White;
            this.btnAddGear.Image = Properties.Resources.GreenButton;
            this.btnAddGear.Location = new System.Drawing.Point(496, 116);
            this.btnAddGear.Name = "btnAddGear";
            this.btnAddGear.Size = new System.Drawing.Size(136, 36);
            this.btnAddGear.TabIndex = 7;
            this.btnAddGear.Text = "Add Gear";
            this.btnAddGear.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnSell
            // 
            this.btnSell.BackColor = System.Drawing.Color.Transparent;
            this.btnSell.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnSell.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSell.ForeColor = System.Drawing.Color.White;
            this.btnSell.Image = Properties.Resources.GreenButton;
            this.btnSell.Location = new System.Drawing.Point(496, 158);
            this.btnSell.Name = "btnSell";
            this.btnSell.Size = new System.Drawing.Size(136, 36);
            this.btnSell.TabIndex = 8;
            this.btnSell.Text = "Sell";
            this.btnSell.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = Properties.Resources.GreenButton;
            this.btnRemove.Location = new System.Drawing.Point(496, 200);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(136, 36);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnSplit
            // 
            this.btnSplit.BackColor = System.Drawing.Color.Transparent;
            this.btnSplit.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnSplit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSplit.ForeColor = System.Drawing.Color.White;
            this.btnSplit.Image = Properties.Resources.GreenButton;
            this.btnSplit.Location = new System.Drawing.Point(496, 242);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(136, 36);
            this.btnSplit.TabIndex = 10;
            this.btnSplit.Text = "Split Stack";
            this.btnSplit.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAttach
            // 
            this.btnAttach.BackColor = System.Drawing.Color.Transparent;
            this.btnAttach.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAttach.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAttach.ForeColor = System.Drawing.Color.White;
            this.btnAttach.Image = Properties.Resources.GreenButton;
            this.btnAttach.Location = new System.Drawing.Point(496, 284);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(136, 36);
            this.btnAttach.TabIndex = 11;
            this.btnAttach.Text = "Attach";
            this.btnAttach.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnDetach
            // 
            this.btnDetach.BackColor = System.Drawing.Color.Transparent;
            this.btnDetach.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnDetach.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDetach.ForeColor = System.Drawing.Color.White;
            this.btnDetach.Image = Properties.Resources.GreenButton;
            this.btnDetach.Location = new System.Drawing.Point(496, 326);
            this.btnDetach.Name = "btnDetach";
            this.btnDetach.Size = new System.Drawing.Size(136, 36);
            this.btnDetach.TabIndex = 12;
            this.btnDetach.Text = "Detach";
            this.btnDetach.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnTransfer
            // 
            this.btnTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnTransfer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTransfer.ForeColor = System.Drawing.Color.White;
            this.btnTransfer.Image = Properties.Resources.GreenButton;
            this.btnTransfer.Location = new System.Drawing.Point(496, 368);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(136, 36);
            this.btnTransfer.TabIndex = 13;
            this.btnTransfer.Text = "Transfer";
            this.btnTransfer.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnStat
            // 
            this.btnStat.BackColor = System.Drawing.Color.Transparent;
            this.btnStat.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnStat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnStat.ForeColor = System.Drawing.Color.White;
            this.btnStat.Image = Properties.Resources.GreenButton;
            this.btnStat.Location = new System.Drawing.Point(496, 410);
            this.btnStat.Name = "btnStat";
            this.btnStat.Size = new System.Drawing.Size(136, 36);
            this.btnStat.TabIndex = 14;
            this.btnStat.Text = "Stat Block";
            this.btnStat.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // EditEquipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCredits);
            this.Controls.Add(this.lblEnc);
            this.Controls.Add(this.dvgEquip);
            this.Controls.Add(this.webDesc);
            this.Controls.Add(this.btnAddWeapon);
            this.Controls.Add(this.btnAddArmor);
            this.Controls.Add(this.btnAddGear);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSplit);
            this.Controls.Add(this.btnAttach);
            this.Controls.Add(this.btnDetach);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnStat);
            this.Name = "EditEquipment";
            this.Size = new System.Drawing.Size(640, 454);
            ((System.ComponentModel.ISupportInitialize)(this.dvgEquip)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCredits;
        private System.Windows.Forms.Label lblEnc;
        private System.Windows.Forms.DataGridView dvgEquip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEquipped;
        private SWCharGenWebBrowser webDesc;
        private ImageButton btnAddWeapon;
        private ImageButton btnAddArmor;
        private ImageButton btnAddGear;
        private ImageButton btnSell;
        private ImageButton btnRemove;
        private ImageButton btnSplit;
        private ImageButton btnAttach;
        private ImageButton btnDetach;
        private ImageButton btnTransfer;
        private ImageButton btnStat;
    }
}
