namespace SWCharGen
{
    partial class frmChooseDataItem<T>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblPrompt = new System.Windows.Forms.Label();
            this.lstItems = new System.Windows.Forms.ListBox();
            this.webDesc = new SWCharGen.SWCharGenWebBrowser();
            this.btnChoose = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrompt.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblPrompt.Location = new System.Drawing.Point(12, 8);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(460, 22);
            this.lblPrompt.TabIndex = 0;
            this.lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstItems
            // 
            this.lstItems.Font = new System.Drawing.Font("Candara", 10F);
            this.lstItems.IntegralHeight = false;
            this.lstItems.Location = new System.Drawing.Point(12, 36);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new System.Drawing.Size(200, 240);
            this.lstItems.TabIndex = 1;
            // 
            // webDesc
            // 
            this.webDesc.BackColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.webDesc.HTMLAutoScroll = true;
            this.webDesc.HTMLPadding = new System.Windows.Forms.Padding(4);
            this.webDesc.Padding = new System.Windows.Forms.Padding(3);
            this.webDesc.Location = new System.Drawing.Point(222, 36);
            this.webDesc.Name = "webDesc";
            this.webDesc.Size = new System.Drawing.Size(250, 240);
            this.webDesc.TabIndex = 2;
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor = System.Drawing.Color.Transparent;
            this.btnChoose.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnChoose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnChoose.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnChoose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnChoose.ForeColor = System.Drawing.Color.White;
            this.btnChoose.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnChoose.Location = new System.Drawing.Point(250, 288);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(108, 36);
            this.btnChoose.TabIndex = 3;
            this.btnChoose.Text = "Choose";
            this.btnChoose.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(364, 288);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 36);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmChooseDataItem
            // 
            this.AcceptButton = this.btnChoose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 336);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.webDesc);
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.lblPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseDataItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.ListBox lstItems;
        private SWCharGenWebBrowser webDesc;
        private ImageButton btnChoose;
        private ImageButton btnCancel;
    }
}
