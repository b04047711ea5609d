/*
 * Runs a modal dialog that builds a Morality from what the user enters, for a new entry or for
 * changing an existing one. GetMorality stores the character data, fills the controls, wires the
 * handlers, shows the dialog, and builds a new Morality from the controls when OK has been set;
 * otherwise it returns null. While the dialog is open, the pair buttons open a frmEditMorPair
 * dialog and keep a grid of alternate pairs, and each row holds its MoralityPair in Tag.
 * CheckPairGrid rejects duplicate pair names, and CheckButtons runs after each change so the
 * weakness and pair controls follow the Strength/Weakness choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace SWCharGen
{
    /// <summary>
    /// Window for adding or modifying Morality
    /// </summary>
    public class frmAddMorality : EditorForm
    {
        public frmAddMorality()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Gets a filled-out Morality
        /// </summary>
        /// <param name="myData">Data being modified</param>
        /// <param name="parent">Parent window</param>
        /// <param name="newKey">Key to use for new Morality</param>
        /// <param name="existingMor">Existing Morality for modify, null for new</param>
        /// <returns>new Morality</returns>
        public Morality GetMorality(CharData myData, IWin32Window parent,
            string newKey = "", Morality existingMor = null)
        {
            PrepareForm();
            // This field must be set before FillWeakCombo and the pair handlers run, because they
            // read myData.Moralities.
            this.myData = myData;
            SaveDescription(existingMor);

            //fill the weakness combo
            FillWeakCombo();

            //set up event handlers
            btnAdd.Click += btnAdd_Click;
            btnCancel.Click += btnCancel_Click;
            radStrength.Click += radClick;
            radWeakness.Click += radClick;
            btnPairAdd.Click += btnPairAdd_Click;
            btnPairModify.Click += btnPairModify_Click;
            btnPairRemove.Click += btnPairRemove_Click;

            // Called after the handlers are wired and before the radios are set, so the key is in
            // place before any branch below runs.
            SetKey(existingMor, newKey);
            if(existingMor != null)
            {
                // For a strength, the combo selection is matched against the Morality that
                // FindByKey returns for the stored WeakKey.
                if(existingMor.Type == Morality.MoralityType.Strength)
                {
                    radStrength.Checked = true;
                    cmbWeak.SelectedItem = myData.Moralities.FindByKey(existingMor.WeakKey);
                } else
                {
                    radWeakness.Checked = true;
                }
                // Only an existing morality loads pairs, so a new one starts with an empty grid.
                FillPairGrid(existingMor);
            } else
            {
                // With no weakness moralities the combo stays empty and unselected, and a new
                // strength then gets no WeakKey.
                if (cmbWeak.Items.Count > 0)
                {
                    cmbWeak.SelectedIndex = 0;
                }
                radStrength.Checked = true;
            }
            // This runs after the radio is set, so the combo and pair panel are enabled only when
            // Strength is checked.
            CheckButtons();

            // OK is reset before showing, so closing through Cancel, Escape or the window frame
            // leaves it false and the method returns null.
            OK = false;
            ShowDialog(parent);

            if(OK)
            {
                Morality newMor = new Morality();
                GetKey(newMor);
                // The weakness key and pairs are read only for a strength; a weakness result
                // carries neither, even if the grid still has rows.
                if (radStrength.Checked)
                {
                    newMor.Type = Morality.MoralityType.Strength;
                    // If the combo yields no Morality, an existing morality's WeakKey is kept; for
                    // a new one WeakKey is left as the constructor set it.
                    Morality weak = cmbWeak.SelectedValue as Morality;
                    if (weak != null)
                    {
                        newMor.WeakKey = weak.Key;
                    }
                    else if (existingMor != null)
                    {
                        newMor.WeakKey = existingMor.WeakKey;
                    }
                    //get the alternate pairs
                    foreach(DataGridViewRow row in dvgPairs.Rows)
                    {
                        // Rows are read in grid order, and a row whose Tag is not a MoralityPair
                        // is skipped.
                        MoralityPair pair = row.Tag as MoralityPair;
                        if(pair != null)
                        {
                            newMor.Pairs.Add(pair);
                        }
                    }
                } else
                {
                    newMor.Type = Morality.MoralityType.Weakness;
                }

                SetDescription(newMor);
                return newMor;
            } else
            {
                return null;
            }
        }
        /// <summary>
        /// Removes an alt pair
        /// </summary>
        private void btnPairRemove_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so there is at most one selected row and index 0 is that row.
            if (dvgPairs.SelectedRows.Count > 0)
            {
                dvgPairs.Rows.Remove(dvgPairs.SelectedRows[0]);
                CheckButtons();
            }
        }
        /// <summary>
        /// Edits an alt pair
        /// </summary>
        private void btnPairModify_Click(object sender, EventArgs e)
        {
            if (dvgPairs.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dvgPairs.SelectedRows[0];
                MoralityPair oldPair = row.Tag as MoralityPair;
                using (frmEditMorPair frmEdit = new frmEditMorPair())
                {
                    // The current pair is handed to the editor; a null return means the edit was
                    // cancelled and the row is left as it was.
                    MoralityPair pair = frmEdit.GetMorPair(myData, this, oldPair);
                    if (pair != null)
                    {
                        // The row itself is passed so that keeping a pair's own name does not
                        // count as a duplicate.
                        if (CheckPairGrid(pair, row))
                        {
                            row.Tag = pair;
                            row.Cells[0].Value = pair.Name;
                            // If no morality has the pair's WeakKey, the cell shows the translated
                            // "<None>" text instead of a name.
                            if (myData.Moralities.Exists(mm => mm.Key == pair.WeakKey))
                            {
                                row.Cells[1].Value = myData.Moralities.FindByKey(pair.WeakKey).Name;
                            }
                            else
                            {
                                row.Cells[1].Value = MySettings.CurrentTranslate.Translate("frmEditMorPair", "NoWeakness", "<None>");
                            }
                            row.Selected = true;
                        }
                    }
                    // Runs even after a cancelled edit, so the button states always match the
                    // selection.
                    CheckButtons();
                }
            }
        }
        /// <summary>
        /// Adds an alt pair
        /// </summary>
        private void btnPairAdd_Click(object sender, EventArgs e)
        {
            using (frmEditMorPair frmEdit = new frmEditMorPair())
            {
                MoralityPair pair = frmEdit.GetMorPair(myData, this);
                if (pair != null)
                {
                    if (CheckPairGrid(pair))
                    {
                        // Rows.Add() returns the index of the new empty row, which is then filled
                        // from the pair.
                        DataGridViewRow row = dvgPairs.Rows[dvgPairs.Rows.Add()];
                        row.Tag = pair;
                        row.Cells[0].Value = pair.Name;
                        if (myData.Moralities.Exists(mm => mm.Key == pair.WeakKey))
                        {
                            row.Cells[1].Value = myData.Moralities.FindByKey(pair.WeakKey).Name;
                        }
                        else
                        {
                            row.Cells[1].Value = MySettings.CurrentTranslate.Translate("frmEditMorPair", "NoWeakness", "<None>");
                        }
                        // The new row is selected so that the CheckButtons call below enables
                        // Modify and Remove.
                        row.Selected = true;
                    }
                }
                CheckButtons();
            }
        }
        /// <summary>
        /// Returns false and shows a warning at the first other row whose pair has the same Name,
        /// compared by exact string equality. For example, with rows "A" and "B", renaming row 1 to
        /// "A" matches row 0 and fails, while renaming it to "B" again passes because row 1 is
        /// skipped.
        /// </summary>
        private bool CheckPairGrid(MoralityPair mp, DataGridViewRow skipRow = null)
        {
            foreach (DataGridViewRow row in dvgPairs.Rows)
            {
                if (skipRow == null || (skipRow != null && row.Index != skipRow.Index))
                {
                    MoralityPair pair = row.Tag as MoralityPair;
                    if (pair != null && pair.Name == mp.Name)
                    {
                        string text = tr("ExistsMor", "Identifier already exists.");
                        string title = tr("ExistsMorTitle", "Identifier Exists");
                        MessageBox.Show(text, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }
        private void radClick(object sender, EventArgs e)
        {
            CheckButtons();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only this handler sets OK to true, and GetMorality reads that flag after ShowDialog
            // returns.
            OK = true;
            this.Close();
        }
        private void FillWeakCombo()
        {
            // Only Weakness-type moralities are offered as the default pairing; FindAll returns a
            // new list that becomes the combo's data source.
            cmbWeak.DataSource = myData.Moralities.FindAll(mm => mm.Type == Morality.MoralityType.Weakness);
            cmbWeak.ValueMember = "this";
            cmbWeak.DisplayMember = "Name";
        }
        private void FillPairGrid(Morality mor)
        {
            // The grid is cleared first, so refilling it does not duplicate rows.
            dvgPairs.Rows.Clear();
            foreach(MoralityPair pair in mor.Pairs)
            {
                DataGridViewRow row = dvgPairs.Rows[dvgPairs.Rows.Add()];
                row.Tag = pair;
                row.Cells[0].Value = pair.Name;
                if (myData.Moralities.Exists(mm => mm.Key == pair.WeakKey))
                {
                    row.Cells[1].Value = myData.Moralities.FindByKey(pair.WeakKey).Name;
                }
                else
                {
                    row.Cells[1].Value = MySettings.CurrentTranslate.Translate("frmEditMorPair", "NoWeakness", "<None>");
                }
            }
        }
        private void CheckButtons()
        {
            if(radStrength.Checked)
            {
                lblWeak.Enabled = true;
                cmbWeak.Enabled = true;
                panAlt.Enabled = true;
            } else
            {
                lblWeak.Enabled = false;
                cmbWeak.Enabled = false;
                panAlt.Enabled = false;
            }
            // Modify and Remove need a selected row, since their handlers act on SelectedRows[0].
            if(dvgPairs.SelectedRows.Count == 0)
            {
                btnPairModify.Enabled = false;
                btnPairRemove.Enabled = false;
            } else
            {
                btnPairModify.Enabled = true;
                btnPairRemove.Enabled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is not null and the call comes from Dispose()
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out every control. btnAdd is the AcceptButton and btnCancel the
        /// CancelButton, so Enter and Escape trigger them. The grid is read-only, selects whole
        /// rows and allows one selection at a time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddMorality));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSource = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblMorKey = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblMorName = new System.Windows.Forms.Label();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
            this.cmbWeak = new System.Windows.Forms.ComboBox();
            this.lblWeak = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radWeakness = new System.Windows.Forms.RadioButton();
            this.radStrength = new System.Windows.Forms.RadioButton();
            this.panAlt = new System.Windows.Forms.Panel();
            this.btnPairRemove = new ImageButton();
            this.btnPairModify = new ImageButton();
            this.btnPairAdd = new ImageButton();
            this.lblAltTitle = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvgPairs = new System.Windows.Forms.DataGridView();
            this.apName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apWeakness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSource = new ItemSourceCtl();
            this.panel1.SuspendLayout();
            this.panAlt.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgPairs)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSource.Location = new System.Drawing.Point(8, 62);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(201, 22);
            this.lblSource.TabIndex = 81;
            this.lblSource.Text = "SOURCE:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(216, 35);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(125, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblMorKey
            // 
            this.lblMorKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMorKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblMorKey.Location = new System.Drawing.Point(8, 35);
            this.lblMorKey.Name = "lblMorKey";
            this.lblMorKey.Size = new System.Drawing.Size(202, 22);
            this.lblMorKey.TabIndex = 80;
            this.lblMorKey.Text = "MORALITY KEY:";
            this.lblMorKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(216, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(212, 23);
            this.txtName.TabIndex = 0;
            // 
            // lblMorName
            // 
            this.lblMorName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMorName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblMorName.Location = new System.Drawing.Point(8, 8);
            this.lblMorName.Name = "lblMorName";
            this.lblMorName.Size = new System.Drawing.Size(202, 22);
            this.lblMorName.TabIndex = 79;
            this.lblMorName.Text = "MORALITY NAME:";
            this.lblMorName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnCancel.Location = new System.Drawing.Point(237, 461);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(102, 40);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 5;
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
            this.btnAdd.Location = new System.Drawing.Point(131, 461);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(102, 40);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // cmbWeak
            // 
            this.cmbWeak.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeak.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbWeak.FormattingEnabled = true;
            this.cmbWeak.Location = new System.Drawing.Point(300, 225);
            this.cmbWeak.Name = "cmbWeak";
            this.cmbWeak.Size = new System.Drawing.Size(152, 23);
            this.cmbWeak.TabIndex = 3;
            // 
            // lblWeak
            // 
            this.lblWeak.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblWeak.Location = new System.Drawing.Point(7, 226);
            this.lblWeak.Name = "lblWeak";
            this.lblWeak.Size = new System.Drawing.Size(287, 22);
            this.lblWeak.TabIndex = 90;
            this.lblWeak.Text = "DEFAULT PAIRED WEAKNESS:";
            this.lblWeak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radWeakness);
            this.panel1.Controls.Add(this.radStrength);
            this.panel1.Location = new System.Drawing.Point(129, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 32);
            this.panel1.TabIndex = 88;
            // 
            // radWeakness
            // 
            this.radWeakness.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radWeakness.Location = new System.Drawing.Point(116, 4);
            this.radWeakness.Name = "radWeakness";
            this.radWeakness.Size = new System.Drawing.Size(101, 24);
            this.radWeakness.TabIndex = 1;
            this.radWeakness.TabStop = true;
            this.radWeakness.Text = "Weakness";
            this.radWeakness.UseVisualStyleBackColor = true;
            // 
            // radStrength
            // 
            this.radStrength.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radStrength.Location = new System.Drawing.Point(4, 4);
            this.radStrength.Name = "radStrength";
            this.radStrength.Size = new System.Drawing.Size(101, 24);
            this.radStrength.TabIndex = 0;
            this.radStrength.TabStop = true;
            this.radStrength.Text = "Strength";
            this.radStrength.UseVisualStyleBackColor = true;
            // 
            // panAlt
            // 
            this.panAlt.Controls.Add(this.btnPairRemove);
            this.panAlt.Controls.Add(this.btnPairModify);
            this.panAlt.Controls.Add(this.btnPairAdd);
            this.panAlt.Controls.Add(this.lblAltTitle);
            this.panAlt.Controls.Add(this.panel5);
            this.panAlt.Location = new System.Drawing.Point(16, 253);
            this.panAlt.Name = "panAlt";
            this.panAlt.Size = new System.Drawing.Size(436, 202);
            this.panAlt.TabIndex = 116;
            // 
            // btnPairRemove
            // 
            this.btnPairRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnPairRemove.DefaultImage = null;
            this.btnPairRemove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPairRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPairRemove.FlipImage = false;
            this.btnPairRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPairRemove.ForeColor = System.Drawing.Color.White;
            this.btnPairRemove.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnPairRemove.Location = new System.Drawing.Point(332, 100);
            this.btnPairRemove.Name = "btnPairRemove";
            this.btnPairRemove.PushedDown = false;
            this.btnPairRemove.Repeat = false;
            this.btnPairRemove.RotateImage = false;
            this.btnPairRemove.Size = new System.Drawing.Size(95, 27);
            this.btnPairRemove.SubText = "";
            this.btnPairRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnPairRemove.SubTextBottom = "";
            this.btnPairRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnPairRemove.SubTextBottomFont = null;
            this.btnPairRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPairRemove.TabIndex = 120;
            this.btnPairRemove.Text = "Remove";
            this.btnPairRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnPairRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnPairModify
            // 
            this.btnPairModify.BackColor = System.Drawing.Color.Transparent;
            this.btnPairModify.DefaultImage = null;
            this.btnPairModify.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPairModify.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPairModify.FlipImage = false;
            this.btnPairModify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPairModify.ForeColor = System.Drawing.Color.White;
            this.btnPairModify.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnPairModify.Location = new System.Drawing.Point(332, 67);
            this.btnPairModify.Name = "btnPairModify";
            this.btnPairModify.PushedDown = false;
            this.btnPairModify.Repeat = false;
            this.btnPairModify.RotateImage = false;
            this.btnPairModify.Size = new System.Drawing.Size(95, 27);
            this.btnPairModify.SubText = "";
            this.btnPairModify.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnPairModify.SubTextBottom = "";
            this.btnPairModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnPairModify.SubTextBottomFont = null;
            this.btnPairModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPairModify.TabIndex = 119;
            this.btnPairModify.Text = "Modify";
            this.btnPairModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnPairModify.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnPairAdd
            // 
            this.btnPairAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnPairAdd.DefaultImage = null;
            this.btnPairAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPairAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPairAdd.FlipImage = false;
            this.btnPairAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPairAdd.ForeColor = System.Drawing.Color.White;
            this.btnPairAdd.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnPairAdd.Location = new System.Drawing.Point(332, 34);
            this.btnPairAdd.Name = "btnPairAdd";
            this.btnPairAdd.PushedDown = false;
            this.btnPairAdd.Repeat = false;
            this.btnPairAdd.RotateImage = false;
            this.btnPairAdd.Size = new System.Drawing.Size(95, 27);
            this.btnPairAdd.SubText = "";
            this.btnPairAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnPairAdd.SubTextBottom = "";
            this.btnPairAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnPairAdd.SubTextBottomFont = null;
            this.btnPairAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPairAdd.TabIndex = 118;
            this.btnPairAdd.Text = "Add";
            this.btnPairAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnPairAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblAltTitle
            // 
            this.lblAltTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAltTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAltTitle.Location = new System.Drawing.Point(5, 8);
            this.lblAltTitle.Name = "lblAltTitle";
            this.lblAltTitle.Size = new System.Drawing.Size(313, 22);
            this.lblAltTitle.TabIndex = 117;
            this.lblAltTitle.Text = "ALTERNATE PAIRINGS:";
            this.lblAltTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.dvgPairs);
            this.panel5.Location = new System.Drawing.Point(2, 34);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(324, 160);
            this.panel5.TabIndex = 116;
            // 
            // dvgPairs
            // 
            this.dvgPairs.AllowUserToAddRows = false;
            this.dvgPairs.AllowUserToDeleteRows = false;
            this.dvgPairs.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgPairs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgPairs.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgPairs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgPairs.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgPairs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgPairs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgPairs.ColumnHeadersHeight = 22;
            this.dvgPairs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgPairs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.apName,
            this.apWeakness});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgPairs.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgPairs.EnableHeadersVisualStyles = false;
            this.dvgPairs.Location = new System.Drawing.Point(10, 12);
            this.dvgPairs.MultiSelect = false;
            this.dvgPairs.Name = "dvgPairs";
            this.dvgPairs.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgPairs.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgPairs.RowHeadersVisible = false;
            this.dvgPairs.RowTemplate.Height = 25;
            this.dvgPairs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgPairs.ShowEditingIcon = false;
            this.dvgPairs.Size = new System.Drawing.Size(304, 136);
            this.dvgPairs.TabIndex = 0;
            // 
            // apName
            // 
            this.apName.HeaderText = "Pairing Identifier";
            this.apName.Name = "apName";
            this.apName.ReadOnly = true;
            this.apName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.apName.Width = 140;
            // 
            // apWeakness
            // 
            this.apWeakness.HeaderText = "Weakness";
            this.apWeakness.Name = "apWeakness";
            this.apWeakness.ReadOnly = true;
            this.apWeakness.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.apWeakness.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.apWeakness.Width = 140;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(42, 88);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 117;
            // 
            // frmAddMorality
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(469, 514);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.panAlt);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cmbWeak);
            this.Controls.Add(this.lblWeak);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblMorKey);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblMorName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddMorality";
            this.ShowIcon = false;
            this.Text = "Add or Modify Morality";
            this.panel1.ResumeLayout(false);
            this.panAlt.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgPairs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblMorKey;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblMorName;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private System.Windows.Forms.ComboBox cmbWeak;
        private System.Windows.Forms.Label lblWeak;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radWeakness;
        private System.Windows.Forms.RadioButton radStrength;
        private System.Windows.Forms.Panel panAlt;
        private ImageButton btnPairRemove;
        private ImageButton btnPairModify;
        private ImageButton btnPairAdd;
        private System.Windows.Forms.Label lblAltTitle;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Column 0 shows the pair name and column 1 the weakness name; each row's Tag holds the
        /// MoralityPair that GetMorality collects.
        /// </summary>
        private System.Windows.Forms.DataGridView dvgPairs;
        private System.Windows.Forms.DataGridViewTextBoxColumn apName;
        private System.Windows.Forms.DataGridViewTextBoxColumn apWeakness;
        private ItemSourceCtl cmbSource;
    }
}
