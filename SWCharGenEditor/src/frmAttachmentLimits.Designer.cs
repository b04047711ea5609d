namespace SWCharGen
{
    partial class frmAttachmentLimits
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
            this.lblCategories = new System.Windows.Forms.Label();
            this.clbCategories = new System.Windows.Forms.CheckedListBox();
            this.lblTypes = new System.Windows.Forms.Label();
            this.clbTypes = new System.Windows.Forms.CheckedListBox();
            this.lblItems = new System.Windows.Forms.Label();
            this.clbItems = new System.Windows.Forms.CheckedListBox();
            this.lblSkills = new System.Windows.Forms.Label();
            this.clbSkills = new System.Windows.Forms.CheckedListBox();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnOK = new SWCharGen.ImageButton();
            this.SuspendLayout();
            // 
            // lblCategories
            // 
            this.lblCategories.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCategories.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCategories.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCategories.Location = new System.Drawing.Point(8, 8);
            this.lblCategories.Name = "lblCategories";
            this.lblCategories.Size = new System.Drawing.Size(200, 23);
            this.lblCategories.Text = "CATEGORIES:";
            // 
            // clbCategories
            // 
            this.clbCategories.Font = new System.Drawing.Font("Candara", 9.75F);
            this.clbCategories.CheckOnClick = true;
            this.clbCategories.IntegralHeight = false;
            this.clbCategories.Location = new System.Drawing.Point(8, 34);
            this.clbCategories.Name = "clbCategories";
            this.clbCategories.Size = new System.Drawing.Size(200, 250);
            this.clbCategories.TabIndex = 0;
            // 
            // lblTypes
            // 
            this.lblTypes.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTypes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTypes.Location = new System.Drawing.Point(216, 8);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(200, 23);
            this.lblTypes.Text = "TYPES:";
            // 
            // clbTypes
            // 
            this.clbTypes.Font = new System.Drawing.Font("Candara", 9.75F);
            this.clbTypes.CheckOnClick = true;
            this.clbTypes.IntegralHeight = false;
            this.clbTypes.Location = new System.Drawing.Point(216, 34);
            this.clbTypes.Name = "clbTypes";
            this.clbTypes.Size = new System.Drawing.Size(200, 250);
            this.clbTypes.TabIndex = 1;
            // 
            // lblItems
            // 
            this.lblItems.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItems.Location = new System.Drawing.Point(424, 8);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new System.Drawing.Size(200, 23);
            this.lblItems.Text = "ITEMS:";
            // 
            // clbItems
            // 
            this.clbItems.Font = new System.Drawing.Font("Candara", 9.75F);
            this.clbItems.CheckOnClick = true;
            this.clbItems.IntegralHeight = false;
            this.clbItems.Location = new System.Drawing.Point(424, 34);
            this.clbItems.Name = "clbItems";
            this.clbItems.Size = new System.Drawing.Size(200, 250);
            this.clbItems.TabIndex = 2;
            // 
            // lblSkills
            // 
            this.lblSkills.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSkills.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSkills.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSkills.Location = new System.Drawing.Point(632, 8);
            this.lblSkills.Name = "lblSkills";
            this.lblSkills.Size = new System.Drawing.Size(200, 23);
            this.lblSkills.Text = "SKILLS:";
            // 
            // clbSkills
            // 
            this.clbSkills.Font = new System.Drawing.Font("Candara", 9.75F);
            this.clbSkills.CheckOnClick = true;
            this.clbSkills.IntegralHeight = false;
            this.clbSkills.Location = new System.Drawing.Point(632, 34);
            this.clbSkills.Name = "clbSkills";
            this.clbSkills.Size = new System.Drawing.Size(200, 250);
            this.clbSkills.TabIndex = 3;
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
            this.btnCancel.Location = new System.Drawing.Point(742, 292);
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
            this.btnOK.Location = new System.Drawing.Point(642, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 34);
            this.btnOK.TabIndex = 89;
            this.btnOK.Text = "OK";
            // 
            // frmAttachmentLimits
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(840, 336);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.clbSkills);
            this.Controls.Add(this.lblSkills);
            this.Controls.Add(this.clbItems);
            this.Controls.Add(this.lblItems);
            this.Controls.Add(this.clbTypes);
            this.Controls.Add(this.lblTypes);
            this.Controls.Add(this.clbCategories);
            this.Controls.Add(this.lblCategories);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAttachmentLimits";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Attachment Limits";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCategories;
        private System.Windows.Forms.CheckedListBox clbCategories;
        private System.Windows.Forms.Label lblTypes;
        private System.Windows.Forms.CheckedListBox clbTypes;
        private System.Windows.Forms.Label lblItems;
        private System.Windows.Forms.CheckedListBox clbItems;
        private System.Windows.Forms.Label lblSkills;
        private System.Windows.Forms.CheckedListBox clbSkills;
        private SWCharGen.ImageButton btnCancel;
        private SWCharGen.ImageButton btnOK;
    }
}
