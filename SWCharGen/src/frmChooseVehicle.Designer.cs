namespace SWCharGen
{
    partial class frmChooseVehicle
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
            this.dvgVehicles = new System.Windows.Forms.DataGridView();
            this.vehName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehSil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehSumm = new SWCharGen.VehicleSumm();
            this.btnOK = new SWCharGen.ImageButton();
            this.btnCancel = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(12, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(420, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "CHOOSE SIGNATURE VEHICLE:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgVehicles
            // 
            this.dvgVehicles.AllowUserToAddRows = false;
            this.dvgVehicles.AllowUserToDeleteRows = false;
            this.dvgVehicles.AllowUserToResizeRows = false;
            this.dvgVehicles.BackgroundColor = System.Drawing.Color.White;
            this.dvgVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvgVehicles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vehName,
            this.vehModel,
            this.vehSil});
            this.dvgVehicles.Location = new System.Drawing.Point(12, 36);
            this.dvgVehicles.MultiSelect = false;
            this.dvgVehicles.Name = "dvgVehicles";
            this.dvgVehicles.ReadOnly = true;
            this.dvgVehicles.RowHeadersVisible = false;
            this.dvgVehicles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgVehicles.Size = new System.Drawing.Size(420, 296);
            this.dvgVehicles.TabIndex = 1;
            // 
            // vehName
            // 
            this.vehName.HeaderText = "Name";
            this.vehName.Name = "vehName";
            this.vehName.ReadOnly = true;
            this.vehName.Width = 170;
            // 
            // vehModel
            // 
            this.vehModel.HeaderText = "Model";
            this.vehModel.Name = "vehModel";
            this.vehModel.ReadOnly = true;
            this.vehModel.Width = 170;
            // 
            // vehSil
            // 
            this.vehSil.HeaderText = "Silhouette";
            this.vehSil.Name = "vehSil";
            this.vehSil.ReadOnly = true;
            this.vehSil.Width = 70;
            // 
            // vehSumm
            // 
            this.vehSumm.BackColor = System.Drawing.Color.Transparent;
            this.vehSumm.Location = new System.Drawing.Point(440, 36);
            this.vehSumm.Name = "vehSumm";
            this.vehSumm.Size = new System.Drawing.Size(460, 296);
            this.vehSumm.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOK.Location = new System.Drawing.Point(346, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 39);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(458, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 39);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmChooseVehicle
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(912, 395);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.vehSumm);
            this.Controls.Add(this.dvgVehicles);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseVehicle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Signature Vehicle";
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dvgVehicles;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehName;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehSil;
        private VehicleSumm vehSumm;
        private ImageButton btnOK;
        private ImageButton btnCancel;
    }
}
