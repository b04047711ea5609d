/*
 * Shows a modal dialog where the user picks a vehicle environment from five fixed radio options or
 * types a custom one under Other. It returns the chosen text, or null when the dialog is not
 * accepted. ChooseEnvironment builds the radio-to-text map, wires the events, preselects the radio
 * that matches the current value and then shows the form. The click handlers only set the OK flag
 * and close the form. The map must exist before CheckRadio and GetText run, since both read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
  public class frmChooseEnvironment : DpiForm 
  {
    /// <summary>
    /// Maps each fixed radio to the text it returns; radOther has no entry, so when Other is
    /// checked GetText finds no match and falls through to the text box.
    /// </summary>
    private Dictionary<RadioButton, string> environments;
    /// <summary>
    /// Set only by btnOK_Click; it stays false when the dialog closes any other way.
    /// </summary>
    private bool OK;
    private System.ComponentModel.IContainer components;
    private Label lblTitle;
    private RadioButton radSpace;
    private RadioButton radLow;
    private RadioButton radHigh;
    private RadioButton radRoads;
    private RadioButton radOffRoad;
    private RadioButton radOther;
    private TextBox txtOther;
    private ImageButton btnCancel;
    private ImageButton btnOK;
    
    public frmChooseEnvironment()
    {
      InitializeComponent();
    }

    public string ChooseEnvironment(string currEnvironment = "", IWin32Window parent = null)
    {
      PrepareForm();
      CreateDictionary();
      SetEvents();
      CheckRadio(currEnvironment);
      CheckButtons();
      
      // Reset before each showing so that an OK from an earlier showing of the same form cannot
      // carry into this result.
      OK = false;
      ShowDialog(parent);

        if (OK)
        return GetText();

      return null;
    }

    private void SetEvents()
    {
      btnCancel.Click += new EventHandler(btnCancel_Click);
      btnOK.Click += new EventHandler(btnOK_Click);
      
      radHigh.Click += new EventHandler(rad_Click);
      radLow.Click += new EventHandler(rad_Click);
      radOffRoad.Click += new EventHandler(rad_Click);
      radOther.Click += new EventHandler(rad_Click);
      radRoads.Click += new EventHandler(rad_Click);
      radSpace.Click += new EventHandler(rad_Click);
      txtOther.TextChanged += new EventHandler(txtOther_TextChanged);
    }

    private void CheckButtons()
    {
      txtOther.Enabled = radOther.Checked;
      // OK is enabled unless Other is picked with an empty box: with Other checked and text "",
      // Enabled is true and IsNullOrEmpty is true, so true != true gives false.
      btnOK.Enabled = !txtOther.Enabled || (txtOther.Enabled != string.IsNullOrEmpty(txtOther.Text));
    }

    private void CheckRadio(string envString)
    {
      if (string.IsNullOrEmpty(envString))
      {
        radSpace.Checked = true;
        return;
      }

      // This is an exact, case-sensitive match against the map's texts; an unmatched value such as
      // "Underwater" selects Other and is copied into the box.
      RadioButton radio = environments.Keys.Where(button => environments[button] == envString).FirstOrDefault();
      if (radio == null)
      {
        radOther.Checked = true;
        txtOther.Text = envString;
      }
      else
      {
        radio.Checked = true;
      }
    }

    private string GetText()
    {
      string text = environments.Keys.Where(button => button.Checked).Select(button => environments[button]).FirstOrDefault();
      if (string.IsNullOrEmpty(text))
        text = txtOther.Text;

      return text;
    }

    #region Common Methods

    public void CreateDictionary()
    {
      environments = new Dictionary<RadioButton, string>();
      
      environments.Add(radHigh,    tr("EnvHigh", "High Atmosphere"));
      environments.Add(radLow,     tr("EnvLow", "Low Atmosphere"));
      environments.Add(radOffRoad, tr("EnvOffRoad", "Off-Road"));
      environments.Add(radRoads,   tr("EnvRoads", "Roads"));
      environments.Add(radSpace,   tr("EnvSpace", "Space"));
    }

    #endregion

    private void rad_Click(object sender, EventArgs e)
    {
      CheckButtons();  
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      OK = true;
      Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void txtOther_TextChanged(object sender, EventArgs e)
    {
      CheckButtons();
    }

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseEnvironment));
        this.lblTitle = new System.Windows.Forms.Label();
        this.radSpace = new System.Windows.Forms.RadioButton();
        this.radLow = new System.Windows.Forms.RadioButton();
        this.radHigh = new System.Windows.Forms.RadioButton();
        this.radRoads = new System.Windows.Forms.RadioButton();
        this.radOffRoad = new System.Windows.Forms.RadioButton();
        this.radOther = new System.Windows.Forms.RadioButton();
        this.txtOther = new System.Windows.Forms.TextBox();
        this.btnCancel = new SWCharGen.ImageButton();
        this.btnOK = new SWCharGen.ImageButton();
        this.SuspendLayout();
        // 
        // lblTitle
        // 
        this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
        this.lblTitle.Location = new System.Drawing.Point(3, 9);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(331, 22);
        this.lblTitle.TabIndex = 158;
        this.lblTitle.Text = "PLEASE CHOOSE AN ENVIRONMENT:";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // radSpace
        // 
        this.radSpace.BackColor = System.Drawing.Color.Transparent;
        this.radSpace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radSpace.Location = new System.Drawing.Point(12, 45);
        this.radSpace.Name = "radSpace";
        this.radSpace.Size = new System.Drawing.Size(282, 20);
        this.radSpace.TabIndex = 159;
        this.radSpace.TabStop = true;
        this.radSpace.Text = "Space";
        this.radSpace.UseVisualStyleBackColor = false;
        // 
        // radLow
        // 
        this.radLow.BackColor = System.Drawing.Color.Transparent;
        this.radLow.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radLow.Location = new System.Drawing.Point(12, 71);
        this.radLow.Name = "radLow";
        this.radLow.Size = new System.Drawing.Size(282, 20);
        this.radLow.TabIndex = 160;
        this.radLow.TabStop = true;
        this.radLow.Text = "Low Atmosphere";
        this.radLow.UseVisualStyleBackColor = false;
        // 
        // radHigh
        // 
        this.radHigh.BackColor = System.Drawing.Color.Transparent;
        this.radHigh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radHigh.Location = new System.Drawing.Point(12, 97);
        this.radHigh.Name = "radHigh";
        this.radHigh.Size = new System.Drawing.Size(282, 20);
        this.radHigh.TabIndex = 161;
        this.radHigh.TabStop = true;
        this.radHigh.Text = "High Atmosphere";
        this.radHigh.UseVisualStyleBackColor = false;
        // 
        // radRoads
        // 
        this.radRoads.BackColor = System.Drawing.Color.Transparent;
        this.radRoads.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radRoads.Location = new System.Drawing.Point(12, 123);
        this.radRoads.Name = "radRoads";
        this.radRoads.Size = new System.Drawing.Size(282, 20);
        this.radRoads.TabIndex = 162;
        this.radRoads.TabStop = true;
        this.radRoads.Text = "Roads";
        this.radRoads.UseVisualStyleBackColor = false;
        // 
        // radOffRoad
        // 
        this.radOffRoad.BackColor = System.Drawing.Color.Transparent;
        this.radOffRoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radOffRoad.Location = new System.Drawing.Point(12, 149);
        this.radOffRoad.Name = "radOffRoad";
        this.radOffRoad.Size = new System.Drawing.Size(282, 20);
        this.radOffRoad.TabIndex = 163;
        this.radOffRoad.TabStop = true;
        this.radOffRoad.Text = "Off-Road";
        this.radOffRoad.UseVisualStyleBackColor = false;
        // 
        // radOther
        // 
        this.radOther.BackColor = System.Drawing.Color.Transparent;
        this.radOther.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.radOther.Location = new System.Drawing.Point(12, 175);
        this.radOther.Name = "radOther";
        this.radOther.Size = new System.Drawing.Size(282, 20);
        this.radOther.TabIndex = 164;
        this.radOther.TabStop = true;
        this.radOther.Text = "Other";
        this.radOther.UseVisualStyleBackColor = false;
        // 
        // txtOther
        // 
        this.txtOther.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtOther.Location = new System.Drawing.Point(28, 201);
        this.txtOther.Name = "txtOther";
        this.txtOther.Size = new System.Drawing.Size(186, 23);
        this.txtOther.TabIndex = 165;
        // 
        // btnCancel
        // 
        this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
        this.btnCancel.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.DisabledForeColor = System.Drawing.Color.LightGray;
        this.btnCancel.FlipImage = false;
        this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.btnCancel.ForeColor = System.Drawing.Color.White;
        this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
        this.btnCancel.Location = new System.Drawing.Point(57, 230);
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
        this.btnCancel.TabIndex = 169;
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
        this.btnOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.btnOK.ForeColor = System.Drawing.Color.White;
        this.btnOK.Image = global::SWCharGen.Properties.Resources.GreenButton;
        this.btnOK.Location = new System.Drawing.Point(171, 230);
        this.btnOK.Name = "btnOK";
        this.btnOK.PushedDown = false;
        this.btnOK.Repeat = false;
        this.btnOK.RotateImage = false;
        this.btnOK.Size = new System.Drawing.Size(108, 40);
        this.btnOK.SubText = "";
        this.btnOK.SubTextAlign = System.Drawing.StringAlignment.Center;
        this.btnOK.SubTextBottom = "";
        this.btnOK.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
        this.btnOK.SubTextBottomFont = null;
        this.btnOK.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOK.TabIndex = 168;
        this.btnOK.Text = "OK";
        this.btnOK.TextAlign = System.Drawing.StringAlignment.Center;
        this.btnOK.TextOffset = new System.Drawing.Point(0, 0);
        // 
        // frmChooseEnvironment
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(340, 281);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.txtOther);
        this.Controls.Add(this.radOther);
        this.Controls.Add(this.radOffRoad);
        this.Controls.Add(this.radRoads);
        this.Controls.Add(this.radHigh);
        this.Controls.Add(this.radLow);
        this.Controls.Add(this.radSpace);
        this.Controls.Add(this.lblTitle);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmChooseEnvironment";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Choose Environment";
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
  }
}
