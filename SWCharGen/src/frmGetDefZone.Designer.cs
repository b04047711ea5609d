namespace SWCharGen
{
    partial class frmGetDefZone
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
            this.radFore = new System.Windows.Forms.RadioButton();
            this.radAft = new System.Windows.Forms.RadioButton();
            this.radPort = new System.Windows.Forms.RadioButton();
            this.radStarboard = new System.Windows.Forms.RadioButton();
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
            this.lblTitle.Text = "CHOOSE DEFENSE ZONE:";
            // 
            // radFore
            // 
            this.radFore.Font = new System.Drawing.Font("Candara", 9.75F);
            this.radFore.Location = new System.Drawing.Point(12, 36);
            this.radFore.Name = "radFore";
            this.radFore.Size = new System.Drawing.Size(316, 22);
            this.radFore.TabIndex = 1;
            this.radFore.TabStop = true;
            this.radFore.Text = "Fore";
            this.radFore.UseVisualStyleBackColor = true;
            // 
            // radAft
            // 
            this.radAft.Font = new System.Drawing.Font("Candara", 9.75F);
            this.radAft.Location = new System.Drawing.Point(12, 62);
            this.radAft.Name = "radAft";
            this.radAft.Size = new System.Drawing.Size(316, 22);
            this.radAft.TabIndex = 2;
            this.radAft.TabStop = true;
            this.radAft.Text = "Aft";
            this.radAft.UseVisualStyleBackColor = true;
            // 
            // radPort
            // 
            this.radPort.Font = new System.Drawing.Font("Candara", 9.75F);
            this.radPort.Location = new System.Drawing.Point(12, 88);
            this.radPort.Name = "radPort";
            this.radPort.Size = new System.Drawing.Size(316, 22);
            this.radPort.TabIndex = 3;
            this.radPort.TabStop = true;
            this.radPort.Text = "Port";
            this.radPort.UseVisualStyleBackColor = true;
            // 
            // radStarboard
            // 
            this.radStarboard.Font = new System.Drawing.Font("Candara", 9.75F);
            this.radStarboard.Location = new System.Drawing.Point(12, 114);
            this.radStarboard.Name = "radStarboard";
            this.radStarboard.Size = new System.Drawing.Size(316, 22);
            this.radStarboard.TabIndex = 4;
            this.radStarboard.TabStop = true;
            this.radStarboard.Text = "Starboard";
            this.radStarboard.UseVisualStyleBackColor = true;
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
            // frmGetDefZone
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 209);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.radStarboard);
            this.Controls.Add(this.radPort);
            this.Controls.Add(this.radAft);
            this.Controls.Add(this.radFore);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetDefZone";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Defense Zone";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RadioButton radFore;
        private System.Windows.Forms.RadioButton radAft;
        private System.Windows.Forms.RadioButton radPort;
        private System.Windows.Forms.RadioButton radStarboard;
        private ImageButton btnOK;
        private ImageButton btnCancel;
    }
}
