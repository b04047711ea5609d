namespace SWCharGen
{
    partial class frmIntegratedImp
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
            this.radIncreasePass = new System.Windows.Forms.RadioButton();
            this.radDecreasePass = new System.Windows.Forms.RadioButton();
            this.radIncreaseCrew = new System.Windows.Forms.RadioButton();
            this.radDecreaseCrew = new System.Windows.Forms.RadioButton();
            this.btnOK = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(9, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(322, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "INTEGRATED IMPROVEMENT:";
            // 
            // radIncreasePass
            // 
            this.radIncreasePass.Font = new System.Drawing.Font("Candara", 9.75F);
            this.radIncreasePass.Location = new System.Drawing.Point(12, 36);
            this.radIncreasePass.Name = "radIncreasePass";
            this.radIncreasePass.Size = new System.Drawing.Size(316, 22);
            this.radIncreasePass.TabIndex = 1;
            this.radIncreasePass.TabStop = true;
            this.radIncreasePass.Text = "Increase passenger capacity by half";
            this.radIncreasePass.UseVisualStyleBackColor = true;
            // 
            // radDecreasePass
            // 
            this.radDecreasePass.Font = new System.Drawing.Font("Candara", 9.75F);
            this.radDecreasePass.Location = new System.Drawing.Point(12, 62);
            this.radDecreasePass.Name = "radDecreasePass";
            this.radDecreasePass.Size = new System.Drawing.Size(316, 22);
            this.radDecreasePass.TabIndex = 2;
            this.radDecreasePass.TabStop = true;
            this.radDecreasePass.Text = "Decrease passenger capacity by half";
            this.radDecreasePass.UseVisualStyleBackColor = true;
            // 
            // radIncreaseCrew
            // 
            this.radIncreaseCrew.Font = new System.Drawing.Font("Candara", 9.75F);
            this.radIncreaseCrew.Location = new System.Drawing.Point(12, 88);
            this.radIncreaseCrew.Name = "radIncreaseCrew";
            this.radIncreaseCrew.Size = new System.Drawing.Size(316, 22);
            this.radIncreaseCrew.TabIndex = 3;
            this.radIncreaseCrew.TabStop = true;
            this.radIncreaseCrew.Text = "Increase crew capacity by half";
            this.radIncreaseCrew.UseVisualStyleBackColor = true;
            // 
            // radDecreaseCrew
            // 
            this.radDecreaseCrew.Font = new System.Drawing.Font("Candara", 9.75F);
            this.radDecreaseCrew.Location = new System.Drawing.Point(12, 114);
            this.radDecreaseCrew.Name = "radDecreaseCrew";
            this.radDecreaseCrew.Size = new System.Drawing.Size(316, 22);
            this.radDecreaseCrew.TabIndex = 4;
            this.radDecreaseCrew.TabStop = true;
            this.radDecreaseCrew.Text = "Decrease crew capacity by half";
            this.radDecreaseCrew.UseVisualStyleBackColor = true;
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
            this.btnOK.Location = new System.Drawing.Point(66, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 39);
            this.btnOK.TabIndex = 5;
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
            this.btnCancel.Location = new System.Drawing.Point(174, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 39);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmIntegratedImp
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 209);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.radDecreaseCrew);
            this.Controls.Add(this.radIncreaseCrew);
            this.Controls.Add(this.radDecreasePass);
            this.Controls.Add(this.radIncreasePass);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIntegratedImp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Integrated Improvement";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RadioButton radIncreasePass;
        private System.Windows.Forms.RadioButton radDecreasePass;
        private System.Windows.Forms.RadioButton radIncreaseCrew;
        private System.Windows.Forms.RadioButton radDecreaseCrew;
        private ImageButton btnOK;
        private ImageButton btnCancel;
    }
}
