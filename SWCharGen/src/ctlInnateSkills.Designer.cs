namespace SWCharGen
{
    partial class ctlInnateSkills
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
            this.dvgSkills = new System.Windows.Forms.DataGridView();
            this.colSkill = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSkillRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.colAbilityRank = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.btnAdd = new SWCharGen.ImageButton();
            this.btnRemove = new SWCharGen.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(273, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "INNATE SKILLS:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgSkills
            // 
            this.dvgSkills.AllowUserToAddRows = false;
            this.dvgSkills.AllowUserToDeleteRows = false;
            this.dvgSkills.AllowUserToResizeRows = false;
            this.dvgSkills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dvgSkills.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSkill,
            this.colSkillRank,
            this.colAbilityRank});
            this.dvgSkills.Location = new System.Drawing.Point(0, 22);
            this.dvgSkills.MultiSelect = false;
            this.dvgSkills.Name = "dvgSkills";
            this.dvgSkills.RowHeadersVisible = false;
            this.dvgSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkills.Size = new System.Drawing.Size(273, 114);
            this.dvgSkills.TabIndex = 1;
            // 
            // colSkill
            // 
            this.colSkill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colSkill.HeaderText = "Skill";
            this.colSkill.Name = "colSkill";
            this.colSkill.Width = 150;
            // 
            // colSkillRank
            // 
            this.colSkillRank.HeaderText = "Ranks";
            this.colSkillRank.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.colSkillRank.Name = "colSkillRank";
            this.colSkillRank.Width = 55;
            // 
            // colAbilityRank
            // 
            this.colAbilityRank.HeaderText = "Ability";
            this.colAbilityRank.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.colAbilityRank.Name = "colAbilityRank";
            this.colAbilityRank.Width = 55;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(0, 140);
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
            this.btnRemove.Location = new System.Drawing.Point(84, 140);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 28);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // ctlInnateSkills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dvgSkills);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Name = "ctlInnateSkills";
            this.Size = new System.Drawing.Size(273, 171);
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dvgSkills;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSkill;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn colSkillRank;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn colAbilityRank;
        private ImageButton btnAdd;
        private ImageButton btnRemove;
    }
}
