namespace SWCharGen
{
    partial class frmChooseSkillChar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSelSkill = new System.Windows.Forms.Label();
            this.cmbSkill = new System.Windows.Forms.ComboBox();
            this.cmbChar = new System.Windows.Forms.ComboBox();
            this.lblCharSkill = new System.Windows.Forms.Label();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnChoose = new SWCharGen.ImageButton();
            this.SuspendLayout();
            // 
            // lblSelSkill
            // 
            this.lblSelSkill.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelSkill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSelSkill.Location = new System.Drawing.Point(6, 8);
            this.lblSelSkill.Name = "lblSelSkill";
            this.lblSelSkill.Size = new System.Drawing.Size(322, 22);
            this.lblSelSkill.TabIndex = 64;
            this.lblSelSkill.Text = "SELECT SKILL:";
            // 
            // cmbSkill
            // 
            this.cmbSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSkill.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbSkill.FormattingEnabled = true;
            this.cmbSkill.Items.AddRange(new object[] {
            "Male",
            "Female",
            "Other"});
            this.cmbSkill.Location = new System.Drawing.Point(9, 33);
            this.cmbSkill.Name = "cmbSkill";
            this.cmbSkill.Size = new System.Drawing.Size(190, 23);
            this.cmbSkill.TabIndex = 65;
            // 
            // cmbChar
            // 
            this.cmbChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbChar.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbChar.FormattingEnabled = true;
            this.cmbChar.Items.AddRange(new object[] {
            "Male",
            "Female",
            "Other"});
            this.cmbChar.Location = new System.Drawing.Point(9, 93);
            this.cmbChar.Name = "cmbChar";
            this.cmbChar.Size = new System.Drawing.Size(190, 23);
            this.cmbChar.TabIndex = 69;
            // 
            // lblCharSkill
            // 
            this.lblCharSkill.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharSkill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCharSkill.Location = new System.Drawing.Point(6, 68);
            this.lblCharSkill.Name = "lblCharSkill";
            this.lblCharSkill.Size = new System.Drawing.Size(322, 22);
            this.lblCharSkill.TabIndex = 68;
            this.lblCharSkill.Text = "CHOOSE CHARACTERISTIC FOR SKILL:";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(176, 131);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(120, 40);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.TabIndex = 71;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor = System.Drawing.Color.Transparent;
            this.btnChoose.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnChoose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnChoose.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnChoose.FlipImage = false;
            this.btnChoose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnChoose.ForeColor = System.Drawing.Color.White;
            this.btnChoose.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnChoose.Location = new System.Drawing.Point(38, 131);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.PushedDown = false;
            this.btnChoose.Repeat = false;
            this.btnChoose.RotateImage = false;
            this.btnChoose.Size = new System.Drawing.Size(120, 40);
            this.btnChoose.SubText = "";
            this.btnChoose.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnChoose.SubTextBottom = "";
            this.btnChoose.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnChoose.SubTextBottomFont = null;
            this.btnChoose.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnChoose.TabIndex = 70;
            this.btnChoose.Text = "Choose";
            this.btnChoose.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnChoose.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // frmChooseSkillChar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(334, 185);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.cmbChar);
            this.Controls.Add(this.lblCharSkill);
            this.Controls.Add(this.cmbSkill);
            this.Controls.Add(this.lblSelSkill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseSkillChar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Skill Characteristic";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSelSkill;
        private System.Windows.Forms.ComboBox cmbSkill;
        private System.Windows.Forms.ComboBox cmbChar;
        private System.Windows.Forms.Label lblCharSkill;
        private ImageButton btnCancel;
        private ImageButton btnChoose;
    }
}
