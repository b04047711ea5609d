using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataGridViewNumericUpDownElements;
namespace SWCharGen
{
    public partial class frmAddBaseUpgradeOption : EditorForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
			this.lblBasOpName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.nupPurchaseCount = new System.Windows.Forms.NumericUpDown();
			this.lblBasOpMax = new System.Windows.Forms.Label();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewNumericUpDownColumn1 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			this.editAdversaries1 = new SWCharGen.EditAdversaries();
			this.btnCancel = new SWCharGen.ImageButton();
			this.btnAdd = new SWCharGen.ImageButton();
			this.webPreview = new SWCharGen.SWCharGenWebBrowser();
			this.lblBasOpPrev = new System.Windows.Forms.Label();
			this.lblBasOpDesc = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.nupPurchaseCount)).BeginInit();
			this.SuspendLayout();
			// 
			// lblBasOpName
			// 
			this.lblBasOpName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBasOpName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblBasOpName.Location = new System.Drawing.Point(4, 8);
			this.lblBasOpName.Name = "lblBasOpName";
			this.lblBasOpName.Size = new System.Drawing.Size(204, 23);
			this.lblBasOpName.TabIndex = 22;
			this.lblBasOpName.Text = "OPTION NAME:";
			this.lblBasOpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtName
			// 
			this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName.Location = new System.Drawing.Point(214, 8);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(152, 23);
			this.txtName.TabIndex = 0;
			// 
			// nupPurchaseCount
			// 
			this.nupPurchaseCount.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nupPurchaseCount.Location = new System.Drawing.Point(582, 8);
			this.nupPurchaseCount.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.nupPurchaseCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nupPurchaseCount.Name = "nupPurchaseCount";
			this.nupPurchaseCount.Size = new System.Drawing.Size(56, 27);
			this.nupPurchaseCount.TabIndex = 81;
			this.nupPurchaseCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblBasOpMax
			// 
			this.lblBasOpMax.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBasOpMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblBasOpMax.Location = new System.Drawing.Point(372, 9);
			this.lblBasOpMax.Name = "lblBasOpMax";
			this.lblBasOpMax.Size = new System.Drawing.Size(204, 23);
			this.lblBasOpMax.TabIndex = 82;
			this.lblBasOpMax.Text = "MAX PURCHASE COUNT:";
			this.lblBasOpMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Quality";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 205;
			// 
			// dataGridViewNumericUpDownColumn1
			// 
			this.dataGridViewNumericUpDownColumn1.HeaderText = "Rank";
			this.dataGridViewNumericUpDownColumn1.Name = "dataGridViewNumericUpDownColumn1";
			this.dataGridViewNumericUpDownColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewNumericUpDownColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewNumericUpDownColumn1.Width = 50;
			// 
			// editAdversaries1
			// 
			this.editAdversaries1.CanCraftDroid = false;
			this.editAdversaries1.CanCreateInquisitors = false;
			this.editAdversaries1.CanCreateMounts = false;
			this.editAdversaries1.CanEditPCs = false;
			this.editAdversaries1.Location = new System.Drawing.Point(7, 186);
			this.editAdversaries1.Name = "editAdversaries1";
			this.editAdversaries1.Size = new System.Drawing.Size(691, 487);
			this.editAdversaries1.SubTitle = "";
			this.editAdversaries1.SupportsCounts = true;
			this.editAdversaries1.TabIndex = 83;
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
			this.btnCancel.Location = new System.Drawing.Point(360, 686);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new System.Drawing.Size(94, 38);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.TabIndex = 85;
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
			this.btnAdd.Location = new System.Drawing.Point(255, 686);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PushedDown = false;
			this.btnAdd.Repeat = false;
			this.btnAdd.RotateImage = false;
			this.btnAdd.Size = new System.Drawing.Size(94, 38);
			this.btnAdd.SubText = "";
			this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottom = "";
			this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnAdd.SubTextBottomFont = null;
			this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.TabIndex = 84;
			this.btnAdd.Text = "Add";
			this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// webPreview
			// 
			this.webPreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.webPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.webPreview.DisplayText = "";
			this.webPreview.HTMLAutoScroll = true;
			this.webPreview.HTMLPadding = new System.Windows.Forms.Padding(0);
			this.webPreview.Location = new System.Drawing.Point(360, 70);
			this.webPreview.MinimumSize = new System.Drawing.Size(20, 20);
			this.webPreview.Name = "webPreview";
			this.webPreview.Padding = new System.Windows.Forms.Padding(3);
			this.webPreview.Size = new System.Drawing.Size(338, 112);
			this.webPreview.TabIndex = 87;
			// 
			// lblBasOpPrev
			// 
			this.lblBasOpPrev.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBasOpPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblBasOpPrev.Location = new System.Drawing.Point(360, 44);
			this.lblBasOpPrev.Name = "lblBasOpPrev";
			this.lblBasOpPrev.Size = new System.Drawing.Size(260, 22);
			this.lblBasOpPrev.TabIndex = 89;
			this.lblBasOpPrev.Text = "PREVIEW:";
			this.lblBasOpPrev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBasOpDesc
			// 
			this.lblBasOpDesc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBasOpDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			this.lblBasOpDesc.Location = new System.Drawing.Point(8, 44);
			this.lblBasOpDesc.Name = "lblBasOpDesc";
			this.lblBasOpDesc.Size = new System.Drawing.Size(330, 22);
			this.lblBasOpDesc.TabIndex = 88;
			this.lblBasOpDesc.Text = "EDIT DESCRIPTION:";
			this.lblBasOpDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDescription
			// 
			this.txtDescription.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDescription.Location = new System.Drawing.Point(8, 70);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.Size = new System.Drawing.Size(338, 112);
			this.txtDescription.TabIndex = 86;
			// 
			// frmAddBaseUpgradeOption
			// 
			this.AcceptButton = this.btnAdd;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(709, 735);
			this.Controls.Add(this.webPreview);
			this.Controls.Add(this.lblBasOpPrev);
			this.Controls.Add(this.lblBasOpDesc);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.editAdversaries1);
			this.Controls.Add(this.nupPurchaseCount);
			this.Controls.Add(this.lblBasOpMax);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblBasOpName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddBaseUpgradeOption";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add or Modify Base Upgrade Option";
			((System.ComponentModel.ISupportInitialize)(this.nupPurchaseCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
        private Label lblBasOpName;
        private TextBox txtName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn1;
        private NumericUpDown nupPurchaseCount;
        private Label lblBasOpMax;
        private EditAdversaries editAdversaries1;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private SWCharGenWebBrowser webPreview;
        private Label lblBasOpPrev;
        private Label lblBasOpDesc;
        private TextBox txtDescription;
    }
}
