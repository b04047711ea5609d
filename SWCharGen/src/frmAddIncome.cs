/*
 * Modal dialog that adds a group's income for a number of months, either as one total to the group
 * or as a per-member amount to each character. AddIncome fills the radio texts, shows the dialog
 * and applies the chosen split only after OK, storing the choice in MySettings. The OK flag, set
 * by the Add button handler, is the only acceptance signal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
	public class frmAddIncome : DpiForm {
		private bool OK;
        private System.ComponentModel.IContainer components;
        private Label lblCharAvail;
        private RadioButton radGroup;
        private RadioButton radInd;
        private ImageButton btnCancel;
        private ImageButton btnOK;

        public frmAddIncome()
		{
			this.InitializeComponent();
		}

        public void AddIncome(Group gr, GroupListLoader grLoad, int monthCount, IWin32Window parent)
        {
            PrepareForm();
            // E.g. 500 monthly over 3 months gives 1,500 per member; with 4 members the group
            // total is 6,000.
            int indi = gr.MonthlyIncome * monthCount;
            int grp = indi * gr.Chars.Count;

            // The designer texts hold a {0} placeholder that this call replaces, so the form
            // should be filled only once.
            radInd.Text = string.Format(radInd.Text, indi.ToString("N0"));
            radGroup.Text = string.Format(radGroup.Text, grp.ToString("N0"));
            radGroup.Checked = MySettings.GroupUseGroupIncome;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;


            // Blocks until closed; Cancel, Escape or closing the window leave OK false, so nothing
            // changes.
            ShowDialog(parent);
            if (OK)
            {
                MySettings.GroupUseGroupIncome = radGroup.Checked;

                if (radGroup.Checked)
                {
                    gr.Credits += grp;
                    gr.ChangeGroup();
                }
                else
                {
                    foreach (var g in gr.Chars)
                    {
                        // Members whose key is not found get no credits.
                        Character aChar = grLoad.AllChars.FindByKey(g.Key, false);
                        if (aChar != null)
                        {
                            aChar.Credits += indi;
                            aChar.Recalc(Character.ChangeEnum.GroupUpdate, true);
                            grLoad.AllChars.Add(aChar);
                        }
                    }
                }
            }
        }

        void btnCancel_Click(object sender, EventArgs e){ Close();   }
        /// <summary>
        /// btnOK has DialogResult None, so this flag is what marks acceptance.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)    {OK = true;Close();}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblCharAvail = new System.Windows.Forms.Label();
            this.radGroup = new System.Windows.Forms.RadioButton();
            this.radInd = new System.Windows.Forms.RadioButton();
            this.btnCancel = new global::SWCharGen.ImageButton();
            this.btnOK = new global::SWCharGen.ImageButton();
            this.SuspendLayout();
            // 
            // lblCharAvail
            // 
            this.lblCharAvail.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharAvail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCharAvail.Location = new System.Drawing.Point(3, 9);
            this.lblCharAvail.Name = "lblCharAvail";
            this.lblCharAvail.Size = new System.Drawing.Size(345, 22);
            this.lblCharAvail.TabIndex = 102;
            this.lblCharAvail.Text = "MONTHLY INCOME:";
            this.lblCharAvail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radGroup
            // 
            this.radGroup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radGroup.Location = new System.Drawing.Point(6, 34);
            this.radGroup.Margin = new System.Windows.Forms.Padding(0);
            this.radGroup.Name = "radGroup";
            this.radGroup.Size = new System.Drawing.Size(342, 22);
            this.radGroup.TabIndex = 103;
            this.radGroup.TabStop = true;
            this.radGroup.Text = "Add {0} credits to the group";
            this.radGroup.UseVisualStyleBackColor = true;
            // 
            // radInd
            // 
            this.radInd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radInd.Location = new System.Drawing.Point(6, 56);
            this.radInd.Margin = new System.Windows.Forms.Padding(0);
            this.radInd.Name = "radInd";
            this.radInd.Size = new System.Drawing.Size(342, 22);
            this.radInd.TabIndex = 104;
            this.radInd.TabStop = true;
            this.radInd.Text = "Add {0} credits to each group member";
            this.radInd.UseVisualStyleBackColor = true;
         
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnCancel.FlipImage = false;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnCancel.Location = new System.Drawing.Point(183, 83);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.RotateImage = false;
			this.btnCancel.Size = new System.Drawing.Size(108, 38);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.TabIndex = 111;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.Transparent;
			this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOK.DisabledForeColor = System.Drawing.Color.Silver;
			this.btnOK.FlipImage = false;
			this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
			this.btnOK.Location = new System.Drawing.Point(69, 83);
			this.btnOK.Name = "btnOK";
			this.btnOK.PushedDown = false;
			this.btnOK.Repeat = false;
			this.btnOK.RotateImage = false;
			this.btnOK.Size = new System.Drawing.Size(108, 38);
			this.btnOK.SubText = "";
			this.btnOK.SubTextAlign = System.Drawing.StringAlignment.Near;
			this.btnOK.SubTextBottom = "";
			this.btnOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			this.btnOK.SubTextBottomFont = null;
			this.btnOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.TabIndex = 110;
			this.btnOK.Text = "Add";
			this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
			this.btnOK.TextOffset = new System.Drawing.Point(0, 0);
			// 
			// frmAddIncome
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(360, 129);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.radInd);
			this.Controls.Add(this.radGroup);
			this.Controls.Add(this.lblCharAvail);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddIncome";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Monthly Income";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
