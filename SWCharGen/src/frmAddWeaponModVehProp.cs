/*
 * Shows a modal dialog for editing one vehicle weapon's firing arcs, turret and retractable flags,
 * mount location and linked count. GetVehWeapProp fills the controls from an optional existing
 * property, blocks in ShowDialog, and then builds a new VehicleWeaponProperties from the control
 * states. The OK flag is the only state shared with the button handlers, and it alone decides
 * whether a result or null comes back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace SWCharGen
{
    public class frmAddWeaponModVehProp : DpiForm
    {
        private CharData myData;
        /// <summary>
        /// Reset to false before the dialog opens and set to true only by the OK button handler, so
        /// Cancel, Esc and the title-bar close all give null.
        /// </summary>
        bool OK;
        private System.ComponentModel.IContainer components;
        private ImageButton btnWeapCancel;
        private ImageButton btnWeapOK;
        private System.Windows.Forms.Label lblMount;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.NumericUpDown nudLinked;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkRetractable;
        private System.Windows.Forms.CheckBox chkTurret;
        private ShapeControl shapeControl1;
        private System.Windows.Forms.Label lblLoc;
        private System.Windows.Forms.Label lblArcs;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkVentral;
        private System.Windows.Forms.CheckBox chkDorsal;
        private System.Windows.Forms.CheckBox chkStarboard;
        private System.Windows.Forms.CheckBox chkPort;
        private System.Windows.Forms.CheckBox chkAft;
        private System.Windows.Forms.CheckBox chkFore;
        private ShapeControl shapeControl34;

        public frmAddWeaponModVehProp()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// count is passed by ref in both directions. It seeds the count box only when existingProp
        /// is given, and on OK it receives the chosen value. NumericUpDown.Value throws when set
        /// outside its range, so count and fixCount must lie within 1 to 4 when they are applied.
        /// </summary>
        public VehicleWeaponProperties GetVehWeapProp(CharData myData, IWin32Window parent, ref int count, VehicleWeaponProperties existingProp = null, int fixCount = 0)
        {
            this.myData = myData;
            // This normalised 1 reaches the caller even on cancel, because count is a ref
            // parameter.
            if (count == 0)
            {
                count = 1;
            }
            this.btnWeapCancel.Click += new System.EventHandler(this.btnWeapCancel_Click);
            this.btnWeapOK.Click += new System.EventHandler(this.btnWeapOK_Click);
            // DisplayMember and ValueMember point at each item's Display and Value, so
            // SelectedValue holds the enum value both when seeding and when reading back.
            this.cmbLocation.DataSource = MySettings.GetEnumComboBox<VehicleWeaponProperties.VehicleWeaponLocationEnum>(false);
            this.cmbLocation.DisplayMember = "Display";
            this.cmbLocation.ValueMember = "Value";

            // Only true flags need copying, because a fresh form starts with every box unchecked.
            if (existingProp != null)
            {
                if (existingProp.FiringArcs.Aft)
                    this.chkAft.Checked = true;
                if (existingProp.FiringArcs.Dorsal)
                    this.chkDorsal.Checked = true;
                if (existingProp.FiringArcs.Forward)
                    this.chkFore.Checked = true;
                if (existingProp.FiringArcs.Port)
                    this.chkPort.Checked = true;
                if (existingProp.FiringArcs.Starboard)
                    this.chkStarboard.Checked = true;
                if (existingProp.FiringArcs.Ventral)
                    this.chkVentral.Checked = true;
                if (existingProp.Turret)
                    this.chkTurret.Checked = true;
                if (existingProp.Retractable)
                    this.chkRetractable.Checked = true;

                // This works only after the DataSource binding above, which supplies the item
                // whose Value matches.
                this.cmbLocation.SelectedValue = existingProp.Location;
                this.nudLinked.Value = count;
            }

            // A positive fixCount overrides the seeded count and locks the box. For example,
            // fixCount 2 shows a disabled 2, and count comes back as 2.
            if (fixCount > 0)
            {
                this.nudLinked.Value = fixCount;
                this.nudLinked.Enabled = false;
            }

            this.OK = false;
            this.ShowDialog(parent);
            if (this.OK)
            {
                VehicleWeaponProperties wepProp = new VehicleWeaponProperties();
                wepProp.FiringArcs.Aft = this.chkAft.Checked;
                wepProp.FiringArcs.Dorsal = this.chkDorsal.Checked;
                wepProp.FiringArcs.Forward = this.chkFore.Checked;
                wepProp.FiringArcs.Port = this.chkPort.Checked;
                wepProp.FiringArcs.Starboard = this.chkStarboard.Checked;
                wepProp.FiringArcs.Ventral = this.chkVentral.Checked;
                wepProp.Location = (VehicleWeaponProperties.VehicleWeaponLocationEnum)this.cmbLocation.SelectedValue;
                wepProp.Retractable = this.chkRetractable.Checked;
                wepProp.Turret = this.chkTurret.Checked;
                // The count box holds a decimal, and its designer range limits the result to 1 to
                // 4.
                count = Convert.ToInt32(this.nudLinked.Value);

                return wepProp;
            }
            return null;
        }

        /// <summary>
        /// btnWeapOK has DialogResult None, so this handler must close the form itself after
        /// setting the flag.
        /// </summary>
        private void btnWeapOK_Click(object sender, EventArgs e)
        {
            this.OK = true;
            this.Close();
        }

        private void btnWeapCancel_Click(object sender, EventArgs e)
        {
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
        /// AcceptButton sends Enter to btnWeapOK's click handler, and CancelButton sends Esc to
        /// btnWeapCancel. The count box is limited to 1 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnWeapCancel = new SWCharGen.ImageButton();
            this.btnWeapOK = new SWCharGen.ImageButton();
            this.lblMount = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.nudLinked = new System.Windows.Forms.NumericUpDown();
            this.lblCount = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkRetractable = new System.Windows.Forms.CheckBox();
            this.chkTurret = new System.Windows.Forms.CheckBox();
            this.shapeControl1 = new SWCharGen.ShapeControl();
            this.lblLoc = new System.Windows.Forms.Label();
            this.lblArcs = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkVentral = new System.Windows.Forms.CheckBox();
            this.chkDorsal = new System.Windows.Forms.CheckBox();
            this.chkStarboard = new System.Windows.Forms.CheckBox();
            this.chkPort = new System.Windows.Forms.CheckBox();
            this.chkAft = new System.Windows.Forms.CheckBox();
            this.chkFore = new System.Windows.Forms.CheckBox();
            this.shapeControl34 = new SWCharGen.ShapeControl();
            ((System.ComponentModel.ISupportInitialize)(this.nudLinked)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWeapCancel
            // 
            this.btnWeapCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeapCancel.DefaultImage = null;
            this.btnWeapCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnWeapCancel.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnWeapCancel.FlipImage = false;
            this.btnWeapCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnWeapCancel.ForeColor = System.Drawing.Color.White;
            this.btnWeapCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnWeapCancel.Location = new System.Drawing.Point(158, 219);
            this.btnWeapCancel.Name = "btnWeapCancel";
            this.btnWeapCancel.PushedDown = false;
            this.btnWeapCancel.Repeat = false;
            this.btnWeapCancel.RotateImage = false;
            this.btnWeapCancel.Size = new System.Drawing.Size(100, 39);
            this.btnWeapCancel.SubText = "";
            this.btnWeapCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapCancel.SubTextBottom = "";
            this.btnWeapCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnWeapCancel.SubTextBottomFont = null;
            this.btnWeapCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapCancel.TabIndex = 90;
            this.btnWeapCancel.Text = "Cancel";
            this.btnWeapCancel.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapCancel.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnWeapOK
            // 
            this.btnWeapOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnWeapOK.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnWeapOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnWeapOK.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnWeapOK.FlipImage = false;
            this.btnWeapOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnWeapOK.ForeColor = System.Drawing.Color.White;
            this.btnWeapOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnWeapOK.Location = new System.Drawing.Point(54, 219);
            this.btnWeapOK.Name = "btnWeapOK";
            this.btnWeapOK.PushedDown = false;
            this.btnWeapOK.Repeat = false;
            this.btnWeapOK.RotateImage = false;
            this.btnWeapOK.Size = new System.Drawing.Size(100, 39);
            this.btnWeapOK.SubText = "";
            this.btnWeapOK.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapOK.SubTextBottom = "";
            this.btnWeapOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnWeapOK.SubTextBottomFont = null;
            this.btnWeapOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeapOK.TabIndex = 89;
            this.btnWeapOK.Text = "OK";
            this.btnWeapOK.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnWeapOK.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // lblMount
            // 
            this.lblMount.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblMount.Location = new System.Drawing.Point(164, 8);
            this.lblMount.Name = "lblMount";
            this.lblMount.Size = new System.Drawing.Size(138, 22);
            this.lblMount.TabIndex = 98;
            this.lblMount.Text = "MOUNT:";
            this.lblMount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLocation
            // 
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLocation.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Items.AddRange(new object[] {
            "Male",
            "Female",
            "Other"});
            this.cmbLocation.Location = new System.Drawing.Point(166, 177);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(136, 23);
            this.cmbLocation.TabIndex = 97;
            // 
            // nudLinked
            // 
            this.nudLinked.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLinked.Location = new System.Drawing.Point(264, 97);
            this.nudLinked.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudLinked.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLinked.Name = "nudLinked";
            this.nudLinked.Size = new System.Drawing.Size(40, 23);
            this.nudLinked.TabIndex = 96;
            this.nudLinked.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCount.Location = new System.Drawing.Point(166, 98);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(92, 22);
            this.lblCount.TabIndex = 95;
            this.lblCount.Text = "COUNT:";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkRetractable);
            this.panel2.Controls.Add(this.chkTurret);
            this.panel2.Controls.Add(this.shapeControl1);
            this.panel2.Location = new System.Drawing.Point(164, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(140, 56);
            this.panel2.TabIndex = 94;
            // 
            // chkRetractable
            // 
            this.chkRetractable.AutoSize = true;
            this.chkRetractable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRetractable.Location = new System.Drawing.Point(12, 28);
            this.chkRetractable.Name = "chkRetractable";
            this.chkRetractable.Size = new System.Drawing.Size(100, 20);
            this.chkRetractable.TabIndex = 77;
            this.chkRetractable.Text = "Retractable";
            this.chkRetractable.UseVisualStyleBackColor = true;
            // 
            // chkTurret
            // 
            this.chkTurret.AutoSize = true;
            this.chkTurret.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTurret.Location = new System.Drawing.Point(12, 8);
            this.chkTurret.Name = "chkTurret";
            this.chkTurret.Size = new System.Drawing.Size(64, 20);
            this.chkTurret.TabIndex = 76;
            this.chkTurret.Text = "Turret";
            this.chkTurret.UseVisualStyleBackColor = true;
            // 
            // shapeControl1
            // 
            this.shapeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl1.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl1.BorderWidth = 5;
            this.shapeControl1.DoubleClick = true;
            this.shapeControl1.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl1.Location = new System.Drawing.Point(0, 0);
            this.shapeControl1.Name = "shapeControl1";
            this.shapeControl1.ShapeType = SWCharGen.ShapeControl.Shapes.Rectangle;
            this.shapeControl1.Size = new System.Drawing.Size(140, 56);
            this.shapeControl1.TabIndex = 53;
            this.shapeControl1.Text = "shapeControl18";
            this.shapeControl1.UseFill = true;
            // 
            // lblLoc
            // 
            this.lblLoc.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblLoc.Location = new System.Drawing.Point(166, 151);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(116, 22);
            this.lblLoc.TabIndex = 93;
            this.lblLoc.Text = "LOCATION:";
            this.lblLoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArcs
            // 
            this.lblArcs.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArcs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblArcs.Location = new System.Drawing.Point(12, 8);
            this.lblArcs.Name = "lblArcs";
            this.lblArcs.Size = new System.Drawing.Size(136, 22);
            this.lblArcs.TabIndex = 92;
            this.lblArcs.Text = "FIRING ARCS:";
            this.lblArcs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkVentral);
            this.panel1.Controls.Add(this.chkDorsal);
            this.panel1.Controls.Add(this.chkStarboard);
            this.panel1.Controls.Add(this.chkPort);
            this.panel1.Controls.Add(this.chkAft);
            this.panel1.Controls.Add(this.chkFore);
            this.panel1.Controls.Add(this.shapeControl34);
            this.panel1.Location = new System.Drawing.Point(8, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 172);
            this.panel1.TabIndex = 91;
            // 
            // chkVentral
            // 
            this.chkVentral.AutoSize = true;
            this.chkVentral.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVentral.Location = new System.Drawing.Point(12, 128);
            this.chkVentral.Name = "chkVentral";
            this.chkVentral.Size = new System.Drawing.Size(72, 20);
            this.chkVentral.TabIndex = 5;
            this.chkVentral.Text = "Ventral";
            this.chkVentral.UseVisualStyleBackColor = true;
            // 
            // chkDorsal
            // 
            this.chkDorsal.AutoSize = true;
            this.chkDorsal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDorsal.Location = new System.Drawing.Point(12, 108);
            this.chkDorsal.Name = "chkDorsal";
            this.chkDorsal.Size = new System.Drawing.Size(67, 20);
            this.chkDorsal.TabIndex = 4;
            this.chkDorsal.Text = "Dorsal";
            this.chkDorsal.UseVisualStyleBackColor = true;
            // 
            // chkStarboard
            // 
            this.chkStarboard.AutoSize = true;
            this.chkStarboard.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStarboard.Location = new System.Drawing.Point(12, 76);
            this.chkStarboard.Name = "chkStarboard";
            this.chkStarboard.Size = new System.Drawing.Size(90, 20);
            this.chkStarboard.TabIndex = 3;
            this.chkStarboard.Text = "Starboard";
            this.chkStarboard.UseVisualStyleBackColor = true;
            // 
            // chkPort
            // 
            this.chkPort.AutoSize = true;
            this.chkPort.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPort.Location = new System.Drawing.Point(12, 56);
            this.chkPort.Name = "chkPort";
            this.chkPort.Size = new System.Drawing.Size(53, 20);
            this.chkPort.TabIndex = 2;
            this.chkPort.Text = "Port";
            this.chkPort.UseVisualStyleBackColor = true;
            // 
            // chkAft
            // 
            this.chkAft.AutoSize = true;
            this.chkAft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAft.Location = new System.Drawing.Point(12, 36);
            this.chkAft.Name = "chkAft";
            this.chkAft.Size = new System.Drawing.Size(44, 20);
            this.chkAft.TabIndex = 1;
            this.chkAft.Text = "Aft";
            this.chkAft.UseVisualStyleBackColor = true;
            // 
            // chkFore
            // 
            this.chkFore.AutoSize = true;
            this.chkFore.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFore.Location = new System.Drawing.Point(12, 16);
            this.chkFore.Name = "chkFore";
            this.chkFore.Size = new System.Drawing.Size(80, 20);
            this.chkFore.TabIndex = 0;
            this.chkFore.Text = "Forward";
            this.chkFore.UseVisualStyleBackColor = true;
            // 
            // shapeControl34
            // 
            this.shapeControl34.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeControl34.BackColor = System.Drawing.Color.Transparent;
            this.shapeControl34.BorderWidth = 5;
            this.shapeControl34.DoubleClick = true;
            this.shapeControl34.FillColor = System.Drawing.Color.Transparent;
            this.shapeControl34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shapeControl34.Location = new System.Drawing.Point(0, 0);
            this.shapeControl34.Name = "shapeControl34";
            this.shapeControl34.ShapeType = SWCharGen.ShapeControl.Shapes.Rectangle;
            this.shapeControl34.Size = new System.Drawing.Size(140, 172);
            this.shapeControl34.TabIndex = 53;
            this.shapeControl34.Text = "shapeControl18";
            this.shapeControl34.UseFill = true;
            // 
            // frmAddWeaponModVehProp
            // 
            this.AcceptButton = this.btnWeapOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnWeapCancel;
            this.ClientSize = new System.Drawing.Size(313, 271);
            this.Controls.Add(this.lblMount);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.nudLinked);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblLoc);
            this.Controls.Add(this.lblArcs);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnWeapCancel);
            this.Controls.Add(this.btnWeapOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddWeaponModVehProp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vehicle Weapon Properties";
            ((System.ComponentModel.ISupportInitialize)(this.nudLinked)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
