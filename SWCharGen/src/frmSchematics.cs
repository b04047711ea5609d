/*
 * Shows a modal list of a character's known schematics, filtered by craft type and by name, where
 * the user can add, modify or remove entries. A caller must use ShowSchematics so the character
 * and game data are set before OnLoad runs. OnLoad fills the type list, attaches the event
 * handlers and builds the grid. Each filter change or schematic edit rebuilds the grid through
 * FillGrid, which restores the previous selection and then refreshes the button states via
 * CheckControls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace SWCharGen
{
    public class frmSchematics : DpiForm
    {
        /// <summary>
        /// Character whose schematics are listed and edited. It is set only by ShowSchematics and
        /// is read by FillGrid during OnLoad, so it must be set before the form is shown.
        /// </summary>
        private Character ch;
        /// <summary>
        /// Game data handed to frmAddSchematic; its CraftTemplates count decides whether New stays
        /// enabled.
        /// </summary>
        private CharData theData;

		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblByName;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblByType;
        private System.Windows.Forms.ComboBox cmbTypes;
        private System.Windows.Forms.DataGridView dvgSchematics;
        private ImageButton btnCharSelect;
        private ImageButton btnCharRemove;
        private ImageButton btnCharNew;
        private System.Windows.Forms.Label lblTitle;
        private ImageButton btnOK;
        private DataGridViewTextBoxColumn dvColSchName;
        private DataGridViewTextBoxColumn dvColSchLevel;
        private DataGridViewHTMLColumn dvColSchCheck;

        public frmSchematics()
		{
			InitializeComponent();
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                // Pairs each craft type's display name with its enum value and sorts them by name.
                // A null-valued "all" entry then goes at index 0, so a null SelectedValue in
                // FillGrid means no type filter.
                List<KeyValuePair<string, object>> dataSource = new List<KeyValuePair<string, object>>();
                foreach (CraftTypeEnum ty in Enum.GetValues(typeof(CraftTypeEnum)))
                    dataSource.Add(new KeyValuePair<string, object>(ty.DisplayName(), ty));
                dataSource = dataSource.OrderBy(tt => tt.Key).ToList();
                dataSource.Insert(0, new KeyValuePair<string, object>(tr("AllType", "<All Types>"), null));

                cmbTypes.DataSource = dataSource;
                cmbTypes.DisplayMember = "Key";
                cmbTypes.ValueMember = "Value";
                cmbTypes.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }

            // Attached only after the combo is bound and its index is set, so the binding itself
            // does not trigger extra FillGrid calls before the explicit one below.
            this.cmbTypes.SelectedIndexChanged += new System.EventHandler(this.cmbTypes_SelectedIndexChanged);
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCharNew.Click += new System.EventHandler(this.btnCharNew_Click);
            this.btnCharRemove.Click += new System.EventHandler(this.btnCharRemove_Click);
            this.btnCharSelect.Click += new System.EventHandler(this.btnCharSelect_Click);
            this.dvgSchematics.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvgSchematics_CellDoubleClick);
            this.dvgSchematics.SelectionChanged += new EventHandler(this.dvgSchematics_SelectionChanged);
            FillGrid();
        }

        private void dvgSchematics_SelectionChanged(object sender, EventArgs e)
        {
            this.CheckControls();
        }

        /// <summary>
        /// Double-clicking a row behaves like pressing Modify.
        /// </summary>
        private void dvgSchematics_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btnCharSelect_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the add dialog on the selected schematic. A non-null result is passed to
        /// AddSchematic with true, where New passes false, and the grid is rebuilt.
        /// </summary>
        private void btnCharSelect_Click(object sender, EventArgs e)
        {
            if (dvgSchematics.SelectedRows.Count > 0)
            {
                CharSchematic schematic = dvgSchematics.SelectedRows[0].Tag as CharSchematic;
                if (schematic != null)
                {
                    using (frmAddSchematic f = new frmAddSchematic())
                    {
                        var newSchematic = f.AddSchematic(theData, schematic, null, this);
                        if (newSchematic != null)
                        {
                            this.ch.AddSchematic(newSchematic, true);
                            FillGrid();
                        }
                    }
                }
            }
        }

        private void btnCharRemove_Click(object sender, EventArgs e)
        {
            if (dvgSchematics.SelectedRows.Count > 0)
            {
                CharSchematic filter = dvgSchematics.SelectedRows[0].Tag as CharSchematic;
                if (filter != null)
                {
                    // Asks for confirmation with No as the default button; removal is keyed by
                    // TemplateKey, not by the object.
                    string message = this.tr("RemoveSchematic", "Are you sure you want to remove the {0} schematic?", (filter.refTemplate as DataItem).Name);
                    string title = this.tr("RemoveSchematicTitle", "Remove Schematic");
                    if (MessageBox.Show(this, message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.ch.RemoveSchematic(filter.TemplateKey);
                        FillGrid();
                    }
                }
            }
        }

        private void btnCharNew_Click(object sender, EventArgs e)
        {
            using (frmAddSchematic f = new frmAddSchematic())
            {
                // Passes no schematic and the character's current list. A non-null result is added
                // with false.
                var newSchematic = f.AddSchematic(theData, null, ch.Schematics, this);
                if (newSchematic != null)
                {
                    this.ch.AddSchematic(newSchematic, false);
                    FillGrid();
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
            CheckControls();
        }

        private void cmbTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
            CheckControls();
        }

        /// <summary>
        /// Entry point: stores the character and data, then blocks until the dialog closes.
        /// </summary>
        public void ShowSchematics(CharData theData, Character ch, IWin32Window parent)
        {
            this.ch = ch;
            this.theData = theData;
            this.ShowDialog(parent);
        }

        /// <summary>
        /// Modify and Remove need a selected row. New is disabled once the character's schematic
        /// count equals the template count, for example 12 of 12. This compares counts only, not
        /// which templates are known.
        /// </summary>
        private void CheckControls()
        {
            btnCharRemove.Enabled = this.dvgSchematics.SelectedRows.Count > 0;
            btnCharSelect.Enabled = btnCharRemove.Enabled;
            btnCharNew.Enabled = ch.Schematics.Count != theData.CraftTemplates.Count;
        }

        /// <summary>
        /// Before the filters below, the list keeps only schematics whose TemplateKey exists in the
        /// character's own template data and sorts them by template name.
        /// </summary>
        private void FillGrid()
        {
            CharSchematic selSchematic = null;
            DataGridViewRow selRow = null;
            
            // Get List<CharSchematic> and order by Schematic Name
            List<CharSchematic> theSchematics = ch.Schematics.FindAll(ss => ch.myData.CraftTemplates.Exists(tt => tt.Key == ss.TemplateKey)).OrderBy(ss => ch.myData.CraftTemplates.FindByKey(ss.TemplateKey).Name).ToList();

            // The "all types" entry has a null value and skips this filter; any other entry keeps
            // only templates of that CraftTypeEnum.
            if (this.cmbTypes.SelectedValue != null)
            {
                CraftTypeEnum cType = (CraftTypeEnum)this.cmbTypes.SelectedValue;
                theSchematics = theSchematics.FindAll(ss => ss.refTemplate.TempType == cType);
            }

            // Case-insensitive substring match made by lowercasing both sides; empty text applies
            // no name filter.
            if (!string.IsNullOrEmpty(this.txtFilter.Text))
            {
                theSchematics = theSchematics.FindAll(
                    ss => (ss.refTemplate as DataItem).Name.ToLower().Contains(this.txtFilter.Text.ToLower()));
            }

            // The selected schematic is captured before Rows.Clear discards the selection. It is
            // matched back by TemplateKey, so it survives the rebuild even though rows are new
            // objects.
            if (this.dvgSchematics.SelectedRows.Count > 0)
                selSchematic = this.dvgSchematics.SelectedRows[0].Tag as CharSchematic;

            this.dvgSchematics.Rows.Clear();

            foreach (CharSchematic charSch in theSchematics)
            {
                // Rows.Add returns the new index. Tag keeps the CharSchematic for the button
                // handlers, and the third cell holds CheckRequired's result for the HTML column.
                DataGridViewRow newRow = this.dvgSchematics.Rows[this.dvgSchematics.Rows.Add()];
                newRow.Cells[0].Value = (charSch.refTemplate as DataItem).Name;
                newRow.Cells[1].Value = charSch.Level.ToString();
                newRow.Cells[2].Value = charSch.refTemplate.CheckRequired(ch);
                newRow.Tag = charSch;
                // Cleared so that only the row chosen below ends up selected.
                newRow.Selected = false;

                if (selSchematic != null && charSch.TemplateKey == selSchematic.TemplateKey)
                    selRow = newRow;
            }

            // If the previous schematic was filtered out or none was selected, the first row is
            // chosen instead; setting CurrentCell moves the grid's focus cell along with the
            // selection.
            if (selRow != null)
            {
                selRow.Selected = true;
                this.dvgSchematics.CurrentCell = selRow.Cells[0];
            }
            else if (this.dvgSchematics.Rows.Count > 0)
            {
                this.dvgSchematics.Rows[0].Selected = true;
                this.dvgSchematics.CurrentCell = this.dvgSchematics.Rows[0].Cells[0];
            }

            // Button states follow the rebuilt rows, for example disabling Remove when the filter
            // leaves no rows.
            CheckControls();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code


		/// <summary>
		/// Designer layout: a read-only, single-select, full-row grid with name, level and check
		/// columns. Modify and Remove start disabled until CheckControls enables them.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchematics));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblByName = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lblByType = new System.Windows.Forms.Label();
            this.cmbTypes = new System.Windows.Forms.ComboBox();
            this.dvgSchematics = new System.Windows.Forms.DataGridView();
            this.dvColSchName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvColSchLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvColSchCheck = new SWCharGen.DataGridViewHTMLColumn();
            this.btnCharSelect = new SWCharGen.ImageButton();
            this.btnCharRemove = new SWCharGen.ImageButton();
            this.btnCharNew = new SWCharGen.ImageButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnOK = new SWCharGen.ImageButton();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSchematics)).BeginInit();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.lblByName);
            this.panel8.Controls.Add(this.txtFilter);
            this.panel8.Controls.Add(this.lblByType);
            this.panel8.Controls.Add(this.cmbTypes);
            this.panel8.Controls.Add(this.dvgSchematics);
            this.panel8.Location = new System.Drawing.Point(9, 29);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(504, 266);
            this.panel8.TabIndex = 80;
            // 
            // lblByName
            // 
            this.lblByName.BackColor = System.Drawing.Color.Transparent;
            this.lblByName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByName.Location = new System.Drawing.Point(17, 237);
            this.lblByName.Name = "lblByName";
            this.lblByName.Size = new System.Drawing.Size(195, 20);
            this.lblByName.TabIndex = 152;
            this.lblByName.Text = "Filter by Name:";
            this.lblByName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilter
            // 
            this.txtFilter.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilter.Location = new System.Drawing.Point(216, 234);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(272, 23);
            this.txtFilter.TabIndex = 2;
            // 
            // lblByType
            // 
            this.lblByType.BackColor = System.Drawing.Color.Transparent;
            this.lblByType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByType.Location = new System.Drawing.Point(17, 208);
            this.lblByType.Name = "lblByType";
            this.lblByType.Size = new System.Drawing.Size(195, 20);
            this.lblByType.TabIndex = 150;
            this.lblByType.Text = "Filter by Template Type:";
            this.lblByType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTypes
            // 
            this.cmbTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTypes.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTypes.FormattingEnabled = true;
            this.cmbTypes.Location = new System.Drawing.Point(216, 206);
            this.cmbTypes.Name = "cmbTypes";
            this.cmbTypes.Size = new System.Drawing.Size(272, 23);
            this.cmbTypes.TabIndex = 1;
            // 
            // dvgSchematics
            // 
            this.dvgSchematics.AllowUserToAddRows = false;
            this.dvgSchematics.AllowUserToDeleteRows = false;
            this.dvgSchematics.AllowUserToResizeColumns = false;
            this.dvgSchematics.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgSchematics.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgSchematics.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgSchematics.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgSchematics.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSchematics.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSchematics.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSchematics.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgSchematics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSchematics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvColSchName,
            this.dvColSchLevel,
            this.dvColSchCheck});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSchematics.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgSchematics.EnableHeadersVisualStyles = false;
            this.dvgSchematics.Location = new System.Drawing.Point(17, 14);
            this.dvgSchematics.MultiSelect = false;
            this.dvgSchematics.Name = "dvgSchematics";
            this.dvgSchematics.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgSchematics.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgSchematics.RowHeadersVisible = false;
            this.dvgSchematics.RowTemplate.Height = 23;
            this.dvgSchematics.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSchematics.ShowEditingIcon = false;
            this.dvgSchematics.Size = new System.Drawing.Size(471, 182);
            this.dvgSchematics.TabIndex = 0;
            // 
            // dvColSchName
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dvColSchName.DefaultCellStyle = dataGridViewCellStyle5;
            this.dvColSchName.HeaderText = "Schematic Name";
            this.dvColSchName.Name = "dvColSchName";
            this.dvColSchName.ReadOnly = true;
            this.dvColSchName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dvColSchName.Width = 200;
            // 
            // dvColSchLevel
            // 
            this.dvColSchLevel.HeaderText = "Lvl";
            this.dvColSchLevel.Name = "dvColSchLevel";
            this.dvColSchLevel.ReadOnly = true;
            this.dvColSchLevel.Width = 55;
            // 
            // dvColSchCheck
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dvColSchCheck.DefaultCellStyle = dataGridViewCellStyle6;
            this.dvColSchCheck.HeaderText = "Adjusted Check";
            this.dvColSchCheck.Name = "dvColSchCheck";
            this.dvColSchCheck.ReadOnly = true;
            this.dvColSchCheck.Width = 195;
            // 
            // btnCharSelect
            // 
            this.btnCharSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnCharSelect.DefaultImage = null;
            this.btnCharSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCharSelect.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCharSelect.Enabled = false;
            this.btnCharSelect.FlipImage = false;
            this.btnCharSelect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharSelect.ForeColor = System.Drawing.Color.White;
            this.btnCharSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnCharSelect.Image")));
            this.btnCharSelect.Location = new System.Drawing.Point(525, 66);
            this.btnCharSelect.Name = "btnCharSelect";
            this.btnCharSelect.PushedDown = false;
            this.btnCharSelect.Repeat = false;
            this.btnCharSelect.RotateImage = false;
            this.btnCharSelect.Size = new System.Drawing.Size(106, 29);
            this.btnCharSelect.SubText = "";
            this.btnCharSelect.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharSelect.SubTextBottom = "";
            this.btnCharSelect.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharSelect.SubTextBottomFont = null;
            this.btnCharSelect.SubTextFont = null;
            this.btnCharSelect.TabIndex = 1;
            this.btnCharSelect.Text = "Modify";
            this.btnCharSelect.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharSelect.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharRemove
            // 
            this.btnCharRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnCharRemove.DefaultImage = null;
            this.btnCharRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCharRemove.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCharRemove.Enabled = false;
            this.btnCharRemove.FlipImage = false;
            this.btnCharRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharRemove.ForeColor = System.Drawing.Color.White;
            this.btnCharRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnCharRemove.Image")));
            this.btnCharRemove.Location = new System.Drawing.Point(525, 103);
            this.btnCharRemove.Name = "btnCharRemove";
            this.btnCharRemove.PushedDown = false;
            this.btnCharRemove.Repeat = false;
            this.btnCharRemove.RotateImage = false;
            this.btnCharRemove.Size = new System.Drawing.Size(106, 29);
            this.btnCharRemove.SubText = "";
            this.btnCharRemove.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharRemove.SubTextBottom = "";
            this.btnCharRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharRemove.SubTextBottomFont = null;
            this.btnCharRemove.SubTextFont = null;
            this.btnCharRemove.TabIndex = 2;
            this.btnCharRemove.Text = "Remove";
            this.btnCharRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnCharNew
            // 
            this.btnCharNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnCharNew.DefaultImage = null;
            this.btnCharNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCharNew.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCharNew.FlipImage = false;
            this.btnCharNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharNew.ForeColor = System.Drawing.Color.White;
            this.btnCharNew.Image = ((System.Drawing.Image)(resources.GetObject("btnCharNew.Image")));
            this.btnCharNew.Location = new System.Drawing.Point(525, 29);
            this.btnCharNew.Name = "btnCharNew";
            this.btnCharNew.PushedDown = false;
            this.btnCharNew.Repeat = false;
            this.btnCharNew.RotateImage = false;
            this.btnCharNew.Size = new System.Drawing.Size(106, 29);
            this.btnCharNew.SubText = "";
            this.btnCharNew.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharNew.SubTextBottom = "";
            this.btnCharNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCharNew.SubTextBottomFont = null;
            this.btnCharNew.SubTextFont = null;
            this.btnCharNew.TabIndex = 0;
            this.btnCharNew.Text = "New";
            this.btnCharNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCharNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(6, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(507, 22);
            this.lblTitle.TabIndex = 81;
            this.lblTitle.Text = "CURRENTLY KNOWN SCHEMATICS:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnOK.FlipImage = false;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOK.Location = new System.Drawing.Point(523, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.PushedDown = false;
            this.btnOK.Repeat = false;
            this.btnOK.RotateImage = false;
            this.btnOK.Size = new System.Drawing.Size(108, 40);
            this.btnOK.SubText = "";
            this.btnOK.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnOK.SubTextBottom = "";
            this.btnOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnOK.SubTextBottomFont = null;
            this.btnOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOK.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // frmSchematics
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 310);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.btnCharSelect);
            this.Controls.Add(this.btnCharRemove);
            this.Controls.Add(this.btnCharNew);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSchematics";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schematics";
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSchematics)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
