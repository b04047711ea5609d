namespace SWCharGen
{
  partial class frmChooseTalents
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseTalents));
      this.panSpeciesNonCareer = new System.Windows.Forms.Panel();
      this.dvgNonCareer = new System.Windows.Forms.DataGridView();
      this.ncChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.ncSkill = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lblNonCareerCnt = new System.Windows.Forms.Label();
      this.lblNonCareer = new System.Windows.Forms.Label();
      this.btnChoose = new ImageButton();
      this.btnCancel = new ImageButton();
      this.panSpeciesNonCareer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dvgNonCareer)).BeginInit();
      this.SuspendLayout();
      // 
      // panSpeciesNonCareer
      // 
      this.panSpeciesNonCareer.BackgroundImage = global::SWCharGen.Properties.Resources.GreenPanel;
      this.panSpeciesNonCareer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panSpeciesNonCareer.Controls.Add(this.dvgNonCareer);
      this.panSpeciesNonCareer.Controls.Add(this.lblNonCareerCnt);
      this.panSpeciesNonCareer.Controls.Add(this.lblNonCareer);
      this.panSpeciesNonCareer.Location = new System.Drawing.Point(20, 8);
      this.panSpeciesNonCareer.Name = "panSpeciesNonCareer";
      this.panSpeciesNonCareer.Size = new System.Drawing.Size(360, 238);
      this.panSpeciesNonCareer.TabIndex = 49;
      // 
      // dvgNonCareer
      // 
      this.dvgNonCareer.AllowUserToAddRows = false;
      this.dvgNonCareer.AllowUserToDeleteRows = false;
      this.dvgNonCareer.AllowUserToResizeColumns = false;
      this.dvgNonCareer.AllowUserToResizeRows = false;
      this.dvgNonCareer.BackgroundColor = System.Drawing.Color.FromArgb(70, 82, 84);
      this.dvgNonCareer.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dvgNonCareer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dvgNonCareer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(70, 82, 84);
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(70, 82, 84);
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvgNonCareer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dvgNonCareer.ColumnHeadersHeight = 4;
      this.dvgNonCareer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dvgNonCareer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ncChecked,
            this.ncSkill});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(70, 82, 84);
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Candara", 9.75F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(70, 82, 84);
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dvgNonCareer.DefaultCellStyle = dataGridViewCellStyle2;
      this.dvgNonCareer.EnableHeadersVisualStyles = false;
      this.dvgNonCareer.Location = new System.Drawing.Point(56, 41);
      this.dvgNonCareer.MultiSelect = false;
      this.dvgNonCareer.Name = "dvgNonCareer";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvgNonCareer.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dvgNonCareer.RowHeadersVisible = false;
      this.dvgNonCareer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dvgNonCareer.ShowEditingIcon = false;
      this.dvgNonCareer.Size = new System.Drawing.Size(247, 155);
      this.dvgNonCareer.TabIndex = 73;
      // 
      // ncChecked
      // 
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.NullValue = false;
      this.ncChecked.DefaultCellStyle = dataGridViewCellStyle4;
      this.ncChecked.HeaderText = "";
      this.ncChecked.Name = "ncChecked";
      this.ncChecked.ReadOnly = true;
      this.ncChecked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.ncChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.ncChecked.Width = 25;
      // 
      // ncSkill
      // 
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.ncSkill.DefaultCellStyle = dataGridViewCellStyle5;
      this.ncSkill.HeaderText = "";
      this.ncSkill.Name = "ncSkill";
      this.ncSkill.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.ncSkill.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.ncSkill.Width = 160;
      // 
      // lblNonCareerCnt
      // 
      this.lblNonCareerCnt.BackColor = System.Drawing.Color.Transparent;
      this.lblNonCareerCnt.Font = new System.Drawing.Font("Arial Black", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNonCareerCnt.ForeColor = System.Drawing.Color.FromArgb(180, 169, 147);
      this.lblNonCareerCnt.Location = new System.Drawing.Point(24, 200);
      this.lblNonCareerCnt.Name = "lblNonCareerCnt";
      this.lblNonCareerCnt.Size = new System.Drawing.Size(312, 24);
      this.lblNonCareerCnt.TabIndex = 69;
      this.lblNonCareerCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNonCareer
      // 
      this.lblNonCareer.BackColor = System.Drawing.Color.Transparent;
      this.lblNonCareer.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNonCareer.ForeColor = System.Drawing.Color.FromArgb(180, 169, 147);
      this.lblNonCareer.Location = new System.Drawing.Point(28, 9);
      this.lblNonCareer.Name = "lblNonCareer";
      this.lblNonCareer.Size = new System.Drawing.Size(308, 24);
      this.lblNonCareer.TabIndex = 67;
      this.lblNonCareer.Text = "SELECT TALENTS:";
      this.lblNonCareer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnChoose
      // 
      this.btnChoose.BackColor = System.Drawing.SystemColors.Control;
      this.btnChoose.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
      this.btnChoose.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnChoose.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnChoose.FlipImage = false;
      this.btnChoose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnChoose.ForeColor = System.Drawing.Color.White;
      this.btnChoose.Image = global::SWCharGen.Properties.Resources.GreenButton;
      this.btnChoose.Location = new System.Drawing.Point(80, 276);
      this.btnChoose.Name = "btnChoose";
      this.btnChoose.PushedDown = false;
      this.btnChoose.Repeat = false;
      this.btnChoose.RotateImage = false;
      this.btnChoose.Size = new System.Drawing.Size(108, 40);
      this.btnChoose.SubText = "";
      this.btnChoose.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnChoose.SubTextBottom = "";
      this.btnChoose.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnChoose.SubTextBottomFont = null;
      this.btnChoose.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnChoose.TabIndex = 50;
      this.btnChoose.Text = "Choose";
      this.btnChoose.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnChoose.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // btnCancel
      // 
      this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
      this.btnCancel.DefaultImage = null;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnCancel.FlipImage = false;
      this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnCancel.ForeColor = System.Drawing.Color.White;
      this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
      this.btnCancel.Location = new System.Drawing.Point(212, 276);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.PushedDown = false;
      this.btnCancel.Repeat = false;
      this.btnCancel.RotateImage = false;
      this.btnCancel.Size = new System.Drawing.Size(108, 40);
      this.btnCancel.SubText = "";
      this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnCancel.SubTextBottom = "";
      this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCancel.SubTextBottomFont = null;
      this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCancel.TabIndex = 51;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // frmChooseTalents
      // 
      this.AcceptButton = this.btnChoose;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(400, 341);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnChoose);
      this.Controls.Add(this.panSpeciesNonCareer);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmChooseTalents";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Choose Talents";
      this.panSpeciesNonCareer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dvgNonCareer)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel panSpeciesNonCareer;
    private System.Windows.Forms.DataGridView dvgNonCareer;
    private System.Windows.Forms.Label lblNonCareerCnt;
    private System.Windows.Forms.Label lblNonCareer;
    private ImageButton btnChoose;
    private ImageButton btnCancel;
    private System.Windows.Forms.DataGridViewCheckBoxColumn ncChecked;
    private System.Windows.Forms.DataGridViewTextBoxColumn ncSkill;
  }
}
