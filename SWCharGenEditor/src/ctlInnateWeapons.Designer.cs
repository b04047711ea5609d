namespace SWCharGen
{
    partial class ctlInnateWeapons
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
            this.dvgWeapons = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSkill = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDamage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDamageAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCrit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRange = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colUnarmed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new SWCharGen.ImageButton();
            this.btnRemove = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(276, 20);
            this.lblTitle.Text = "INNATE WEAPONS:";
            // 
            // dvgWeapons
            // 
            this.dvgWeapons.AllowUserToAddRows = false;
            this.dvgWeapons.AllowUserToDeleteRows = false;
            this.dvgWeapons.AllowUserToResizeRows = false;
            this.dvgWeapons.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgWeapons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgWeapons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colSkill,
            this.colDamage,
            this.colDamageAdd,
            this.colCrit,
            this.colRange,
            this.colUnarmed,
            this.colCount});
            this.dvgWeapons.Font = new System.Drawing.Font("Candara", 9.75F);
            this.dvgWeapons.MultiSelect = false;
            this.dvgWeapons.RowHeadersVisible = false;
            this.dvgWeapons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgWeapons.Location = new System.Drawing.Point(0, 22);
            this.dvgWeapons.Name = "dvgWeapons";
            this.dvgWeapons.Size = new System.Drawing.Size(276, 160);
            this.dvgWeapons.TabIndex = 0;
            this.dvgWeapons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // 
            // colName
            // 
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.Width = 100;
            // 
            // colSkill
            // 
            this.colSkill.HeaderText = "Skill";
            this.colSkill.Name = "colSkill";
            this.colSkill.Width = 100;
            // 
            // colDamage
            // 
            this.colDamage.HeaderText = "Dam";
            this.colDamage.Name = "colDamage";
            this.colDamage.Width = 40;
            // 
            // colDamageAdd
            // 
            this.colDamageAdd.HeaderText = "+Dam";
            this.colDamageAdd.Name = "colDamageAdd";
            this.colDamageAdd.Width = 40;
            // 
            // colCrit
            // 
            this.colCrit.HeaderText = "Crit";
            this.colCrit.Name = "colCrit";
            this.colCrit.Width = 40;
            // 
            // colRange
            // 
            this.colRange.HeaderText = "Range";
            this.colRange.Name = "colRange";
            this.colRange.Width = 80;
            // 
            // colUnarmed
            // 
            this.colUnarmed.HeaderText = "Unarmed";
            this.colUnarmed.Name = "colUnarmed";
            this.colUnarmed.Width = 60;
            // 
            // colCount
            // 
            this.colCount.HeaderText = "Count";
            this.colCount.Name = "colCount";
            this.colCount.Width = 45;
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
            this.btnAdd.Location = new System.Drawing.Point(0, 188);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 28);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRemove.Location = new System.Drawing.Point(85, 188);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 28);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            // 
            // ctlInnateWeapons
            // 
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dvgWeapons);
            this.Controls.Add(this.lblTitle);
            this.Name = "ctlInnateWeapons";
            this.Size = new System.Drawing.Size(276, 219);
            ((System.ComponentModel.ISupportInitialize)(this.dvgWeapons)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dvgWeapons;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSkill;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDamage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDamageAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrit;
        private System.Windows.Forms.DataGridViewComboBoxColumn colRange;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUnarmed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private SWCharGen.ImageButton btnAdd;
        private SWCharGen.ImageButton btnRemove;
    }
}
