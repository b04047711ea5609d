/*
 * Shows a modal dialog for creating or editing a Specific Motivation and returns the result.
 * GetSpecificMotivation prepares the form through inherited EditorForm helpers, loads any existing
 * values, and shows the dialog. The button handlers only set the inherited OK flag and close the
 * form. After the dialog returns, OK decides whether a new SpecificMotivation is built from the
 * text boxes or null is returned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
  /// <summary>
  /// A form used to specify a Specific Motivation for a character.
  /// </summary>
  public class frmAddSpecificMot : EditorForm
  {
    #region Windows Form Designer generated code


    // Required designer variable.
    private IContainer components = null;
    private TextBox txtName;
    private Label lblMotSpecName;
    private Label lblSource;
    private TextBox txtMot;
    private Label lblMotSpecMot;
    private TextBox txtKey;
    private Label lblMotSpecKey;
    private ImageButton btnCancel;
    private ImageButton btnAdd;
    private ItemSourceCtl cmbSource;

    /// <summary>
    /// Construct a Specific Motivation Key creation dialog form.
    /// </summary>
    public frmAddSpecificMot()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Display a dialog to allow the player to generate a new Specific
    /// Motivation or modify an existing one.
    /// </summary>
    /// <param name="myData">Login info and character file from which to read/to
    /// which to write this item.</param>
    /// <param name="parent">The calling form.</param>
    /// <param name="newKey">A new Specific Motivation Key that will replace the Specific
    /// Motivation Key from an existing item that is being modified.
    /// Only used when modifying an existing Specific Motivation.</param>
    /// <param name="existingSpecMot">An existing Specific Motivation to be modified.</param>
    /// <returns>A new or modified Specific Motivation, or
    /// null if no item was created/modified.</returns>
    public SpecificMotivation GetSpecificMotivation(CharData myData,
      IWin32Window parent, string newKey = "",
      SpecificMotivation existingSpecMot = null)
    {
      PrepareForm();
      SaveDescription(existingSpecMot);
      this.myData = myData;
      SetKey(existingSpecMot, newKey);

      btnAdd.Click += btnAdd_Click;
      btnCancel.Click += btnCancel_Click;

      // Prefilling and the Update caption only happen in edit mode; a new item starts with empty
      // boxes and the Add caption.
      if (existingSpecMot != null)
      {
        txtName.Text = existingSpecMot.Name;
        txtMot.Text = existingSpecMot.Motivation;

        btnAdd.Text = MySettings.CurrentTranslate.Translate("DataEditors", "Update", "Update");
      }

      // OK is cleared before showing, and only btnAdd_Click sets it. Closing by Cancel, Escape
      // (the CancelButton) or the window frame therefore returns null.
      OK = false;
      ShowDialog(parent);

      if (OK)
      {
        // A new instance is built rather than changing existingSpecMot in place. Key and
        // description come through the inherited GetKey and SetDescription.
        SpecificMotivation mot = new SpecificMotivation();
        GetKey(mot);
        mot.Motivation = txtMot.Text;
        SetDescription(mot);

        return mot;
      }

      return null;
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      // btnAdd's DialogResult is None, so this handler alone marks acceptance. It is also the
      // AcceptButton, so Enter runs it too.
      OK = true;
      Close();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// txtKey forces upper case, so keys typed here are always capitalised.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(frmAddSpecificMot));
      txtName = new System.Windows.Forms.TextBox();
      lblMotSpecName = new System.Windows.Forms.Label();
      lblSource = new System.Windows.Forms.Label();
      txtMot = new System.Windows.Forms.TextBox();
      lblMotSpecMot = new System.Windows.Forms.Label();
      txtKey = new System.Windows.Forms.TextBox();
      lblMotSpecKey = new System.Windows.Forms.Label();
      btnCancel = new ImageButton();
      btnAdd = new ImageButton();
      cmbSource = new ItemSourceCtl();
      SuspendLayout();
      //
      // txtName
      //
      txtName.Font = new Font("Candara", 9.75F, FontStyle.Regular,
        GraphicsUnit.Point, ((byte)(0)));
      txtName.Location = new Point(342, 8);
      txtName.Name = "txtName";
      txtName.Size = new Size(200, 23);
      txtName.TabIndex = 0;
      //
      // lblMotSpecName
      //
      lblMotSpecName.Font = new Font("Arial Black", 9.75F, FontStyle.Bold,
        GraphicsUnit.Point, ((byte)(0)));
      lblMotSpecName.ForeColor = Color.FromArgb(118, 18, 19);
      lblMotSpecName.Location = new Point(3, 12);
      lblMotSpecName.Name = "lblMotSpecName";
      lblMotSpecName.Size = new Size(333, 22);
      lblMotSpecName.TabIndex = 85;
      lblMotSpecName.Text = "SPECIFIC MOTIVATION NAME:";
      lblMotSpecName.TextAlign = ContentAlignment.MiddleRight;
      //
      // lblSource
      //
      lblSource.Font = new Font("Arial Black", 9.75F, FontStyle.Bold,
        GraphicsUnit.Point, ((byte)(0)));
      lblSource.ForeColor = Color.FromArgb(118, 18, 19);
      lblSource.Location = new Point(66, 60);
      lblSource.Name = "lblSource";
      lblSource.Size = new Size(130, 27);
      lblSource.TabIndex = 87;
      lblSource.Text = "SOURCE:";
      lblSource.TextAlign = ContentAlignment.MiddleLeft;
      //
      // txtMot
      //
      txtMot.Font = new Font("Candara", 9.75F, FontStyle.Regular,
        GraphicsUnit.Point, ((byte)(0)));
      txtMot.Location = new Point(260, 183);
      txtMot.Name = "txtMot";
      txtMot.Size = new Size(200, 23);
      txtMot.TabIndex = 3;
      //
      // lblMotSpecMot
      //
      lblMotSpecMot.Font = new Font("Arial Black", 9.75F, FontStyle.Bold,
        GraphicsUnit.Point, ((byte)(0)));
      lblMotSpecMot.ForeColor = Color.FromArgb(118, 18, 19);
      lblMotSpecMot.Location = new Point(3, 187);
      lblMotSpecMot.Name = "lblMotSpecMot";
      lblMotSpecMot.Size = new Size(252, 22);
      lblMotSpecMot.TabIndex = 89;
      lblMotSpecMot.Text = "MOTIVATION (OPTIONAL):";
      lblMotSpecMot.TextAlign = ContentAlignment.MiddleRight;
      //
      // txtKey
      //
      txtKey.CharacterCasing = CharacterCasing.Upper;
      txtKey.Font = new Font("Candara", 9.75F, FontStyle.Regular,
        GraphicsUnit.Point, ((byte)(0)));
      txtKey.Location = new Point(342, 34);
      txtKey.Name = "txtKey";
      txtKey.Size = new Size(127, 23);
      txtKey.TabIndex = 1;
      //
      // lblMotSpecKey
      //
      lblMotSpecKey.Font = new Font("Arial Black", 9.75F, FontStyle.Bold,
        GraphicsUnit.Point, ((byte)(0)));
      lblMotSpecKey.ForeColor = Color.FromArgb(118, 18, 19);
      lblMotSpecKey.Location = new Point(3, 38);
      lblMotSpecKey.Name = "lblMotSpecKey";
      lblMotSpecKey.Size = new Size(334, 22);
      lblMotSpecKey.TabIndex = 94;
      lblMotSpecKey.Text = "SPECIFIC MOTIVATION KEY:";
      lblMotSpecKey.TextAlign = ContentAlignment.MiddleRight;
      //
      // btnCancel
      //
      btnCancel.BackColor = Color.Transparent;
      btnCancel.DefaultImage = null;
      btnCancel.DialogResult = DialogResult.Cancel;
      btnCancel.DisabledForeColor = Color.Silver;
      btnCancel.FlipImage = false;
      btnCancel.Font = new Font("Arial", 9.75F, FontStyle.Bold,
        GraphicsUnit.Point, ((byte)(0)));
      btnCancel.ForeColor = Color.White;
      btnCancel.Image = Properties.Resources.GreenButton;
      btnCancel.Location = new Point(275, 225);
      btnCancel.Name = "btnCancel";
      btnCancel.PushedDown = false;
      btnCancel.Repeat = false;
      btnCancel.RotateImage = false;
      btnCancel.Size = new Size(92, 38);
      btnCancel.SubText = "";
      btnCancel.SubTextAlign = StringAlignment.Near;
      btnCancel.SubTextBottom = "";
      btnCancel.SubTextBottomAlign = StringAlignment.Near;
      btnCancel.SubTextBottomFont = null;
      btnCancel.SubTextFont = new Font("Microsoft Sans Serif", 8.25F,
        FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      btnCancel.TabIndex = 5;
      btnCancel.Text = "Cancel";
      btnCancel.TextAlign = StringAlignment.Center;
      btnCancel.TextOffset = new Point(0, 0);
      //
      // btnAdd
      //
      btnAdd.BackColor = Color.Transparent;
      btnAdd.DefaultImage = Properties.Resources.GreenButtonDefault;
      btnAdd.DialogResult = DialogResult.None;
      btnAdd.DisabledForeColor = Color.Silver;
      btnAdd.FlipImage = false;
      btnAdd.Font = new Font("Arial", 9.75F, FontStyle.Bold,
        GraphicsUnit.Point, ((byte)(0)));
      btnAdd.ForeColor = Color.White;
      btnAdd.Image = Properties.Resources.GreenButton;
      btnAdd.Location = new Point(179, 225);
      btnAdd.Name = "btnAdd";
      btnAdd.PushedDown = false;
      btnAdd.Repeat = false;
      btnAdd.RotateImage = false;
      btnAdd.Size = new Size(92, 38);
      btnAdd.SubText = "";
      btnAdd.SubTextAlign = StringAlignment.Near;
      btnAdd.SubTextBottom = "";
      btnAdd.SubTextBottomAlign = StringAlignment.Near;
      btnAdd.SubTextBottomFont = null;
      btnAdd.SubTextFont = new Font("Microsoft Sans Serif", 8.25F,
        FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      btnAdd.TabIndex = 4;
      btnAdd.Text = "Add";
      btnAdd.TextAlign = StringAlignment.Center;
      btnAdd.TextOffset = new Point(0, 0);
      //
      // cmbSource
      //
      cmbSource.Location = new Point(69, 88);
      cmbSource.Name = "cmbSource";
      cmbSource.Size = new Size(391, 81);
      cmbSource.TabIndex = 95;
      //
      // frmAddSpecificMot
      //
      AcceptButton = btnAdd;
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      CancelButton = btnCancel;
      ClientSize = new Size(547, 276);
      Controls.Add(cmbSource);
      Controls.Add(btnCancel);
      Controls.Add(btnAdd);
      Controls.Add(txtKey);
      Controls.Add(lblMotSpecKey);
      Controls.Add(txtMot);
      Controls.Add(lblMotSpecMot);
      Controls.Add(lblSource);
      Controls.Add(txtName);
      Controls.Add(lblMotSpecName);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      Icon = ((Icon)(resources.GetObject("$this.Icon")));
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "frmAddSpecificMot";
      Text = "Add or Modify Specific Motivation";
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
