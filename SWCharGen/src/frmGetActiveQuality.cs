/*
 * Asks the user which of a weapon's active qualities applies and stores the answer in the given
 * ItemDescInfo. GetActiveQuality keeps only the qualities that the character data can resolve to a
 * descriptor. With none it warns and leaves the key unchanged. With exactly one it stores that key
 * without showing the dialog. Otherwise it fills the combo and shows the form modally, and
 * btnOK_Click closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SWCharGen
{
  #region Get Data Classes
  public class frmGetActiveQuality : DpiForm
  {
    #region Public Methods
    public frmGetActiveQuality()
    {
      InitializeComponent();
    }

    public void GetActiveQuality(CharData myData, CharWeapon item, ItemDescInfo idi)
    {
      var qualities = DescriptionProcessing.GetWeaponQualities(item, true, false);
      List<ItemDescriptor> possList = new List<ItemDescriptor>();
      foreach (var qual in qualities)
      {
        var desc = myData.GetDescriptor(qual);
        if (desc != null)
          possList.Add(desc);
      }
      if (possList.Count == 0)
      {
        MessageBox.Show(tr("NoActive", "This weapon contains no active qualities.  Please select another attachment option."),
          tr("NoActiveTitle", "No Active Quality"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      else if (possList.Count == 1)
      {
        idi.ActiveQualityKey = possList[0].Key;
        return;
      }
      cmbActiveQuality.DataSource = possList;
      cmbActiveQuality.ValueMember = "Key";
      cmbActiveQuality.DisplayMember = "Name";
      // The earlier choice is preselected only if it is still among the offered qualities;
      // otherwise the combo keeps its default selection from the binding.
      if ((idi.ActiveQualityKey.Length > 0) && possList.Exists(ii => ii.Key == idi.ActiveQualityKey))
        cmbActiveQuality.SelectedValue = idi.ActiveQualityKey;
      // btnOK has DialogResult None, so this handler is what closes the dialog.
      btnOK.Click += new EventHandler(btnOK_Click);
      ShowDialog();
      // This runs however the dialog was closed, so the current selection is written back even if
      // the window is closed without OK.
      idi.ActiveQualityKey = cmbActiveQuality.SelectedValue as string;
    }

    void btnOK_Click(object sender, EventArgs e)
    {
      Close();
    }
    #endregion

    #region Protected Methods
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Designer
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGetActiveQuality));
      this.lblTitle = new Label();
      this.cmbActiveQuality = new ComboBox();
      this.btnOK = new ImageButton();
      this.SuspendLayout();
      // 
      // lblTitle
      // 
      this.lblTitle.BackColor = Color.Transparent;
      this.lblTitle.Font = new Font("Arial Black", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblTitle.ForeColor = Color.FromArgb(118, 18, 19);
      this.lblTitle.Location = new Point(4, 4);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new Size(210, 22);
      this.lblTitle.TabIndex = 51;
      this.lblTitle.Text = "WHICH ACTIVE QUALITY?";
      this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cmbActiveQuality
      // 
      this.cmbActiveQuality.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbActiveQuality.FlatStyle = FlatStyle.Flat;
      this.cmbActiveQuality.Font = new Font("Candara", 9.75F);
      this.cmbActiveQuality.FormattingEnabled = true;
      this.cmbActiveQuality.Items.AddRange(new object[] {
            "Male",
            "Female",
            "Other"});
      this.cmbActiveQuality.Location = new Point(4, 32);
      this.cmbActiveQuality.Name = "cmbActiveQuality";
      this.cmbActiveQuality.Size = new Size(184, 23);
      this.cmbActiveQuality.TabIndex = 52;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = AnchorStyles.Bottom;
      this.btnOK.BackColor = Color.Transparent;
      this.btnOK.DefaultImage = Properties.Resources.GreenButtonDefault;
      this.btnOK.DialogResult = DialogResult.None;
      this.btnOK.DisabledForeColor = Color.LightGray;
      this.btnOK.FlipImage = false;
      this.btnOK.Font = new Font("Arial", 9F, FontStyle.Bold);
      this.btnOK.ForeColor = Color.White;
      this.btnOK.Image = Properties.Resources.GreenButton;
      this.btnOK.Location = new Point(56, 72);
      this.btnOK.Name = "btnOK";
      this.btnOK.PushedDown = false;
      this.btnOK.Repeat = false;
      this.btnOK.RotateImage = false;
      this.btnOK.Size = new Size(108, 36);
      this.btnOK.SubText = "";
      this.btnOK.SubTextAlign = StringAlignment.Center;
      this.btnOK.SubTextBottom = "";
      this.btnOK.SubTextBottomAlign = StringAlignment.Near;
      this.btnOK.SubTextBottomFont = null;
      this.btnOK.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.btnOK.TabIndex = 53;
      this.btnOK.Text = "OK";
      this.btnOK.TextAlign = StringAlignment.Center;
      this.btnOK.TextOffset = new Point(0, 0);
      // 
      // frmGetActiveQuality
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.ClientSize = new Size(220, 123);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.cmbActiveQuality);
      this.Controls.Add(this.lblTitle);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmGetActiveQuality";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Select Active Quality";
      this.ResumeLayout(false);
    }
    #endregion

    #region Private Variables
    private IContainer components;
    private Label lblTitle;
    private ComboBox cmbActiveQuality;
    private ImageButton btnOK;
    #endregion
  }
  #endregion
}
