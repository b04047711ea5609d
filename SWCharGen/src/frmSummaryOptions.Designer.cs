using System.Windows.Forms;

namespace SWCharGen
{
    partial class frmSummaryOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummaryOptions));
            this.lblTalentPri = new System.Windows.Forms.Label();
            this.lblTalDesc = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCompactDesc = new System.Windows.Forms.Label();
            this.lblForceDesc = new System.Windows.Forms.Label();
            this.lblForcePri = new System.Windows.Forms.Label();
            this.lblObDesc = new System.Windows.Forms.Label();
            this.lblObPri = new System.Windows.Forms.Label();
            this.lblDutDesc = new System.Windows.Forms.Label();
            this.lblDutPri = new System.Windows.Forms.Label();
            this.lblGearDesc = new System.Windows.Forms.Label();
            this.lblGearPri = new System.Windows.Forms.Label();
            this.chkKey = new System.Windows.Forms.CheckBox();
            this.chkFullDesc = new System.Windows.Forms.CheckBox();
            this.btnCancel = new ImageButton();
            this.btnOK = new ImageButton();
            this.ccmbForce = new CheckBoxComboBox();
            this.ccmbDuty = new CheckBoxComboBox();
            this.ccmbGear = new CheckBoxComboBox();
            this.ccmbOblig = new CheckBoxComboBox();
            this.ccmbTalent = new CheckBoxComboBox();
            this.SuspendLayout();
            // 
            // lblTalentPri
            // 
            this.lblTalentPri.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalentPri.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTalentPri.Location = new System.Drawing.Point(12, 134);
            this.lblTalentPri.Name = "lblTalentPri";
            this.lblTalentPri.Size = new System.Drawing.Size(238, 22);
            this.lblTalentPri.TabIndex = 79;
            this.lblTalentPri.Text = "SELECT TALENT PRIORITY:";
            this.lblTalentPri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTalDesc
            // 
            this.lblTalDesc.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTalDesc.Location = new System.Drawing.Point(12, 152);
            this.lblTalDesc.Name = "lblTalDesc";
            this.lblTalDesc.Size = new System.Drawing.Size(265, 42);
            this.lblTalDesc.TabIndex = 80;
            this.lblTalDesc.Text = "Select up to five talents you would like to prioritize.";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(373, 22);
            this.lblTitle.TabIndex = 81;
            this.lblTitle.Text = "COMPACT SHEET OPTIONS";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompactDesc
            // 
            this.lblCompactDesc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCompactDesc.Location = new System.Drawing.Point(12, 39);
            this.lblCompactDesc.Name = "lblCompactDesc";
            this.lblCompactDesc.Size = new System.Drawing.Size(529, 91);
            this.lblCompactDesc.TabIndex = 82;
            this.lblCompactDesc.Text = resources.GetString("lblCompactDesc.Text");
            // 
            // lblForceDesc
            // 
            this.lblForceDesc.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblForceDesc.Location = new System.Drawing.Point(12, 253);
            this.lblForceDesc.Name = "lblForceDesc";
            this.lblForceDesc.Size = new System.Drawing.Size(265, 45);
            this.lblForceDesc.TabIndex = 84;
            this.lblForceDesc.Text = "Select up to five Force abilities you would like to prioritize.";
            // 
            // lblForcePri
            // 
            this.lblForcePri.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForcePri.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblForcePri.Location = new System.Drawing.Point(12, 235);
            this.lblForcePri.Name = "lblForcePri";
            this.lblForcePri.Size = new System.Drawing.Size(255, 22);
            this.lblForcePri.TabIndex = 83;
            this.lblForcePri.Text = "SELECT FORCE ABILITY PRIORITY:";
            this.lblForcePri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblObDesc
            // 
            this.lblObDesc.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblObDesc.Location = new System.Drawing.Point(296, 152);
            this.lblObDesc.Name = "lblObDesc";
            this.lblObDesc.Size = new System.Drawing.Size(265, 42);
            this.lblObDesc.TabIndex = 86;
            this.lblObDesc.Text = "Select up to two obligation you would like to prioritize.";
            // 
            // lblObPri
            // 
            this.lblObPri.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObPri.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblObPri.Location = new System.Drawing.Point(296, 134);
            this.lblObPri.Name = "lblObPri";
            this.lblObPri.Size = new System.Drawing.Size(238, 22);
            this.lblObPri.TabIndex = 85;
            this.lblObPri.Text = "SELECT OBLIGATION PRIORITY:";
            this.lblObPri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDutDesc
            // 
            this.lblDutDesc.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblDutDesc.Location = new System.Drawing.Point(296, 253);
            this.lblDutDesc.Name = "lblDutDesc";
            this.lblDutDesc.Size = new System.Drawing.Size(265, 45);
            this.lblDutDesc.TabIndex = 88;
            this.lblDutDesc.Text = "Select up to two duty you would like to prioritize.";
            // 
            // lblDutPri
            // 
            this.lblDutPri.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDutPri.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblDutPri.Location = new System.Drawing.Point(296, 235);
            this.lblDutPri.Name = "lblDutPri";
            this.lblDutPri.Size = new System.Drawing.Size(238, 22);
            this.lblDutPri.TabIndex = 87;
            this.lblDutPri.Text = "SELECT DUTY PRIORITY:";
            this.lblDutPri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGearDesc
            // 
            this.lblGearDesc.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblGearDesc.Location = new System.Drawing.Point(152, 358);
            this.lblGearDesc.Name = "lblGearDesc";
            this.lblGearDesc.Size = new System.Drawing.Size(265, 45);
            this.lblGearDesc.TabIndex = 90;
            this.lblGearDesc.Text = "Select up to four pieces of gear and armor you would like to prioritize.";
            // 
            // lblGearPri
            // 
            this.lblGearPri.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGearPri.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblGearPri.Location = new System.Drawing.Point(152, 340);
            this.lblGearPri.Name = "lblGearPri";
            this.lblGearPri.Size = new System.Drawing.Size(238, 22);
            this.lblGearPri.TabIndex = 89;
            this.lblGearPri.Text = "SELECT GEAR PRIORITY:";
            this.lblGearPri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKey
            // 
            this.chkKey.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKey.Location = new System.Drawing.Point(51, 443);
            this.chkKey.Name = "chkKey";
            this.chkKey.Size = new System.Drawing.Size(486, 20);
            this.chkKey.TabIndex = 5;
            this.chkKey.Text = "Include symbol and dice key at the bottom of the character sheet";
            this.chkKey.UseVisualStyleBackColor = true;
            // 
            // chkFullDesc
            // 
            this.chkFullDesc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFullDesc.Location = new System.Drawing.Point(51, 469);
            this.chkFullDesc.Name = "chkFullDesc";
            this.chkFullDesc.Size = new System.Drawing.Size(483, 20);
            this.chkFullDesc.TabIndex = 6;
            this.chkFullDesc.Text = "Include attachment info with weapon description";
            this.chkFullDesc.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnCancel.FlipImage = false;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(279, 509);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.RotateImage = false;
            this.btnCancel.Size = new System.Drawing.Size(106, 39);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnOK.FlipImage = false;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnOK.Location = new System.Drawing.Point(167, 509);
            this.btnOK.Name = "btnOK";
            this.btnOK.PushedDown = false;
            this.btnOK.Repeat = false;
            this.btnOK.RotateImage = false;
            this.btnOK.Size = new System.Drawing.Size(106, 39);
            this.btnOK.SubText = "";
            this.btnOK.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnOK.SubTextBottom = "";
            this.btnOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnOK.SubTextBottomFont = null;
            this.btnOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOK.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // ccmbForce
            // 
            this.ccmbForce.CheckBoxProperties = new CheckBoxProperties {
            ForeColor = System.Drawing.SystemColors.ControlText
        };
            this.ccmbForce.DisplayMemberSingleItem = "";
            this.ccmbForce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccmbForce.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ccmbForce.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccmbForce.FormattingEnabled = true;
            this.ccmbForce.Location = new System.Drawing.Point(15, 301);
            this.ccmbForce.Name = "ccmbForce";
            this.ccmbForce.Size = new System.Drawing.Size(238, 23);
            this.ccmbForce.TabIndex = 2;
            // 
            // ccmbDuty
            // 
            this.ccmbDuty.CheckBoxProperties = new CheckBoxProperties {
            ForeColor = System.Drawing.SystemColors.ControlText
        };
            this.ccmbDuty.DisplayMemberSingleItem = "";
            this.ccmbDuty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccmbDuty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ccmbDuty.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccmbDuty.FormattingEnabled = true;
            this.ccmbDuty.Location = new System.Drawing.Point(299, 301);
            this.ccmbDuty.Name = "ccmbDuty";
            this.ccmbDuty.Size = new System.Drawing.Size(238, 23);
            this.ccmbDuty.TabIndex = 3;
            // 
            // ccmbGear
            // 
            this.ccmbGear.CheckBoxProperties = new CheckBoxProperties {
            ForeColor = System.Drawing.SystemColors.ControlText
        };
            this.ccmbGear.DisplayMemberSingleItem = "";
            this.ccmbGear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccmbGear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ccmbGear.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccmbGear.FormattingEnabled = true;
            this.ccmbGear.Location = new System.Drawing.Point(155, 406);
            this.ccmbGear.Name = "ccmbGear";
            this.ccmbGear.Size = new System.Drawing.Size(238, 23);
            this.ccmbGear.TabIndex = 4;
            // 
            // ccmbOblig
            // 
            this.ccmbOblig.CheckBoxProperties = new CheckBoxProperties {
            ForeColor = System.Drawing.SystemColors.ControlText
        };
            this.ccmbOblig.DisplayMemberSingleItem = "";
            this.ccmbOblig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccmbOblig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ccmbOblig.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccmbOblig.FormattingEnabled = true;
            this.ccmbOblig.Location = new System.Drawing.Point(299, 197);
            this.ccmbOblig.Name = "ccmbOblig";
            this.ccmbOblig.Size = new System.Drawing.Size(238, 23);
            this.ccmbOblig.TabIndex = 1;
            // 
            // ccmbTalent
            // 
            this.ccmbTalent.CheckBoxProperties = new CheckBoxProperties {
            ForeColor = System.Drawing.SystemColors.ControlText
        };
            this.ccmbTalent.DisplayMemberSingleItem = "";
            this.ccmbTalent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccmbTalent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ccmbTalent.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccmbTalent.FormattingEnabled = true;
            this.ccmbTalent.Location = new System.Drawing.Point(15, 197);
            this.ccmbTalent.Name = "ccmbTalent";
            this.ccmbTalent.Size = new System.Drawing.Size(238, 23);
            this.ccmbTalent.TabIndex = 0;
            // 
            // frmSummaryOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(563, 566);
            this.Controls.Add(this.chkFullDesc);
            this.Controls.Add(this.chkKey);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ccmbForce);
            this.Controls.Add(this.ccmbDuty);
            this.Controls.Add(this.ccmbGear);
            this.Controls.Add(this.ccmbOblig);
            this.Controls.Add(this.ccmbTalent);
            this.Controls.Add(this.lblGearDesc);
            this.Controls.Add(this.lblGearPri);
            this.Controls.Add(this.lblDutDesc);
            this.Controls.Add(this.lblDutPri);
            this.Controls.Add(this.lblObDesc);
            this.Controls.Add(this.lblObPri);
            this.Controls.Add(this.lblForceDesc);
            this.Controls.Add(this.lblForcePri);
            this.Controls.Add(this.lblCompactDesc);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblTalDesc);
            this.Controls.Add(this.lblTalentPri);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSummaryOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compact Character Sheet Options";
            this.ResumeLayout(false);

        }

        #endregion

        private Label lblTalentPri;
        private Label lblTalDesc;
        private Label lblTitle;
        private Label lblCompactDesc;
        private Label lblForceDesc;
        private Label lblForcePri;
        private Label lblObDesc;
        private Label lblObPri;
        private Label lblDutDesc;
        private Label lblDutPri;
        private Label lblGearDesc;
        private Label lblGearPri;
        private CheckBoxComboBox ccmbTalent;
        private CheckBoxComboBox ccmbOblig;
        private CheckBoxComboBox ccmbGear;
        private CheckBoxComboBox ccmbDuty;
        private CheckBoxComboBox ccmbForce;
        private ImageButton btnCancel;
        private ImageButton btnOK;
        private CheckBox chkKey;
        private CheckBox chkFullDesc;
    }
}
