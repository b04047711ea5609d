/*
 * Lets the user choose a standard or compact print of a character, and which optional sections to
 * include. PrintCharacter copies the include flags from MySettings into the checkboxes, attaches
 * the button handlers and shows the form modally. Each print button records its choice in what,
 * sets OK and closes the form. Once ShowDialog returns, a set OK writes the checkbox states back
 * to MySettings and passes the character to the matching print form, which is disposed right after
 * use.
 */
namespace SWCharGen
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSelectCharPrint : DpiForm
    {
        private Character myChar;
        /// <summary>
        /// Print mode chosen by the last button clicked; it is read only when OK is true.
        /// </summary>
        private SelectPrintEnum what;
        /// <summary>
        /// Only the two print buttons set this, so Cancel, Escape or closing from the title bar
        /// leave it false and nothing is saved or printed.
        /// </summary>
        private bool OK;
        private IContainer components = null;
        private CheckBox chkVehicles;
        private CheckBox chkTrees;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private CheckBox chkPower;
        private CheckBox chkSig;
        private Label lblTitle;
        private ImageButton btnSummOptions;
        private ImageButton btnPrintSumm;
        private ImageButton btnPrint;
        private ImageButton btnCancel;
        public enum SelectPrintEnum
        {
            spDoStandard,
            spDoSummary,
            spCancelled
        }
        private CheckBox chkNpc;

        public frmSelectCharPrint()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Blocks until the dialog closes. The character is kept in myChar so the compact options
        /// dialog and the print step both work on the same one.
        /// </summary>
        public void PrintCharacter(Character ch, IWin32Window parent)
        {
            this.myChar          = ch;
            this.chkVehicles.Checked = MySettings.CharSheetIncludeVehicles;
            this.chkTrees.Checked    = MySettings.CharSheetIncludeTrees;
            this.chkPower.Checked    = MySettings.CharSheetIncludePowers;
            this.chkSig.Checked      = MySettings.CharSheetIncludeSig;
            this.chkNpc.Checked        = MySettings.CharSheetIncludeNpc;
            this.btnPrintSumm.Click   += new EventHandler(this.btnPrintSumm_Click);
            this.btnPrint.Click       += new EventHandler(this.btnPrint_Click);
            this.btnCancel.Click      += new EventHandler(this.btnCancel_Click);
            this.btnSummOptions.Click += new EventHandler(this.btnSummOptions_Click);
            this.ShowDialog(parent);
            // Settings are saved only after a print choice, so cancelling keeps the include flags
            // that were stored before.
            if (this.OK)
            {
                MySettings.CharSheetIncludeVehicles = this.chkVehicles.Checked;
                MySettings.CharSheetIncludeTrees    = this.chkTrees.Checked;
                MySettings.CharSheetIncludePowers   = this.chkPower.Checked;
                MySettings.CharSheetIncludeSig      = this.chkSig.Checked;
                MySettings.CharSheetIncludeNpc      = this.chkNpc.Checked;
                // Only spDoSummary picks the compact sheet; spDoStandard, and any other value,
                // falls through to the standard sheet.
                if (this.what == SelectPrintEnum.spDoSummary)
                {
                    using (frmPrintOneSheet sheet = new frmPrintOneSheet())
                    {
                        sheet.PrintCharacterSummary(this.myChar, parent);
                    }
                }
                else
                {
                    using (frmPrintCharacter character = new frmPrintCharacter())
                    {
                        character.PrintCharacter(this.myChar, parent);
                    }
                }
                MyGlobals.Collect();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.what = SelectPrintEnum.spCancelled;
            this.Close();
        }

        /// <summary>
        /// Opens the compact options with this form as owner; it sets neither OK nor what.
        /// </summary>
        private void btnSummOptions_Click(object sender, EventArgs e)
        {
            using (frmSummaryOptions options = new frmSummaryOptions())
            {
                options.SetSummaryOptions(this.myChar, this);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.what = SelectPrintEnum.spDoStandard;
            this.OK = true;
            this.Close();
        }

        private void btnPrintSumm_Click(object sender, EventArgs e)
        {
            this.what = SelectPrintEnum.spDoSummary;
            this.OK = true;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the checkboxes down the left at 26-pixel steps (y = 36, 62, 88, 114, 140) and the
        /// buttons on the right. Print Standard is the Enter button and Cancel is the Escape
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectCharPrint));
            this.chkVehicles = new System.Windows.Forms.CheckBox();
            this.chkTrees = new System.Windows.Forms.CheckBox();
            this.chkPower = new System.Windows.Forms.CheckBox();
            this.chkSig = new System.Windows.Forms.CheckBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new ImageButton();
            this.btnCancel = new ImageButton();
            this.btnSummOptions = new ImageButton();
            this.btnPrintSumm = new ImageButton();
            this.chkNpc = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkVehicles
            // 
            this.chkVehicles.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkVehicles.Location = new System.Drawing.Point(12, 114);
            this.chkVehicles.Name = "chkVehicles";
            this.chkVehicles.Size = new Size(266, 20);
            this.chkVehicles.TabIndex = 3;
            this.chkVehicles.Text = "Include vehicles";
            this.chkVehicles.UseVisualStyleBackColor = true;
            // 
            // chkTrees
            // 
            this.chkTrees.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkTrees.Location = new System.Drawing.Point(12, 36);
            this.chkTrees.Name = "chkTrees";
            this.chkTrees.Size = new Size(266, 20);
            this.chkTrees.TabIndex = 0;
            this.chkTrees.Text = "Include Talent trees";
            this.chkTrees.UseVisualStyleBackColor = true;
            // 
            // chkPower
            // 
            this.chkPower.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkPower.Location = new System.Drawing.Point(12, 62);
            this.chkPower.Name = "chkPower";
            this.chkPower.Size = new Size(266, 20);
            this.chkPower.TabIndex = 1;
            this.chkPower.Text = "Include Force power trees";
            this.chkPower.UseVisualStyleBackColor = true;
            // 
            // chkSig
            // 
            this.chkSig.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkSig.Location = new System.Drawing.Point(12, 88);
            this.chkSig.Name = "chkSig";
            this.chkSig.Size = new Size(266, 20);
            this.chkSig.TabIndex = 2;
            this.chkSig.Text = "Include Signature Ability trees";
            this.chkSig.UseVisualStyleBackColor = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.FromArgb(0x76,0x12,0x13);
            this.lblTitle.Location = new System.Drawing.Point(2, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(415, 22);
            this.lblTitle.TabIndex = 78;
            this.lblTitle.Text = "STANDARD PRINT OPTIONS:";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Source";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 230;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = Color.Transparent;
            this.btnPrint.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonThinDefault;
            this.btnPrint.DialogResult = DialogResult.OK;
            this.btnPrint.DisabledForeColor = Color.LightGray;
            this.btnPrint.FlipImage = false;
            this.btnPrint.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnPrint.Location = new Point(284, 34);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PushedDown = false;
            this.btnPrint.Repeat = false;
            this.btnPrint.RotateImage = false;
            this.btnPrint.Size = new Size(135, 0x24);
            this.btnPrint.SubText = "";
            this.btnPrint.SubTextAlign = StringAlignment.Near;
            this.btnPrint.SubTextBottom = "";
            this.btnPrint.SubTextBottomAlign = StringAlignment.Near;
            this.btnPrint.SubTextBottomFont = null;
            this.btnPrint.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print Standard";
            this.btnPrint.TextAlign = StringAlignment.Center;
            this.btnPrint.TextOffset = new Point(0, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = Color.LightGray;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            this.btnCancel.Location = new Point(162, 167);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new Size(0x68, 40);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = StringAlignment.Center;
            this.btnCancel.TextOffset = new Point(0, 0);
            // 
            // btnSummOptions
            // 
            this.btnSummOptions.BackColor = Color.Transparent;
            this.btnSummOptions.DefaultImage = null;
            this.btnSummOptions.DialogResult = DialogResult.OK;
            this.btnSummOptions.DisabledForeColor = Color.LightGray;
            this.btnSummOptions.FlipImage = false;
            this.btnSummOptions.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSummOptions.ForeColor = Color.White;
            this.btnSummOptions.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnSummOptions.Location = new Point(284, 118);
            this.btnSummOptions.Name = "btnSummOptions";
            this.btnSummOptions.PushedDown = false;
            this.btnSummOptions.Repeat = false;
            this.btnSummOptions.RotateImage = false;
            this.btnSummOptions.Size = new Size(135, 0x1c);
            this.btnSummOptions.SubText = "";
            this.btnSummOptions.SubTextAlign = StringAlignment.Near;
            this.btnSummOptions.SubTextBottom = "";
            this.btnSummOptions.SubTextBottomAlign = StringAlignment.Near;
            this.btnSummOptions.SubTextBottomFont = null;
            this.btnSummOptions.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSummOptions.TabIndex = 6;
            this.btnSummOptions.Text = "Compact Options";
            this.btnSummOptions.TextAlign = StringAlignment.Center;
            this.btnSummOptions.TextOffset = new Point(0, 0);
            // 
            // btnPrintSumm
            // 
            this.btnPrintSumm.BackColor = Color.Transparent;
            this.btnPrintSumm.DefaultImage = null;
            this.btnPrintSumm.DialogResult = DialogResult.OK;
            this.btnPrintSumm.DisabledForeColor = Color.LightGray;
            this.btnPrintSumm.FlipImage = false;
            this.btnPrintSumm.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPrintSumm.ForeColor = Color.White;
            this.btnPrintSumm.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnPrintSumm.Location = new Point(284, 76);
            this.btnPrintSumm.Name = "btnPrintSumm";
            this.btnPrintSumm.PushedDown = false;
            this.btnPrintSumm.Repeat = false;
            this.btnPrintSumm.RotateImage = false;
            this.btnPrintSumm.Size = new Size(135, 0x24);
            this.btnPrintSumm.SubText = "";
            this.btnPrintSumm.SubTextAlign = StringAlignment.Near;
            this.btnPrintSumm.SubTextBottom = "";
            this.btnPrintSumm.SubTextBottomAlign = StringAlignment.Near;
            this.btnPrintSumm.SubTextBottomFont = null;
            this.btnPrintSumm.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnPrintSumm.TabIndex = 5;
            this.btnPrintSumm.Text = "Print Compact";
            this.btnPrintSumm.TextAlign = StringAlignment.Center;
            this.btnPrintSumm.TextOffset = new Point(0, 0);
            // 
            // chkNpc
            // 
            this.chkNpc.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkNpc.Location = new System.Drawing.Point(12, 140);
            this.chkNpc.Name = "chkNpc";
            this.chkNpc.Size = new Size(266, 20);
            this.chkNpc.TabIndex = 79;
            this.chkNpc.Text = "Include Companions";
            this.chkNpc.UseVisualStyleBackColor = true;
            // 
            // frmSelectCharPrint
            // 
            this.AcceptButton = this.btnPrint;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(0x1b1, 0xd9);
            this.Controls.Add(this.chkNpc);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSummOptions);
            this.Controls.Add(this.btnPrintSumm);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.chkSig);
            this.Controls.Add(this.chkPower);
            this.Controls.Add(this.chkTrees);
            this.Controls.Add(this.chkVehicles);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectCharPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Print Character Sheet";
            this.ResumeLayout(false);
        }
    }
}
