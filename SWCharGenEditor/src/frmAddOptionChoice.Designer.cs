namespace SWCharGen
{
    partial class frmAddOptionChoice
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblOptions = new System.Windows.Forms.Label();
            this.dvgOptions = new System.Windows.Forms.DataGridView();
            this.opName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOpNew = new SWCharGen.ImageButton();
            this.btnOpModify = new SWCharGen.ImageButton();
            this.btnOpRemove = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(8, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(130, 23);
            this.lblName.Text = "CHOICE NAME:";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtName.Location = new System.Drawing.Point(148, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 23);
            this.txtName.TabIndex = 0;
            // 
            // lblOptions
            // 
            this.lblOptions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOptions.Location = new System.Drawing.Point(8, 36);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(130, 23);
            this.lblOptions.Text = "OPTIONS:";
            // 
            // dvgOptions
            // 
            this.dvgOptions.AllowUserToAddRows = false;
            this.dvgOptions.AllowUserToDeleteRows = false;
            this.dvgOptions.AllowUserToResizeRows = false;
            this.dvgOptions.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgOptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgOptions.ColumnHeadersVisible = false;
            this.dvgOptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.opName});
            this.dvgOptions.Font = new System.Drawing.Font("Candara", 9.75F);
            this.dvgOptions.MultiSelect = false;
            this.dvgOptions.RowHeadersVisible = false;
            this.dvgOptions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgOptions.ReadOnly = true;
            this.dvgOptions.Location = new System.Drawing.Point(148, 36);
            this.dvgOptions.Name = "dvgOptions";
            this.dvgOptions.Size = new System.Drawing.Size(250, 160);
            this.dvgOptions.TabIndex = 1;
            // 
            // opName
            // 
            this.opName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.opName.HeaderText = "Option";
            this.opName.Name = "opName";
            this.opName.ReadOnly = true;
            // 
            // btnOpNew
            // 
            this.btnOpNew.BackColor = System.Drawing.Color.Transparent;
            this.btnOpNew.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOpNew.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOpNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOpNew.ForeColor = System.Drawing.Color.White;
            this.btnOpNew.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOpNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOpNew.Location = new System.Drawing.Point(148, 202);
            this.btnOpNew.Name = "btnOpNew";
            this.btnOpNew.Size = new System.Drawing.Size(80, 30);
            this.btnOpNew.TabIndex = 2;
            this.btnOpNew.Text = "New";
            // 
            // btnOpModify
            // 
            this.btnOpModify.BackColor = System.Drawing.Color.Transparent;
            this.btnOpModify.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOpModify.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOpModify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOpModify.ForeColor = System.Drawing.Color.White;
            this.btnOpModify.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOpModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOpModify.Location = new System.Drawing.Point(233, 202);
            this.btnOpModify.Name = "btnOpModify";
            this.btnOpModify.Size = new System.Drawing.Size(80, 30);
            this.btnOpModify.TabIndex = 3;
            this.btnOpModify.Text = "Modify";
            // 
            // btnOpRemove
            // 
            this.btnOpRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnOpRemove.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOpRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnOpRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOpRemove.ForeColor = System.Drawing.Color.White;
            this.btnOpRemove.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOpRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOpRemove.Location = new System.Drawing.Point(318, 202);
            this.btnOpRemove.Name = "btnOpRemove";
            this.btnOpRemove.Size = new System.Drawing.Size(80, 30);
            this.btnOpRemove.TabIndex = 4;
            this.btnOpRemove.Text = "Remove";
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
            this.btnCancel.Location = new System.Drawing.Point(312, 244);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 34);
            this.btnCancel.TabIndex = 90;
            this.btnCancel.Text = "Cancel";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.Location = new System.Drawing.Point(212, 244);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 34);
            this.btnAdd.TabIndex = 89;
            this.btnAdd.Text = "Add";
            // 
            // frmAddOptionChoice
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(410, 288);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOpRemove);
            this.Controls.Add(this.btnOpModify);
            this.Controls.Add(this.btnOpNew);
            this.Controls.Add(this.dvgOptions);
            this.Controls.Add(this.lblOptions);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddOptionChoice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or Modify Option Choice";
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.DataGridView dvgOptions;
        private System.Windows.Forms.DataGridViewTextBoxColumn opName;
        private SWCharGen.ImageButton btnOpNew;
        private SWCharGen.ImageButton btnOpModify;
        private SWCharGen.ImageButton btnOpRemove;
        private SWCharGen.ImageButton btnCancel;
        private SWCharGen.ImageButton btnAdd;
    }
}
