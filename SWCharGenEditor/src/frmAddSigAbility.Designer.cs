namespace SWCharGen
{
    partial class frmAddSigAbility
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSigAbility));
            this.lblSigAbName = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSigAbKey = new System.Windows.Forms.Label();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
            this.txtName = new System.Windows.Forms.TextBox();
            this.panTalents = new System.Windows.Forms.Panel();
            this.shaTalents = new SWCharGen.ShapeControl();
            this.lblSigAbNodes = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblSigAbAssocCar = new System.Windows.Forms.Label();
            this.lblSigAbBotRow = new System.Windows.Forms.Label();
            this.chkCol1 = new System.Windows.Forms.CheckBox();
            this.chkCol2 = new System.Windows.Forms.CheckBox();
            this.chkCol3 = new System.Windows.Forms.CheckBox();
            this.chkCol4 = new System.Windows.Forms.CheckBox();
            this.dvgCareers = new System.Windows.Forms.DataGridView();
            this.carCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.carName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSource = new SWCharGen.ItemSourceCtl();
            this.lblFilterBy = new System.Windows.Forms.Label();
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.panTalents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgCareers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSigAbName
            // 
            this.lblSigAbName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigAbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSigAbName.Location = new System.Drawing.Point(4, 4);
            this.lblSigAbName.Name = "lblSigAbName";
            this.lblSigAbName.Size = new System.Drawing.Size(148, 22);
            this.lblSigAbName.TabIndex = 94;
            this.lblSigAbName.Text = "NAME:";
            this.lblSigAbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Skill";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 225;
            // 
            // lblSigAbKey
            // 
            this.lblSigAbKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigAbKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSigAbKey.Location = new System.Drawing.Point(162, 4);
            this.lblSigAbKey.Name = "lblSigAbKey";
            this.lblSigAbKey.Size = new System.Drawing.Size(148, 22);
            this.lblSigAbKey.TabIndex = 100;
            this.lblSigAbKey.Text = "KEY:";
            this.lblSigAbKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(162, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(102, 39);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.FlipImage = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(44, 418);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(102, 39);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(4, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(152, 23);
            this.txtName.TabIndex = 0;
            // 
            // panTalents
            // 
            this.panTalents.AutoScroll = true;
            this.panTalents.Controls.Add(this.shaTalents);
            this.panTalents.Location = new System.Drawing.Point(406, 32);
            this.panTalents.Name = "panTalents";
            this.panTalents.Size = new System.Drawing.Size(784, 376);
            this.panTalents.TabIndex = 97;
            // 
            // shaTalents
            // 
            this.shaTalents.BackColor = System.Drawing.Color.Transparent;
            this.shaTalents.BorderWidth = 4;
            this.shaTalents.DoubleClick = true;
            this.shaTalents.FillColor = System.Drawing.Color.Transparent;
            this.shaTalents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shaTalents.Location = new System.Drawing.Point(0, 0);
            this.shaTalents.Name = "shaTalents";
            this.shaTalents.ShapeType = SWCharGen.ShapeControl.Shapes.Rectangle;
            this.shaTalents.Size = new System.Drawing.Size(784, 376);
            this.shaTalents.TabIndex = 0;
            this.shaTalents.Text = "shapeControl1";
            this.shaTalents.UseFill = true;
            // 
            // lblSigAbNodes
            // 
            this.lblSigAbNodes.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigAbNodes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSigAbNodes.Location = new System.Drawing.Point(410, 4);
            this.lblSigAbNodes.Name = "lblSigAbNodes";
            this.lblSigAbNodes.Size = new System.Drawing.Size(235, 22);
            this.lblSigAbNodes.TabIndex = 96;
            this.lblSigAbNodes.Text = "ABILITY NODES:";
            this.lblSigAbNodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(162, 28);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(152, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSource.Location = new System.Drawing.Point(7, 54);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(208, 22);
            this.lblSource.TabIndex = 104;
            this.lblSource.Text = "SOURCE:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSigAbAssocCar
            // 
            this.lblSigAbAssocCar.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigAbAssocCar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSigAbAssocCar.Location = new System.Drawing.Point(4, 241);
            this.lblSigAbAssocCar.Name = "lblSigAbAssocCar";
            this.lblSigAbAssocCar.Size = new System.Drawing.Size(300, 22);
            this.lblSigAbAssocCar.TabIndex = 106;
            this.lblSigAbAssocCar.Text = "ASSOCIATED CAREERS:";
            this.lblSigAbAssocCar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSigAbBotRow
            // 
            this.lblSigAbBotRow.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigAbBotRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSigAbBotRow.Location = new System.Drawing.Point(4, 173);
            this.lblSigAbBotRow.Name = "lblSigAbBotRow";
            this.lblSigAbBotRow.Size = new System.Drawing.Size(308, 22);
            this.lblSigAbBotRow.TabIndex = 107;
            this.lblSigAbBotRow.Text = "REQUIRED BOTTOM ROW TALENTS:";
            this.lblSigAbBotRow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCol1
            // 
            this.chkCol1.AutoSize = true;
            this.chkCol1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCol1.Location = new System.Drawing.Point(7, 205);
            this.chkCol1.Name = "chkCol1";
            this.chkCol1.Size = new System.Drawing.Size(59, 20);
            this.chkCol1.TabIndex = 3;
            this.chkCol1.Text = "Col 1";
            this.chkCol1.UseVisualStyleBackColor = true;
            // 
            // chkCol2
            // 
            this.chkCol2.AutoSize = true;
            this.chkCol2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCol2.Location = new System.Drawing.Point(80, 205);
            this.chkCol2.Name = "chkCol2";
            this.chkCol2.Size = new System.Drawing.Size(59, 20);
            this.chkCol2.TabIndex = 4;
            this.chkCol2.Text = "Col 2";
            this.chkCol2.UseVisualStyleBackColor = true;
            // 
            // chkCol3
            // 
            this.chkCol3.AutoSize = true;
            this.chkCol3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCol3.Location = new System.Drawing.Point(156, 205);
            this.chkCol3.Name = "chkCol3";
            this.chkCol3.Size = new System.Drawing.Size(59, 20);
            this.chkCol3.TabIndex = 5;
            this.chkCol3.Text = "Col 3";
            this.chkCol3.UseVisualStyleBackColor = true;
            // 
            // chkCol4
            // 
            this.chkCol4.AutoSize = true;
            this.chkCol4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCol4.Location = new System.Drawing.Point(232, 205);
            this.chkCol4.Name = "chkCol4";
            this.chkCol4.Size = new System.Drawing.Size(59, 20);
            this.chkCol4.TabIndex = 6;
            this.chkCol4.Text = "Col 4";
            this.chkCol4.UseVisualStyleBackColor = true;
            // 
            // dvgCareers
            // 
            this.dvgCareers.AllowUserToAddRows = false;
            this.dvgCareers.AllowUserToDeleteRows = false;
            this.dvgCareers.AllowUserToResizeColumns = false;
            this.dvgCareers.AllowUserToResizeRows = false;
            this.dvgCareers.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            this.dvgCareers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgCareers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgCareers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(100)))), ((int)(((byte)(83)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCareers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgCareers.ColumnHeadersHeight = 28;
            this.dvgCareers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgCareers.ColumnHeadersVisible = false;
            this.dvgCareers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.carCheck,
            this.carName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgCareers.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvgCareers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dvgCareers.EnableHeadersVisualStyles = false;
            this.dvgCareers.Location = new System.Drawing.Point(4, 273);
            this.dvgCareers.MultiSelect = false;
            this.dvgCareers.Name = "dvgCareers";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCareers.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvgCareers.RowHeadersVisible = false;
            this.dvgCareers.RowTemplate.Height = 25;
            this.dvgCareers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgCareers.ShowEditingIcon = false;
            this.dvgCareers.Size = new System.Drawing.Size(304, 128);
            this.dvgCareers.TabIndex = 7;
            // 
            // carCheck
            // 
            this.carCheck.HeaderText = "";
            this.carCheck.Name = "carCheck";
            this.carCheck.Width = 25;
            // 
            // carName
            // 
            this.carName.HeaderText = "";
            this.carName.Name = "carName";
            this.carName.ReadOnly = true;
            this.carName.Width = 255;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(7, 80);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 108;
            // 
            // lblFilterBy
            // 
            this.lblFilterBy.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblFilterBy.Location = new System.Drawing.Point(769, 4);
            this.lblFilterBy.Name = "lblFilterBy";
            this.lblFilterBy.Size = new System.Drawing.Size(235, 22);
            this.lblFilterBy.TabIndex = 109;
            this.lblFilterBy.Text = "FILTER BY:";
            this.lblFilterBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFilter
            // 
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFilter.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Location = new System.Drawing.Point(1010, 3);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(180, 23);
            this.cmbFilter.TabIndex = 110;
            // 
            // frmAddSigAbility
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1204, 466);
            this.Controls.Add(this.cmbFilter);
            this.Controls.Add(this.lblFilterBy);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.dvgCareers);
            this.Controls.Add(this.chkCol4);
            this.Controls.Add(this.chkCol3);
            this.Controls.Add(this.chkCol2);
            this.Controls.Add(this.chkCol1);
            this.Controls.Add(this.lblSigAbBotRow);
            this.Controls.Add(this.lblSigAbAssocCar);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblSigAbName);
            this.Controls.Add(this.lblSigAbKey);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.panTalents);
            this.Controls.Add(this.lblSigAbNodes);
            this.Controls.Add(this.txtKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddSigAbility";
            this.Text = "Add or Modify Signature Abilities";
            this.panTalents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgCareers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSigAbName;
        private System.Windows.Forms.Label lblSigAbKey;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Panel panTalents;
        private SWCharGen.ShapeControl shaTalents;
        private System.Windows.Forms.Label lblSigAbNodes;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblSigAbAssocCar;
        private System.Windows.Forms.Label lblSigAbBotRow;
        private System.Windows.Forms.CheckBox chkCol1;
        private System.Windows.Forms.CheckBox chkCol2;
        private System.Windows.Forms.CheckBox chkCol3;
        private System.Windows.Forms.CheckBox chkCol4;
        private System.Windows.Forms.DataGridView dvgCareers;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn carCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn carName;
        private ItemSourceCtl cmbSource;
        private System.Windows.Forms.Label lblFilterBy;
        private System.Windows.Forms.ComboBox cmbFilter;
    }
}
