namespace SWCharGen
{
    partial class ctlMods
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
            this.dvgMods = new System.Windows.Forms.DataGridView();
            this.colMod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new SWCharGen.ImageButton();
            this.btnEdit = new SWCharGen.ImageButton();
            this.btnRemove = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgMods)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(296, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "MODS:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgMods
            // 
            this.dvgMods.AllowUserToAddRows = false;
            this.dvgMods.AllowUserToDeleteRows = false;
            this.dvgMods.AllowUserToResizeRows = false;
            this.dvgMods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dvgMods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgMods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgMods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMod});
            this.dvgMods.Location = new System.Drawing.Point(0, 22);
            this.dvgMods.MultiSelect = false;
            this.dvgMods.Name = "dvgMods";
            this.dvgMods.ColumnHeadersVisible = false;
            this.dvgMods.ReadOnly = true;
            this.dvgMods.RowHeadersVisible = false;
            this.dvgMods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgMods.Size = new System.Drawing.Size(296, 166);
            this.dvgMods.TabIndex = 1;
            // 
            // colMod
            // 
            this.colMod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMod.HeaderText = "Mod";
            this.colMod.Name = "colMod";
            this.colMod.ReadOnly = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(0, 194);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 28);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Image = Properties.Resources.GreenButton;
            this.btnEdit.Location = new System.Drawing.Point(84, 194);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = Properties.Resources.GreenButton;
            this.btnRemove.Location = new System.Drawing.Point(168, 194);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 28);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // ctlMods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dvgMods);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnRemove);
            this.Name = "ctlMods";
            this.Size = new System.Drawing.Size(296, 224);
            ((System.ComponentModel.ISupportInitialize)(this.dvgMods)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dvgMods;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMod;
        private ImageButton btnEdit;
        private ImageButton btnAdd;
        private ImageButton btnRemove;
    }
}
