namespace SWCharGen
{
    partial class frmAddVehicleWeapon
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
            this.lblWeapon = new System.Windows.Forms.Label();
            this.cmbWeapon = new System.Windows.Forms.ComboBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.lblArcs = new System.Windows.Forms.Label();
            this.chkFore = new System.Windows.Forms.CheckBox();
            this.chkAft = new System.Windows.Forms.CheckBox();
            this.chkPort = new System.Windows.Forms.CheckBox();
            this.chkStarboard = new System.Windows.Forms.CheckBox();
            this.chkDorsal = new System.Windows.Forms.CheckBox();
            this.chkVentral = new System.Windows.Forms.CheckBox();
            this.chkTurret = new System.Windows.Forms.CheckBox();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnOK = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWeapon
            // 
            this.lblWeapon.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeapon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblWeapon.Location = new System.Drawing.Point(9, 8);
            this.lblWeapon.Name = "lblWeapon";
            this.lblWeapon.Size = new System.Drawing.Size(322, 22);
            this.lblWeapon.TabIndex = 0;
            this.lblWeapon.Text = "VEHICLE WEAPON:";
            // 
            // cmbWeapon
            // 
            this.cmbWeapon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeapon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeapon.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbWeapon.FormattingEnabled = true;
            this.cmbWeapon.Location = new System.Drawing.Point(12, 33);
            this.cmbWeapon.Name = "cmbWeapon";
            this.cmbWeapon.Size = new System.Drawing.Size(316, 23);
            this.cmbWeapon.TabIndex = 1;
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCount.Location = new System.Drawing.Point(9, 68);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(100, 22);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = "COUNT:";
            // 
            // nudCount
            // 
            this.nudCount.Font = new System.Drawing.Font("Candara", 9.75F);
            this.nudCount.Location = new System.Drawing.Point(112, 68);
            this.nudCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(55, 23);
            this.nudCount.TabIndex = 3;
            this.nudCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblArcs
            // 
            this.lblArcs.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArcs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblArcs.Location = new System.Drawing.Point(9, 104);
            this.lblArcs.Name = "lblArcs";
            this.lblArcs.Size = new System.Drawing.Size(322, 22);
            this.lblArcs.TabIndex = 4;
            this.lblArcs.Text = "FIRING ARCS:";
            // 
            // chkFore
            // 
            this.chkFore.Font = new System.Drawing.Font("Candara", 9.75F);
            this.chkFore.Location = new System.Drawing.Point(12, 132);
            this.chkFore.Name = "chkFore";
            this.chkFore.Size = new System.Drawing.Size(95, 22);
            this.chkFore.TabIndex = 5;
            this.chkFore.Text = "Fore";
            this.chkFore.UseVisualStyleBackColor = true;
            // 
            // chkAft
            // 
            this.chkAft.Font = new System.Drawing.Font("Candara", 9.75F);
            this.chkAft.Location = new System.Drawing.Point(112, 132);
            this.chkAft.Name = "chkAft";
            this.chkAft.Size = new System.Drawing.Size(95, 22);
            this.chkAft.TabIndex = 6;
            this.chkAft.Text = "Aft";
            this.chkAft.UseVisualStyleBackColor = true;
            // 
            // chkPort
            // 
            this.chkPort.Font = new System.Drawing.Font("Candara", 9.75F);
            this.chkPort.Location = new System.Drawing.Point(212, 132);
            this.chkPort.Name = "chkPort";
            this.chkPort.Size = new System.Drawing.Size(95, 22);
            this.chkPort.TabIndex = 7;
            this.chkPort.Text = "Port";
            this.chkPort.UseVisualStyleBackColor = true;
            // 
            // chkStarboard
            // 
            this.chkStarboard.Font = new System.Drawing.Font("Candara", 9.75F);
            this.chkStarboard.Location = new System.Drawing.Point(12, 156);
            this.chkStarboard.Name = "chkStarboard";
            this.chkStarboard.Size = new System.Drawing.Size(95, 22);
            this.chkStarboard.TabIndex = 8;
            this.chkStarboard.Text = "Starboard";
            this.chkStarboard.UseVisualStyleBackColor = true;
            // 
            // chkDorsal
            // 
            this.chkDorsal.Font = new System.Drawing.Font("Candara", 9.75F);
            this.chkDorsal.Location = new System.Drawing.Point(112, 156);
            this.chkDorsal.Name = "chkDorsal";
            this.chkDorsal.Size = new System.Drawing.Size(95, 22);
            this.chkDorsal.TabIndex = 9;
            this.chkDorsal.Text = "Dorsal";
            this.chkDorsal.UseVisualStyleBackColor = true;
            // 
            // chkVentral
            // 
            this.chkVentral.Font = new System.Drawing.Font("Candara", 9.75F);
            this.chkVentral.Location = new System.Drawing.Point(212, 156);
            this.chkVentral.Name = "chkVentral";
            this.chkVentral.Size = new System.Drawing.Size(95, 22);
            this.chkVentral.TabIndex = 10;
            this.chkVentral.Text = "Ventral";
            this.chkVentral.UseVisualStyleBackColor = true;
            // 
            // chkTurret
            // 
            this.chkTurret.Font = new System.Drawing.Font("Candara", 9.75F);
            this.chkTurret.Location = new System.Drawing.Point(12, 186);
            this.chkTurret.Name = "chkTurret";
            this.chkTurret.Size = new System.Drawing.Size(200, 22);
            this.chkTurret.TabIndex = 11;
            this.chkTurret.Text = "Turret Mounted";
            this.chkTurret.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOK.Location = new System.Drawing.Point(68, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 39);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(172, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 39);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmAddVehicleWeapon
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 271);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkTurret);
            this.Controls.Add(this.chkVentral);
            this.Controls.Add(this.chkDorsal);
            this.Controls.Add(this.chkStarboard);
            this.Controls.Add(this.chkPort);
            this.Controls.Add(this.chkAft);
            this.Controls.Add(this.chkFore);
            this.Controls.Add(this.lblArcs);
            this.Controls.Add(this.nudCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.cmbWeapon);
            this.Controls.Add(this.lblWeapon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddVehicleWeapon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vehicle Weapon";
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblWeapon;
        private System.Windows.Forms.ComboBox cmbWeapon;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.NumericUpDown nudCount;
        private System.Windows.Forms.Label lblArcs;
        private System.Windows.Forms.CheckBox chkFore;
        private System.Windows.Forms.CheckBox chkAft;
        private System.Windows.Forms.CheckBox chkPort;
        private System.Windows.Forms.CheckBox chkStarboard;
        private System.Windows.Forms.CheckBox chkDorsal;
        private System.Windows.Forms.CheckBox chkVentral;
        private System.Windows.Forms.CheckBox chkTurret;
        private ImageButton btnCancel;
        private ImageButton btnOK;
    }
}
