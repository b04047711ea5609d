/*
 * Shows a modal dialog that asks how to prepare a vehicle and maps the checked radio button to a
 * CustomizeHowEnum value. The Choose handler sets OK and closes the form; the Cancel handler only
 * closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
  public class frmCustomVehicle : DpiForm 
  {
    private bool OK;
    private System.ComponentModel.IContainer components;
    private ImageButton btnCancel;
    private ImageButton btnChoose;
    private Panel panDescXPCredit;
    private Label lblItemTitle;
    private RadioButton radEngineAndHull;
    private RadioButton radHull;
    private RadioButton radEngine;
    private RadioButton radAsIs;

    public frmCustomVehicle()
    {
      InitializeComponent();
      btnCancel.Click += new EventHandler(btnCancel_Click);
      btnChoose.Click += new EventHandler(btnChoose_Click);
    }

    private void btnChoose_Click(object sender, EventArgs e)
    {
      OK = true;
      Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    #region Public Methods

    public CustomizeHowEnum CustomizeVehicle(IWin32Window parent)
    {
      // Preselects engine-and-hull on every call, so an earlier choice is not kept between
      // showings.
      radEngineAndHull.Checked = true;

      OK = false;
      ShowDialog(parent);
      if (OK)
      {
        // The radios are tested in order, and the final else returns cheEngineAndHull for
        // radEngineAndHull.
        if (radAsIs.Checked)
          return CustomizeHowEnum.cheAsIs;
        else if (radEngine.Checked)
          return CustomizeHowEnum.cheEngineOnly;
        else if (radHull.Checked)
          return CustomizeHowEnum.cheHullOnly;
        else
          return CustomizeHowEnum.cheEngineAndHull;
      }

      // A cancelled or closed dialog returns the same value as choosing Use As-Is, so callers
      // cannot tell the two apart.
      return CustomizeHowEnum.cheAsIs;
    }

    #endregion

    #region Windows Form Designer generated code
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
		
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomVehicle));
      this.btnCancel = new SWCharGen.ImageButton();
      this.btnChoose = new SWCharGen.ImageButton();
      this.panDescXPCredit = new System.Windows.Forms.Panel();
      this.lblItemTitle = new System.Windows.Forms.Label();
      this.radHull = new System.Windows.Forms.RadioButton();
      this.radEngine = new System.Windows.Forms.RadioButton();
      this.radAsIs = new System.Windows.Forms.RadioButton();
      this.radEngineAndHull = new System.Windows.Forms.RadioButton();
      this.panDescXPCredit.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
      this.btnCancel.DefaultImage = null;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnCancel.FlipImage = false;
      this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCancel.ForeColor = System.Drawing.Color.White;
      this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
      this.btnCancel.Location = new System.Drawing.Point(152, 195);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.PushedDown = false;
      this.btnCancel.Repeat = false;
      this.btnCancel.RotateImage = false;
      this.btnCancel.Size = new System.Drawing.Size(108, 40);
      this.btnCancel.SubText = "";
      this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnCancel.SubTextBottom = "";
      this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCancel.SubTextBottomFont = null;
      this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCancel.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // btnChoose
      // 
      this.btnChoose.BackColor = System.Drawing.SystemColors.Control;
      this.btnChoose.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
      this.btnChoose.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnChoose.DisabledForeColor = System.Drawing.Color.LightGray;
      this.btnChoose.FlipImage = false;
      this.btnChoose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnChoose.ForeColor = System.Drawing.Color.White;
      this.btnChoose.Image = global::SWCharGen.Properties.Resources.GreenButton;
      this.btnChoose.Location = new System.Drawing.Point(20, 195);
      this.btnChoose.Name = "btnChoose";
      this.btnChoose.PushedDown = false;
      this.btnChoose.Repeat = false;
      this.btnChoose.RotateImage = false;
      this.btnChoose.Size = new System.Drawing.Size(108, 40);
      this.btnChoose.SubText = "";
      this.btnChoose.SubTextAlign = System.Drawing.StringAlignment.Center;
      this.btnChoose.SubTextBottom = "";
      this.btnChoose.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnChoose.SubTextBottomFont = null;
      this.btnChoose.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnChoose.TabIndex = 0;
      this.btnChoose.Text = "Choose";
      this.btnChoose.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnChoose.TextOffset = new System.Drawing.Point(0, 0);
      // 
      // panDescXPCredit
      // 
      this.panDescXPCredit.BackgroundImage = global::SWCharGen.Properties.Resources.BrownSmall2;
      this.panDescXPCredit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panDescXPCredit.Controls.Add(this.radEngineAndHull);
      this.panDescXPCredit.Controls.Add(this.radHull);
      this.panDescXPCredit.Controls.Add(this.radEngine);
      this.panDescXPCredit.Controls.Add(this.radAsIs);
      this.panDescXPCredit.Location = new System.Drawing.Point(5, 57);
      this.panDescXPCredit.Name = "panDescXPCredit";
      this.panDescXPCredit.Size = new System.Drawing.Size(266, 126);
      this.panDescXPCredit.TabIndex = 55;
      // 
      // lblItemTitle
      // 
      this.lblItemTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblItemTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
      this.lblItemTitle.Location = new System.Drawing.Point(2, 9);
      this.lblItemTitle.Name = "lblItemTitle";
      this.lblItemTitle.Size = new System.Drawing.Size(269, 48);
      this.lblItemTitle.TabIndex = 130;
      this.lblItemTitle.Text = "HOW DO YOU WANT TO PREPARE THIS VEHICLE?";
      this.lblItemTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // radHull
      // 
      this.radHull.BackColor = System.Drawing.Color.Transparent;
      this.radHull.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radHull.Location = new System.Drawing.Point(7, 64);
      this.radHull.Name = "radHull";
      this.radHull.Size = new System.Drawing.Size(251, 20);
      this.radHull.TabIndex = 2;
      this.radHull.TabStop = true;
      this.radHull.Text = "Remove Hull";
      this.radHull.UseVisualStyleBackColor = false;
      // 
      // radEngine
      // 
      this.radEngine.BackColor = System.Drawing.Color.Transparent;
      this.radEngine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radEngine.Location = new System.Drawing.Point(7, 38);
      this.radEngine.Name = "radEngine";
      this.radEngine.Size = new System.Drawing.Size(251, 20);
      this.radEngine.TabIndex = 1;
      this.radEngine.TabStop = true;
      this.radEngine.Text = "Remove Engine";
      this.radEngine.UseVisualStyleBackColor = false;
      // 
      // radAsIs
      // 
      this.radAsIs.BackColor = System.Drawing.Color.Transparent;
      this.radAsIs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radAsIs.Location = new System.Drawing.Point(7, 12);
      this.radAsIs.Name = "radAsIs";
      this.radAsIs.Size = new System.Drawing.Size(251, 20);
      this.radAsIs.TabIndex = 0;
      this.radAsIs.TabStop = true;
      this.radAsIs.Text = "Use As-Is";
      this.radAsIs.UseVisualStyleBackColor = false;
      // 
      // radEngineAndHull
      // 
      this.radEngineAndHull.BackColor = System.Drawing.Color.Transparent;
      this.radEngineAndHull.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radEngineAndHull.Location = new System.Drawing.Point(7, 90);
      this.radEngineAndHull.Name = "radEngineAndHull";
      this.radEngineAndHull.Size = new System.Drawing.Size(251, 20);
      this.radEngineAndHull.TabIndex = 3;
      this.radEngineAndHull.TabStop = true;
      this.radEngineAndHull.Text = "Remove Engine and Hull";
      this.radEngineAndHull.UseVisualStyleBackColor = false;
      // 
      // frmCustomVehicle
      // 
      this.AcceptButton = this.btnChoose;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(276, 248);
      this.Controls.Add(this.lblItemTitle);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnChoose);
      this.Controls.Add(this.panDescXPCredit);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCustomVehicle";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Prepare Custom Vehicle";
      this.panDescXPCredit.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

  }
}
