namespace SWCharGen
{
    partial class frmSelectBasePrint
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
            this.chkNPCs = new System.Windows.Forms.CheckBox();
            this.chkNPCDesc = new System.Windows.Forms.CheckBox();
            this.chkEquipment = new System.Windows.Forms.CheckBox();
            this.btnPrint = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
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
            this.lblTitle.Text = "BASE PRINT OPTIONS:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkNPCs
            // 
            this.chkNPCs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNPCs.Location = new System.Drawing.Point(12, 36);
            this.chkNPCs.Name = "chkNPCs";
            this.chkNPCs.Size = new System.Drawing.Size(330, 20);
            this.chkNPCs.TabIndex = 1;
            this.chkNPCs.Text = "Include NPCs";
            this.chkNPCs.UseVisualStyleBackColor = true;
            // 
            // chkNPCDesc
            // 
            this.chkNPCDesc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNPCDesc.Location = new System.Drawing.Point(30, 60);
            this.chkNPCDesc.Name = "chkNPCDesc";
            this.chkNPCDesc.Size = new System.Drawing.Size(312, 20);
            this.chkNPCDesc.TabIndex = 2;
            this.chkNPCDesc.Text = "Include NPC descriptions";
            this.chkNPCDesc.UseVisualStyleBackColor = true;
            // 
            // chkEquipment
            // 
            this.chkEquipment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEquipment.Location = new System.Drawing.Point(12, 84);
            this.chkEquipment.Name = "chkEquipment";
            this.chkEquipment.Size = new System.Drawing.Size(330, 20);
            this.chkEquipment.TabIndex = 3;
            this.chkEquipment.Text = "Include equipment";
            this.chkEquipment.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnPrint.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnPrint.Location = new System.Drawing.Point(69, 116);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 38);
            this.btnPrint.TabIndex = 4;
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
            this.btnCancel.Location = new System.Drawing.Point(183, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 38);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmSelectBasePrint
            // 
            this.AcceptButton = this.btnPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 162);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.chkEquipment);
            this.Controls.Add(this.chkNPCDesc);
            this.Controls.Add(this.chkNPCs);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectBasePrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Base";
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.CheckBox chkNPCs;
        private System.Windows.Forms.CheckBox chkNPCDesc;
        private System.Windows.Forms.CheckBox chkEquipment;
        private ImageButton btnPrint;
        private ImageButton btnCancel;
    }
}
