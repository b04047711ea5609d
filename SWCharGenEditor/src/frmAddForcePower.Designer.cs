using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    partial class frmAddForcePower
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddForcePower));
            this.lblFPName = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFPKey = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.panTalents = new System.Windows.Forms.Panel();
            this.lblFPAbTitle = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblFPMinFR = new System.Windows.Forms.Label();
            this.nudMinRating = new System.Windows.Forms.NumericUpDown();
            this.lblSource = new System.Windows.Forms.Label();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.shaTalents = new SWCharGen.ShapeControl();
            this.cmbSource = new SWCharGen.ItemSourceCtl();
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.lblFilterBy = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinRating)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFPName
            // 
            this.lblFPName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFPName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblFPName.Location = new System.Drawing.Point(4, 4);
            this.lblFPName.Name = "lblFPName";
            this.lblFPName.Size = new System.Drawing.Size(104, 23);
            this.lblFPName.TabIndex = 94;
            this.lblFPName.Text = "NAME:";
            this.lblFPName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Skill";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 225;
            // 
            // lblFPKey
            // 
            this.lblFPKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFPKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblFPKey.Location = new System.Drawing.Point(595, 4);
            this.lblFPKey.Name = "lblFPKey";
            this.lblFPKey.Size = new System.Drawing.Size(104, 23);
            this.lblFPKey.TabIndex = 100;
            this.lblFPKey.Text = "KEY:";
            this.lblFPKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(114, 5);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(199, 23);
            this.txtName.TabIndex = 0;
            // 
            // panTalents
            // 
            this.panTalents.AutoScroll = true;
            this.panTalents.Location = new System.Drawing.Point(12, 162);
            this.panTalents.Name = "panTalents";
            this.panTalents.Size = new System.Drawing.Size(848, 376);
            this.panTalents.TabIndex = 97;
            // 
            // lblFPAbTitle
            // 
            this.lblFPAbTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFPAbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblFPAbTitle.Location = new System.Drawing.Point(9, 129);
            this.lblFPAbTitle.Name = "lblFPAbTitle";
            this.lblFPAbTitle.Size = new System.Drawing.Size(334, 23);
            this.lblFPAbTitle.TabIndex = 96;
            this.lblFPAbTitle.Text = "ABILITIES:";
            this.lblFPAbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(705, 5);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(152, 23);
            this.txtKey.TabIndex = 2;
            // 
            // lblFPMinFR
            // 
            this.lblFPMinFR.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFPMinFR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblFPMinFR.Location = new System.Drawing.Point(504, 41);
            this.lblFPMinFR.Name = "lblFPMinFR";
            this.lblFPMinFR.Size = new System.Drawing.Size(195, 22);
            this.lblFPMinFR.TabIndex = 101;
            this.lblFPMinFR.Text = "MIN FORCE RATING:";
            this.lblFPMinFR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudMinRating
            // 
            this.nudMinRating.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMinRating.Location = new System.Drawing.Point(705, 39);
            this.nudMinRating.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMinRating.Name = "nudMinRating";
            this.nudMinRating.Size = new System.Drawing.Size(36, 23);
            this.nudMinRating.TabIndex = 3;
            this.nudMinRating.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSource.Location = new System.Drawing.Point(4, 37);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(104, 23);
            this.lblSource.TabIndex = 104;
            this.lblSource.Text = "SOURCE:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnCancel.Location = new System.Drawing.Point(447, 552);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 38);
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
            this.btnAdd.Location = new System.Drawing.Point(338, 552);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(90, 38);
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
            // shaTalents
            // 
            this.shaTalents.BackColor = System.Drawing.Color.Transparent;
            this.shaTalents.BorderWidth = 4;
            this.shaTalents.DoubleClick = true;
            this.shaTalents.FillColor = System.Drawing.Color.Transparent;
            this.shaTalents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shaTalents.Location = new System.Drawing.Point(8, 157);
            this.shaTalents.Name = "shaTalents";
            this.shaTalents.ShapeType = SWCharGen.ShapeControl.Shapes.Rectangle;
            this.shaTalents.Size = new System.Drawing.Size(857, 386);
            this.shaTalents.TabIndex = 105;
            this.shaTalents.Text = "shapeControl1";
            this.shaTalents.UseFill = true;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(114, 39);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(391, 81);
            this.cmbSource.TabIndex = 106;
            // 
            // cmbFilter
            // 
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFilter.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Location = new System.Drawing.Point(685, 128);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(180, 23);
            this.cmbFilter.TabIndex = 112;
            // 
            // lblFilterBy
            // 
            this.lblFilterBy.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblFilterBy.Location = new System.Drawing.Point(444, 129);
            this.lblFilterBy.Name = "lblFilterBy";
            this.lblFilterBy.Size = new System.Drawing.Size(235, 22);
            this.lblFilterBy.TabIndex = 111;
            this.lblFilterBy.Text = "FILTER BY:";
            this.lblFilterBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmAddForcePower
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(874, 600);
            this.Controls.Add(this.cmbFilter);
            this.Controls.Add(this.lblFilterBy);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.nudMinRating);
            this.Controls.Add(this.lblFPMinFR);
            this.Controls.Add(this.lblFPName);
            this.Controls.Add(this.lblFPKey);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.panTalents);
            this.Controls.Add(this.lblFPAbTitle);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.shaTalents);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddForcePower";
            this.Text = "Add or Modify Force Power";
            ((System.ComponentModel.ISupportInitialize)(this.nudMinRating)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblFPName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Label lblFPKey;
        private TextBox txtName;
        private Panel panTalents;
        private Label lblFPAbTitle;
        private TextBox txtKey;
        private Label lblFPMinFR;
        private NumericUpDown nudMinRating;
        private Label lblSource;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private ShapeControl shaTalents;
        private ItemSourceCtl cmbSource;
        private ComboBox cmbFilter;
        private Label lblFilterBy;
    }
}
