namespace SWCharGen
{
    partial class frmSelectEncPrint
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkGroups = new System.Windows.Forms.CheckBox();
            this.chkAdvDesc = new System.Windows.Forms.CheckBox();
            this.chkInit = new System.Windows.Forms.CheckBox();
            this.lblInitExtra = new System.Windows.Forms.Label();
            this.nudInitExtra = new System.Windows.Forms.NumericUpDown();
            this.chkRosters = new System.Windows.Forms.CheckBox();
            this.chkVehicles = new System.Windows.Forms.CheckBox();
            this.btnPrint = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudInitExtra)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(345, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "ENCOUNTER PRINT OPTIONS:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkGroups
            // 
            this.chkGroups.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGroups.Location = new System.Drawing.Point(12, 36);
            this.chkGroups.Name = "chkGroups";
            this.chkGroups.Size = new System.Drawing.Size(330, 20);
            this.chkGroups.TabIndex = 1;
            this.chkGroups.Text = "Include adversary groups";
            this.chkGroups.UseVisualStyleBackColor = true;
            // 
            // chkAdvDesc
            // 
            this.chkAdvDesc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAdvDesc.Location = new System.Drawing.Point(30, 60);
            this.chkAdvDesc.Name = "chkAdvDesc";
            this.chkAdvDesc.Size = new System.Drawing.Size(312, 20);
            this.chkAdvDesc.TabIndex = 2;
            this.chkAdvDesc.Text = "Include adversary descriptions";
            this.chkAdvDesc.UseVisualStyleBackColor = true;
            // 
            // chkInit
            // 
            this.chkInit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInit.Location = new System.Drawing.Point(12, 84);
            this.chkInit.Name = "chkInit";
            this.chkInit.Size = new System.Drawing.Size(330, 20);
            this.chkInit.TabIndex = 3;
            this.chkInit.Text = "Include initiative tracker";
            this.chkInit.UseVisualStyleBackColor = true;
            // 
            // lblInitExtra
            // 
            this.lblInitExtra.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblInitExtra.Location = new System.Drawing.Point(30, 108);
            this.lblInitExtra.Name = "lblInitExtra";
            this.lblInitExtra.Size = new System.Drawing.Size(240, 22);
            this.lblInitExtra.TabIndex = 4;
            this.lblInitExtra.Text = "Extra initiative slots:";
            this.lblInitExtra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudInitExtra
            // 
            this.nudInitExtra.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nudInitExtra.Location = new System.Drawing.Point(276, 108);
            this.nudInitExtra.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nudInitExtra.Name = "nudInitExtra";
            this.nudInitExtra.Size = new System.Drawing.Size(66, 22);
            this.nudInitExtra.TabIndex = 5;
            // 
            // chkRosters
            // 
            this.chkRosters.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRosters.Location = new System.Drawing.Point(12, 136);
            this.chkRosters.Name = "chkRosters";
            this.chkRosters.Size = new System.Drawing.Size(330, 20);
            this.chkRosters.TabIndex = 6;
            this.chkRosters.Text = "Include vehicle rosters";
            this.chkRosters.UseVisualStyleBackColor = true;
            // 
            // chkVehicles
            // 
            this.chkVehicles.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVehicles.Location = new System.Drawing.Point(12, 160);
            this.chkVehicles.Name = "chkVehicles";
            this.chkVehicles.Size = new System.Drawing.Size(330, 20);
            this.chkVehicles.TabIndex = 7;
            this.chkVehicles.Text = "Include vehicle sheets";
            this.chkVehicles.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnPrint.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnPrint.Location = new System.Drawing.Point(69, 192);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 38);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.StringAlignment.Center;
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
            this.btnCancel.Location = new System.Drawing.Point(183, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 38);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmSelectEncPrint
            // 
            this.AcceptButton = this.btnPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 238);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.chkVehicles);
            this.Controls.Add(this.chkRosters);
            this.Controls.Add(this.nudInitExtra);
            this.Controls.Add(this.lblInitExtra);
            this.Controls.Add(this.chkInit);
            this.Controls.Add(this.chkAdvDesc);
            this.Controls.Add(this.chkGroups);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectEncPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Encounter";
            ((System.ComponentModel.ISupportInitialize)(this.nudInitExtra)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.CheckBox chkGroups;
        private System.Windows.Forms.CheckBox chkAdvDesc;
        private System.Windows.Forms.CheckBox chkInit;
        private System.Windows.Forms.Label lblInitExtra;
        private System.Windows.Forms.NumericUpDown nudInitExtra;
        private System.Windows.Forms.CheckBox chkRosters;
        private System.Windows.Forms.CheckBox chkVehicles;
        private ImageButton btnPrint;
        private ImageButton btnCancel;
    }
}
