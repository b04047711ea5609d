namespace SWCharGen
{
    partial class frmAttachmentMods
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
            this.ctlBaseMods = new SWCharGen.ctlMods();
            this.ctlAddedMods = new SWCharGen.ctlMods();
            this.ctlInnateWeapons1 = new SWCharGen.ctlInnateWeapons();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnOK = new SWCharGen.ImageButton();
            this.SuspendLayout();
            // 
            // ctlBaseMods
            // 
            this.ctlBaseMods.Location = new System.Drawing.Point(8, 8);
            this.ctlBaseMods.Name = "ctlBaseMods";
            this.ctlBaseMods.Size = new System.Drawing.Size(296, 222);
            this.ctlBaseMods.TabIndex = 0;
            this.ctlBaseMods.Title = "BASE MODS:";
            // 
            // ctlAddedMods
            // 
            this.ctlAddedMods.Location = new System.Drawing.Point(312, 8);
            this.ctlAddedMods.Name = "ctlAddedMods";
            this.ctlAddedMods.Size = new System.Drawing.Size(296, 222);
            this.ctlAddedMods.TabIndex = 1;
            this.ctlAddedMods.Title = "OPTIONAL MODS:";
            // 
            // ctlInnateWeapons1
            // 
            this.ctlInnateWeapons1.Location = new System.Drawing.Point(616, 8);
            this.ctlInnateWeapons1.Name = "ctlInnateWeapons1";
            this.ctlInnateWeapons1.Size = new System.Drawing.Size(276, 222);
            this.ctlInnateWeapons1.TabIndex = 2;
            this.ctlInnateWeapons1.Title = "INNATE WEAPONS:";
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
            this.btnCancel.Location = new System.Drawing.Point(802, 238);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 34);
            this.btnCancel.TabIndex = 90;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOK.Location = new System.Drawing.Point(702, 238);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 34);
            this.btnOK.TabIndex = 89;
            this.btnOK.Text = "OK";
            // 
            // frmAttachmentMods
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(900, 282);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ctlInnateWeapons1);
            this.Controls.Add(this.ctlAddedMods);
            this.Controls.Add(this.ctlBaseMods);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAttachmentMods";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Attachment Mods";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SWCharGen.ctlMods ctlBaseMods;
        private SWCharGen.ctlMods ctlAddedMods;
        private SWCharGen.ctlInnateWeapons ctlInnateWeapons1;
        private SWCharGen.ImageButton btnCancel;
        private SWCharGen.ImageButton btnOK;
    }
}
