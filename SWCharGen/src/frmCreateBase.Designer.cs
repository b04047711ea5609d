
namespace SWCharGen
{
    partial class frmCreateBase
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateBase));
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cmbFocus = new System.Windows.Forms.ComboBox();
            this.lblChooseType = new System.Windows.Forms.Label();
            this.lblChooseFocus = new System.Windows.Forms.Label();
            this.lblChooseName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCredits = new System.Windows.Forms.Label();
            this.lblPurchaseTitle = new System.Windows.Forms.Label();
            this.btnPurchase = new ImageButton();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
            this.webFocus = new SWCharGenWebBrowser();
            this.webType = new SWCharGenWebBrowser();
            this.porBase = new ctlPortrait();
            this.SuspendLayout();
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbType.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(15, 32);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(196, 23);
            this.cmbType.TabIndex = 0;
            // 
            // cmbFocus
            // 
            this.cmbFocus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFocus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFocus.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFocus.FormattingEnabled = true;
            this.cmbFocus.Location = new System.Drawing.Point(15, 88);
            this.cmbFocus.Name = "cmbFocus";
            this.cmbFocus.Size = new System.Drawing.Size(196, 23);
            this.cmbFocus.TabIndex = 1;
            // 
            // lblChooseType
            // 
            this.lblChooseType.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblChooseType.Location = new System.Drawing.Point(12, 8);
            this.lblChooseType.Name = "lblChooseType";
            this.lblChooseType.Size = new System.Drawing.Size(204, 21);
            this.lblChooseType.TabIndex = 44;
            this.lblChooseType.Text = "CHOOSE BASE TYPE:";
            this.lblChooseType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChooseFocus
            // 
            this.lblChooseFocus.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseFocus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblChooseFocus.Location = new System.Drawing.Point(12, 64);
            this.lblChooseFocus.Name = "lblChooseFocus";
            this.lblChooseFocus.Size = new System.Drawing.Size(204, 21);
            this.lblChooseFocus.TabIndex = 45;
            this.lblChooseFocus.Text = "CHOOSE BASE FOCUS:";
            this.lblChooseFocus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChooseName
            // 
            this.lblChooseName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblChooseName.Location = new System.Drawing.Point(12, 122);
            this.lblChooseName.Name = "lblChooseName";
            this.lblChooseName.Size = new System.Drawing.Size(204, 21);
            this.lblChooseName.TabIndex = 149;
            this.lblChooseName.Text = "CHOOSE BASE NAME:";
            this.lblChooseName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(15, 145);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(152, 23);
            this.txtName.TabIndex = 2;
            // 
            // lblCredits
            // 
            this.lblCredits.BackColor = System.Drawing.Color.Transparent;
            this.lblCredits.Font = new System.Drawing.Font("Arial Black", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredits.Location = new System.Drawing.Point(134, 384);
            this.lblCredits.Name = "lblCredits";
            this.lblCredits.Size = new System.Drawing.Size(330, 32);
            this.lblCredits.TabIndex = 152;
            this.lblCredits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPurchaseTitle
            // 
            this.lblPurchaseTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPurchaseTitle.Location = new System.Drawing.Point(151, 352);
            this.lblPurchaseTitle.Name = "lblPurchaseTitle";
            this.lblPurchaseTitle.Size = new System.Drawing.Size(292, 24);
            this.lblPurchaseTitle.TabIndex = 151;
            this.lblPurchaseTitle.Text = "To purchase base, it will cost:";
            this.lblPurchaseTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.Transparent;
            this.btnPurchase.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnPurchase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPurchase.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPurchase.FlipImage = false;
            this.btnPurchase.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchase.ForeColor = System.Drawing.Color.White;
            this.btnPurchase.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnPurchase.Location = new System.Drawing.Point(248, 422);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.PushedDown = false;
            this.btnPurchase.Repeat = false;
            this.btnPurchase.RotateImage = false;
            this.btnPurchase.Size = new System.Drawing.Size(100, 42);
            this.btnPurchase.SubText = "";
            this.btnPurchase.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnPurchase.SubTextBottom = "";
            this.btnPurchase.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnPurchase.SubTextBottomFont = null;
            this.btnPurchase.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchase.TabIndex = 6;
            this.btnPurchase.Text = "Purchase";
            this.btnPurchase.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnPurchase.TextOffset = new System.Drawing.Point(0, 0);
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
            this.btnCancel.Location = new System.Drawing.Point(364, 422);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(100, 42);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = null;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.FlipImage = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(134, 422);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.RotateImage = false;
            this.btnAdd.Size = new System.Drawing.Size(100, 42);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAdd.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // webFocus
            // 
            this.webFocus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webFocus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webFocus.DisplayText = "";
            this.webFocus.HTMLAutoScroll = true;
            this.webFocus.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webFocus.Location = new System.Drawing.Point(224, 180);
            this.webFocus.MinimumSize = new System.Drawing.Size(20, 20);
            this.webFocus.Name = "webFocus";
            this.webFocus.Padding = new System.Windows.Forms.Padding(3);
            this.webFocus.Size = new System.Drawing.Size(364, 154);
            this.webFocus.TabIndex = 4;
            // 
            // webType
            // 
            this.webType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webType.DisplayText = "";
            this.webType.HTMLAutoScroll = true;
            this.webType.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webType.Location = new System.Drawing.Point(224, 9);
            this.webType.MinimumSize = new System.Drawing.Size(20, 20);
            this.webType.Name = "webType";
            this.webType.Padding = new System.Windows.Forms.Padding(3);
            this.webType.Size = new System.Drawing.Size(364, 159);
            this.webType.TabIndex = 3;
            // 
            // porBase
            // 
            this.porBase.AllowCopyPaste = true;
            this.porBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("porBase.BackgroundImage")));
            this.porBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.porBase.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.porBase.FrameWidth = 3;
            this.porBase.Location = new System.Drawing.Point(11, 180);
            this.porBase.ManualResize = false;
            this.porBase.Name = "porBase";
            this.porBase.PortraitImage = null;
            this.porBase.Size = new System.Drawing.Size(200, 154);
            this.porBase.TabIndex = 153;
            // 
            // frmCreateBase
            // 
            this.AcceptButton = this.btnPurchase;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(598, 479);
            this.Controls.Add(this.porBase);
            this.Controls.Add(this.btnPurchase);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblCredits);
            this.Controls.Add(this.lblPurchaseTitle);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblChooseName);
            this.Controls.Add(this.webFocus);
            this.Controls.Add(this.webType);
            this.Controls.Add(this.lblChooseFocus);
            this.Controls.Add(this.lblChooseType);
            this.Controls.Add(this.cmbFocus);
            this.Controls.Add(this.cmbType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Base";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.ComboBox cmbFocus;
        private System.Windows.Forms.Label lblChooseType;
        private System.Windows.Forms.Label lblChooseFocus;
        private SWCharGenWebBrowser webType;
        private SWCharGenWebBrowser webFocus;
        private System.Windows.Forms.Label lblChooseName;
        private System.Windows.Forms.TextBox txtName;
        private ImageButton btnPurchase;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private System.Windows.Forms.Label lblCredits;
        private System.Windows.Forms.Label lblPurchaseTitle;
        private ctlPortrait porBase;
    }
}
