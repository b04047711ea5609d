/*
 * Runs a modal dialog that creates or edits a custom skill for a character's data and returns the
 * result as a new Skill object. GetSkill fills the type and characteristic lists, preselects
 * values from an existing skill or takes the first entries, then shows the form. The Add handler
 * sets the inherited OK flag and closes the form, and GetSkill reads the controls into a fresh
 * Skill only when that flag is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public class frmAddSkill : EditorForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblSkName;
        private Label lblSkType;
        private TextBox txtName;
        private ComboBox cmbType;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn1;
        private ComboBox cmbChar;
        private Label lblSkBaseChar;
        private TextBox txtKey;
        private Label lblSkKey;
        private Label lblSource;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private ItemSourceCtl cmbSource;

        public frmAddSkill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new Skill built from the controls, or null if the dialog closes without Add;
        /// an existing skill supplies only its description and the initial selections.
        /// </summary>
        public Skill GetSkill(CharData myData, IWin32Window parent, string newKey = "", Skill existingSkill = null)
        {
            base.PrepareForm();

            // FillCharCombo reads myData.Characteristics, so myData must be assigned before that
            // call.
            this.myData = myData;

            string desc = "";

            FillTypeCombo();
            FillCharCombo();

            btnAdd.Click += btnAdd_Click;
            btnCancel.Click += btnCancel_Click;            

            SetKey(existingSkill, newKey);
            if (existingSkill != null)
            {
                desc = existingSkill.Description;
                cmbType.SelectedValue = existingSkill.TypeValue;
                cmbChar.SelectedItem = myData.Characteristics.FindByKey(existingSkill.CharKey);
            }
            else
            {
                cmbType.SelectedIndex = 0;
                cmbChar.SelectedIndex = 0;
            }

            // Cleared before showing, so Cancel or closing the window leaves it false and GetSkill
            // returns null.
            OK = false;

            ShowDialog(parent);
            if (OK)
            {
                Skill skill = new Skill();
                cmbSource.GetSource(skill);
                skill.Name = txtName.Text;
                skill.Key = txtKey.Text;
                skill.CharKey = ((Characteristic)cmbChar.SelectedItem).Key;
                skill.TypeValue = (SkillTypeEnum)cmbType.SelectedValue;
                // For a new skill named Astrogation on a characteristic named Intellect, this
                // builds "[H4]Astrogation (Intellect)[h4]" plus a line break.
                if (desc.Length == 0)
                {
                    skill.Description = "[H4]" + skill.Name + " (" + myData.Characteristics.FindByKey(skill.CharKey).Name + ")[h4]\r\n";
                }
                else
                {
                    skill.Description = desc;
                }
                return skill;
            }
            return null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Add has DialogResult None, so this handler is what records acceptance before closing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        private void FillTypeCombo()
        {
            List<ComboBoxLoader<SkillTypeEnum>> TypeTable = MySettings.GetEnumComboBox<SkillTypeEnum>();
            // The none entry is dropped so a skill cannot be saved without a type.
            TypeTable.RemoveAll(st => st.Value == SkillTypeEnum.stNone);
            cmbType.DataSource = TypeTable;
            cmbType.DisplayMember = "Display";
            cmbType.ValueMember = "Value";
            cmbType.SelectedIndex = 0;
        }

        private void FillCharCombo()
        {
            cmbChar.DataSource = myData.Characteristics.ToList(); ;
        }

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
            this.lblSkName = new Label();
            this.lblSkType = new Label();
            this.txtName = new TextBox();
            this.cmbType = new ComboBox();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewNumericUpDownColumn1 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.cmbChar = new ComboBox();
            this.lblSkBaseChar = new Label();
            this.txtKey = new TextBox();
            this.lblSkKey = new Label();
            this.lblSource = new Label();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
            this.cmbSource = new ItemSourceCtl();
            this.SuspendLayout();
            // 
            // lblSkName
            // 
            this.lblSkName.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSkName.ForeColor = Color.FromArgb(118, 18, 19);
            this.lblSkName.Location = new Point(4, 8);
            this.lblSkName.Name = "lblSkName";
            this.lblSkName.Size = new Size(159, 23);
            this.lblSkName.TabIndex = 22;
            this.lblSkName.Text = "SKILL NAME:";
            this.lblSkName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSkType
            // 
            this.lblSkType.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSkType.ForeColor = Color.FromArgb(118, 18, 19);
            this.lblSkType.Location = new Point(4, 192);
            this.lblSkType.Name = "lblSkType";
            this.lblSkType.Size = new Size(159, 23);
            this.lblSkType.TabIndex = 28;
            this.lblSkType.Text = "TYPE:";
            this.lblSkType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new Point(174, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(215, 23);
            this.txtName.TabIndex = 0;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = FlatStyle.Flat;
            this.cmbType.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new Point(174, 190);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(213, 23);
            this.cmbType.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Quality";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 205;
            // 
            // dataGridViewNumericUpDownColumn1
            // 
            this.dataGridViewNumericUpDownColumn1.HeaderText = "Rank";
            this.dataGridViewNumericUpDownColumn1.Name = "dataGridViewNumericUpDownColumn1";
            this.dataGridViewNumericUpDownColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewNumericUpDownColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewNumericUpDownColumn1.Width = 50;
            // 
            // cmbChar
            // 
            this.cmbChar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbChar.FlatStyle = FlatStyle.Flat;
            this.cmbChar.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbChar.FormattingEnabled = true;
            this.cmbChar.Location = new Point(174, 218);
            this.cmbChar.Name = "cmbChar";
            this.cmbChar.Size = new Size(213, 23);
            this.cmbChar.TabIndex = 4;
            // 
            // lblSkBaseChar
            // 
            this.lblSkBaseChar.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSkBaseChar.ForeColor = Color.FromArgb(118, 18, 19);
            this.lblSkBaseChar.Location = new Point(4, 220);
            this.lblSkBaseChar.Name = "lblSkBaseChar";
            this.lblSkBaseChar.Size = new Size(159, 23);
            this.lblSkBaseChar.TabIndex = 42;
            this.lblSkBaseChar.Text = "BASE CHAR:";
            this.lblSkBaseChar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = CharacterCasing.Upper;
            this.txtKey.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new Point(174, 34);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(127, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblSkKey
            // 
            this.lblSkKey.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSkKey.ForeColor = Color.FromArgb(118, 18, 19);
            this.lblSkKey.Location = new Point(4, 34);
            this.lblSkKey.Name = "lblSkKey";
            this.lblSkKey.Size = new Size(159, 23);
            this.lblSkKey.TabIndex = 44;
            this.lblSkKey.Text = "SKILL KEY:";
            this.lblSkKey.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSource
            // 
            this.lblSource.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = Color.FromArgb(118, 18, 19);
            this.lblSource.Location = new Point(5, 64);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new Size(158, 23);
            this.lblSource.TabIndex = 79;
            this.lblSource.Text = "SOURCE:";
            this.lblSource.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = Color.Silver;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Image = SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new Point(244, 254);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new Size(92, 40);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 81;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = StringAlignment.Center;
            this.btnCancel.TextOffset = new Point(0, 0);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.DefaultImage = SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DialogResult = DialogResult.None;
            this.btnAdd.DisabledForeColor = Color.Silver;
            this.btnAdd.FlipImage = false;
            this.btnAdd.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Image = SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new Point(148, 254);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new Size(92, 40);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 80;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = StringAlignment.Center;
            this.btnAdd.TextOffset = new Point(0, 0);
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new Point(41, 90);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new Size(391, 81);
            this.cmbSource.TabIndex = 82;
            // 
            // frmAddSkill
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(484, 307);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblSkKey);
            this.Controls.Add(this.cmbChar);
            this.Controls.Add(this.lblSkBaseChar);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblSkType);
            this.Controls.Add(this.lblSkName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddSkill";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add or Modify Custom Skill";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
