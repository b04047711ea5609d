namespace SWCharGen
{
    partial class frmAttachOrWeapon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAttachOrWeapon));
            this.rdoWeap = new System.Windows.Forms.RadioButton();
            this.rdoAttach = new System.Windows.Forms.RadioButton();
            this.btnWeapCancel = new ImageButton();
            this.btnWeapOK = new ImageButton();
            this.SuspendLayout();
            // 
            // rdoWeap
            // 
            this.rdoWeap.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoWeap.Location = new System.Drawing.Point(12, 40);
            this.rdoWeap.Name = "rdoWeap";
            this.rdoWeap.Size = new System.Drawing.Size(429, 25);
            this.rdoWeap.TabIndex = 193;
            this.rdoWeap.TabStop = true;
            this.rdoWeap.Text = "New Weapon System";
            this.rdoWeap.UseVisualStyleBackColor = true;
            // 
            // rdoAttach
            // 
            this.rdoAttach.Checked = true;
            this.rdoAttach.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdoAttach.Location = new System.Drawing.Point(12, 12);
            this.rdoAttach.Name = "rdoAttach";
            this.rdoAttach.Size = new System.Drawing.Size(429, 22);
            this.rdoAttach.TabIndex = 192;
            this.rdoAttach.TabStop = true;
            this.rdoAttach.Text = "New Vehicle Attachment";
            this.rdoAttach.UseVisualStyleBackColor = true;
            // 
            // btnWeapCancel
            // 
            this.btnWeapCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeapCancel.DefaultImage = null;
            this.btnWeapCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnWeapCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnWeapCancel.FlipImage = false;
            this.btnWeapCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnWeapCancel.ForeColor = System.Drawing.Color.White;
            this.btnWeapCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnWeapCancel.Location = new System.Drawing.Point(228, 76);
            this.btnWeapCancel.Name = "btnWeapCancel";
            this.btnWeapCancel.PushedDown = false;
            this.btnWeapCancel.Repeat = false;
            this.btnWeapCancel.RotateImage = false;
            this.btnWeapCancel.Size = new System.Drawing.Size(100, 39);
            this.btnWeapCancel.SubText = "";
            this.btnWeapCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapCancel.SubTextBottom = "";
            this.btnWeapCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnWeapCancel.SubTextBottomFont = null;
            this.btnWeapCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapCancel.TabIndex = 195;
            this.btnWeapCancel.Text = "Cancel";
            this.btnWeapCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnWeapOK
            // 
            this.btnWeapOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeapOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnWeapOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnWeapOK.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnWeapOK.FlipImage = false;
            this.btnWeapOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnWeapOK.ForeColor = System.Drawing.Color.White;
            this.btnWeapOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnWeapOK.Location = new System.Drawing.Point(124, 76);
            this.btnWeapOK.Name = "btnWeapOK";
            this.btnWeapOK.PushedDown = false;
            this.btnWeapOK.Repeat = false;
            this.btnWeapOK.RotateImage = false;
            this.btnWeapOK.Size = new System.Drawing.Size(100, 39);
            this.btnWeapOK.SubText = "";
            this.btnWeapOK.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapOK.SubTextBottom = "";
            this.btnWeapOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnWeapOK.SubTextBottomFont = null;
            this.btnWeapOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapOK.TabIndex = 194;
            this.btnWeapOK.Text = "OK";
            this.btnWeapOK.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapOK.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // frmAttachOrWeapon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 125);
            this.Controls.Add(this.btnWeapCancel);
            this.Controls.Add(this.btnWeapOK);
            this.Controls.Add(this.rdoWeap);
            this.Controls.Add(this.rdoAttach);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAttachOrWeapon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose New Weapon or Attachment";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rdoWeap;
        private System.Windows.Forms.RadioButton rdoAttach;
        private ImageButton btnWeapCancel;
        private ImageButton btnWeapOK;
    }
}
