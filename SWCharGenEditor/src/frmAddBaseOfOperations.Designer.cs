namespace SWCharGen
{
    partial class frmAddBaseOfOperations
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.cmbSource = new SWCharGen.ItemSourceCtl();
            this.lblCredits = new System.Windows.Forms.Label();
            this.nudCredits = new System.Windows.Forms.NumericUpDown();
            this.lblObligation = new System.Windows.Forms.Label();
            this.nudObligation = new System.Windows.Forms.NumericUpDown();
            this.lblMaxUpgrades = new System.Windows.Forms.Label();
            this.nudMaxUpgrades = new System.Windows.Forms.NumericUpDown();
            this.chkNPCPerMember = new System.Windows.Forms.CheckBox();
            this.lblFoci = new System.Windows.Forms.Label();
            this.clbFoci = new System.Windows.Forms.CheckedListBox();
            this.lblAvailable = new System.Windows.Forms.Label();
            this.clbAvailable = new System.Windows.Forms.CheckedListBox();
            this.lblBuiltIn = new System.Windows.Forms.Label();
            this.clbBuiltIn = new System.Windows.Forms.CheckedListBox();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudObligation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxUpgrades)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(8, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(130, 23);
            this.lblName.Text = "BASE NAME:";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtName.Location = new System.Drawing.Point(148, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(175, 23);
            this.txtName.TabIndex = 0;
            // 
            // lblKey
            // 
            this.lblKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKey.Location = new System.Drawing.Point(8, 36);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(130, 23);
            this.lblKey.Text = "BASE KEY:";
            // 
            // txtKey
            // 
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Location = new System.Drawing.Point(148, 36);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(175, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSource.Location = new System.Drawing.Point(8, 64);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(130, 23);
            this.lblSource.Text = "SOURCE:";
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(148, 64);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 2;
            // 
            // lblCredits
            // 
            this.lblCredits.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCredits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCredits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCredits.Location = new System.Drawing.Point(8, 153);
            this.lblCredits.Name = "lblCredits";
            this.lblCredits.Size = new System.Drawing.Size(130, 23);
            this.lblCredits.Text = "COST:";
            // 
            // nudCredits
            // 
            this.nudCredits.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudCredits.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nudCredits.Location = new System.Drawing.Point(148, 153);
            this.nudCredits.Name = "nudCredits";
            this.nudCredits.Size = new System.Drawing.Size(80, 23);
            this.nudCredits.TabIndex = 3;
            // 
            // lblObligation
            // 
            this.lblObligation.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblObligation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblObligation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblObligation.Location = new System.Drawing.Point(238, 153);
            this.lblObligation.Name = "lblObligation";
            this.lblObligation.Size = new System.Drawing.Size(110, 23);
            this.lblObligation.Text = "OBLIGATION:";
            // 
            // nudObligation
            // 
            this.nudObligation.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudObligation.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudObligation.Location = new System.Drawing.Point(358, 153);
            this.nudObligation.Name = "nudObligation";
            this.nudObligation.Size = new System.Drawing.Size(60, 23);
            this.nudObligation.TabIndex = 4;
            // 
            // lblMaxUpgrades
            // 
            this.lblMaxUpgrades.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMaxUpgrades.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblMaxUpgrades.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMaxUpgrades.Location = new System.Drawing.Point(8, 181);
            this.lblMaxUpgrades.Name = "lblMaxUpgrades";
            this.lblMaxUpgrades.Size = new System.Drawing.Size(130, 23);
            this.lblMaxUpgrades.Text = "MAX UPGRADES:";
            // 
            // nudMaxUpgrades
            // 
            this.nudMaxUpgrades.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudMaxUpgrades.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.nudMaxUpgrades.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudMaxUpgrades.Location = new System.Drawing.Point(148, 181);
            this.nudMaxUpgrades.Name = "nudMaxUpgrades";
            this.nudMaxUpgrades.Size = new System.Drawing.Size(80, 23);
            this.nudMaxUpgrades.TabIndex = 5;
            // 
            // chkNPCPerMember
            // 
            this.chkNPCPerMember.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkNPCPerMember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.chkNPCPerMember.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNPCPerMember.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNPCPerMember.Location = new System.Drawing.Point(238, 181);
            this.chkNPCPerMember.Name = "chkNPCPerMember";
            this.chkNPCPerMember.Size = new System.Drawing.Size(180, 23);
            this.chkNPCPerMember.TabIndex = 6;
            this.chkNPCPerMember.Text = "NPC PER MEMBER:";
            // 
            // lblFoci
            // 
            this.lblFoci.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFoci.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblFoci.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFoci.Location = new System.Drawing.Point(8, 213);
            this.lblFoci.Name = "lblFoci";
            this.lblFoci.Size = new System.Drawing.Size(180, 23);
            this.lblFoci.Text = "FOCI:";
            // 
            // clbFoci
            // 
            this.clbFoci.Font = new System.Drawing.Font("Candara", 9.75F);
            this.clbFoci.CheckOnClick = true;
            this.clbFoci.IntegralHeight = false;
            this.clbFoci.Location = new System.Drawing.Point(8, 237);
            this.clbFoci.Name = "clbFoci";
            this.clbFoci.Size = new System.Drawing.Size(176, 150);
            this.clbFoci.TabIndex = 7;
            // 
            // lblAvailable
            // 
            this.lblAvailable.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAvailable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAvailable.Location = new System.Drawing.Point(190, 213);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(180, 23);
            this.lblAvailable.Text = "UPGRADES:";
            // 
            // clbAvailable
            // 
            this.clbAvailable.Font = new System.Drawing.Font("Candara", 9.75F);
            this.clbAvailable.CheckOnClick = true;
            this.clbAvailable.IntegralHeight = false;
            this.clbAvailable.Location = new System.Drawing.Point(190, 237);
            this.clbAvailable.Name = "clbAvailable";
            this.clbAvailable.Size = new System.Drawing.Size(176, 150);
            this.clbAvailable.TabIndex = 8;
            // 
            // lblBuiltIn
            // 
            this.lblBuiltIn.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBuiltIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBuiltIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBuiltIn.Location = new System.Drawing.Point(372, 213);
            this.lblBuiltIn.Name = "lblBuiltIn";
            this.lblBuiltIn.Size = new System.Drawing.Size(180, 23);
            this.lblBuiltIn.Text = "BUILT IN:";
            // 
            // clbBuiltIn
            // 
            this.clbBuiltIn.Font = new System.Drawing.Font("Candara", 9.75F);
            this.clbBuiltIn.CheckOnClick = true;
            this.clbBuiltIn.IntegralHeight = false;
            this.clbBuiltIn.Location = new System.Drawing.Point(372, 237);
            this.clbBuiltIn.Name = "clbBuiltIn";
            this.clbBuiltIn.Size = new System.Drawing.Size(176, 150);
            this.clbBuiltIn.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(458, 395);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 34);
            this.btnCancel.TabIndex = 90;
            this.btnCancel.Text = "Cancel";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.Location = new System.Drawing.Point(358, 395);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 34);
            this.btnAdd.TabIndex = 89;
            this.btnAdd.Text = "Add";
            // 
            // frmAddBaseOfOperations
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(556, 439);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.clbBuiltIn);
            this.Controls.Add(this.lblBuiltIn);
            this.Controls.Add(this.clbAvailable);
            this.Controls.Add(this.lblAvailable);
            this.Controls.Add(this.clbFoci);
            this.Controls.Add(this.lblFoci);
            this.Controls.Add(this.chkNPCPerMember);
            this.Controls.Add(this.nudMaxUpgrades);
            this.Controls.Add(this.lblMaxUpgrades);
            this.Controls.Add(this.nudObligation);
            this.Controls.Add(this.lblObligation);
            this.Controls.Add(this.nudCredits);
            this.Controls.Add(this.lblCredits);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddBaseOfOperations";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or Modify Base of Operations";
            ((System.ComponentModel.ISupportInitialize)(this.nudCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudObligation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxUpgrades)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblSource;
        private SWCharGen.ItemSourceCtl cmbSource;
        private System.Windows.Forms.Label lblCredits;
        private System.Windows.Forms.NumericUpDown nudCredits;
        private System.Windows.Forms.Label lblObligation;
        private System.Windows.Forms.NumericUpDown nudObligation;
        private System.Windows.Forms.Label lblMaxUpgrades;
        private System.Windows.Forms.NumericUpDown nudMaxUpgrades;
        private System.Windows.Forms.CheckBox chkNPCPerMember;
        private System.Windows.Forms.Label lblFoci;
        private System.Windows.Forms.CheckedListBox clbFoci;
        private System.Windows.Forms.Label lblAvailable;
        private System.Windows.Forms.CheckedListBox clbAvailable;
        private System.Windows.Forms.Label lblBuiltIn;
        private System.Windows.Forms.CheckedListBox clbBuiltIn;
        private SWCharGen.ImageButton btnCancel;
        private SWCharGen.ImageButton btnAdd;
    }
}
