namespace SWCharGen
{
    partial class EditObligationDuty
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblObTitle = new System.Windows.Forms.Label();
            this.lblObTotal = new System.Windows.Forms.Label();
            this.dvgOb = new System.Windows.Forms.DataGridView();
            this.obType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblObType = new System.Windows.Forms.Label();
            this.cmbOb = new System.Windows.Forms.ComboBox();
            this.lblObSize = new System.Windows.Forms.Label();
            this.nudOb = new System.Windows.Forms.NumericUpDown();
            this.lblObNotes = new System.Windows.Forms.Label();
            this.txtObNotes = new System.Windows.Forms.TextBox();
            this.btnObAdd = new SWCharGen.ImageButton();
            this.btnObRemove = new SWCharGen.ImageButton();
            this.lblDutTitle = new System.Windows.Forms.Label();
            this.lblDutTotal = new System.Windows.Forms.Label();
            this.dvgDut = new System.Windows.Forms.DataGridView();
            this.dutType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dutSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dutNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDutType = new System.Windows.Forms.Label();
            this.cmbDut = new System.Windows.Forms.ComboBox();
            this.lblDutSize = new System.Windows.Forms.Label();
            this.nudDut = new System.Windows.Forms.NumericUpDown();
            this.lblDutNotes = new System.Windows.Forms.Label();
            this.txtDutNotes = new System.Windows.Forms.TextBox();
            this.btnDutAdd = new SWCharGen.ImageButton();
            this.btnDutRemove = new SWCharGen.ImageButton();
            this.panOptions = new System.Windows.Forms.Panel();
            this.lblOptions = new System.Windows.Forms.Label();
            this.chkOb5XP = new System.Windows.Forms.CheckBox();
            this.chkOb10XP = new System.Windows.Forms.CheckBox();
            this.chkOb1000Cr = new System.Windows.Forms.CheckBox();
            this.chkOb2500Cr = new System.Windows.Forms.CheckBox();
            this.chkDut5XP = new System.Windows.Forms.CheckBox();
            this.chkDut10XP = new System.Windows.Forms.CheckBox();
            this.chkDut1000Cr = new System.Windows.Forms.CheckBox();
            this.chkDut2500Cr = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dvgOb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgDut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDut)).BeginInit();
            this.panOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblObTitle
            // 
            this.lblObTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblObTitle.Location = new System.Drawing.Point(6, 6);
            this.lblObTitle.Name = "lblObTitle";
            this.lblObTitle.Size = new System.Drawing.Size(250, 22);
            this.lblObTitle.TabIndex = 1;
            this.lblObTitle.Text = "OBLIGATION:";
            this.lblObTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblObTotal
            // 
            this.lblObTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObTotal.Location = new System.Drawing.Point(256, 6);
            this.lblObTotal.Name = "lblObTotal";
            this.lblObTotal.Size = new System.Drawing.Size(110, 22);
            this.lblObTotal.TabIndex = 2;
            this.lblObTotal.Text = "";
            this.lblObTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dvgOb
            // 
            this.dvgOb.AllowUserToAddRows = false;
            this.dvgOb.AllowUserToDeleteRows = false;
            this.dvgOb.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgOb.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgOb.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgOb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgOb.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgOb.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.dvgOb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgOb.ColumnHeadersHeight = 20;
            this.dvgOb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgOb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.obType,
            this.obSize,
            this.obNotes});
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgOb.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgOb.EnableHeadersVisualStyles = false;
            this.dvgOb.Location = new System.Drawing.Point(6, 32);
            this.dvgOb.MultiSelect = false;
            this.dvgOb.Name = "dvgOb";
            this.dvgOb.RowHeadersVisible = false;
            this.dvgOb.RowTemplate.Height = 24;
            this.dvgOb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgOb.ShowEditingIcon = false;
            this.dvgOb.Size = new System.Drawing.Size(360, 200);
            this.dvgOb.TabIndex = 3;
            this.dvgOb.ReadOnly = true;
            // 
            // obType
            // 
            this.obType.HeaderText = "Type";
            this.obType.Name = "obType";
            this.obType.ReadOnly = true;
            this.obType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.obType.Width = 140;
            // 
            // obSize
            // 
            this.obSize.HeaderText = "Size";
            this.obSize.Name = "obSize";
            this.obSize.ReadOnly = true;
            this.obSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.obSize.Width = 50;
            // 
            // obNotes
            // 
            this.obNotes.HeaderText = "Notes";
            this.obNotes.Name = "obNotes";
            this.obNotes.ReadOnly = true;
            this.obNotes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.obNotes.Width = 170;
            // 
            // lblObType
            // 
            this.lblObType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObType.Location = new System.Drawing.Point(6, 240);
            this.lblObType.Name = "lblObType";
            this.lblObType.Size = new System.Drawing.Size(50, 22);
            this.lblObType.TabIndex = 4;
            this.lblObType.Text = "Type:";
            this.lblObType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbOb
            // 
            this.cmbOb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOb.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbOb.Location = new System.Drawing.Point(56, 240);
            this.cmbOb.Name = "cmbOb";
            this.cmbOb.Size = new System.Drawing.Size(180, 22);
            this.cmbOb.TabIndex = 5;
            // 
            // lblObSize
            // 
            this.lblObSize.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObSize.Location = new System.Drawing.Point(242, 240);
            this.lblObSize.Name = "lblObSize";
            this.lblObSize.Size = new System.Drawing.Size(50, 22);
            this.lblObSize.TabIndex = 6;
            this.lblObSize.Text = "Size:";
            this.lblObSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudOb
            // 
            this.nudOb.Font = new System.Drawing.Font("Arial", 9F);
            this.nudOb.Location = new System.Drawing.Point(296, 240);
            this.nudOb.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudOb.Name = "nudOb";
            this.nudOb.Size = new System.Drawing.Size(70, 22);
            this.nudOb.TabIndex = 7;
            // 
            // lblObNotes
            // 
            this.lblObNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObNotes.Location = new System.Drawing.Point(6, 268);
            this.lblObNotes.Name = "lblObNotes";
            this.lblObNotes.Size = new System.Drawing.Size(50, 22);
            this.lblObNotes.TabIndex = 8;
            this.lblObNotes.Text = "Notes:";
            this.lblObNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtObNotes
            // 
            this.txtObNotes.Font = new System.Drawing.Font("Arial", 9F);
            this.txtObNotes.Location = new System.Drawing.Point(56, 268);
            this.txtObNotes.Multiline = true;
            this.txtObNotes.Name = "txtObNotes";
            this.txtObNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObNotes.Size = new System.Drawing.Size(310, 56);
            this.txtObNotes.TabIndex = 9;
            // 
            // btnObAdd
            // 
            this.btnObAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnObAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnObAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnObAdd.ForeColor = System.Drawing.Color.White;
            this.btnObAdd.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnObAdd.Location = new System.Drawing.Point(70, 332);
            this.btnObAdd.Name = "btnObAdd";
            this.btnObAdd.Size = new System.Drawing.Size(106, 39);
            this.btnObAdd.TabIndex = 10;
            this.btnObAdd.Text = "Add";
            this.btnObAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnObRemove
            // 
            this.btnObRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnObRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnObRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnObRemove.ForeColor = System.Drawing.Color.White;
            this.btnObRemove.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnObRemove.Location = new System.Drawing.Point(196, 332);
            this.btnObRemove.Name = "btnObRemove";
            this.btnObRemove.Size = new System.Drawing.Size(106, 39);
            this.btnObRemove.TabIndex = 11;
            this.btnObRemove.Text = "Remove";
            this.btnObRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // lblDutTitle
            // 
            this.lblDutTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDutTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblDutTitle.Location = new System.Drawing.Point(384, 6);
            this.lblDutTitle.Name = "lblDutTitle";
            this.lblDutTitle.Size = new System.Drawing.Size(250, 22);
            this.lblDutTitle.TabIndex = 12;
            this.lblDutTitle.Text = "DUTY:";
            this.lblDutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDutTotal
            // 
            this.lblDutTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDutTotal.Location = new System.Drawing.Point(634, 6);
            this.lblDutTotal.Name = "lblDutTotal";
            this.lblDutTotal.Size = new System.Drawing.Size(110, 22);
            this.lblDutTotal.TabIndex = 13;
            this.lblDutTotal.Text = "";
            this.lblDutTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dvgDut
            // 
            this.dvgDut.AllowUserToAddRows = false;
            this.dvgDut.AllowUserToDeleteRows = false;
            this.dvgDut.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgDut.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgDut.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgDut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgDut.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgDut.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.dvgDut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvgDut.ColumnHeadersHeight = 20;
            this.dvgDut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgDut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dutType,
            this.dutSize,
            this.dutNotes});
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dvgDut.DefaultCellStyle = dataGridViewCellStyle6;
            this.dvgDut.EnableHeadersVisualStyles = false;
            this.dvgDut.Location = new System.Drawing.Point(384, 32);
            this.dvgDut.MultiSelect = false;
            this.dvgDut.Name = "dvgDut";
            this.dvgDut.RowHeadersVisible = false;
            this.dvgDut.RowTemplate.Height = 24;
            this.dvgDut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgDut.ShowEditingIcon = false;
            this.dvgDut.Size = new System.Drawing.Size(360, 200);
            this.dvgDut.TabIndex = 14;
            this.dvgDut.ReadOnly = true;
            // 
            // dutType
            // 
            this.dutType.HeaderText = "Type";
            this.dutType.Name = "dutType";
            this.dutType.ReadOnly = true;
            this.dutType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dutType.Width = 140;
            // 
            // dutSize
            // 
            this.dutSize.HeaderText = "Size";
            this.dutSize.Name = "dutSize";
            this.dutSize.ReadOnly = true;
            this.dutSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dutSize.Width = 50;
            // 
            // dutNotes
            // 
            this.dutNotes.HeaderText = "Notes";
            this.dutNotes.Name = "dutNotes";
            this.dutNotes.ReadOnly = true;
            this.dutNotes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dutNotes.Width = 170;
            // 
            // lblDutType
            // 
            this.lblDutType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDutType.Location = new System.Drawing.Point(384, 240);
            this.lblDutType.Name = "lblDutType";
            this.lblDutType.Size = new System.Drawing.Size(50, 22);
            this.lblDutType.TabIndex = 15;
            this.lblDutType.Text = "Type:";
            this.lblDutType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDut
            // 
            this.cmbDut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDut.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbDut.Location = new System.Drawing.Point(434, 240);
            this.cmbDut.Name = "cmbDut";
            this.cmbDut.Size = new System.Drawing.Size(180, 22);
            this.cmbDut.TabIndex = 16;
            // 
            // lblDutSize
            // 
            this.lblDutSize.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDutSize.Location = new System.Drawing.Point(620, 240);
            this.lblDutSize.Name = "lblDutSize";
            this.lblDutSize.Size = new System.Drawing.Size(50, 22);
            this.lblDutSize.TabIndex = 17;
            this.lblDutSize.Text = "Size:";
            this.lblDutSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudDut
            // 
            this.nudDut.Font = new System.Drawing.Font("Arial", 9F);
            this.nudDut.Location = new System.Drawing.Point(674, 240);
            this.nudDut.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudDut.Name = "nudDut";
            this.nudDut.Size = new System.Drawing.Size(70, 22);
            this.nudDut.TabIndex = 18;
            // 
            // lblDutNotes
            // 
            this.lblDutNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDutNotes.Location = new System.Drawing.Point(384, 268);
            this.lblDutNotes.Name = "lblDutNotes";
            this.lblDutNotes.Size = new System.Drawing.Size(50, 22);
            this.lblDutNotes.TabIndex = 19;
            this.lblDutNotes.Text = "Notes:";
            this.lblDutNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDutNotes
            // 
            this.txtDutNotes.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDutNotes.Location = new System.Drawing.Point(434, 268);
            this.txtDutNotes.Multiline = true;
            this.txtDutNotes.Name = "txtDutNotes";
            this.txtDutNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDutNotes.Size = new System.Drawing.Size(310, 56);
            this.txtDutNotes.TabIndex = 20;
            // 
            // btnDutAdd
            // 
            this.btnDutAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnDutAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnDutAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDutAdd.ForeColor = System.Drawing.Color.White;
            this.btnDutAdd.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnDutAdd.Location = new System.Drawing.Point(448, 332);
            this.btnDutAdd.Name = "btnDutAdd";
            this.btnDutAdd.Size = new System.Drawing.Size(106, 39);
            this.btnDutAdd.TabIndex = 21;
            this.btnDutAdd.Text = "Add";
            this.btnDutAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnDutRemove
            // 
            this.btnDutRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnDutRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnDutRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDutRemove.ForeColor = System.Drawing.Color.White;
            this.btnDutRemove.Image = global::SWCharGen.Properties.Resources.Buton;
            this.btnDutRemove.Location = new System.Drawing.Point(574, 332);
            this.btnDutRemove.Name = "btnDutRemove";
            this.btnDutRemove.Size = new System.Drawing.Size(106, 39);
            this.btnDutRemove.TabIndex = 22;
            this.btnDutRemove.Text = "Remove";
            this.btnDutRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // panOptions
            // 
            this.panOptions.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblOptions, this.chkOb5XP, this.chkOb10XP, this.chkOb1000Cr, this.chkOb2500Cr, this.chkDut5XP, this.chkDut10XP, this.chkDut1000Cr, this.chkDut2500Cr });
            this.panOptions.Location = new System.Drawing.Point(0, 378);
            this.panOptions.Name = "panOptions";
            this.panOptions.Size = new System.Drawing.Size(750, 80);
            this.panOptions.TabIndex = 23;
            // 
            // lblOptions
            // 
            this.lblOptions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblOptions.Location = new System.Drawing.Point(6, 0);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(250, 22);
            this.lblOptions.TabIndex = 0;
            this.lblOptions.Text = "STARTING OPTIONS:";
            this.lblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOb5XP
            // 
            this.chkOb5XP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOb5XP.Location = new System.Drawing.Point(6, 26);
            this.chkOb5XP.Name = "chkOb5XP";
            this.chkOb5XP.Size = new System.Drawing.Size(170, 20);
            this.chkOb5XP.TabIndex = 0;
            this.chkOb5XP.Text = "+5 XP";
            this.chkOb5XP.UseVisualStyleBackColor = true;
            // 
            // chkOb10XP
            // 
            this.chkOb10XP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOb10XP.Location = new System.Drawing.Point(186, 26);
            this.chkOb10XP.Name = "chkOb10XP";
            this.chkOb10XP.Size = new System.Drawing.Size(170, 20);
            this.chkOb10XP.TabIndex = 1;
            this.chkOb10XP.Text = "+10 XP";
            this.chkOb10XP.UseVisualStyleBackColor = true;
            // 
            // chkOb1000Cr
            // 
            this.chkOb1000Cr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOb1000Cr.Location = new System.Drawing.Point(6, 50);
            this.chkOb1000Cr.Name = "chkOb1000Cr";
            this.chkOb1000Cr.Size = new System.Drawing.Size(170, 20);
            this.chkOb1000Cr.TabIndex = 2;
            this.chkOb1000Cr.Text = "+1,000 Credits";
            this.chkOb1000Cr.UseVisualStyleBackColor = true;
            // 
            // chkOb2500Cr
            // 
            this.chkOb2500Cr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOb2500Cr.Location = new System.Drawing.Point(186, 50);
            this.chkOb2500Cr.Name = "chkOb2500Cr";
            this.chkOb2500Cr.Size = new System.Drawing.Size(170, 20);
            this.chkOb2500Cr.TabIndex = 3;
            this.chkOb2500Cr.Text = "+2,500 Credits";
            this.chkOb2500Cr.UseVisualStyleBackColor = true;
            // 
            // chkDut5XP
            // 
            this.chkDut5XP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDut5XP.Location = new System.Drawing.Point(384, 26);
            this.chkDut5XP.Name = "chkDut5XP";
            this.chkDut5XP.Size = new System.Drawing.Size(170, 20);
            this.chkDut5XP.TabIndex = 0;
            this.chkDut5XP.Text = "+5 XP";
            this.chkDut5XP.UseVisualStyleBackColor = true;
            // 
            // chkDut10XP
            // 
            this.chkDut10XP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDut10XP.Location = new System.Drawing.Point(564, 26);
            this.chkDut10XP.Name = "chkDut10XP";
            this.chkDut10XP.Size = new System.Drawing.Size(170, 20);
            this.chkDut10XP.TabIndex = 1;
            this.chkDut10XP.Text = "+10 XP";
            this.chkDut10XP.UseVisualStyleBackColor = true;
            // 
            // chkDut1000Cr
            // 
            this.chkDut1000Cr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDut1000Cr.Location = new System.Drawing.Point(384, 50);
            this.chkDut1000Cr.Name = "chkDut1000Cr";
            this.chkDut1000Cr.Size = new System.Drawing.Size(170, 20);
            this.chkDut1000Cr.TabIndex = 2;
            this.chkDut1000Cr.Text = "+1,000 Credits";
            this.chkDut1000Cr.UseVisualStyleBackColor = true;
            // 
            // chkDut2500Cr
            // 
            this.chkDut2500Cr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDut2500Cr.Location = new System.Drawing.Point(564, 50);
            this.chkDut2500Cr.Name = "chkDut2500Cr";
            this.chkDut2500Cr.Size = new System.Drawing.Size(170, 20);
            this.chkDut2500Cr.TabIndex = 3;
            this.chkDut2500Cr.Text = "+2,500 Credits";
            this.chkDut2500Cr.UseVisualStyleBackColor = true;
            // 
            // EditObligationDuty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblObTitle);
            this.Controls.Add(this.lblObTotal);
            this.Controls.Add(this.dvgOb);
            this.Controls.Add(this.lblObType);
            this.Controls.Add(this.cmbOb);
            this.Controls.Add(this.lblObSize);
            this.Controls.Add(this.nudOb);
            this.Controls.Add(this.lblObNotes);
            this.Controls.Add(this.txtObNotes);
            this.Controls.Add(this.btnObAdd);
            this.Controls.Add(this.btnObRemove);
            this.Controls.Add(this.lblDutTitle);
            this.Controls.Add(this.lblDutTotal);
            this.Controls.Add(this.dvgDut);
            this.Controls.Add(this.lblDutType);
            this.Controls.Add(this.cmbDut);
            this.Controls.Add(this.lblDutSize);
            this.Controls.Add(this.nudDut);
            this.Controls.Add(this.lblDutNotes);
            this.Controls.Add(this.txtDutNotes);
            this.Controls.Add(this.btnDutAdd);
            this.Controls.Add(this.btnDutRemove);
            this.Controls.Add(this.panOptions);
            this.Name = "EditObligationDuty";
            this.Size = new System.Drawing.Size(752, 460);
            ((System.ComponentModel.ISupportInitialize)(this.dvgOb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgDut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDut)).EndInit();
            this.panOptions.ResumeLayout(false);
            this.panOptions.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblObTitle;
        private System.Windows.Forms.Label lblObTotal;
        private System.Windows.Forms.DataGridView dvgOb;
        private System.Windows.Forms.DataGridViewTextBoxColumn obType;
        private System.Windows.Forms.DataGridViewTextBoxColumn obSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn obNotes;
        private System.Windows.Forms.Label lblObType;
        private System.Windows.Forms.ComboBox cmbOb;
        private System.Windows.Forms.Label lblObSize;
        private System.Windows.Forms.NumericUpDown nudOb;
        private System.Windows.Forms.Label lblObNotes;
        private System.Windows.Forms.TextBox txtObNotes;
        private ImageButton btnObAdd;
        private ImageButton btnObRemove;
        private System.Windows.Forms.Label lblDutTitle;
        private System.Windows.Forms.Label lblDutTotal;
        private System.Windows.Forms.DataGridView dvgDut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dutType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dutSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn dutNotes;
        private System.Windows.Forms.Label lblDutType;
        private System.Windows.Forms.ComboBox cmbDut;
        private System.Windows.Forms.Label lblDutSize;
        private System.Windows.Forms.NumericUpDown nudDut;
        private System.Windows.Forms.Label lblDutNotes;
        private System.Windows.Forms.TextBox txtDutNotes;
        private ImageButton btnDutAdd;
        private ImageButton btnDutRemove;
        private System.Windows.Forms.Panel panOptions;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.CheckBox chkOb5XP;
        private System.Windows.Forms.CheckBox chkOb10XP;
        private System.Windows.Forms.CheckBox chkOb1000Cr;
        private System.Windows.Forms.CheckBox chkOb2500Cr;
        private System.Windows.Forms.CheckBox chkDut5XP;
        private System.Windows.Forms.CheckBox chkDut10XP;
        private System.Windows.Forms.CheckBox chkDut1000Cr;
        private System.Windows.Forms.CheckBox chkDut2500Cr;
    }
}
