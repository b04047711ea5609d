namespace SWCharGen
{
    partial class frmAward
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
            this.lblXP = new System.Windows.Forms.Label();
            this.nudXP = new System.Windows.Forms.NumericUpDown();
            this.lblCredits = new System.Windows.Forms.Label();
            this.nudCredits = new System.Windows.Forms.NumericUpDown();
            this.btnAward = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudXP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCredits)).BeginInit();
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
            this.lblTitle.Text = "AWARD TO MEMBERS:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblXP
            // 
            this.lblXP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXP.Location = new System.Drawing.Point(6, 40);
            this.lblXP.Name = "lblXP";
            this.lblXP.Size = new System.Drawing.Size(160, 22);
            this.lblXP.TabIndex = 1;
            this.lblXP.Text = "Experience:";
            this.lblXP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudXP
            // 
            this.nudXP.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nudXP.Location = new System.Drawing.Point(172, 40);
            this.nudXP.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudXP.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.nudXP.Name = "nudXP";
            this.nudXP.Size = new System.Drawing.Size(120, 22);
            this.nudXP.TabIndex = 2;
            this.nudXP.ThousandsSeparator = true;
            // 
            // lblCredits
            // 
            this.lblCredits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredits.Location = new System.Drawing.Point(6, 70);
            this.lblCredits.Name = "lblCredits";
            this.lblCredits.Size = new System.Drawing.Size(160, 22);
            this.lblCredits.TabIndex = 3;
            this.lblCredits.Text = "Credits:";
            this.lblCredits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudCredits
            // 
            this.nudCredits.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nudCredits.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudCredits.Location = new System.Drawing.Point(172, 70);
            this.nudCredits.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nudCredits.Minimum = new decimal(new int[] { 10000000, 0, 0, -2147483648 });
            this.nudCredits.Name = "nudCredits";
            this.nudCredits.Size = new System.Drawing.Size(120, 22);
            this.nudCredits.TabIndex = 4;
            this.nudCredits.ThousandsSeparator = true;
            // 
            // btnAward
            // 
            this.btnAward.BackColor = System.Drawing.Color.Transparent;
            this.btnAward.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAward.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAward.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAward.ForeColor = System.Drawing.Color.White;
            this.btnAward.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAward.Location = new System.Drawing.Point(69, 104);
            this.btnAward.Name = "btnAward";
            this.btnAward.Size = new System.Drawing.Size(108, 38);
            this.btnAward.TabIndex = 5;
            this.btnAward.Text = "Award";
            this.btnAward.TextAlign = System.Drawing.StringAlignment.Center;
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
            this.btnCancel.Location = new System.Drawing.Point(183, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 38);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmAward
            // 
            this.AcceptButton = this.btnAward;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAward);
            this.Controls.Add(this.nudCredits);
            this.Controls.Add(this.lblCredits);
            this.Controls.Add(this.nudXP);
            this.Controls.Add(this.lblXP);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAward";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Award Experience and Credits";
            ((System.ComponentModel.ISupportInitialize)(this.nudXP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCredits)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblXP;
        private System.Windows.Forms.NumericUpDown nudXP;
        private System.Windows.Forms.Label lblCredits;
        private System.Windows.Forms.NumericUpDown nudCredits;
        private ImageButton btnAward;
        private ImageButton btnCancel;
    }
}
