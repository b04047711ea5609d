namespace SWCharGen
{
    partial class frmAddCustom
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
            this.dvgCustom = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.webDesc = new SWCharGen.SWCharGenWebBrowser();
            this.btnChoose = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgCustom)).BeginInit();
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
            this.lblTitle.Text = "INSERT:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgCustom
            // 
            this.dvgCustom.AllowUserToAddRows = false;
            this.dvgCustom.AllowUserToDeleteRows = false;
            this.dvgCustom.AllowUserToResizeRows = false;
            this.dvgCustom.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgCustom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgCustom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colFrom});
            this.dvgCustom.Location = new System.Drawing.Point(8, 32);
            this.dvgCustom.MultiSelect = false;
            this.dvgCustom.Name = "dvgCustom";
            this.dvgCustom.ReadOnly = true;
            this.dvgCustom.RowHeadersVisible = false;
            this.dvgCustom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgCustom.Size = new System.Drawing.Size(484, 192);
            this.dvgCustom.TabIndex = 1;
            // 
            // colName
            // 
            this.colName.HeaderText = "Attachment";
            this.colName.Name = "colName";
            this.colName.Width = 260;
            // 
            // colFrom
            // 
            this.colFrom.HeaderText = "Adversary";
            this.colFrom.Name = "colFrom";
            this.colFrom.Width = 200;
            // 
            // lblFilter
            // 
            this.lblFilter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblFilter.Location = new System.Drawing.Point(8, 232);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(130, 20);
            this.lblFilter.TabIndex = 5;
            this.lblFilter.Text = "Filter by Name:";
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilter
            // 
            this.txtFilter.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtFilter.Location = new System.Drawing.Point(144, 230);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(200, 23);
            this.txtFilter.TabIndex = 6;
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
            this.btnChoose.Text = "Insert";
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
            // frmAddCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(500, 450);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dvgCustom);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.webDesc);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddCustom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert from Another Adversary";
            ((System.ComponentModel.ISupportInitialize)(this.dvgCustom)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dvgCustom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFrom;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox txtFilter;
        private SWCharGenWebBrowser webDesc;
        private ImageButton btnChoose;
        private ImageButton btnCancel;
    }
}
