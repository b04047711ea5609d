namespace SWCharGen
{
    partial class ctlDieModifiers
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
            this.colTarget = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colEffect = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colCount = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.colRanked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOnce = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnAdd = new SWCharGen.ImageButton();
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
            this.lblTitle.Size = new System.Drawing.Size(244, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "DIE MODIFIERS:";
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
            this.colTarget,
            this.colEffect,
            this.colCount,
            this.colRanked,
            this.colOnce});
            this.dvgMods.Location = new System.Drawing.Point(0, 22);
            this.dvgMods.MultiSelect = false;
            this.dvgMods.Name = "dvgMods";
            this.dvgMods.RowHeadersVisible = false;
            this.dvgMods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgMods.Size = new System.Drawing.Size(244, 118);
            this.dvgMods.TabIndex = 1;
            // 
            // colTarget
            // 
            this.colTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colTarget.HeaderText = "Skill";
            this.colTarget.Name = "colTarget";
            this.colTarget.Width = 85;
            // 
            // colEffect
            // 
            this.colEffect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colEffect.HeaderText = "Effect";
            this.colEffect.Name = "colEffect";
            this.colEffect.Width = 85;
            // 
            // colCount
            // 
            this.colCount.HeaderText = "#";
            this.colCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.colCount.Name = "colCount";
            this.colCount.Width = 30;
            // 
            // colRanked
            // 
            this.colRanked.HeaderText = "Rk";
            this.colRanked.Name = "colRanked";
            this.colRanked.ToolTipText = "Only for skills with ranks";
            this.colRanked.Width = 20;
            // 
            // colOnce
            // 
            this.colOnce.HeaderText = "1x";
            this.colOnce.Name = "colOnce";
            this.colOnce.ToolTipText = "Applies once, whatever the ranks";
            this.colOnce.Width = 20;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(0, 144);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 28);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = Properties.Resources.GreenButton;
            this.btnRemove.Location = new System.Drawing.Point(84, 144);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 28);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // ctlDieModifiers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dvgMods);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Name = "ctlDieModifiers";
            this.Size = new System.Drawing.Size(244, 175);
            ((System.ComponentModel.ISupportInitialize)(this.dvgMods)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dvgMods;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTarget;
        private System.Windows.Forms.DataGridViewComboBoxColumn colEffect;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn colCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRanked;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOnce;
        private ImageButton btnAdd;
        private ImageButton btnRemove;
    }
}
