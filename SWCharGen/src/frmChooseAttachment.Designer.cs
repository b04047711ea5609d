namespace SWCharGen
{
    partial class frmChooseAttachment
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
            this.dvgAttach = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.webDesc = new SWCharGen.SWCharGenWebBrowser();
            this.btnChoose = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgAttach)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(8, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(484, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "CHOOSE ATTACHMENT:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgAttach
            // 
            this.dvgAttach.AllowUserToAddRows = false;
            this.dvgAttach.AllowUserToDeleteRows = false;
            this.dvgAttach.AllowUserToResizeRows = false;
            this.dvgAttach.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgAttach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgAttach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colHP,
            this.colPrice});
            this.dvgAttach.Location = new System.Drawing.Point(8, 32);
            this.dvgAttach.MultiSelect = false;
            this.dvgAttach.Name = "dvgAttach";
            this.dvgAttach.ReadOnly = true;
            this.dvgAttach.RowHeadersVisible = false;
            this.dvgAttach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgAttach.Size = new System.Drawing.Size(484, 220);
            this.dvgAttach.TabIndex = 1;
            // 
            // colName
            // 
            this.colName.HeaderText = "Attachment";
            this.colName.Name = "colName";
            this.colName.Width = 330;
            // 
            // colHP
            // 
            this.colHP.HeaderText = "HP";
            this.colHP.Name = "colHP";
            this.colHP.Width = 50;
            // 
            // colPrice
            // 
            this.colPrice.HeaderText = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Width = 80;
            // 
            // webDesc
            // 
            this.webDesc.DisplayText = "";
            this.webDesc.Location = new System.Drawing.Point(8, 258);
            this.webDesc.Name = "webDesc";
            this.webDesc.Size = new System.Drawing.Size(484, 140);
            this.webDesc.TabIndex = 2;
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor = System.Drawing.Color.Transparent;
            this.btnChoose.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnChoose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnChoose.ForeColor = System.Drawing.Color.White;
            this.btnChoose.Image = Properties.Resources.GreenButton;
            this.btnChoose.Location = new System.Drawing.Point(136, 406);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(108, 36);
            this.btnChoose.TabIndex = 3;
            this.btnChoose.Text = "Choose";
            this.btnChoose.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(256, 406);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 36);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmChooseAttachment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(500, 450);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dvgAttach);
            this.Controls.Add(this.webDesc);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseAttachment";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Attachment";
            ((System.ComponentModel.ISupportInitialize)(this.dvgAttach)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dvgAttach;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private SWCharGenWebBrowser webDesc;
        private ImageButton btnChoose;
        private ImageButton btnCancel;
    }
}
